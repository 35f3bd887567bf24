/*
 * Adds a new video album or edits an existing one. The edit constructor maps the album's grade and
 * course codes back to display names through the APP lookup lists. The pick buttons fill the
 * education type, grade-course and cover fields, keeping codes in each text box's Tag. On save, a
 * cover naming a local file is uploaded first and replaced by the server path, then the fields are
 * copied into the album object and sent through SpecialService. The education type must be chosen
 * before the grade-course picker opens.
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
    /// 添加/编辑专辑
    /// </summary>
    public class FormVideoSpecial_Add : FormBase
    {
        /// <summary>
        /// Null while adding. It is set by the edit constructor, or created on the first save, so a
        /// save repeated after a failure reuses the same object.
        /// </summary>
        private qc_VideoSpecial _objSpecial;
        private TextBox txtName;
        private TextBox txtEduType;
        private TextBox txtCourse;
        private TextBox txtCover;
        private TextBox txtSellPrice;
        private TextBox txtDiscountPrice;
        private TextBox txtDescribe;
        private CheckBox chkFree;
        private Button btnChooseEduType;
        private Button btnChooseCourse;
        private Button btnChooseCover;
        private Button btnOk;
        private Button btnCancel;
        private ProgressBar progressBar1;

        public FormVideoSpecial_Add()
        {
            InitializeComponent();
        }

        public FormVideoSpecial_Add(qc_VideoSpecial special) : this()
        {
            _objSpecial = special;
            txtName.Text = special.VideoSpecialName;
            qc_Grade grade = APP.GradeItems.Find(n => n.GradeCode == special.GradeCode);
            // The education type is not stored on the album, so it is reached through the grade:
            // grade code to grade, then the grade's EduType to the type list. If either lookup
            // fails, the type box stays empty with a null Tag.
            qc_educationtype eduType = grade == null ? null : APP.EducationtypeItems.Find(n => n.typeCode == grade.EduType);
            txtEduType.Text = eduType == null ? "" : eduType.typeName;
            txtEduType.Tag = eduType == null ? null : eduType.typeCode;
            qc_Course course = APP.CourseItems.Find(n => n.CourseCode == special.CourseCode);
            txtCourse.Text = (grade == null ? "" : grade.GradeName) + "-" + (course == null ? "" : course.CourseName);
            // Tag keeps both codes as "grade&course", the same form the grade-course picker
            // returns and btnOk_Click splits.
            txtCourse.Tag = special.GradeCode + "&" + special.CourseCode;
            txtCover.Text = special.SpecialCoverPic;
            chkFree.Checked = special.IsFree == 1;
            txtSellPrice.Text = special.sellPrice.ToString();
            txtDiscountPrice.Text = special.discountPrice.ToString();
            txtDescribe.Text = special.Describe;
        }

        private void btnChooseEduType_Click(object sender, EventArgs e)
        {
            FormDlg frm = new FormDlg(APP.SJLX.EducationType);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtEduType.Text = frm.Cname;
                txtEduType.Tag = frm.Code;
                // Clearing the course keeps a grade-course pair chosen under one education type
                // from being saved under another.
                txtCourse.Text = "";
                txtCourse.Tag = null;
            }
        }

        private void btnChooseCourse_Click(object sender, EventArgs e)
        {
            if (txtEduType.Tag == null)
            {
                MessageBox.Show("请选择教育类型"); return;
            }
            // The picker is limited to the chosen education type's code.
            FormDlg frm = new FormDlg(APP.SJLX.GradeCourse, false, txtEduType.Tag.ToString());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The picker's Code holds "grade&course", so the part before '&' names the grade
                // shown in front of the course name.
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
                // Tag holds only the file name, which the upload sends alongside the full path.
                txtCover.Tag = opfd.SafeFileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageBox.Show("专辑名称不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 从本机选择的封面先上传，保存服务器返回的路径
            if (File.Exists(txtCover.Text))
            {
                NameValueCollection headers = new NameValueCollection();
                headers.Add("sType", "pic");
                string result = RequestHelper.Upload_Request(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/postfile"), txtCover.Text, txtCover.Tag.ToString(), headers, progressBar1, null, 84);
                JsonResult picResult = JsonConvert.DeserializeObject<JsonResult>(result);
                // On a failed or unreadable upload the save stops before the album object is
                // touched.
                if (picResult == null || !picResult.success)
                {
                    MessageBox.Show("图片信息上传失败!");
                    return;
                }
                // From here the box holds the server path, so that path, not the local file, is
                // what gets saved.
                txtCover.Text = picResult.filepath;
            }
            // Only a new album gets an empty code and the creator stamps; an edited album keeps
            // its own.
            if (_objSpecial == null)
            {
                _objSpecial = new qc_VideoSpecial();
                _objSpecial.VideoSpecialCode = "";
                _objSpecial.UserCode = PubClass.InstanceUser.UserCode;
                _objSpecial.UserName = PubClass.InstanceUser.UserName;
                _objSpecial.CreateDate = DateTime.Now;
                _objSpecial.CreatePerson = PubClass.InstanceUser.UserCode;
                _objSpecial.ApproveDate = DateTime.Now;
            }
            // With no grade-course chosen, both codes become null; otherwise a Tag of "G1&C2"
            // gives GradeCode "G1" and CourseCode "C2".
            string[] gradeCourse = txtCourse.Tag == null ? new string[] { null, null } : txtCourse.Tag.ToString().Split('&');
            _objSpecial.VideoSpecialName = txtName.Text;
            _objSpecial.GradeCode = gradeCourse[0];
            _objSpecial.CourseCode = gradeCourse[1];
            _objSpecial.SpecialCoverPic = txtCover.Text;
            _objSpecial.IsFree = chkFree.Checked ? 1 : 0;
            // A blank price is saved as 0; other text goes through Convert.ToDecimal.
            _objSpecial.sellPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(txtSellPrice.Text) ? "0" : txtSellPrice.Text);
            _objSpecial.discountPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(txtDiscountPrice.Text) ? "0" : txtDiscountPrice.Text);
            _objSpecial.Describe = txtDescribe.Text;
            _objSpecial.UpdateDate = DateTime.Now;
            _objSpecial.UpdatePerson = PubClass.InstanceUser.UserCode;
            string reVal = new SpecialService().SaveSpecial(_objSpecial);
            // A reply with exactly one '|' counts as success, and the part before it becomes the
            // album code: "abc|x" sets VideoSpecialCode to "abc". Any other reply is shown as the
            // error.
            if (reVal.Split('|').Length == 2)
            {
                _objSpecial.VideoSpecialCode = reVal.Split('|')[0];
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(reVal, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rows are 32 pixels apart, with labels 3 pixels lower than their boxes. The three pick
        /// buttons and the free box sit beside the second to fifth rows, and the description box is
        /// enlarged to 80 pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtEduType = new TextBox();
            this.txtCourse = new TextBox();
            this.txtCover = new TextBox();
            this.txtSellPrice = new TextBox();
            this.txtDiscountPrice = new TextBox();
            this.txtDescribe = new TextBox();
            this.chkFree = new CheckBox();
            this.btnChooseEduType = new Button();
            this.btnChooseCourse = new Button();
            this.btnChooseCover = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            string[] labels = { "专辑名称：", "教育类型：", "年级学科：", "封面图片：", "售价：", "优惠价：", "专辑描述：" };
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
            this.chkFree.Text = "免费";
            this.chkFree.Checked = true;
            this.chkFree.Location = new Point(326, 143);
            this.chkFree.Size = new Size(60, 23);
            this.progressBar1.Location = new Point(12, 320);
            this.progressBar1.Size = new Size(200, 16);
            this.progressBar1.Visible = false;
            this.btnOk.Text = "保存";
            this.btnOk.Location = new Point(230, 316);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(311, 316);
            this.btnCancel.Size = new Size(75, 25);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 352);
            this.Controls.Add(this.chkFree);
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
            this.Text = "添加专辑";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
