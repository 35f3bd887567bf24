/*
 * Exercises the question-bank screens, as a teacher or, in one test, as admin. Papers and
 * questions are seeded through PaperService and QuestionService or entered through FormPaperAdd
 * and FormQuestionAdd. They are then looked up in FormPaperAndQuestionList, where dataGridView1
 * lists papers and dataGridView2 lists questions, each filtered by its own tree. Records are read
 * back through the services to check what the dialogs kept. The two check tests walk a dialog
 * through its required fields one at a time, so they fix the order of its refusal messages.
 */
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>题库: FormPaperAndQuestionList, FormPaperAdd, FormQuestionAdd and FormDlg.</summary>
    public class PaperTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each starts as the teacher.
        /// EditedPaperIsSaved switches to admin only after seeding its paper.
        /// </summary>
        public PaperTests()
        {
            Ui.SignInAs("teacher");
        }

        private static DataGridView Papers(FormPaperAndQuestionList form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        private static DataGridView Questions(FormPaperAndQuestionList form) { return Ui.Get<DataGridView>(form, "dataGridView2"); }

        /// <summary>
        /// Saves a paper straight through the service: type PT01, grade G01, course C02, created by
        /// T001 on a fixed date, free, with 100 points and 90 minutes. The part of the reply before
        /// the first '|' is used as the paper code.
        /// </summary>
        private static string NewPaper()
        {
            return new PaperService().SavePaper(new qc_Papers
            {
                PaperCode = "", PaperName = Ui.Unique("试卷"), PaperYear = "2016", PaperTypesCode = "PT01", GradeCode = "G01",
                CourseCode = "C02", CreatePerson = "T001", CreateDate = new System.DateTime(2016, 3, 1), IsFree = 1, TotalScore = 100, LongTime = 90
            }).Split('|')[0];
        }

        /// <summary>
        /// Saves a question of type Q02 with content, analysis and answer filled in. An empty
        /// paperCode gives a question that belongs to no paper, which the listing test expects
        /// under 自由试题. Q02 is expected under the 填空题 node.
        /// </summary>
        private static string NewQuestion(string paperCode)
        {
            return new QuestionService().SaveQuestion(new qc_Questions
            {
                QuestionCode = "", PaperCode = paperCode, QuestionTypeCode = "Q02", GradeCode = "G01", CourseCode = "C02",
                Difficult = "易", Questions = "<p>2+2=?</p>", Analysis = "<p>4</p>", CorrectAnswer = "4", CreatePerson = "T001"
            }).Split('|')[0];
        }

        /// <summary>A dialog step for FormQuestionAdd: fills grade, subject, type and both editors, then 保存.</summary>
        private static System.Action<Form> FillQuestion(string content)
        {
            return dlg =>
            {
                // Grade, course and type are chosen in this order. Callers pass their answers 小学,
                // 一年级-数学 and 选择题 in the same order.
                Ui.Click(dlg, "btnChoose_Grade_Click");
                Ui.Click(dlg, "btnChoose_Course_Click");
                Ui.Click(dlg, "btnChoose_QuestionType_Click");
                // The question text goes into webBrowser1 and the analysis into webBrowser2. Both
                // editors must be filled before 保存 is accepted.
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), content);
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser2"), "<p>解析</p>");
                Ui.Get<Control>(dlg, "richTxtAnswer").Text = "A";
                Ui.Click(dlg, "qqBtnSave_Click");
            };
        }

        [Fact]
        public void PapersAreBrowsedByTheTree()
        {
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                // Relies on paper P0001 being filed under this year, 数学, 一年级 and 单元测试. Choosing 语文
                // under the same year must then hide it.
                Ui.Select(tree, "2016", "数学", "一年级", "单元测试");
                Assert.True(Ui.Row(Papers(form), "PaperCode", "P0001") >= 0);
                Ui.Select(tree, "2016", "语文");
                Assert.Equal(-1, Ui.Row(Papers(form), "PaperCode", "P0001"));
            }
        }

        [Fact]
        public void CreatedPaperIsListed()
        {
            string name = Ui.Unique("新试卷");
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                // Only the year node is selected, so the dialog needs paper type, grade and course
                // chosen by hand. The three answers follow the order of the choose buttons.
                Ui.Select(Ui.Get<TreeView>(form, "treeView1"), "2016");
                var seen = Ui.Run(() => Ui.Click(form, "btnPaperAdd_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "qqTxtPaperName").Text = name;
                    Ui.Click(dlg, "btnChoosePaperType_Click");
                    Ui.Click(dlg, "btnChooseGrade_Click");
                    Ui.Click(dlg, "btnChooseCourse_Click");
                    Ui.Click(dlg, "qqBtnOk_Click");
                }, Ui.Choose("单元测试"), Ui.Choose("小学"), Ui.Choose("一年级-数学"));
                // Exactly one message, 保存成功!, must appear during the add.
                Assert.Equal(new[] { "保存成功!" }, seen);
                int row = Ui.Row(Papers(form), "PaperName", name);
                Assert.True(row >= 0);
                // The paper's course is shown by name, not by code.
                Assert.Equal("数学", Papers(form).Rows[row].Cells["CourseName"].Value);
                // With year, subject, grade and type selected in the tree, the dialog comes filled in.
                name = Ui.Unique("年级试卷");
                Ui.Select(Ui.Get<TreeView>(form, "treeView1"), "2016", "数学", "一年级", "单元测试");
                // With a full path selected in the tree, the dialog comes pre-filled, so typing a
                // name and pressing OK must be enough to save.
                seen = Ui.Run(() => Ui.Click(form, "btnPaperAdd_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "qqTxtPaperName").Text = name;
                    Ui.Click(dlg, "qqBtnOk_Click");
                });
                Assert.Equal(new[] { "保存成功!" }, seen);
                Assert.True(Ui.Row(Papers(form), "PaperName", name) >= 0);
            }
        }

        [Fact]
        public void EditedPaperIsSaved()
        {
            string code = NewPaper();
            string name = Ui.Unique("改名试卷");
            // The administrator edits the teacher's paper.
            Ui.SignInAs("admin");
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                Ui.Pick(Papers(form), "PaperCode", code);
                Ui.Run(() => Ui.Click(form, "btnPaperEdit_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "qqTxtPaperName").Text = name;
                    Ui.Get<Control>(dlg, "qqTxtTotalScore").Text = "120";
                    Ui.Click(dlg, "qqBtnOk_Click");
                });
            }
            // Only name and total score were changed. The teacher stays the creator, and the
            // creation date survives the administrator's edit.
            qc_Papers saved = new PaperService().GetSinglePaper(code);
            Assert.Equal(name, saved.PaperName);
            Assert.Equal(120, saved.TotalScore);
            Assert.Equal("T001", saved.CreatePerson);
            Assert.Equal(new System.DateTime(2016, 3, 1), saved.CreateDate);
        }

        [Fact]
        public void DeletedPaperLeavesTheGrid()
        {
            string code = NewPaper();
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                Ui.Pick(Papers(form), "PaperCode", code);
                // The run must show the confirmation prompt followed by 删除成功 and nothing else.
                Assert.Equal(new[] { "确定要删除所选择的试卷信息吗?", "删除成功" }, Ui.Run(() => Ui.Click(form, "btnPaperDel_Click")));
                Assert.Equal(-1, Ui.Row(Papers(form), "PaperCode", code));
                // A question added next is not tied to the deleted paper.
                Assert.Empty(Ui.Run(() => Ui.Click(form, "btnQuestionAdd_Click"), dlg =>
                {
                    // After its paper row is gone, the new-question dialog must get an empty
                    // PaperCode. The test cancels it without saving.
                    Assert.Equal("", ((FormQuestionAdd)dlg).PaperCode);
                    dlg.DialogResult = DialogResult.Cancel;
                }));
            }
        }

        [Fact]
        public void PaperAndFreeQuestionsAreListed()
        {
            string paper = NewPaper();
            string inPaper = NewQuestion(paper);
            string free = NewQuestion("");
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                // Index 0 shows the paper tab, where the right-click menu is used.
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 0;
                // Another row is current; the paper's row is right-clicked and 查看试题 chosen.
                Ui.Pick(Papers(form), "PaperCode", "P0001");
                var rightClick = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
                // The right-click lands on the new paper's row while P0001 is the current row. The
                // questions shown must therefore be those of the right-clicked paper, not of the
                // current one.
                Ui.Call(form, "dataGridView1_CellMouseDown", Papers(form), new DataGridViewCellMouseEventArgs(0, Ui.Row(Papers(form), "PaperCode", paper), 0, 0, rightClick));
                Ui.MenuClick("查看试题");
                // DoEvents lets the form fill treeView2 after 查看试题 before the tree is read.
                Application.DoEvents();
                TreeView tree = Ui.Get<TreeView>(form, "treeView2");
                // The first root node is the opened paper. Its 填空题 child must list the paper's Q02
                // question and not the free one.
                Ui.Select(tree, tree.Nodes[0].Text, "填空题");
                Assert.True(Ui.Row(Questions(form), "QuestionCode", inPaper) >= 0);
                Assert.Equal(-1, Ui.Row(Questions(form), "QuestionCode", free));
                // 自由试题 must hold only questions without a paper.
                Ui.Select(tree, "自由试题");
                Assert.True(Ui.Row(Questions(form), "QuestionCode", free) >= 0);
                Assert.Equal(-1, Ui.Row(Questions(form), "QuestionCode", inPaper));
                // 添加试题 from the paper root's menu opens the dialog for that paper.
                Ui.Select(tree, tree.Nodes[0].Text);
                // A right-click on the selected paper root opens the tree's menu. 添加试题 must then
                // open the dialog with no question type, the paper's code, and the root's text as
                // paper name.
                Ui.Call(form, "treeView2_MouseDown", tree, rightClick);
                Assert.Empty(Ui.Run(() => Ui.MenuClick("添加试题"), dlg =>
                {
                    FormQuestionAdd add = (FormQuestionAdd)dlg;
                    Assert.Equal(new[] { "", paper, tree.Nodes[0].Text }, new[] { add.QuestionTypeCode, add.PaperCode, add.PaperName });
                    dlg.DialogResult = DialogResult.Cancel;
                }));
            }
        }

        [Fact]
        public void AddedQuestionKeepsBothEditors()
        {
            string content = "<p>" + Ui.Unique("题目") + "</p>";
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                // Index 1 is the question tab, and the 自由试题 node makes the new question a free
                // one.
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Select(Ui.Get<TreeView>(form, "treeView2"), "自由试题");
                Assert.Empty(Ui.Run(() => Ui.Click(form, "btnQuestionAdd_Click"), FillQuestion(content),
                    Ui.Choose("小学"), Ui.Choose("一年级-数学"), Ui.Choose("选择题")));
                // The saved question is expected under 自由试题 and 选择题. It is found by its unique
                // content, and its analysis must be the webBrowser2 text.
                Ui.Select(Ui.Get<TreeView>(form, "treeView2"), "自由试题", "选择题");
                int row = Ui.Row(Questions(form), "Questions", content);
                Assert.True(row >= 0);
                Assert.Equal("<p>解析</p>", Questions(form).Rows[row].Cells["Analysis"].Value);
            }
        }

        [Fact]
        public void EditedQuestionIsSaved()
        {
            string code = NewQuestion("");
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Select(Ui.Get<TreeView>(form, "treeView2"), "自由试题");
                Ui.Pick(Questions(form), "QuestionCode", code);
                Ui.Run(() => Ui.Click(form, "btnQuestionEdit_Click"), dlg =>
                {
                    WebBrowser content = Ui.Get<WebBrowser>(dlg, "webBrowser1");
                    // The editor loads the stored HTML after the dialog opens, so new text is
                    // typed only once the old content has arrived.
                    Ui.WaitFor(() => Ui.Html(content) == "<p>2+2=?</p>");
                    Ui.Type(content, "<p>3+3=?</p>");
                    Ui.Click(dlg, "qqBtnSave_Click");
                });
            }
            ComplexQuestion saved = new QuestionService().GetQuestionSingle(code);
            Assert.Equal("<p>3+3=?</p>", saved.Question.Questions);
            // The analysis was not edited, so it must keep its seeded value.
            Assert.Equal("<p>4</p>", saved.Question.Analysis);
        }

        [Fact]
        public void DeletedQuestionLeavesTheGrid()
        {
            string code = NewQuestion("");
            using (var form = Ui.Show(new FormPaperAndQuestionList()))
            {
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Select(Ui.Get<TreeView>(form, "treeView2"), "自由试题");
                Ui.Pick(Questions(form), "QuestionCode", code);
                // The run must show the confirmation prompt followed by 删除成功 and nothing else. The
                // row must then be gone from the free-question list.
                Assert.Equal(new[] { "确定要删除所选择的试题信息吗?", "删除成功" }, Ui.Run(() => Ui.Click(form, "btnQuestionDel_Click")));
                Assert.Equal(-1, Ui.Row(Questions(form), "QuestionCode", code));
            }
        }

        [Fact]
        public void PaperChecks()
        {
            // The dialog is opened with three empty arguments, so nothing is pre-filled. Each OK
            // is pressed with one more field supplied: first no name, then a grade but no course,
            // then a course but no paper type, then a paper type but a time length that is not a
            // number.
            var seen = Ui.Run(() => new FormPaperAdd("", "", "").ShowDialog(), dlg =>
            {
                Ui.Get<Control>(dlg, "qqTxtPaperName").Text = "";
                Ui.Click(dlg, "qqBtnOk_Click");
                Ui.Get<Control>(dlg, "qqTxtPaperName").Text = "试卷";
                Ui.Click(dlg, "btnChooseGrade_Click");
                Ui.Click(dlg, "qqBtnOk_Click");
                Ui.Click(dlg, "btnChooseCourse_Click");
                Ui.Click(dlg, "qqBtnOk_Click");
                Ui.Click(dlg, "btnChoosePaperType_Click");
                Ui.Get<Control>(dlg, "qqTxtTimeLength").Text = "九十";
                Ui.Click(dlg, "qqBtnOk_Click");
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                dlg.DialogResult = DialogResult.Cancel;
            }, Ui.Choose("小学"), Ui.Choose("一年级-语文"), Ui.Choose("单元测试"));
            // Four presses give four messages, one per press, in the order the fields were left
            // missing. The grade chosen alone counts as no course.
            Assert.Equal(new[] { "试卷名称不能为空!", "课程不能为空!", "试卷类型不能为空!", "试卷时长须为整数!" }, seen);
        }

        [Fact]
        public void QuestionChecks()
        {
            // Each 保存 press supplies one more field. Content made only of a non-breaking space
            // must still be refused as empty. Once real content is in, the missing analysis is the
            // last refusal.
            var seen = Ui.Run(() => new FormQuestionAdd("", "", "自由试题", "").ShowDialog(), dlg =>
            {
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Click(dlg, "btnChoose_Grade_Click");
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Click(dlg, "btnChoose_Course_Click");
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Click(dlg, "btnChoose_QuestionType_Click");
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), "<p>&nbsp;</p>");
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), "<p>题目</p>");
                Ui.Click(dlg, "qqBtnSave_Click");
                dlg.DialogResult = DialogResult.Cancel;
            }, Ui.Choose("小学"), Ui.Choose("一年级-数学"), Ui.Choose("选择题"));
            // Five presses give five messages, each naming the first required field still missing
            // at that press.
            Assert.Equal(new[] { "所属年级不能为空!", "所属课程不能为空!", "试题类型不能为空!", "请填写试题内容!", "请填写解析内容!" }, seen);
        }
    }
}
