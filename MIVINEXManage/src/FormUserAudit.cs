/*
 * Shows one teacher's certificate details and three images fetched from the server, then records
 * an approve or reject decision. The constructor loads the view record by user code and fills
 * read-only fields. Both buttons feed Audit, which builds a qc_User_Ext stamped with the logged-in
 * user from PubClass and sends it through UserService. The dialog closes with OK only when the
 * service reply reports success, and Cancel closes it through the form's CancelButton.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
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
        private PictureBox picCertificatPic;
        private PictureBox picIdentityCardPic1;
        private PictureBox picIdentityCardPic2;
        private TextBox txtRemark;
        private Button btnPass;
        private Button btnReject;
        private Button btnCancel;

        public FormUserAudit(string userCode)
        {
            InitializeComponent();
            _userCode = userCode;
            // The record is read once here, and edits to the shown fields are never sent back:
            // Audit sends only the status, the remark and the stamps.
            view_userInfo user = new UserService().GetViewUserSingle(userCode);
            txtUserName.Text = user.UserName;
            txtCertificatNumber.Text = user.CertificatNumber;
            ShowPicture(picCertificatPic, user.CertificatPic);
            ShowPicture(picIdentityCardPic1, user.IdentityCardPic1);
            ShowPicture(picIdentityCardPic2, user.IdentityCardPic2);
        }

        /// <summary>
        /// 显示服务器上的图片；取不到的图片留空
        /// </summary>
        private static void ShowPicture(PictureBox box, string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // The path is joined to the base URL with the URL's trailing slash removed, so
                    // "base/" plus "/img/a.jpg" gives "base/img/a.jpg", and the download waits
                    // synchronously until it finishes.
                    byte[] data = client.GetByteArrayAsync(APP.BaseUrl.TrimEnd('/') + path).Result;
                    box.Image = Image.FromStream(new MemoryStream(data));
                }
            }
            catch (Exception)
            {
            }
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
            // Success is judged by the reply containing "成功" anywhere in its text. Any other reply
            // is shown as the error and the dialog stays open.
            if (result.IndexOf("成功") >= 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lays out six rows from the top, with only the remark box editable. Each row moves down
        /// by its control's height plus 11 pixels, so a 90-pixel picture row pushes the next row
        /// down 101. The buttons and the client height follow the final top value.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUserName = new TextBox();
            this.txtCertificatNumber = new TextBox();
            this.picCertificatPic = new PictureBox();
            this.picIdentityCardPic1 = new PictureBox();
            this.picIdentityCardPic2 = new PictureBox();
            this.txtRemark = new TextBox();
            this.btnPass = new Button();
            this.btnReject = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] labels = { "用户名称：", "资格证号：", "资格证图片：", "身份证正面：", "身份证反面：", "审核备注：" };
            Control[] boxes = { txtUserName, txtCertificatNumber, picCertificatPic, picIdentityCardPic1, picIdentityCardPic2, txtRemark };
            string[] names = { "txtUserName", "txtCertificatNumber", "picCertificatPic", "picIdentityCardPic1", "picIdentityCardPic2", "txtRemark" };
            int top = 16;
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new Point(12, top + 3) });
                boxes[i].Name = names[i];
                boxes[i].Location = new Point(100, top);
                PictureBox picture = boxes[i] as PictureBox;
                if (picture == null)
                {
                    ((TextBox)boxes[i]).ReadOnly = boxes[i] != txtRemark;
                    boxes[i].Size = new Size(270, 21);
                }
                else
                {
                    picture.BorderStyle = BorderStyle.FixedSingle;
                    picture.SizeMode = PictureBoxSizeMode.Zoom;
                    picture.Size = new Size(270, 90);
                }
                top += boxes[i].Height + 11;
                this.Controls.Add(boxes[i]);
            }
            this.btnPass.Text = "通过";
            this.btnPass.Location = new Point(133, top + 2);
            this.btnPass.Size = new Size(75, 25);
            this.btnPass.Click += new EventHandler(this.btnPass_Click);
            this.btnReject.Text = "否决";
            this.btnReject.Location = new Point(214, top + 2);
            this.btnReject.Size = new Size(75, 25);
            this.btnReject.Click += new EventHandler(this.btnReject_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(295, top + 2);
            this.btnCancel.Size = new Size(75, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, top + 38);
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
