/*
 * Drives the web school's teacher screens the way a user would, while signed in as the seeded
 * school manager. Each test opens the list form for PubClass.schoolCode, presses buttons by
 * calling their handler methods, and lets Ui.Run fill each dialog it opens and collect the text of
 * every message box, in order. Records that a dialog saves are then read back through UserService
 * to check the stored fields. Ui.Unique names keep rows made by earlier runs apart from this run's
 * rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>网校老师 (FormSchoolTeacherList, FormUser_Add) and 名师 (FormStarTeacher_Add).</summary>
    public class SchoolTeacherTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a fresh sign-in;
        /// Open depends on the PubClass.schoolCode that this sign-in sets.
        /// </summary>
        public SchoolTeacherTests()
        {
            Ui.SignInAs("schoolmgr");
        }

        private static DataGridView Grid(Form form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        private static FormSchoolTeacherList Open()
        {
            // Ui.Show shows the form without making it modal, then pumps messages once so that its
            // grid is bound before the test reads rows from it.
            return Ui.Show(new FormSchoolTeacherList(PubClass.schoolCode));
        }

        private static string Picture()
        {
            // A new temporary name for each call, so the "/upload/" path that the save stores is
            // new every run.
            string path = Path.Combine(Path.GetTempPath(), Ui.Unique("head") + ".png");
            // Climbs five folders up from the test binaries to reach the program's Resources
            // folder; if the output folder's depth changes, this copy throws.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "MIVINEXManage", "Resources", "button.png"), path);
            return path;
        }

        /// <summary>A dialog step for FormUser_Add: name, school, picture and description, then 保存.</summary>
        private static Action<Form> FillTeacher(string name, string picture)
        {
            return dlg =>
            {
                Ui.Get<Control>(dlg, "qqTxtTeacherName").Text = name;
                Ui.Get<Control>(dlg, "qqTxtSchoolName").Text = "星河网校";
                // Index 0 is the entry that TeacherIsAddedAndEdited reads back as the stored Sex.
                Ui.Get<ComboBox>(dlg, "comboBoxSex").SelectedIndex = 0;
                Ui.Get<Control>(dlg, "qqTextPassword").Text = "li5678";
                // The picture as the picker leaves it: the path, with the bare name in Tag.
                Ui.Get<Control>(dlg, "qqTxtHeadpic").Text = picture;
                Ui.Get<Control>(dlg, "qqTxtHeadpic").Tag = Path.GetFileName(picture);
                // Ui.Type sets the text of the editor's first child control, and the form reads
                // its HTML from there.
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), "<p>老师简介</p>");
                // Calls the handler with a null sender and EventArgs.Empty, as Ui.Click does for
                // every button.
                Ui.Click(dlg, "qqBtnSave_Click");
            };
        }

        [Fact]
        public void SchoolTeachersAreListed()
        {
            using (var form = Open())
            {
                // The school's list holds the seeded T003 but not T001.
                Assert.True(Ui.Row(Grid(form), "UserCode", "T003") >= 0);
                Assert.Equal(-1, Ui.Row(Grid(form), "UserCode", "T001"));
            }
        }

        [Fact]
        public void TeacherIsAddedAndEdited()
        {
            string name = Ui.Unique("网校老师");
            string renamed = Ui.Unique("改名老师");
            string picture = Picture();
            using (var form = Open())
            {
                // The click opens FormUser_Add, and Ui.Run hands it to the FillTeacher step; the
                // only message box expected is the save confirmation.
                var seen = Ui.Run(() => Ui.Click(form, "qqButton7_Click"), FillTeacher(name, picture));
                Assert.Equal(new[] { "保存成功!" }, seen);
                int row = Ui.Row(Grid(form), "UserName", name);
                Assert.True(row >= 0);
                // The code the save assigned, read back from the grid row that holds the new name.
                string code = Grid(form).Rows[row].Cells["UserCode"].Value.ToString();
                view_userInfo added = new UserService().GetViewUserSingle(code);
                // HeadPic holds "/upload/" plus the bare file name from Tag, not the local path
                // typed into the text box.
                Assert.Equal("/upload/" + Path.GetFileName(picture), added.HeadPic);
                Assert.Equal("<p>老师简介</p>", added.UserDescribe);
                Assert.Equal("男", added.Sex);

                // Making this row current decides which teacher qqButton2_Click edits.
                Ui.Pick(Grid(form), "UserCode", code);
                seen = Ui.Run(() => Ui.Click(form, "qqButton2_Click"), dlg =>
                {
                    // WaitFor pumps queued work until the loaded name and editor HTML appear, so
                    // the changes below are made to a dialog that has finished filling.
                    Ui.WaitFor(() => Ui.Get<Control>(dlg, "qqTxtTeacherName").Text == name);
                    Ui.WaitFor(() => Ui.Html(Ui.Get<WebBrowser>(dlg, "webBrowser1")) == "<p>老师简介</p>");
                    Ui.Get<Control>(dlg, "qqTxtTeacherName").Text = renamed;
                    Ui.Get<Control>(dlg, "qqTextBoxEmail").Text = "renamed@example.com";
                    Ui.Click(dlg, "qqBtnSave_Click");
                });
                Assert.Equal(new[] { "保存成功!" }, seen);
                Assert.True(Ui.Row(Grid(form), "UserName", renamed) >= 0);
                view_userInfo edited = new UserService().GetViewUserSingle(code);
                // The description, which the edit did not touch, survives the save.
                Assert.Equal("<p>老师简介</p>", edited.UserDescribe);
                Assert.Equal("renamed@example.com", edited.Email);
            }
            // The teacher signs in with the password typed when added, which the edit kept.
            using (FormLogin login = new FormLogin())
            {
                // An empty list means the sign-in showed no message box.
                Assert.Empty(Ui.SignIn(login, renamed, "li5678"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void TeacherThatCannotBeLoadedIsNotEdited()
        {
            // The dialog, left open, tells of the failure and closes itself.
            Ui.WithoutServer(() => Assert.Single(Ui.Run(() => Assert.Equal(DialogResult.Cancel, new FormUser_Add("T003").ShowDialog()), dlg => { })));
        }

        [Fact]
        public void TeacherFormRequiresItsFields()
        {
            using (var form = Open())
            {
                // Save is pressed after each field is filled, and each press yields one message,
                // so the checks stop at the first empty field: name, then school, then picture.
                var seen = Ui.Run(() => Ui.Click(form, "qqButton7_Click"), dlg =>
                {
                    Ui.Click(dlg, "qqBtnSave_Click");
                    Ui.Get<Control>(dlg, "qqTxtTeacherName").Text = "老师";
                    Ui.Click(dlg, "qqBtnSave_Click");
                    Ui.Get<Control>(dlg, "qqTxtSchoolName").Text = "星河网校";
                    Ui.Click(dlg, "qqBtnSave_Click");
                    // Closes the dialog so that ShowDialog returns and Ui.Run can finish.
                    dlg.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { "老师名称不能为空!", "教师所属学校不能为空!", "教师头像不能为空" }, seen);
            }
        }

        [Fact]
        public void TeacherIsRemovedFromTheSchoolButNotOneself()
        {
            using (var form = Open())
            {
                // Adds a teacher, so the grid has a row other than the seeded S001 and T003 that
                // can be deleted.
                Ui.Run(() => Ui.Click(form, "qqButton7_Click"), FillTeacher(Ui.Unique("离校老师"), Picture()));
                // qqButton4 is pressed before rows are read and again after the delete; the check
                // at the end relies on the grid showing the current list.
                Ui.Click(form, "qqButton4_Click");
                // Takes the first row that is neither seeded code; First throws if no such row
                // exists.
                string teacher = Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UserCode"].Value.ToString()).First(c => c != "S001" && c != "T003");
                Ui.Pick(Grid(form), "UserCode", teacher);
                // Ui.Run answers Yes by default, so the confirmation goes through and the delete
                // happens.
                Assert.Equal(new[] { "确定要删除所选择的用户信息吗?", "删除成功" }, Ui.Run(() => Ui.Click(form, "qqButton1_Click_1")));
                Ui.Click(form, "qqButton4_Click");
                Assert.Equal(-1, Ui.Row(Grid(form), "UserCode", teacher));
                Ui.Pick(Grid(form), "UserCode", "S001");
                // Contains rather than Equal, so any question asked before the refusal does not
                // affect the check.
                Assert.Contains("当前用户是管理员，无法删除!", Ui.Run(() => Ui.Click(form, "qqButton1_Click_1")));
                Assert.True(Ui.Row(Grid(form), "UserCode", "S001") >= 0);
            }
        }

        [Fact]
        public void StarTeacherIsAdded()
        {
            string picture = Picture();
            var seen = Ui.Run(() => new FormStarTeacher_Add().ShowDialog(), dlg =>
            {
                Ui.Get<Control>(dlg, "qqTxtTeacherName").Text = Ui.Unique("名师");
                Ui.Get<Control>(dlg, "qqTxtSchool").Text = "第一中学";
                Ui.Get<Control>(dlg, "qqTxtLinkUrl").Text = "http://127.0.0.1/teacher";
                // The picture as the picker leaves it: the path, with the bare name in Tag.
                Ui.Get<Control>(dlg, "qqTxtVideoPath").Text = picture;
                Ui.Get<Control>(dlg, "qqTxtVideoPath").Tag = Path.GetFileName(picture);
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), "<p>名师简介</p>");
                Ui.Click(dlg, "qqBtnSave_Click");
            });
            Assert.Equal(new[] { "保存成功!" }, seen);
        }

        [Fact]
        public void StarTeacherFormChecks()
        {
            var seen = Ui.Run(() => new FormStarTeacher_Add().ShowDialog(), dlg =>
            {
                // Cleared so that the third press meets an empty link, whatever the dialog starts
                // with.
                Ui.Get<Control>(dlg, "qqTxtLinkUrl").Text = "";
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Get<Control>(dlg, "qqTxtTeacherName").Text = "名师";
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Get<Control>(dlg, "qqTxtSchool").Text = "第一中学";
                Ui.Click(dlg, "qqBtnSave_Click");
                Ui.Get<Control>(dlg, "qqTxtLinkUrl").Text = "http://127.0.0.1/teacher";
                Ui.Click(dlg, "qqBtnSave_Click");
                // A path with no Tag is enough to pass the picture check.
                Ui.Get<Control>(dlg, "qqTxtVideoPath").Text = "/upload/head.png";
                // 501 characters is more than the description limit that the last message reports.
                Ui.Type(Ui.Get<WebBrowser>(dlg, "webBrowser1"), new string('长', 501));
                Ui.Click(dlg, "qqBtnSave_Click");
                dlg.DialogResult = DialogResult.Cancel;
            });
            // Five presses give five messages, one for each field in turn.
            Assert.Equal(new[] { "老师名称不能为空!", "教师所属学校不能为空!", "链接地址不能为空，注意以http://开头!", "老师轮换图片不能为空", "注意描述信息的长度过长，小于30个字最好！" }, seen);
        }
    }
}
