/*
 * A login dialog that checks credentials through UserService and can remember them in app
 * settings, with the password encrypted by DPAPI for the current Windows user. The login button
 * first writes the ffmpeg and temp-folder paths into configuration, and restarts the program when
 * the stored ffmpeg path has changed. Otherwise the credential check runs on a delegate thread
 * while the UI thread loads reference data through PubClass.InitData and updates a status label.
 * The check fills the shared PubClass.schoolCode, ismanager and InstanceUser, and a result of 1
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Paway.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    public class FormLogin : _360Form
    {
        public FormLogin()
        {
            InitializeComponent();
            // The status label stays hidden until Login starts reporting progress.
            lbText.Visible = false;
            lbServer.Text = string.Format("服务器连接地址：{0}", APP.BaseUrl);
        }

        /// <summary>
        /// 初始化视频操作环境
        /// </summary>
        /// <returns></returns>
        private bool Initialize()
        {
            //自动集成FFMPEG.EXE程序
            //FFMPEG.EXE的位置
            string appLocation = System.IO.Path.Combine(Application.StartupPath, "ffmpeg.exe");
            //保存的原值
            string oldAppLocation = PubClass.ReadValueByKey("ffmpeg:ExeLocation");
            //将FFMPEG.EXE生效路径参数写入到配置文件
            PubClass.UpdateOrCreateAppSetting("ffmpeg:ExeLocation", appLocation);

            //WORK_TEMP文件夹位置
            string tempPath = System.IO.Path.Combine(Application.StartupPath, "temp");
            //如果目录不存在则创建
            if (!System.IO.Directory.Exists(tempPath))
            {
                // The folder is created before its path is stored, so the ffmpeg:WorkingPath
                // setting always names a directory that exists.
                System.IO.Directory.CreateDirectory(tempPath);
            }
            //将WORK_TEMP文件夹生效路径参数写入到配置文件
            PubClass.UpdateOrCreateAppSetting("ffmpeg:WorkingPath", tempPath);

            //如果当前配置文件与原来保存的参数不匹配
            if (oldAppLocation != appLocation)
            {
                // oldAppLocation was read before the setting was overwritten, so this compares the
                // previous value with the path under the current startup folder. Returning false
                // keeps btnLogin_Click from calling Login while the restart is under way.
                MessageBox.Show("配置文件与当前不匹配，系统需要重新启动后，才能生效!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Restart();
                return false;
            }
            return true;
        }
        private void qqBtnOk_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void Login()
        {
            string user = qqTxtUser.Text.Trim();
            string pass = qqTxtPass.Text.Trim();
            // Credentials are saved or cleared before the check runs, so a failed login still
            // changes what the next Load restores.
            if (qqCheckBox1.Checked)
            {
                PubClass.UpdateOrCreateAppSetting("user", user);
                // 密码只以当前用户的 DPAPI 密文保存
                PubClass.UpdateOrCreateAppSetting("pass", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pass), null, DataProtectionScope.CurrentUser)));
                PubClass.UpdateOrCreateAppSetting("isRember", "true");
            }
            else
            {
                // Empty strings count as "not remembered", because FormLogin_Load tests isRember
                // with IsNullOrWhiteSpace.
                PubClass.UpdateOrCreateAppSetting("user", "");
                PubClass.UpdateOrCreateAppSetting("pass", "");
                PubClass.UpdateOrCreateAppSetting("isRember", "");
            }
            lbText.Visible = true;
            LoginDelegate ld = new LoginDelegate(Login);
            // BeginInvoke runs Login(user, pass) on another thread, so this thread can load data
            // and repaint the label in the meantime.
            IAsyncResult ar = ld.BeginInvoke(user, pass, null, null);
            // Each pass loads all eight data sets, and the whole pass repeats while the check is
            // still running. If the check finishes before the first test, nothing is loaded here.
            while (!ar.IsCompleted)
            {
                lbText.Text = "正在加载教育类型信息...";
                //加载教育类型
                this.Update();
                PubClass.InitData(APP.SJLX.EducationType);

                lbText.Text = "正在加载课程信息...";
                //加载课程
                this.Update();
                PubClass.InitData(APP.SJLX.COURSE);

                System.Threading.Thread.Sleep(50);
                lbText.Text = "正在加载年级信息...";
                //加载年级
                this.Update();
                PubClass.InitData(APP.SJLX.GradeCourse);

                System.Threading.Thread.Sleep(50);
                lbText.Text = "正在加载年级课程信息...";
                this.Update();
                PubClass.InitData(APP.SJLX.GRADE);

                lbText.Text = "正在加载知识点信息...";
                //加载知识点
                System.Threading.Thread.Sleep(50);
                this.Update();
                PubClass.InitData(APP.SJLX.KNOWLEDGE);

                lbText.Text = "正在加载视频类型信息...";
                //加载视频类型
                System.Threading.Thread.Sleep(50);
                this.Update();
                PubClass.InitData(APP.SJLX.VIDEOTYPE);

                lbText.Text = "正在加载试卷类型信息...";
                //加载试卷类型
                System.Threading.Thread.Sleep(50);
                this.Update();
                PubClass.InitData(APP.SJLX.PAPERTYPE);

                lbText.Text = "正在加载试题类型信息...";
                //加载试题类型
                System.Threading.Thread.Sleep(50);
                this.Update();
                PubClass.InitData(APP.SJLX.QUESTIONTYPE);
                System.Threading.Thread.Sleep(50);
            }
            // EndInvoke returns the delegate's int, and it rethrows any exception raised inside
            // Login(user, pass).
            int result = ld.EndInvoke(ar);
            if (result == 1)
            {
                lbText.Visible = false;
                // Setting DialogResult on a modal form closes it, and the caller reads OK as a
                // successful login.
                DialogResult = DialogResult.OK;                
            }
            else
            {
                this.lbText.Text = "查询用户信息失败...";
                this.Update();
            }
        }
        delegate int LoginDelegate(string userCode, string userPass);
        /// <summary>
        /// Runs on the delegate thread and returns 1 for success or 0 for failure. It reports
        /// failures with its own message boxes and does not touch controls.
        /// </summary>
        private int Login(string userCode, string userPass)
        {
            UserService us = new UserService();
            qc_User singleUser = us.GetUserSingle(userCode, userPass);
            //如果无法登陆则用户不存在
            if (singleUser == null)
            {
                MessageBox.Show("查询用户信息失败!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }
            else
            {
                //获取学校信息
                string schoolInfo = us.GetSchoolCode(singleUser.UserCode, userPass);
                string[] schoolInfoArray;
                // For example, "S01|1" gives schoolCode "S01" and ismanager "1". A value such as
                // "S01|1|x" splits into three parts, and neither field is set.
                if (schoolInfo != "")
                {
                    if (schoolInfo.IndexOf("|") != -1)
                    {
                        //用管道符分割，为2段则正确
                        schoolInfoArray = schoolInfo.Split(new char[] { '|' });
                        if (schoolInfoArray.Length == 2)
                        {
                            PubClass.schoolCode = schoolInfoArray[0];
                            PubClass.ismanager = schoolInfoArray[1];
                        }
                    }
                }
                //如果用户不是学校管理员
                //且角色定义为名师
                //否则登陆失败
                if (string.IsNullOrEmpty(PubClass.schoolCode) && singleUser.Role == 1)
                {
                    // Only a Role 1 user with no school code needs this extra CheckUserRole pass.
                    if (!us.CheckUserRole(singleUser.UserCode))
                    {
                        MessageBox.Show("只有名师才能登陆系统!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return 0;
                    }
                }
                // Only the code, name and role are copied into the shared InstanceUser.
                PubClass.InstanceUser = new qc_User();
                PubClass.InstanceUser.UserCode = singleUser.UserCode;
                PubClass.InstanceUser.UserName = singleUser.UserName;
                PubClass.InstanceUser.Role = singleUser.Role;

                //监课人员不能使用该系统
                if (PubClass.InstanceUser.Role == 2)
                {
                    // Role 2 returns 0, so the dialog stays open with the failure text.
                    MessageBox.Show("该用户不允许使用该系统!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return 0;
                }
                // The one-second delay gives the UI thread's loading loop time to complete at
                // least part of a pass before the result is returned.
                System.Threading.Thread.Sleep(1000);
                return 1;
            }
        }

        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            // The user name comes back as plain text. The password has to decrypt under the same
            // Windows account that saved it.
            if (!string.IsNullOrWhiteSpace(PubClass.ReadValueByKey("isRember")))
            {
                qqTxtUser.Text = PubClass.ReadValueByKey("user");
                try
                {
                    qqTxtPass.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(PubClass.ReadValueByKey("pass")), null, DataProtectionScope.CurrentUser));
                }
                catch (Exception)
                {
                    // A password saved in clear text, or by another user, is not filled in.
                    qqTxtPass.Text = "";
                }
            }
            else
            {
                qqTxtUser.Text = "";
                qqTxtPass.Text = "";
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Because this button is the AcceptButton, pressing Enter also runs the path setup
            // first.
            if (Initialize())
            {
                Login();
            }
        }

        private void FormLogin_EventOther(EventOtherArg e)
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = "服务代理";
            item.Click += new EventHandler(MenuItem1_Click);
            cms.Items.Add(item);
            // The menu opens to the left of the cursor, offset by the item's width plus 25 pixels.
            cms.Show(MousePosition.X - item.Width - 25, MousePosition.Y);
        }


        private void MenuItem1_Click(object sender, EventArgs e)
        {
            // The using block disposes the settings form. A restart on OK makes the program read
            // the new settings.
            using (FormSetting fs = new FormSetting())
            if (fs.ShowDialog() == DialogResult.OK)
            {
                Application.Restart();
            }
        }

        private QQTextBoxEx qqTxtUser;
        private QQTextBoxEx qqTxtPass;
        private Label label1;
        private Label label2;
        private QQCheckBox qqCheckBox1;
        private Label lbText;
        private Button btnLogin;
        private Label label3;
        private QQTextBoxEx qqTxtOrg;
        private Label lbServer;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// qqTxtPass masks its text with '#'. The remember box starts checked, so credentials are
        /// saved unless the user clears it. The organisation label and box are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormLogin));
            this.qqTxtUser = new QQTextBoxEx();
            this.qqTxtPass = new QQTextBoxEx();
            this.label1 = new Label();
            this.label2 = new Label();
            this.qqCheckBox1 = new QQCheckBox();
            this.lbText = new Label();
            this.btnLogin = new Button();
            this.label3 = new Label();
            this.qqTxtOrg = new QQTextBoxEx();
            this.lbServer = new Label();
            this.SuspendLayout();
            // 
            // qqTxtUser
            // 
            this.qqTxtUser.BackColor = Color.Transparent;
            this.qqTxtUser.Icon = null;
            this.qqTxtUser.IconIsButton = false;
            this.qqTxtUser.IsPasswordChat = '\0';
            this.qqTxtUser.IsSystemPasswordChar = false;
            this.qqTxtUser.Lines = new string[0];
            this.qqTxtUser.Location = new Point(653, 181);
            this.qqTxtUser.MaxLength = 20;
            this.qqTxtUser.MinimumSize = new Size(20, 24);
            this.qqTxtUser.Multiline = true;
            this.qqTxtUser.Name = "qqTxtUser";
            this.qqTxtUser.ReadOnly = false;
            this.qqTxtUser.ScrollBars = ScrollBars.None;
            this.qqTxtUser.Size = new Size(207, 30);
            this.qqTxtUser.TabIndex = 2;
            this.qqTxtUser.TextAlign = HorizontalAlignment.Left;
            this.qqTxtUser.WaterColor = Color.DarkGray;
            this.qqTxtUser.WaterText = "";
            this.qqTxtUser.WordWrap = true;
            // 
            // qqTxtPass
            // 
            this.qqTxtPass.BackColor = Color.Transparent;
            this.qqTxtPass.Icon = null;
            this.qqTxtPass.IconIsButton = false;
            this.qqTxtPass.IsPasswordChat = '#';
            this.qqTxtPass.IsSystemPasswordChar = false;
            this.qqTxtPass.Lines = new string[0];
            this.qqTxtPass.Location = new Point(653, 226);
            this.qqTxtPass.MaxLength = 20;
            this.qqTxtPass.MinimumSize = new Size(20, 24);
            this.qqTxtPass.Multiline = true;
            this.qqTxtPass.Name = "qqTxtPass";
            this.qqTxtPass.ReadOnly = false;
            this.qqTxtPass.ScrollBars = ScrollBars.None;
            this.qqTxtPass.Size = new Size(207, 30);
            this.qqTxtPass.TabIndex = 3;
            this.qqTxtPass.TextAlign = HorizontalAlignment.Left;
            this.qqTxtPass.WaterColor = Color.DarkGray;
            this.qqTxtPass.WaterText = "";
            this.qqTxtPass.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(102, 102, 102);
            this.label1.Location = new Point(573, 185);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "用户名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(102, 102, 102);
            this.label2.Location = new Point(573, 231);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "用户密码：";
            // 
            // qqCheckBox1
            // 
            this.qqCheckBox1.AutoSize = true;
            this.qqCheckBox1.BackColor = Color.Transparent;
            this.qqCheckBox1.Checked = true;
            this.qqCheckBox1.CheckState = CheckState.Checked;
            this.qqCheckBox1.ForeColor = Color.FromArgb(102, 102, 102);
            this.qqCheckBox1.Location = new Point(653, 277);
            this.qqCheckBox1.Name = "qqCheckBox1";
            this.qqCheckBox1.Size = new Size(96, 16);
            this.qqCheckBox1.TabIndex = 6;
            this.qqCheckBox1.Text = "下次自动登录";
            this.qqCheckBox1.UseVisualStyleBackColor = false;
            // 
            // lbText
            // 
            this.lbText.AutoSize = true;
            this.lbText.BackColor = Color.Transparent;
            this.lbText.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbText.ForeColor = Color.FromArgb(102, 102, 102);
            this.lbText.Location = new Point(578, 382);
            this.lbText.Name = "lbText";
            this.lbText.Size = new Size(26, 12);
            this.lbText.TabIndex = 7;
            this.lbText.Text = "...";
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = Color.Transparent;
            this.btnLogin.BackgroundImage = Properties.Resources.login;
            this.btnLogin.FlatStyle = FlatStyle.Flat;
            this.btnLogin.Location = new Point(574, 308);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(289, 55);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.FromArgb(102, 102, 102);
            this.label3.Location = new Point(576, 462);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "组织机构：";
            this.label3.Visible = false;
            // 
            // qqTxtOrg
            // 
            this.qqTxtOrg.BackColor = Color.Transparent;
            this.qqTxtOrg.Icon = null;
            this.qqTxtOrg.IconIsButton = false;
            this.qqTxtOrg.IsPasswordChat = '\0';
            this.qqTxtOrg.IsSystemPasswordChar = false;
            this.qqTxtOrg.Lines = new string[] { "示例机构" };
            this.qqTxtOrg.Location = new Point(656, 456);
            this.qqTxtOrg.MaxLength = 20;
            this.qqTxtOrg.MinimumSize = new Size(20, 24);
            this.qqTxtOrg.Multiline = true;
            this.qqTxtOrg.Name = "qqTxtOrg";
            this.qqTxtOrg.ReadOnly = false;
            this.qqTxtOrg.ScrollBars = ScrollBars.None;
            this.qqTxtOrg.Size = new Size(207, 30);
            this.qqTxtOrg.TabIndex = 9;
            this.qqTxtOrg.TextAlign = HorizontalAlignment.Left;
            this.qqTxtOrg.Visible = false;
            this.qqTxtOrg.WaterColor = Color.DarkGray;
            this.qqTxtOrg.WaterText = "";
            this.qqTxtOrg.WordWrap = true;
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.BackColor = Color.Transparent;
            this.lbServer.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbServer.ForeColor = Color.FromArgb(102, 102, 102);
            this.lbServer.Location = new Point(7, 513);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new Size(109, 12);
            this.lbServer.TabIndex = 11;
            this.lbServer.Text = "服务器连接地址：";
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.loginboxbg;
            this.ClientSize = new Size(934, 532);
            this.Controls.Add(this.lbServer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.qqTxtOrg);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.qqCheckBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqTxtPass);
            this.Controls.Add(this.qqTxtUser);
            this.ForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsResize = false;
            this.Name = "FormLogin";
            this.Padding = new Padding(3, 26, 3, 3);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.SysButton = ESysButton.Close;
            this.Text = "系统登录...";
            this.EventOther += new EventOtherHandler(this.FormLogin_EventOther);
            this.Load += new EventHandler(this.FormLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
