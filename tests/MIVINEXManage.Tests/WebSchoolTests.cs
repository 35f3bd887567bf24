/*
 * Tests the web-school list and its audit dialog as admin against the seeded schools W001 to W006.
 * A test searches by keyword, picks a school by SchoolCode, triggers a button and checks the grid
 * or WebSchoolService. The tests that change data each work on a different school: they approve
 * W002, reject W005, delete W006 and revoke W004.
 */
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXManage.Service;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>网校管理: FormWebSchoolManager and FormWebSchoolAudit.</summary>
    public class WebSchoolTests
    {
        public WebSchoolTests()
        {
            Ui.SignInAs("admin");
        }

        private static DataGridView Grid(Form form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        private static FormWebSchoolManager Search(string key)
        {
            FormWebSchoolManager form = Ui.Show(new FormWebSchoolManager());
            Ui.Get<Control>(form, "qqTxtKey").Text = key;
            Ui.Click(form, "qqButton4_Click");
            return form;
        }

        private static string Status(Form form, string code)
        {
            // The school must be in the grid. Its row is found by SchoolCode and its ApproveStatus
            // cell is read as text.
            return Grid(form).Rows[Ui.Row(Grid(form), "SchoolCode", code)].Cells["ApproveStatus"].Value.ToString();
        }

        [Fact]
        public void SchoolsAreSearchedByCodeNameOrApplier()
        {
            // The keyword matches a school name here and an applier below, and an empty keyword is
            // expected to list at least W001 and W003.
            using (var form = Search("启航"))
            {
                Assert.Equal(1, Grid(form).Rows.Count);
                Assert.Equal("W004", Grid(form).Rows[0].Cells["SchoolCode"].Value);
            }
            using (var form = Search("赵老师"))
            {
                Assert.Equal("W005", Grid(form).Rows[0].Cells["SchoolCode"].Value);
            }
            using (var form = Search(""))
            {
                Assert.True(Ui.Row(Grid(form), "SchoolCode", "W001") >= 0 && Ui.Row(Grid(form), "SchoolCode", "W003") >= 0);
            }
        }

        [Fact]
        public void PendingSchoolIsApproved()
        {
            using (var form = Search("W002"))
            {
                Ui.Pick(Grid(form), "SchoolCode", "W002");
                Ui.Run(() => Ui.Click(form, "qqButton3_Click"), dlg =>
                {
                    // The dialog must show the picked school's name and applier before it is
                    // passed.
                    Assert.Equal("晨光网校", Ui.Get<Control>(dlg, "txtSchoolName").Text);
                    Assert.Equal("张老师", Ui.Get<Control>(dlg, "txtApplier").Text);
                    Ui.Click(dlg, "btnPass_Click");
                });
                // Passing is expected to show status 3 in the grid without a new search.
                Assert.Equal("3", Status(form, "W002"));
            }
        }

        [Fact]
        public void PendingSchoolIsRejectedWithARemark()
        {
            using (var form = Search("W005"))
            {
                Ui.Pick(Grid(form), "SchoolCode", "W005");
                Ui.Run(() => Ui.Click(form, "qqButton3_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "txtRemark").Text = "资料不全";
                    Ui.Click(dlg, "btnReject_Click");
                });
                Assert.Equal("2", Status(form, "W005"));
                // The remark typed in the dialog shows up in the grid's ApproveRemark column next
                // to status 2.
                Assert.Equal("资料不全", Grid(form).Rows[Ui.Row(Grid(form), "SchoolCode", "W005")].Cells["ApproveRemark"].Value);
            }
        }

        [Fact]
        public void SchoolIsDeleted()
        {
            using (var form = Search("W006"))
            {
                Ui.Pick(Grid(form), "SchoolCode", "W006");
                // The confirmation names the school, and the success text comes after it.
                Assert.Equal(new[] { "你真的要删除测试网校网校吗?", "网校删除成功" }, Ui.Run(() => Ui.Click(form, "qqBtnDel_Click")));
                // The search is run again so the absence check reads a reloaded grid.
                Ui.Click(form, "qqButton4_Click");
                Assert.Equal(-1, Ui.Row(Grid(form), "SchoolCode", "W006"));
            }
        }

        [Fact]
        public void ApprovedSchoolIsRevoked()
        {
            using (var form = Search("W004"))
            {
                Ui.Pick(Grid(form), "SchoolCode", "W004");
                Assert.Equal(new[] { "你真的要撤销启航网校网校吗?", "撤销网校成功" }, Ui.Run(() => Ui.Click(form, "qqButton5_Click")));
            }
            // The revoke is checked through the service: W004 goes back to status 1.
            Assert.Equal("1", new WebSchoolService().GetSingleWebSchool("W004").ApproveStatus);
        }

        [Fact]
        public void SchoolWithoutApplicationCannotBeAudited()
        {
            using (var form = Search("W003"))
            {
                Ui.Pick(Grid(form), "SchoolCode", "W003");
                // W003 has no application, so auditing gives only the refusal and revoking gives
                // nothing. Its status must stay null or empty.
                Assert.Equal(new[] { "该网校还未提交审核资料，无法执行审核操作!" }, Ui.Run(() => Ui.Click(form, "qqButton3_Click")));
                // Nor revoked, although the button may still be enabled from an approved row.
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqButton5_Click")));
            }
            Assert.True(string.IsNullOrEmpty(new WebSchoolService().GetSingleWebSchool("W003").ApproveStatus));
        }
    }
}
