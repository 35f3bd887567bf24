/*
 * Shows a web school's application details in read-only boxes and records an approve or reject
 * decision. The constructor loads the school by code. Both buttons call Audit, which sends
 * WebSchoolService a fresh qc_webschool carrying only the code, status, remark and approval
 * stamps. An empty reply means success and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIVINEXManage.Service;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// 网校审核：查看网校提交的申请资料，通过或否决
    /// </summary>
    public class FormWebSchoolAudit : Form
    {
        private readonly string _schoolCode;
        private TextBox txtSchoolName;
        private TextBox txtIntro;
        private TextBox txtApplier;
        private TextBox txtPhoneNo;
        private TextBox txtQQ;
        private TextBox txtEmail;
        private TextBox txtIdCardNo;
        private TextBox txtRemark;
        private Button btnPass;
        private Button btnReject;
        private Button btnCancel;

        public FormWebSchoolAudit(string schoolCode)
        {
            InitializeComponent();
            _schoolCode = schoolCode;
            // This loaded copy only fills the form; Audit builds a new object rather than reusing
            // it.
            qc_webschool school = new WebSchoolService().GetSingleWebSchool(schoolCode);
            txtSchoolName.Text = school.SchoolName;
            txtIntro.Text = school.intro;
            txtApplier.Text = school.Applier;
            txtPhoneNo.Text = school.PhoneNo;
            txtQQ.Text = school.QQ;
            txtEmail.Text = school.Email;
            txtIdCardNo.Text = school.IdCardNo;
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
            qc_webschool school = new qc_webschool();
            school.SchoolCode = _schoolCode;
            school.ApproveStatus = approveStatus;
            school.ApproveRemark = txtRemark.Text;
            school.ApprovePerson = PubClass.InstanceUser.UserCode;
            school.ApproveDate = DateTime.Now;
            school.UpdateDate = DateTime.Now;
            school.UpdatePerson = PubClass.InstanceUser.UserCode;
            string result = new WebSchoolService().AuditWebSchool(school);
            // Any non-empty reply is treated as a failure and shown, and the dialog stays open so
            // the decision can be made again.
            if (string.IsNullOrEmpty(result))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Eight rows sit 32 pixels apart, so the buttons land at 16 + 8 × 32 + 2 = 274. The client
        /// height of 310 leaves 11 pixels below their 25-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSchoolName = new TextBox();
            this.txtIntro = new TextBox();
            this.txtApplier = new TextBox();
            this.txtPhoneNo = new TextBox();
            this.txtQQ = new TextBox();
            this.txtEmail = new TextBox();
            this.txtIdCardNo = new TextBox();
            this.txtRemark = new TextBox();
            this.btnPass = new Button();
            this.btnReject = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] labels = { "网校名称：", "网校简介：", "申请人：", "联系电话：", "QQ：", "邮箱：", "身份证号：", "审核备注：" };
            TextBox[] boxes = { txtSchoolName, txtIntro, txtApplier, txtPhoneNo, txtQQ, txtEmail, txtIdCardNo, txtRemark };
            string[] names = { "txtSchoolName", "txtIntro", "txtApplier", "txtPhoneNo", "txtQQ", "txtEmail", "txtIdCardNo", "txtRemark" };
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
            this.btnPass.Location = new Point(133, 274);
            this.btnPass.Size = new Size(75, 25);
            this.btnPass.Click += new EventHandler(this.btnPass_Click);
            this.btnReject.Text = "否决";
            this.btnReject.Location = new Point(214, 274);
            this.btnReject.Size = new Size(75, 25);
            this.btnReject.Click += new EventHandler(this.btnReject_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(295, 274);
            this.btnCancel.Size = new Size(75, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 310);
            this.Controls.Add(this.btnPass);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "网校审核";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
