/*
 * Offers a pick list built from one of APP's reference lists and returns the chosen codes and
 * names, joined by commas. The constructor maps the requested SJLX to Item entries; grade-course
 * entries join gradeCourseItems with the grade and course lists. In multi mode items are chosen
 * with checkboxes, otherwise by selection. OK or a double-click reads whichever of the two
 * applies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// 选择框：从 APP 中的基础数据选择一项（知识点可多选）
    /// </summary>
    public class FormDlg : Form
    {
        /// <summary>
        /// 一个可选项：编码、返回的名称、列表中显示的文字
        /// </summary>
        private class Item
        {
            public string Code;
            public string Name;
            public string Text;

            /// <summary>
            /// ToString supplies the text the list box shows for the item.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        private CheckedListBox lstItems;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// 选中的编码；年级学科为"年级编码&amp;学科编码"，多选时以逗号分隔
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 选中的名称；年级学科为学科名称，多选时以逗号分隔
        /// </summary>
        public string Cname { get; set; }

        public FormDlg(APP.SJLX sjlx) : this(sjlx, false, null)
        {
        }

        /// <param name="multi">可多选</param>
        /// <param name="eduTypeCode">年级学科：只列出该教育类型的年级，为空时列出全部</param>
        public FormDlg(APP.SJLX sjlx, bool multi, string eduTypeCode)
        {
            InitializeComponent();
            lstItems.CheckOnClick = multi;
            // Tag remembers the mode, so btnOk_Click knows whether to read CheckedItems or
            // SelectedItems. CheckOnClick lets a single click toggle a checkbox only in multi
            // mode.
            lstItems.Tag = multi;
            foreach (Item item in GetItems(sjlx, eduTypeCode))
            {
                lstItems.Items.Add(item);
            }
        }

        private static IEnumerable<Item> GetItems(APP.SJLX sjlx, string eduTypeCode)
        {
            switch (sjlx)
            {
                case APP.SJLX.PAPERTYPE:
                    return APP.PaperTypeItems.Select(n => new Item { Code = n.TypesCode, Name = n.TypesName, Text = n.TypesName });
                case APP.SJLX.EducationType:
                    return APP.EducationtypeItems.Select(n => new Item { Code = n.typeCode, Name = n.typeName, Text = n.typeName });
                case APP.SJLX.QUESTIONTYPE:
                    return APP.QuestionTypeItems.Select(n => new Item { Code = n.QuestionTypeCode, Name = n.QuestionTypeName, Text = n.QuestionTypeName });
                case APP.SJLX.KNOWLEDGE:
                    return APP.KnowledgeItems.Select(n => new Item { Code = n.ID.ToString(), Name = n.Knowledge, Text = n.Knowledge });
                case APP.SJLX.GradeCourse:
                    // Entries whose grade or course is missing from APP are skipped. When
                    // eduTypeCode is set, only grades of that education type remain. For example,
                    // grade G1 with course C2 gives Code "G1&C2", Name as the course name, and
                    // Text as "grade name-course name".
                    return from gc in APP.gradeCourseItems
                           let grade = APP.GradeItems.Find(n => n.GradeCode == gc.gradeCode)
                           let course = APP.CourseItems.Find(n => n.CourseCode == gc.CourseCode)
                           where grade != null && course != null && (string.IsNullOrEmpty(eduTypeCode) || grade.EduType == eduTypeCode)
                           select new Item { Code = gc.gradeCode + "&" + gc.CourseCode, Name = course.CourseName, Text = grade.GradeName + "-" + course.CourseName };
                // COURSE, GRADE, VIDEOTYPE and PAPERVERSION reach this branch and yield an empty
                // list.
                default:
                    return new Item[0];
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // In single mode the CheckedListBox allows one selection, so at most one item comes
            // back from SelectedItems.
            List<Item> chosen = (bool)lstItems.Tag
                ? lstItems.CheckedItems.Cast<Item>().ToList()
                : lstItems.SelectedItems.Cast<Item>().ToList();
            if (chosen.Count == 0)
            {
                MessageBox.Show("请选择一项");
                return;
            }
            // Codes and names are joined in list order, and each grade-course code keeps its '&'
            // inside its entry.
            Code = string.Join(",", chosen.Select(n => n.Code));
            Cname = string.Join(",", chosen.Select(n => n.Name));
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstItems = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lstItems.Location = new Point(12, 12);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new Size(260, 244);
            this.lstItems.DoubleClick += new EventHandler(this.btnOk_Click);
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
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请选择";
            this.ResumeLayout(false);
        }
    }
}
