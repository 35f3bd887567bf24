/*
 * Edits or creates a live-broadcast task record. The constructor loads an existing task by code
 * and fills the controls, resolving the grade, education type and course names from APP's lists.
 * The pick buttons open FormDlg and store the chosen codes in the text boxes' Tag. Saving first
 * uploads a cover chosen from this machine, then copies the controls into the task and sends it to
 * DirectTaskService. The dialog closes with OK when the reply has two '|'-separated parts.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MIVINEXManage.Service;
using MIVINEXModels;
using Newtonsoft.Json;

namespace MIVINEXManage
{
    /// <summary>
    /// 添加/编辑直播课题
    /// </summary>
    public class FormDirectTaskAdd : FormBase
    {
        /// <summary>
        /// Stays null until a task is loaded or first saved. btnOk_Click creates a new record only
        /// when it is null.
        /// </summary>
        private qc_DirectTask _objTask;
        private DateTimePicker dtpBegin;
        private DateTimePicker dtpEnd;
        private TextBox txtName;
        private TextBox txtEduType;
        private TextBox txtCourse;
        private TextBox txtCover;
        private TextBox txtSellPrice;
        private TextBox txtDiscountPrice;
        private TextBox txtDescribe;
        private Button btnChooseEduType;
        private Button btnChooseCourse;
        private Button btnChooseCover;
        private Button btnOk;
        private Button btnCancel;
        private ProgressBar progressBar1;

        /// <param name="taskCode">课题编码，为空时新建</param>
        /// <param name="taskName">课题名称</param>
        public FormDirectTaskAdd(string taskCode, string taskName)
        {
            InitializeComponent();
            // With no code the controls keep their defaults for a new task, and _objTask remains
            // null.
            if (string.IsNullOrEmpty(taskCode))
            {
                return;
            }
            _objTask = new DirectTaskService().GetSingleDirectTask(taskCode);
            // A null name from the server falls back to the caller's taskName.
            txtName.Text = _objTask.DirectTaskName ?? taskName;
            if (_objTask.BeginDate.HasValue) dtpBegin.Value = _objTask.BeginDate.Value;
            if (_objTask.EndDate.HasValue) dtpEnd.Value = _objTask.EndDate.Value;
            // The education type is not stored on the task; it is derived from the grade's
            // EduType. An unknown grade therefore leaves both the text and the Tag empty.
            qc_Grade grade = APP.GradeItems.Find(n => n.GradeCode == _objTask.GradeCode);
            qc_educationtype eduType = grade == null ? null : APP.EducationtypeItems.Find(n => n.typeCode == grade.EduType);
            txtEduType.Text = eduType == null ? "" : eduType.typeName;
            txtEduType.Tag = eduType == null ? null : eduType.typeCode;
            qc_Course course = APP.CourseItems.Find(n => n.CourseCode == _objTask.CourseCode);
            txtCourse.Text = (grade == null ? "" : grade.GradeName) + "-" + (course == null ? "" : course.CourseName);
            // Tag holds "grade&course", the same form FormDlg returns for GradeCourse, and
            // btnOk_Click splits it on '&'. For example, grade G1 and course C2 give "G1&C2".
            txtCourse.Tag = _objTask.GradeCode + "&" + _objTask.CourseCode;
            txtCover.Text = _objTask.CoverPic;
            txtSellPrice.Text = _objTask.sellPrice.ToString();
            txtDiscountPrice.Text = _objTask.discountPrice.ToString();
            txtDescribe.Text = _objTask.Abstruct;
        }

        private void btnChooseEduType_Click(object sender, EventArgs e)
        {
            FormDlg frm = new FormDlg(APP.SJLX.EducationType);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtEduType.Text = frm.Cname;
                txtEduType.Tag = frm.Code;
                // A new education type clears the grade-course choice, because its grades may
                // belong to the previous type.
                txtCourse.Text = "";
                txtCourse.Tag = null;
            }
        }

        private void btnChooseCourse_Click(object sender, EventArgs e)
        {
            // Tag, not Text, shows that a type was chosen, and the grade list is filtered by that
            // code.
            if (txtEduType.Tag == null)
            {
                MessageBox.Show("请选择教育类型"); return;
            }
            FormDlg frm = new FormDlg(APP.SJLX.GradeCourse, false, txtEduType.Tag.ToString());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // frm.Cname holds only the course name, so the grade name is looked up from the
                // part of the code before '&'.
                qc_Grade grade = APP.GradeItems.Find(n => n.GradeCode == frm.Code.Split('&')[0]);
                txtCourse.Text = (grade == null ? "" : grade.GradeName) + "-" + frm.Cname;
                txtCourse.Tag = frm.Code;
            }
        }

        private void btnChooseCover_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfd = new OpenFileDialog();
            opfd.Filter = "图像|*.bmp;*.jpg;*.jpeg;*.png|All files(*.*)|*.*";
            if (opfd.ShowDialog() == DialogResult.OK)
            {
                txtCover.Text = opfd.FileName;
                // Tag keeps the bare file name, which is passed to the upload; Text keeps the full
                // local path that File.Exists checks.
                txtCover.Tag = opfd.SafeFileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageBox.Show("课题名称不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 从本机选择的封面先上传，保存服务器返回的路径
            if (File.Exists(txtCover.Text))
            {
                NameValueCollection headers = new NameValueCollection();
                headers.Add("sType", "pic");
                // Sends the file with the header sType set to pic and shows progress in
                // progressBar1.
                string result = RequestHelper.Upload_Request(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/postfile"), txtCover.Text, txtCover.Tag.ToString(), headers, progressBar1, null, 84);
                JsonResult picResult = JsonConvert.DeserializeObject<JsonResult>(result);
                // A null deserialization result or success set to false stops the save before the
                // task is touched.
                if (picResult == null || !picResult.success)
                {
                    MessageBox.Show("图片信息上传失败!");
                    return;
                }
                txtCover.Text = picResult.filepath;
            }
            if (_objTask == null)
            {
                // Creation fields are set only here, so an edited task keeps its original creator
                // and creation date.
                _objTask = new qc_DirectTask();
                // A new task is sent with an empty code. The code returned by the service is
                // stored after a successful save.
                _objTask.DirectTaskCode = "";
                _objTask.UserCode = PubClass.InstanceUser.UserCode;
                _objTask.CreateDate = DateTime.Now;
                _objTask.CreatePerson = PubClass.InstanceUser.UserCode;
            }
            // With no grade-course chosen, both codes become null.
            string[] gradeCourse = txtCourse.Tag == null ? new string[] { null, null } : txtCourse.Tag.ToString().Split('&');
            _objTask.DirectTaskName = txtName.Text;
            _objTask.BeginDate = dtpBegin.Value;
            _objTask.EndDate = dtpEnd.Value;
            _objTask.GradeCode = gradeCourse[0];
            _objTask.CourseCode = gradeCourse[1];
            _objTask.CoverPic = txtCover.Text;
            // A blank price counts as 0. Other text goes through Convert.ToDecimal with the
            // current culture, which throws on non-numeric input.
            _objTask.sellPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(txtSellPrice.Text) ? "0" : txtSellPrice.Text);
            _objTask.discountPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(txtDiscountPrice.Text) ? "0" : txtDiscountPrice.Text);
            _objTask.Abstruct = txtDescribe.Text;
            _objTask.UpdateDate = DateTime.Now;
            _objTask.UpdatePerson = PubClass.InstanceUser.UserCode;
            string reVal = new DirectTaskService().SaveDirectTask(_objTask);
            // The save counts as successful when the reply splits into exactly two parts on '|',
            // the first being the task code. Any other reply text is shown as the error.
            if (reVal.Split('|').Length == 2)
            {
                _objTask.DirectTaskCode = reVal.Split('|')[0];
                // Setting DialogResult closes the modal dialog and reports OK to the caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(reVal, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtEduType = new TextBox();
            this.txtCourse = new TextBox();
            this.txtCover = new TextBox();
            this.txtSellPrice = new TextBox();
            this.txtDiscountPrice = new TextBox();
            this.txtDescribe = new TextBox();
            this.btnChooseEduType = new Button();
            this.btnChooseCourse = new Button();
            this.btnChooseCover = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            string[] labels = { "课题名称：", "教育类型：", "年级学科：", "封面图片：", "售价：", "优惠价：", "课题简介：" };
            for (int i = 0; i < labels.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], AutoSize = true, Location = new Point(12, 19 + i * 32) });
            }
            TextBox[] boxes = { txtName, txtEduType, txtCourse, txtCover, txtSellPrice, txtDiscountPrice, txtDescribe };
            string[] names = { "txtName", "txtEduType", "txtCourse", "txtCover", "txtSellPrice", "txtDiscountPrice", "txtDescribe" };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Name = names[i];
                boxes[i].Location = new Point(90, 16 + i * 32);
                boxes[i].Size = new Size(230, 21);
                this.Controls.Add(boxes[i]);
            }
            this.txtEduType.ReadOnly = true;
            this.txtCourse.ReadOnly = true;
            this.txtDescribe.Multiline = true;
            this.txtDescribe.Size = new Size(300, 80);
            this.txtSellPrice.Text = "0";
            this.txtDiscountPrice.Text = "0";
            this.btnChooseEduType.Text = "…";
            this.btnChooseEduType.Location = new Point(326, 47);
            this.btnChooseEduType.Size = new Size(30, 23);
            this.btnChooseEduType.Click += new EventHandler(this.btnChooseEduType_Click);
            this.btnChooseCourse.Text = "…";
            this.btnChooseCourse.Location = new Point(326, 79);
            this.btnChooseCourse.Size = new Size(30, 23);
            this.btnChooseCourse.Click += new EventHandler(this.btnChooseCourse_Click);
            this.btnChooseCover.Text = "…";
            this.btnChooseCover.Location = new Point(326, 111);
            this.btnChooseCover.Size = new Size(30, 23);
            this.btnChooseCover.Click += new EventHandler(this.btnChooseCover_Click);
            this.dtpBegin = new DateTimePicker { Name = "dtpBegin", Location = new Point(90, 304), Size = new Size(230, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
            this.dtpEnd = new DateTimePicker { Name = "dtpEnd", Location = new Point(90, 336), Size = new Size(230, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
            this.Controls.Add(new Label { Text = "开始时间：", AutoSize = true, Location = new Point(12, 307) });
            this.Controls.Add(new Label { Text = "结束时间：", AutoSize = true, Location = new Point(12, 339) });
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.dtpEnd);
            this.progressBar1.Location = new Point(12, 380);
            this.progressBar1.Size = new Size(200, 16);
            this.progressBar1.Visible = false;
            this.btnOk.Text = "保存";
            this.btnOk.Location = new Point(230, 376);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(311, 376);
            this.btnCancel.Size = new Size(75, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 412);
            this.Controls.Add(this.btnChooseEduType);
            this.Controls.Add(this.btnChooseCourse);
            this.Controls.Add(this.btnChooseCover);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加课题";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
