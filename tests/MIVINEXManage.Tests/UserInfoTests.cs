/*
 * Drives FormUserInfo while signed in as the certified teacher: the profile and the HTML it shows,
 * and the password change with its checks. Open waits until the editor has finished loading and
 * holds HTML, because Html reads that HTML through script in the page. ChangePassword fills the
 * three password boxes, presses qqButton1 and returns the messages shown.
 */
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>个人信息: FormUserInfo, with its editor on the stand-in browser engine.</summary>
    public class UserInfoTests
    {
        public UserInfoTests()
        {
            Ui.SignInAs("teacher");
        }

        private static FormUserInfo Open()
        {
            FormUserInfo form = Ui.Show(new FormUserInfo());
            WebBrowser editor = Ui.Get<WebBrowser>(form, "webBrowser1");
            // Both conditions are needed: the page has to be complete before getHtml can run, and
            // the content arrives in it afterwards.
            Ui.WaitFor(() => editor.ReadyState == WebBrowserReadyState.Complete && Ui.Html(editor) != "");
            return form;
        }

        private static System.Collections.Generic.List<string> ChangePassword(FormUserInfo form, string old, string pass, string confirm)
        {
            Ui.Get<Control>(form, "txtoldpassword").Text = old;
            Ui.Get<Control>(form, "txtNewPassWord").Text = pass;
            Ui.Get<Control>(form, "confirmPassword").Text = confirm;
            return Ui.Run(() => Ui.Click(form, "qqButton1_Click"));
        }

        [Fact]
        public void ProfileAndPicturesAreShown()
        {
            using (FormUserInfo form = Open())
            {
                Assert.Equal("teacher", Ui.Get<Control>(form, "qqTxtUserName").Text);
                Assert.Equal("JS2016001", Ui.Get<Control>(form, "qqTxtCard").Text);
                string html = Ui.Html(Ui.Get<WebBrowser>(form, "webBrowser1"));
                // The image sources keep the paths given in the profile's HTML.
                Assert.Contains("src=\"/Upload/TeacherPic/0030-2.jpg\"", html);
                Assert.Contains("src=\"/Upload/TeacherPic/0003-2.jpg\"", html);
            }
        }

        [Fact]
        public void ChangedPasswordSignsIn()
        {
            try
            {
                using (FormUserInfo form = Open())
                {
                    Assert.Equal(new[] { "修改密码成功！" }, ChangePassword(form, "123456", "654321", "654321"));
                }
                using (FormLogin login = new FormLogin())
                {
                    Assert.Empty(Ui.SignIn(login, "teacher", "654321"));
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
            }
            finally
            {
                // Puts back the seeded password through UserService, even if an assertion failed,
                // because every SignInAs call signs in with 123456.
                new UserService().ChangePassword(new MyUser { UserCode = "T001", OldPass = "654321", NewPass = "123456" });
            }
        }

        [Fact]
        public void PasswordChecks()
        {
            using (FormUserInfo form = Open())
            {
                // Each bad case gives exactly one message: an empty new password, a confirmation
                // that does not match, and a wrong old password.
                Assert.Equal(new[] { "密码不能为空，请检查填写！" }, ChangePassword(form, "123456", "", "654321"));
                Assert.Equal(new[] { "两次密码必须一直，请检查填写！" }, ChangePassword(form, "123456", "654321", "654320"));
                Assert.Equal(new[] { "原密码不正确" }, ChangePassword(form, "wrong", "654321", "654321"));
            }
        }
    }
}
