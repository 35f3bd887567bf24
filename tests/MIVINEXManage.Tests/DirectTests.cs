/*
 * Drives the 直播 screens as a signed-in teacher. Topics are seeded through DirectTaskService or
 * created with the add dialog, and channels are created with theirs. Each is then found in
 * FormDirectList's grids, edited and deleted, and the stored records are read back through
 * DirectTaskService and DirectService to check what the dialogs saved. Every test opens its own
 * FormDirectList and waits for it to fill before using any grid. The last test checks the two
 * refusals: adding a channel with no topic open, and saving a topic with no name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXManage.Service;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>直播: FormDirectList, FormDirectTaskAdd and FormDirectAdd.</summary>
    public class DirectTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this teacher sign-in runs before each
        /// one.
        /// </summary>
        public DirectTests()
        {
            Ui.SignInAs("teacher");
        }

        /// <summary>
        /// Topics are in dataGridView1 and a topic's channels in dataGridView2. Both helpers look
        /// the control up again on every call instead of keeping a reference.
        /// </summary>
        private static DataGridView Topics(Form form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        private static DataGridView Channels(Form form) { return Ui.Get<DataGridView>(form, "dataGridView2"); }

        /// <summary>
        /// Returns only once the tree has nodes and the topic grid has columns, because the tests
        /// then address cells by column name.
        /// </summary>
        private static FormDirectList Open()
        {
            FormDirectList form = Ui.Show(new FormDirectList());
            Ui.WaitFor(() => Ui.Get<TreeView>(form, "treeView1").Nodes.Count > 0 && Topics(form).Columns.Count > 0);
            return form;
        }

        /// <summary>
        /// Saves a topic straight through the service, without the dialog, under grade G07 and
        /// course C02 for user T001. DirectTaskCode is passed empty, and the part of the reply
        /// before the first '|' is used as the new topic's code.
        /// </summary>
        private static string NewTopic(string name)
        {
            return new DirectTaskService().SaveDirectTask(new qc_DirectTask
            {
                DirectTaskCode = "", DirectTaskName = name, GradeCode = "G07", CourseCode = "C02", UserCode = "T001", BeginDate = DateTime.Now, EndDate = DateTime.Now
            }).Split('|')[0];
        }

        /// <summary>
        /// Selects the topic's row, then raises the grid's double-click handler with a left-button,
        /// two-click event. The channel test does this so the topic's channels are in dataGridView2
        /// before it adds, finds or deletes one.
        /// </summary>
        private static void OpenTopic(FormDirectList form, string code)
        {
            Ui.Pick(Topics(form), "DirectTaskCode", code);
            Ui.Call(form, "dataGridView1_MouseDoubleClick", Topics(form), new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
        }

        [Fact]
        public void TopicsAreFoundByTreeAndKeyword()
        {
            string name = Ui.Unique("七年级直播");
            string code = NewTopic(name);
            using (FormDirectList form = Open())
            {
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                // NewTopic files the topic under G07 and C02, and the test expects to find it
                // under this path, so the path must match those codes.
                Ui.Select(tree, "全部", "初中", "七年级", "数学");
                Assert.True(Ui.Row(Topics(form), "DirectTaskCode", code) >= 0);
                Assert.Equal(-1, Ui.Row(Topics(form), "DirectTaskCode", "DT0001"));
                // The keyword is the topic's own name, so after the refresh handler runs exactly
                // one row must remain.
                Ui.Get<Control>(form, "qqTxtKey").Text = name;
                Ui.Click(form, "qqBtnRefrsh_Click");
                Assert.Equal(1, Topics(form).Rows.Count);
                // The grid shows the grade by its name, not by the code G07 that was saved.
                Assert.Equal("七年级", Topics(form).Rows[0].Cells["GradeName"].Value);
            }
        }

        [Fact]
        public void TopicIsAddedEditedAndDeleted()
        {
            string name = Ui.Unique("新课题");
            using (FormDirectList form = Open())
            {
                // The two extra arguments pick 小学 and 一年级-数学, in the same order as the dialog's
                // two choose buttons are pressed. Assert.Empty expects the whole add to pass
                // without any message.
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "txtName").Text = name;
                    Ui.Click(dlg, "btnChooseEduType_Click");
                    Ui.Click(dlg, "btnChooseCourse_Click");
                    Ui.Get<Control>(dlg, "txtDescribe").Text = "课题简介";
                    Ui.Click(dlg, "btnOk_Click");
                }, Ui.Choose("小学"), Ui.Choose("一年级-数学")));
                int row = Ui.Row(Topics(form), "DirectTaskName", name);
                Assert.True(row >= 0);
                string code = Topics(form).Rows[row].Cells["DirectTaskCode"].Value.ToString();

                string renamed = Ui.Unique("改名课题");
                Ui.Pick(Topics(form), "DirectTaskCode", code);
                Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    // The edit dialog must show the course chosen at add time, not an empty field.
                    Assert.Equal("一年级-数学", Ui.Get<Control>(dlg, "txtCourse").Text);
                    Ui.Get<Control>(dlg, "txtName").Text = renamed;
                    Ui.Click(dlg, "btnOk_Click");
                });
                Assert.True(Ui.Row(Topics(form), "DirectTaskName", renamed) >= 0);
                // The description was not touched in the edit dialog, so it must survive the
                // rename.
                Assert.Equal("课题简介", new DirectTaskService().GetSingleDirectTask(code).Abstruct);

                Ui.Pick(Topics(form), "DirectTaskCode", code);
                Assert.Contains("删除成功", Ui.Run(() => Ui.Click(form, "qqBtnDel_Click")));
                Assert.Equal(-1, Ui.Row(Topics(form), "DirectTaskCode", code));
            }
        }

        [Fact]
        public void ChannelIsAddedEditedAndDeleted()
        {
            string topic = NewTopic(Ui.Unique("频道课题"));
            string title = Ui.Unique("频道");
            // A small file is written to the temp folder so that the cover path typed into
            // qqTxtCov exists. The Tag carries the bare file name, and the saved CoverPic is
            // expected to be /upload/ followed by that name.
            string cover = Path.Combine(Path.GetTempPath(), Ui.Unique("cover") + ".png");
            File.WriteAllBytes(cover, new byte[] { 137, 80, 78, 71 });
            using (FormDirectList form = Open())
            {
                OpenTopic(form, topic);
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "qqTxtDirectName").Text = title;
                    Ui.Get<Control>(dlg, "qqTxtCov").Text = cover;
                    Ui.Get<Control>(dlg, "qqTxtCov").Tag = Path.GetFileName(cover);
                    Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), "<p>频道简介</p>");
                    Ui.Click(dlg, "qqBtnOk_Click");
                });
                int row = Ui.Row(Channels(form), "Title", title);
                // The texts seen during the add are joined into the failure message, so a failed
                // save shows why.
                Assert.True(row >= 0, string.Join(";", seen));
                string code = Channels(form).Rows[row].Cells["DirectCode"].Value.ToString();
                ComplexDirect saved = new DirectService().GetSingleDirect(code);
                Assert.Equal("/upload/" + Path.GetFileName(cover), saved.Direct.CoverPic);
                Assert.Equal("<p>频道简介</p>", saved.Direct.Abstruct);

                string renamed = Ui.Unique("改名频道");
                Ui.Pick(Channels(form), "DirectCode", code);
                seen = Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    // The edit dialog loads the channel after it opens, so the name is replaced
                    // only once the stored title has arrived.
                    Ui.WaitFor(() => Ui.Get<Control>(dlg, "qqTxtDirectName").Text == title);
                    Ui.Get<Control>(dlg, "qqTxtDirectName").Text = renamed;
                    // A non-numeric price must be refused and must keep the dialog open. The price
                    // is then corrected to 10 and saved on the second press.
                    Ui.Get<Control>(dlg, "qqtxtSellPriec").Text = "十元";
                    Ui.Click(dlg, "qqBtnOk_Click");
                    Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                    Ui.Get<Control>(dlg, "qqtxtSellPriec").Text = "10";
                    Ui.Click(dlg, "qqBtnOk_Click");
                });
                // Only the price refusal may appear across the whole edit run, so the successful
                // save itself shows no message.
                Assert.Equal(new[] { "价格须为数字!" }, seen);
                Assert.Equal(renamed, new DirectService().GetSingleDirect(code).Direct.Title);
                Assert.Equal(10m, new DirectService().GetSingleDirect(code).Direct.sellPrice);

                // The topic is double-clicked again before the channel is picked for deletion.
                OpenTopic(form, topic);
                Ui.Pick(Channels(form), "DirectCode", code);
                Assert.Contains("删除成功", Ui.Run(() => Ui.Click(form, "qqBtnDel_Click")));
                Assert.Equal(-1, Ui.Row(Channels(form), "DirectCode", code));
            }
        }

        [Fact]
        public void ChannelNeedsATopicAndTopicNeedsAName()
        {
            using (FormDirectList form = Open())
            {
                // Index 1 is the channel tab. With no topic opened, 添加 there must answer only
                // 请选择课题!. DoEvents lets the form handle the tab change first.
                Ui.Get<TabControl>(form, "qqTabControl1").SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(new[] { "请选择课题!" }, Ui.Run(() => Ui.Click(form, "qqBtnAdd_Click")));
            }
            // The topic dialog is opened with both arguments null. Pressing OK with an empty name
            // must leave it open, so the test sets Cancel itself to close it.
            var seen = Ui.Run(() => new FormDirectTaskAdd(null, null).ShowDialog(), dlg =>
            {
                Ui.Click(dlg, "btnOk_Click");
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                dlg.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(new[] { "课题名称不能为空!" }, seen);
        }
    }
}
