using System;
using System.Drawing;
using System.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// 用户审核：查看老师提交的资格证信息，通过或否决
    /// </summary>
    public class FormUserAudit : Form
    {
        private readonly string _userCode;
        private TextBox txtUserName;
        private TextBox txtCertificatNumber;
        private TextBox txtCertificatPic;
        private TextBox txtIdentityCardPic1;
        private TextBox txtIdentityCardPic2;
        private TextBox txtRemark;
        private Button btnPass;
        private Button btnReject;
        private Button btnCancel;

        public FormUserAudit(string userCode)
        {
            InitializeComponent();
            _userCode = userCode;
            view_userInfo user = new UserService().GetViewUserSingle(userCode);
            txtUserName.Text = user.UserName;
            txtCertificatNumber.Text = user.CertificatNumber;
            txtCertificatPic.Text = user.CertificatPic;
            txtIdentityCardPic1.Text = user.IdentityCardPic1;
            txtIdentityCardPic2.Text = user.IdentityCardPic2;
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            Audit("3");
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            Audit("2");
        }

        /// <summary>
        /// 保存审核结果：3 通过，2 否决
        /// </summary>
        private void Audit(string approveStatus)
        {
            qc_User_Ext ext = new qc_User_Ext();
            ext.UserCode = _userCode;
            ext.ApproveStatus = approveStatus;
            ext.ApproveRemark = txtRemark.Text;
            ext.ApprovePerson = PubClass.InstanceUser.UserCode;
            ext.ApproveDate = DateTime.Now;
            ext.CreateDate = DateTime.Now;
            ext.UpdateDate = DateTime.Now;
            ext.UpdatePerson = PubClass.InstanceUser.UserCode;
            string result = new UserService().AuditUser(ext);
            if (result.IndexOf("成功") >= 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.txtUserName = new TextBox();
            this.txtCertificatNumber = new TextBox();
            this.txtCertificatPic = new TextBox();
            this.txtIdentityCardPic1 = new TextBox();
            this.txtIdentityCardPic2 = new TextBox();
            this.txtRemark = new TextBox();
            this.btnPass = new Button();
            this.btnReject = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] labels = { "用户名称：", "资格证号：", "资格证图片：", "身份证正面：", "身份证反面：", "审核备注：" };
            TextBox[] boxes = { txtUserName, txtCertificatNumber, txtCertificatPic, txtIdentityCardPic1, txtIdentityCardPic2, txtRemark };
            string[] names = { "txtUserName", "txtCertificatNumber", "txtCertificatPic", "txtIdentityCardPic1", "txtIdentityCardPic2", "txtRemark" };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new Point(12, 19 + i * 32) });
                boxes[i].Name = names[i];
                boxes[i].ReadOnly = boxes[i] != txtRemark;
                boxes[i].Location = new Point(100, 16 + i * 32);
                boxes[i].Size = new Size(270, 21);
                this.Controls.Add(boxes[i]);
            }
            this.btnPass.Text = "通过";
            this.btnPass.Location = new Point(133, 210);
            this.btnPass.Size = new Size(75, 25);
            this.btnPass.Click += new EventHandler(this.btnPass_Click);
            this.btnReject.Text = "否决";
            this.btnReject.Location = new Point(214, 210);
            this.btnReject.Size = new Size(75, 25);
            this.btnReject.Click += new EventHandler(this.btnReject_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(295, 210);
            this.btnCancel.Size = new Size(75, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 246);
            this.Controls.Add(this.btnPass);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户审核";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
