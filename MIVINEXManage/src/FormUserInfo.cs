/*
 * Shows the signed-in user's profile and lets them change their password. On Load, the user's
 * record is fetched by PubClass.InstanceUser.UserCode; its text fields go into the first tab's
 * boxes, and its three image paths are kept in public fields, with a fixed default path used for
 * any that are blank. When the embedded page finishes loading, those paths are built into img tags
 * and passed to the page's setHtml script function. The button on the password tab checks the
 * three inputs and sends the old and new passwords to UserService.ChangePassword.
 */
using Paway.Windows.Forms;
using MIVINEXModels;
using System;
using System.IO;
using System.Windows.Forms;


namespace MIVINEXManage
{
    /// <summary>
    /// 个人信息窗体
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public partial class FormUserInfo : Paway.Windows.Forms.QQForm
    {
        /// <summary>
        /// 身份证
        /// </summary>
        public string IdentityCardPic1 = string.Empty;
        /// <summary>
        /// 身份证
        /// </summary>
        public string IdentityCardPic2 = string.Empty;
        /// <summary>
        /// 教师资格证
        /// </summary>
        public string CertificatPic = string.Empty;
        public FormUserInfo()
        {
            InitializeComponent();
            // The random query value makes each opening request a distinct URL, so the browser
            // does not reuse a cached copy of the editor page.
            Uri uri = new Uri(Path.Combine(
                   APP.BaseUrl,
                   "jquery-plugin/kindeditor/e.html?random=" + new Random().NextDouble()), UriKind.Absolute);
            this.webBrowser1.Url = uri;
            // The page's script can reach this form only because the class is marked ComVisible.
            this.webBrowser1.ObjectForScripting = this;
        }

        private void FormUserInfo_Load(object sender, EventArgs e)
        {
            UserService userService = new UserService();
            view_userInfo viewuser = userService.GetViewUserSingle(PubClass.InstanceUser.UserCode);
            this.qqTxtUserName.Text = viewuser.UserName;
            this.qqTxtSex.Text = viewuser.Sex;
            this.qqTxtCard.Text = viewuser.CertificatNumber;
            this.qqTxtPhone.Text = viewuser.Phone;
            this.qqTxtEmail.Text = viewuser.Email;
            this.CertificatPic = viewuser.CertificatPic;
            // Blank or whitespace-only paths fall back to a default image so the img tags always
            // get a non-empty src.
            if (string.IsNullOrWhiteSpace(this.CertificatPic))
                this.CertificatPic = "/Upload/TeacherPic/0030-2.jpg";
            this.IdentityCardPic1 = viewuser.IdentityCardPic1;
            if (string.IsNullOrWhiteSpace(this.IdentityCardPic1))
                this.IdentityCardPic1 = "/Upload/TeacherPic/0003-1.jpg";
            this.IdentityCardPic2 = viewuser.IdentityCardPic2;
            if (string.IsNullOrWhiteSpace(this.IdentityCardPic2))
                this.IdentityCardPic2 = "/Upload/TeacherPic/0003-2.jpg";



        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This reads the image fields filled in by Load; if the page finishes first, they
            // still hold string.Empty.
            string editorHtml = string.Format(
              @"<img alt=""教师资格证信息"" width=""220"" height=""220"" src=""{0}"" />&nbsp;<br>",
             this.CertificatPic);
            editorHtml += string.Format(
                @"<img alt=""身份证正面"" width=""220"" height=""220"" src=""{0}"" />&nbsp;",
              this.IdentityCardPic1);
            editorHtml += string.Format(
                @"<img alt=""身份证反面"" width=""220"" height=""220"" src=""{0}"" />&nbsp;",
              this.IdentityCardPic2);
            webBrowser1.ObjectForScripting = this;
            // The loaded page must define a global setHtml function, or the call has nothing to
            // run.
            webBrowser1.Document.InvokeScript("setHtml", new object[] { editorHtml });

        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void qqButton1_Click(object sender, EventArgs e)
        {
            string oldpasswordtext, newpassword, confirmpassword;
            oldpasswordtext = this.txtoldpassword.Text;
            newpassword = this.txtNewPassWord.Text;
            confirmpassword = this.confirmPassword.Text;
            // Only exactly empty text is rejected; a field holding only spaces passes this check.
            if (oldpasswordtext == "" || newpassword == "" || confirmpassword == "")
            {
                MessageBox.Show("密码不能为空，请检查填写！");
            }
            else
            {
                if (newpassword != confirmpassword)
                {
                    MessageBox.Show("两次密码必须一直，请检查填写！");
                }
                else
                {

                    UserService userService = new UserService();
                    MyUser user = new MyUser();
                    user.UserCode = PubClass.InstanceUser.UserCode;
                    user.UserName = PubClass.InstanceUser.UserName;
                    user.OldPass = oldpasswordtext;
                    user.NewPass = newpassword;
                    string result = userService.ChangePassword(user);
                    // The service replies with JSON; only the message "ok" counts as success, and
                    // any other message is shown to the user as is.
                    JsonResult reply = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonResult>(result);
                    if (reply.message == "ok")
                    {
                        MessageBox.Show("修改密码成功！");
                    }
                    else
                    {
                        MessageBox.Show(reply.message);
                    }
                }
            }
        }

    }
}
