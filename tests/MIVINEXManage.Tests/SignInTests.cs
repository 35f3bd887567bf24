/*
 * Drives FormLogin with seeded accounts and checks which roles may enter, what a sign-in leaves in
 * PubClass and APP, and how the server address setting is saved. Ui.SignIn clears the signed-in
 * user and school before each attempt, so every test signs in from a fresh state. The list it
 * returns holds the message boxes shown during sign-in and is empty when sign-in succeeds.
 */
using System.Windows.Forms;
using MIVINEXManage;
using Xunit;

namespace MIVINEXManage.Tests
{
    public class SignInTests
    {
        [Fact]
        public void AdminSignsInAndLoadsReferenceData()
        {
            using (FormLogin login = new FormLogin())
            {
                Assert.Empty(Ui.SignIn(login, "admin", "123456"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // Role 0 is what the admin account carries after sign-in.
            Assert.Equal("admin", PubClass.InstanceUser.UserCode);
            Assert.Equal(0, PubClass.InstanceUser.Role);
            // "下次自动登录" is ticked: the password is kept enciphered, and the next window fills it in.
            Assert.NotEqual("123456", PubClass.ReadValueByKey("pass"));
            using (FormLogin login = new FormLogin())
            {
                // The Load handler is called directly, because the form is never shown here.
                Ui.Call(login, "FormLogin_Load", null, System.EventArgs.Empty);
                Assert.Equal("123456", Ui.Get<Control>(login, "qqTxtPass").Text);
            }
            // Every reference list in APP holds items once the admin has signed in.
            Assert.NotEmpty(APP.EducationtypeItems);
            Assert.NotEmpty(APP.CourseItems);
            Assert.NotEmpty(APP.gradeCourseItems);
            Assert.NotEmpty(APP.GradeItems);
            Assert.NotEmpty(APP.PaperTypeItems);
            Assert.NotEmpty(APP.QuestionTypeItems);
        }

        [Fact]
        public void CertifiedTeacherSignsIn()
        {
            using (FormLogin login = new FormLogin())
            {
                Assert.Empty(Ui.SignIn(login, "teacher", "123456"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // The sign-in name "teacher" belongs to user code T001.
            Assert.Equal("T001", PubClass.InstanceUser.UserCode);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (FormLogin login = new FormLogin())
            {
                Assert.Equal(new[] { "查询用户信息失败!" }, Ui.SignIn(login, "admin", "wrong"));
                // NotEqual rather than Equal to a fixed value, because a refused sign-in need not
                // set any particular result.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void TeacherNotYetCertifiedIsRefused()
        {
            using (FormLogin login = new FormLogin())
            {
                Assert.Equal(new[] { "只有名师才能登陆系统!" }, Ui.SignIn(login, "newteacher", "123456"));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void SupervisorIsRefused()
        {
            using (FormLogin login = new FormLogin())
            {
                Assert.Equal(new[] { "该用户不允许使用该系统!" }, Ui.SignIn(login, "supervisor", "123456"));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void WebSchoolManagerSignsInWithSchool()
        {
            using (FormLogin login = new FormLogin())
            {
                Assert.Empty(Ui.SignIn(login, "schoolmgr", "123456"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // These values are what SchoolTeacherTests reads through PubClass.schoolCode after
            // signing in as this user.
            Assert.Equal("W001", PubClass.schoolCode);
            Assert.Equal("1", PubClass.ismanager);
        }

        [Fact]
        public void ServerSettingSavesTheAddress()
        {
            // The finally block puts this value back, because the setting is saved and the other
            // tests reach the server through APP.BaseUrl.
            string old = APP.BaseUrl;
            try
            {
                using (FormSetting setting = new FormSetting())
                {
                    TextBox url = Ui.Get<TextBox>(setting, "txtUrl");
                    Assert.Equal(old, url.Text);
                    url.Text = "http://127.0.0.1:9999";
                    Ui.Click(setting, "btnOk_Click");
                    Assert.Equal(DialogResult.OK, setting.DialogResult);
                }
                // The saved address gains a trailing slash.
                Assert.Equal("http://127.0.0.1:9999/", PubClass.ReadValueByKey("BaseUrl"));
            }
            finally
            {
                PubClass.UpdateOrCreateAppSetting("BaseUrl", old);
            }
        }
    }
}
