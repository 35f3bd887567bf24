/*
 * Lets the user check which courses belong to a grade and sends the changes to GradeCourseService.
 * The courses linked when the dialog opens are remembered, so OK can compare each checkbox with
 * that starting state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage.Service;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// 选择课程：勾选一个年级的学科
    /// </summary>
    public class FormSelectedCourse : Form
    {
        private readonly string _gradeCode;
        private readonly List<string> _oldCourses;
        private CheckedListBox clbCourse;
        private Button btnOk;
        private Button btnCancel;

        public FormSelectedCourse(string gradeCode)
        {
            InitializeComponent();
            _gradeCode = gradeCode;
            // Fetched once at opening and used as the baseline for the comparison in btnOk_Click.
            _oldCourses = new GradeCourseService().GetGradeCourseList(gradeCode).Select(n => n.CourseCode).ToList();
            clbCourse.DisplayMember = "CourseName";
            foreach (qc_Course course in APP.CourseItems)
            {
                clbCourse.Items.Add(course, _oldCourses.Contains(course.CourseCode));
            }
        }

        /// <summary>
        /// 只提交勾选状态有变化的学科：服务端对已有的关联删除，对没有的添加
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            GradeCourseService service = new GradeCourseService();
            for (int i = 0; i < clbCourse.Items.Count; i++)
            {
                qc_Course course = (qc_Course)clbCourse.Items[i];
                // A course checked at opening and now unchecked differs from the baseline and is
                // sent. A course left in its starting state is skipped.
                if (clbCourse.GetItemChecked(i) != _oldCourses.Contains(course.CourseCode))
                {
                    service.SaveGradeCourse(new qc_gradecourse { gradeCode = _gradeCode, CourseCode = course.CourseCode });
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.clbCourse = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.clbCourse.CheckOnClick = true;
            this.clbCourse.Location = new Point(12, 12);
            this.clbCourse.Name = "clbCourse";
            this.clbCourse.Size = new Size(260, 244);
            this.btnOk.Location = new Point(116, 266);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(197, 266);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(284, 301);
            this.Controls.Add(this.clbCourse);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择课程";
            this.ResumeLayout(false);
        }
    }
}
