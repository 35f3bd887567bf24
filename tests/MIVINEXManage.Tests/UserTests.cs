/*
 * Tests the user list form and its audit dialog while signed in as admin. Tests that need fresh
 * users create them through UserService. They then open the list filtered by a keyword, pick a row
 * by UserCode and trigger the audit, revoke, delete, import or template button. Results are
 * checked in the grid and again through GetViewUserSingle, with status 3 after passing an audit, 2
 * after rejecting and 1 after revoking a star teacher. The import tests build .xls workbooks with
 * NPOI, and the template test reads the saved workbook back the same way.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXModels;
using NPOI.HSSF.UserModel;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>用户列表: FormUserList and FormUserAudit.</summary>
    public class UserTests
    {
        public UserTests()
        {
            Ui.SignInAs("admin");
        }

        private static DataGridView Grid(Form form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        /// <summary>A new user whose certification stands at status ("" for none).</summary>
        private static string NewUser(string name, string status)
        {
            UserService service = new UserService();
            // The code is the first '|'-separated field of SaveUser's result, or the whole result
            // when it has no '|'. Every user made here gets the MD5 of 123456 as its password and
            // role 1.
            string code = service.SaveUser(new qc_User { UserName = name, Pass = PubClass.MD5("123456"), Role = 1 }).Split('|')[0];
            // An empty status writes no certification record at all, which is the state the
            // audit-refusal and delete tests need.
            if (status != "")
            {
                service.AuditUser(new qc_User_Ext { UserCode = code, ApproveStatus = status, CreateDate = DateTime.Now, UpdateDate = DateTime.Now, ApproveDate = DateTime.Now });
            }
            return code;
        }

        private static FormUserList Search(string key)
        {
            FormUserList form = Ui.Show(new FormUserList());
            Ui.Get<Control>(form, "qqTxtKey").Text = key;
            Ui.Click(form, "qqButton4_Click");
            return form;
        }

        private static string WriteXls(params string[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            var sheet = book.CreateSheet("用户");
            // Row 0 holds only the 用户名 header in column 0. Data rows start at row 1 in the column
            // order of the arrays, which the callers fill as name, phone and email.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("用户名");
            for (int i = 0; i < rows.Length; i++)
            {
                var row = sheet.CreateRow(i + 1);
                for (int j = 0; j < rows[i].Length; j++)
                {
                    // A null entry leaves its cell uncreated, so {null, phone, mail} yields a row
                    // with no column 0, which is how the missing-cell test gets its blank
                    // username.
                    if (rows[i][j] != null) row.CreateCell(j).SetCellValue(rows[i][j]);
                }
            }
            string path = Path.Combine(Path.GetTempPath(), Ui.Unique("users") + ".xls");
            using (FileStream fs = File.Create(path)) book.Write(fs);
            return path;
        }

        [Fact]
        public void UsersAreSearchedByName()
        {
            using (FormUserList form = Search("newteacher"))
            {
                Assert.Equal(1, Grid(form).Rows.Count);
                Assert.Equal("T002", Grid(form).Rows[0].Cells["UserCode"].Value);
            }
        }

        [Fact]
        public void PendingTeacherIsApprovedOrRejected()
        {
            string name = Ui.Unique("待审老师");
            // Both users share the prefix and start at status 1, so one search by the prefix lists
            // them together and each can then be audited in turn.
            string approved = NewUser(name + "A", "1");
            string rejected = NewUser(name + "B", "1");
            using (FormUserList form = Search("newteacher"))
            {
                // The seeded teacher's three certificate pictures are shown.
                Ui.Pick(Grid(form), "UserCode", "T002");
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqButton3_Click"), dlg =>
                {
                    foreach (string picture in new[] { "picCertificatPic", "picIdentityCardPic1", "picIdentityCardPic2" })
                        Assert.NotNull(Ui.Get<PictureBox>(dlg, picture).Image);
                    dlg.DialogResult = DialogResult.Cancel;
                }));
            }
            using (FormUserList form = Search(name))
            {
                Ui.Pick(Grid(form), "UserCode", approved);
                Ui.Run(() => Ui.Click(form, "qqButton3_Click"), dlg => Ui.Click(dlg, "btnPass_Click"));
                Ui.Pick(Grid(form), "UserCode", rejected);
                Ui.Run(() => Ui.Click(form, "qqButton3_Click"), dlg =>
                {
                    // The remark typed before rejecting is read back below as ApproveRemark, next
                    // to the admin name in ApprovePerson.
                    Ui.Get<Control>(dlg, "txtRemark").Text = "资料不清晰";
                    Ui.Click(dlg, "btnReject_Click");
                });
            }
            UserService service = new UserService();
            Assert.Equal("3", service.GetViewUserSingle(approved).ApproveStatus);
            view_userInfo rejectedUser = service.GetViewUserSingle(rejected);
            Assert.Equal("2", rejectedUser.ApproveStatus);
            Assert.Equal("资料不清晰", rejectedUser.ApproveRemark);
            Assert.Equal("admin", rejectedUser.ApprovePerson);
        }

        [Fact]
        public void UserWithoutCertificationCannotBeAudited()
        {
            string code = NewUser(Ui.Unique("未提交"), "");
            using (FormUserList form = Search(new UserService().GetViewUserSingle(code).UserName))
            {
                Ui.Pick(Grid(form), "UserCode", code);
                // Only the refusal text is expected from the audit button, and nothing at all from
                // the revoke button below.
                Assert.Equal(new[] { "该用户还未提交审核资料，无法执行审核操作!" }, Ui.Run(() => Ui.Click(form, "qqButton3_Click")));
                // Nor made a star teacher and revoked, although the button may still be enabled.
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqButton5_Click")));
            }
            // The check accepts a null or an empty status, so it holds whichever the view returns
            // for a user with no record.
            Assert.True(string.IsNullOrEmpty(new UserService().GetViewUserSingle(code).ApproveStatus));
        }

        [Fact]
        public void StarTeacherIsRevoked()
        {
            string name = Ui.Unique("名师");
            string code = NewUser(name, "3");
            using (FormUserList form = Search(name))
            {
                Ui.Pick(Grid(form), "UserCode", code);
                // The single expected text is the revoke confirmation, and afterwards the stored
                // status is expected to go from 3 back to 1.
                Assert.Equal(new[] { "确定要撤销改名师的用户信息吗?" }, Ui.Run(() => Ui.Click(form, "qqButton5_Click")));
            }
            Assert.Equal("1", new UserService().GetViewUserSingle(code).ApproveStatus);
        }

        [Fact]
        public void DeletedUserLeavesTheGrid()
        {
            string name = Ui.Unique("删除用户");
            string code = NewUser(name, "");
            using (FormUserList form = Search(name))
            {
                Ui.Pick(Grid(form), "UserCode", code);
                // Deleting first asks for confirmation and then reports success, in that order,
                // and the grid is expected to drop the row without a new search.
                Assert.Equal(new[] { "确定要删除所选择的用户信息吗?", "删除成功" }, Ui.Run(() => Ui.Click(form, "qqBtnDel_Click")));
                Assert.Equal(-1, Ui.Row(Grid(form), "UserCode", code));
            }
        }

        [Fact]
        public void UsersAreImportedFromXls()
        {
            string name = Ui.Unique("导入");
            string xls = WriteXls(new[] { name + "1", "13900000001", "a@example.com" }, new[] { name + "2", "13900000002", "b@example.com" },
                new[] { name + "3", "13900000003", "c@example.com" });
            // The imported users get the initial password that the ImportPass setting holds.
            PubClass.UpdateOrCreateAppSetting("ImportPass", "init654");
            // The finally block puts ImportPass back to 123456 even when an assertion fails, so
            // later tests start from that value.
            try
            {
                using (FormUserList form = Ui.Show(new FormUserList()))
                {
                    var seen = Ui.Run(() => Ui.Click(form, "qqButton1_Click"), Ui.OpenFile(xls));
                    // The warning comes before the import and 导入完成 after it, with nothing in
                    // between when all three rows are complete.
                    Assert.Equal(new[] { "导入用户信息以后，将无法修改，请慎重操作！", "导入完成" }, seen);
                }
            }
            finally
            {
                PubClass.UpdateOrCreateAppSetting("ImportPass", "123456");
            }
            using (FormUserList form = Search(name))
            {
                Assert.Equal(3, Grid(form).Rows.Count);
            }
            using (FormLogin login = new FormLogin())
            {
                // Any text other than the star-teacher-only refusal fails the test, so the
                // password init654 must be accepted for the imported user.
                Assert.Empty(Ui.SignIn(login, name + "1", "init654").Where(m => m != "只有名师才能登陆系统!"));
            }
        }

        [Fact]
        public void ImportReportsMissingCells()
        {
            string xls = WriteXls(new[] { null, "13900000001", "a@example.com" }, new[] { "无手机", null, "b@example.com" },
                new[] { "无邮件", "13900000003", null });
            using (FormUserList form = Ui.Show(new FormUserList()))
            {
                var seen = Ui.Run(() => Ui.Click(form, "qqButton1_Click"), Ui.OpenFile(xls));
                // One text per faulty row, in row order, and the import still ends with 导入完成, so a
                // bad row does not stop the rows after it.
                Assert.Equal(new[] { "导入用户信息以后，将无法修改，请慎重操作！", "用户名不能为空", "手机号不能为空", "邮件不能为空", "导入完成" }, seen);
            }
        }

        [Fact]
        public void TemplateIsSaved()
        {
            string path = Path.Combine(Path.GetTempPath(), Ui.Unique("template") + ".xls");
            using (FormUserList form = Ui.Show(new FormUserList()))
            {
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqButton6_Click"), Ui.OpenFile(path)));
            }
            using (FileStream fs = File.OpenRead(path))
            {
                var header = new HSSFWorkbook(fs).GetSheetAt(0).GetRow(0);
                // The saved template's first row must hold the three import columns in the order
                // WriteXls fills them: username, phone, email.
                Assert.Equal(new[] { "用户名", "手机号", "邮件" }, Enumerable.Range(0, 3).Select(i => header.GetCell(i).StringCellValue));
            }
        }
    }
}
