/*
 * Checks FormJcsj, the admin screen for the dictionary lists. Each test chooses a list in the
 * form's tree, then adds, edits or deletes entries through FormJcsjAdd. Results are read back from
 * the grid, from the APP item lists and from the services. The tests also cover assigning subjects
 * to a grade from the grade grid's selectedCourse column, and three refusals: a blank name, a
 * grade without an education type, and a name already in use.
 */
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXManage.Service;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>基础数据: FormJcsj, FormJcsjAdd and FormSelectedCourse.</summary>
    public class JcsjTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts signed in as admin.
        /// </summary>
        public JcsjTests()
        {
            Ui.SignInAs("admin");
        }

        /// <summary>
        /// Selects a root node whose text equals the kind exactly. First throws if no root node
        /// matches, so kind must name one of them. DoEvents lets the form handle the selection
        /// before the grid is read.
        /// </summary>
        private static FormJcsj Open(string kind)
        {
            FormJcsj form = Ui.Show(new FormJcsj());
            TreeView tree = Ui.Get<TreeView>(form, "treeView1");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == kind);
            Application.DoEvents();
            return form;
        }

        private static DataGridView Grid(FormJcsj form)
        {
            return Ui.Get<DataGridView>(form, "dataGridView1");
        }

        /// <summary>A dialog step: types a name into FormJcsjAdd and presses 确定.</summary>
        private static System.Action<Form> Save(string name)
        {
            // Returned as a delegate so it can be the whole dialog step, or be called at the end
            // of a larger step that sets other fields first.
            return dlg =>
            {
                Ui.Get<Control>(dlg, "qqtxtName").Text = name;
                Ui.Click(dlg, "qqBtnOk_Click");
            };
        }

        /// <summary>
        /// Saves a course with a unique name and sort number 1 through the service. The part of the
        /// reply before the first '|' is used as the new course code.
        /// </summary>
        private static string NewCourse()
        {
            string name = Ui.Unique("课程");
            return new CourseService().SaveCourse(new qc_Course { CourseCode = "", CourseName = name, SortNum = 1 }).Split('|')[0];
        }

        [Fact]
        public void EachKindIsShownInTheGrid()
        {
            // Each of these eight lists must show at least one row. The kind is passed as the
            // assertion message, so a failure names the empty list.
            var kinds = new[] { "教育类型", "年级字典", "学科字典", "知识点", "视频类型", "试卷版本", "试卷类型", "题型字典" };
            foreach (string kind in kinds)
            {
                using (FormJcsj form = Open(kind))
                {
                    Assert.True(Grid(form).Rows.Count > 0, kind);
                }
            }
            // A grade with no education type shows a blank type.
            string grade = new GradeService().SaveGrade(new qc_Grade { GradeCode = "", GradeName = Ui.Unique("年级"), SortNum = 1 }).Split('|')[0];
            // The grade just saved has no EduType, so its EduType cell must format to an empty
            // string.
            using (FormJcsj form = Open("年级字典"))
            {
                Assert.Equal("", Grid(form).Rows[Ui.Row(Grid(form), "GradeCode", grade)].Cells["EduType"].FormattedValue);
            }
        }

        [Fact]
        public void AddedEntryAppearsInTheGrid()
        {
            string name = Ui.Unique("教育类型");
            using (FormJcsj form = Open("教育类型"))
            {
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click"), dlg =>
                {
                    // The sort number is set before saving, and later read back through the
                    // service to check that it was stored, not only shown.
                    Ui.Get<NumericUpDown>(dlg, "qqtxtSort").Value = 3;
                    Save(name)(dlg);
                }));
                Assert.True(Ui.Row(Grid(form), "typeName", name) >= 0);
            }
            // Single requires exactly one education type with the new name in
            // APP.EducationtypeItems after the add.
            qc_educationtype added = APP.EducationtypeItems.Single(n => n.typeName == name);
            Assert.Equal(3, new EducationTypeService().GetSingleEducationType(added.typeCode).SortNum);
        }

        [Fact]
        public void EditedEntryIsSaved()
        {
            string code = NewCourse();
            string name = Ui.Unique("改名");
            using (FormJcsj form = Open("学科字典"))
            {
                Ui.Pick(Grid(form), "CourseCode", code);
                Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    // The edit dialog shows the selected course's code in qqtxtKey.
                    Assert.Equal(code, Ui.Get<Control>(dlg, "qqtxtKey").Text);
                    Save(name)(dlg);
                });
                // The new name must reach both the grid row and the stored course.
                Assert.Equal(name, Grid(form).Rows[Ui.Row(Grid(form), "CourseCode", code)].Cells["CourseName"].Value);
            }
            Assert.Equal(name, new CourseService().GetSingleCourse(code).CourseName);
        }

        [Fact]
        public void DeletedEntryLeavesTheGrid()
        {
            string code = NewCourse();
            using (FormJcsj form = Open("学科字典"))
            {
                Ui.Pick(Grid(form), "CourseCode", code);
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnDel_Click"));
                // The run must show the confirmation prompt and then 删除成功, in that order, and
                // nothing else.
                Assert.Equal(new[] { "确定要删除该数据吗?", "删除成功" }, seen);
                Assert.Equal(-1, Ui.Row(Grid(form), "CourseCode", code));
            }
        }

        [Fact]
        public void SubjectsAssignedToAGradeStay()
        {
            // The grade gets education type E01, so the selectedCourse cell for its row is used.
            string grade = new GradeService().SaveGrade(new qc_Grade { GradeCode = "", GradeName = Ui.Unique("年级"), EduType = "E01", SortNum = 1 }).Split('|')[0];
            // Relies on APP.CourseItems holding at least one course. Its name is the subject
            // ticked in the dialog.
            string course = APP.CourseItems[0].CourseName;
            using (FormJcsj form = Open("年级字典"))
            {
                DataGridView grid = Grid(form);
                int row = Ui.Row(grid, "GradeCode", grade);
                // Cell arguments for the new grade's selectedCourse cell. The same column with row
                // -1 stands for the header click tried below.
                var click = new DataGridViewCellEventArgs(grid.Columns["selectedCourse"].Index, row);
                // Finds the subject by name in clbCourse, checks that its ticked state equals
                // expected, then ticks it and presses OK. If the name is missing, FindIndex gives
                // -1 and GetItemChecked throws.
                System.Action<Form, bool> tick = (dlg, expected) =>
                {
                    CheckedListBox list = Ui.Get<CheckedListBox>(dlg, "clbCourse");
                    int i = list.Items.Cast<qc_Course>().ToList().FindIndex(c => c.CourseName == course);
                    Assert.Equal(expected, list.GetItemChecked(i));
                    list.SetItemChecked(i, true);
                    Ui.Click(dlg, "btnOk_Click");
                };
                // A click on the column's header opens nothing.
                Assert.Empty(Ui.Run(() => Ui.Call(form, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(click.ColumnIndex, -1))));
                // On the first opening the subject must be unticked. Saving it must add an
                // APP.gradeCourseItems entry for this grade.
                Ui.Run(() => Ui.Call(form, "dataGridView1_CellContentClick", grid, click), dlg => tick(dlg, false));
                Assert.Contains(APP.gradeCourseItems, n => n.gradeCode == grade);
                // Opened again, the subject is still ticked; leaving it ticked changes nothing.
                Ui.Run(() => Ui.Call(form, "dataGridView1_CellContentClick", grid, click), dlg => tick(dlg, true));
            }
            // The subject was saved twice, yet the grade must hold exactly one subject row, so
            // saving an already ticked subject adds no duplicate.
            Assert.Single(new GradeCourseService().GetGradeCourseList(grade));
        }

        [Fact]
        public void BlankNameIsRefused()
        {
            using (FormJcsj form = Open("学科字典"))
            {
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click"), dlg =>
                {
                    // OK with the name left empty must not close the dialog, so the test cancels
                    // it itself.
                    Ui.Click(dlg, "qqBtnOk_Click");
                    Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                    dlg.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { "请填写名称!" }, seen);
            }
        }

        [Fact]
        public void GradeWithoutEducationTypeIsRefused()
        {
            using (FormJcsj form = Open("年级字典"))
            {
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click"), dlg =>
                {
                    // SelectedIndex -1 clears the education type, so the grade must be refused
                    // even though it has a name.
                    Ui.Get<ComboBox>(dlg, "comboBoxList").SelectedIndex = -1;
                    Save(Ui.Unique("年级"))(dlg);
                    Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                    dlg.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { "请选择教育类型" }, seen);
            }
        }

        [Fact]
        public void RepeatedNameIsReported()
        {
            // Reuses a course name that already exists. The Single check below confirms that the
            // refused add left no second course with that name.
            string name = APP.CourseItems[0].CourseName;
            using (FormJcsj form = Open("学科字典"))
            {
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click"), Save(name));
                Assert.Equal(new[] { "信息重复，请检查下重写填写！" }, seen);
                Assert.Single(APP.CourseItems, n => n.CourseName == name);
            }
        }
    }
}
