namespace MIVINEXManage
{
    partial class FormUserInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserInfo));
            this.qqTabControl1 = new Paway.Windows.Forms.QQTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.qqTxtEmail = new Paway.Windows.Forms.QQTextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.qqTxtPhone = new Paway.Windows.Forms.QQTextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.qqTxtCard = new Paway.Windows.Forms.QQTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.qqTxtSex = new Paway.Windows.Forms.QQTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtUserName = new Paway.Windows.Forms.QQTextBoxEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.confirmPassword = new Paway.Windows.Forms.QQTextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNewPassWord = new Paway.Windows.Forms.QQTextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txtoldpassword = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.qqTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // qqTabControl1
            // 
            this.qqTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.qqTabControl1.BaseColor = System.Drawing.Color.White;
            this.qqTabControl1.BorderColor = System.Drawing.Color.White;
            this.qqTabControl1.Controls.Add(this.tabPage1);
            this.qqTabControl1.Controls.Add(this.tabPage2);
            this.qqTabControl1.Controls.Add(this.tabPage3);
            this.qqTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qqTabControl1.ItemSize = new System.Drawing.Size(80, 32);
            this.qqTabControl1.Location = new System.Drawing.Point(3, 26);
            this.qqTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.qqTabControl1.Name = "qqTabControl1";
            this.qqTabControl1.PageColor = System.Drawing.Color.White;
            this.qqTabControl1.SelectedIndex = 0;
            this.qqTabControl1.Size = new System.Drawing.Size(650, 413);
            this.qqTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.qqTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.qqTxtEmail);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.qqTxtPhone);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.qqTxtCard);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.qqTxtSex);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.qqTxtUserName);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(642, 373);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "电子邮件：";
            // 
            // qqTxtEmail
            // 
            this.qqTxtEmail.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtEmail.Icon = null;
            this.qqTxtEmail.IconIsButton = false;
            this.qqTxtEmail.IsPasswordChat = '\0';
            this.qqTxtEmail.IsSystemPasswordChar = false;
            this.qqTxtEmail.Lines = new string[0];
            this.qqTxtEmail.Location = new System.Drawing.Point(126, 202);
            this.qqTxtEmail.MaxLength = 32767;
            this.qqTxtEmail.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtEmail.Multiline = false;
            this.qqTxtEmail.Name = "qqTxtEmail";
            this.qqTxtEmail.ReadOnly = false;
            this.qqTxtEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtEmail.Size = new System.Drawing.Size(178, 24);
            this.qqTxtEmail.TabIndex = 8;
            this.qqTxtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtEmail.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtEmail.WaterText = "";
            this.qqTxtEmail.WordWrap = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "手机号码：";
            // 
            // qqTxtPhone
            // 
            this.qqTxtPhone.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtPhone.Icon = null;
            this.qqTxtPhone.IconIsButton = false;
            this.qqTxtPhone.IsPasswordChat = '\0';
            this.qqTxtPhone.IsSystemPasswordChar = false;
            this.qqTxtPhone.Lines = new string[0];
            this.qqTxtPhone.Location = new System.Drawing.Point(126, 159);
            this.qqTxtPhone.MaxLength = 32767;
            this.qqTxtPhone.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtPhone.Multiline = false;
            this.qqTxtPhone.Name = "qqTxtPhone";
            this.qqTxtPhone.ReadOnly = false;
            this.qqTxtPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtPhone.Size = new System.Drawing.Size(178, 24);
            this.qqTxtPhone.TabIndex = 6;
            this.qqTxtPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtPhone.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtPhone.WaterText = "";
            this.qqTxtPhone.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证号：";
            // 
            // qqTxtCard
            // 
            this.qqTxtCard.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtCard.Icon = null;
            this.qqTxtCard.IconIsButton = false;
            this.qqTxtCard.IsPasswordChat = '\0';
            this.qqTxtCard.IsSystemPasswordChar = false;
            this.qqTxtCard.Lines = new string[0];
            this.qqTxtCard.Location = new System.Drawing.Point(126, 116);
            this.qqTxtCard.MaxLength = 32767;
            this.qqTxtCard.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtCard.Multiline = false;
            this.qqTxtCard.Name = "qqTxtCard";
            this.qqTxtCard.ReadOnly = false;
            this.qqTxtCard.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtCard.Size = new System.Drawing.Size(178, 24);
            this.qqTxtCard.TabIndex = 4;
            this.qqTxtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtCard.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtCard.WaterText = "";
            this.qqTxtCard.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "性    别：";
            // 
            // qqTxtSex
            // 
            this.qqTxtSex.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtSex.Icon = null;
            this.qqTxtSex.IconIsButton = false;
            this.qqTxtSex.IsPasswordChat = '\0';
            this.qqTxtSex.IsSystemPasswordChar = false;
            this.qqTxtSex.Lines = new string[0];
            this.qqTxtSex.Location = new System.Drawing.Point(126, 73);
            this.qqTxtSex.MaxLength = 32767;
            this.qqTxtSex.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtSex.Multiline = false;
            this.qqTxtSex.Name = "qqTxtSex";
            this.qqTxtSex.ReadOnly = false;
            this.qqTxtSex.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtSex.Size = new System.Drawing.Size(178, 24);
            this.qqTxtSex.TabIndex = 2;
            this.qqTxtSex.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtSex.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtSex.WaterText = "";
            this.qqTxtSex.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "用户姓名：";
            // 
            // qqTxtUserName
            // 
            this.qqTxtUserName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtUserName.Icon = null;
            this.qqTxtUserName.IconIsButton = false;
            this.qqTxtUserName.IsPasswordChat = '\0';
            this.qqTxtUserName.IsSystemPasswordChar = false;
            this.qqTxtUserName.Lines = new string[0];
            this.qqTxtUserName.Location = new System.Drawing.Point(126, 30);
            this.qqTxtUserName.MaxLength = 32767;
            this.qqTxtUserName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtUserName.Multiline = false;
            this.qqTxtUserName.Name = "qqTxtUserName";
            this.qqTxtUserName.ReadOnly = false;
            this.qqTxtUserName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtUserName.Size = new System.Drawing.Size(178, 24);
            this.qqTxtUserName.TabIndex = 0;
            this.qqTxtUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtUserName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtUserName.WaterText = "";
            this.qqTxtUserName.WordWrap = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.webBrowser1);
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(642, 373);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "辅助信息";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(636, 367);
            this.webBrowser1.TabIndex = 39;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.qqButton1);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.confirmPassword);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.txtNewPassWord);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.txtoldpassword);
            this.tabPage3.Location = new System.Drawing.Point(4, 36);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(642, 373);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "修改密码";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "确认密码：";
            // 
            // confirmPassword
            // 
            this.confirmPassword.BackColor = System.Drawing.Color.Transparent;
            this.confirmPassword.Icon = null;
            this.confirmPassword.IconIsButton = false;
            this.confirmPassword.IsPasswordChat = '*';
            this.confirmPassword.IsSystemPasswordChar = false;
            this.confirmPassword.Lines = new string[0];
            this.confirmPassword.Location = new System.Drawing.Point(138, 117);
            this.confirmPassword.MaxLength = 32767;
            this.confirmPassword.MinimumSize = new System.Drawing.Size(20, 24);
            this.confirmPassword.Multiline = false;
            this.confirmPassword.Name = "confirmPassword";
            this.confirmPassword.ReadOnly = false;
            this.confirmPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.confirmPassword.Size = new System.Drawing.Size(178, 24);
            this.confirmPassword.TabIndex = 10;
            this.confirmPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.confirmPassword.WaterColor = System.Drawing.Color.DarkGray;
            this.confirmPassword.WaterText = "";
            this.confirmPassword.WordWrap = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "新密码：";
            // 
            // txtNewPassWord
            // 
            this.txtNewPassWord.BackColor = System.Drawing.Color.Transparent;
            this.txtNewPassWord.Icon = null;
            this.txtNewPassWord.IconIsButton = false;
            this.txtNewPassWord.IsPasswordChat = '*';
            this.txtNewPassWord.IsSystemPasswordChar = false;
            this.txtNewPassWord.Lines = new string[0];
            this.txtNewPassWord.Location = new System.Drawing.Point(138, 74);
            this.txtNewPassWord.MaxLength = 32767;
            this.txtNewPassWord.MinimumSize = new System.Drawing.Size(20, 24);
            this.txtNewPassWord.Multiline = false;
            this.txtNewPassWord.Name = "txtNewPassWord";
            this.txtNewPassWord.ReadOnly = false;
            this.txtNewPassWord.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPassWord.Size = new System.Drawing.Size(178, 24);
            this.txtNewPassWord.TabIndex = 8;
            this.txtNewPassWord.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNewPassWord.WaterColor = System.Drawing.Color.DarkGray;
            this.txtNewPassWord.WaterText = "";
            this.txtNewPassWord.WordWrap = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "原密码：";
            // 
            // txtoldpassword
            // 
            this.txtoldpassword.BackColor = System.Drawing.Color.Transparent;
            this.txtoldpassword.Icon = null;
            this.txtoldpassword.IconIsButton = false;
            this.txtoldpassword.IsPasswordChat = '*';
            this.txtoldpassword.IsSystemPasswordChar = false;
            this.txtoldpassword.Lines = new string[0];
            this.txtoldpassword.Location = new System.Drawing.Point(138, 31);
            this.txtoldpassword.MaxLength = 32767;
            this.txtoldpassword.MinimumSize = new System.Drawing.Size(20, 24);
            this.txtoldpassword.Multiline = false;
            this.txtoldpassword.Name = "txtoldpassword";
            this.txtoldpassword.ReadOnly = false;
            this.txtoldpassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtoldpassword.Size = new System.Drawing.Size(178, 24);
            this.txtoldpassword.TabIndex = 6;
            this.txtoldpassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtoldpassword.WaterColor = System.Drawing.Color.DarkGray;
            this.txtoldpassword.WaterText = "";
            this.txtoldpassword.WordWrap = true;
            // 
            // qqButton1
            // 
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(138, 162);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(75, 28);
            this.qqButton1.TabIndex = 12;
            this.qqButton1.Text = "确  定";
            this.qqButton1.UseVisualStyleBackColor = false;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // FormUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 442);
            this.Controls.Add(this.qqTabControl1);
            this.IsResize = false;
            this.Name = "FormUserInfo";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SysButton = Paway.Windows.Forms.ESysButton.Close;
            this.Text = "个人信息";
            this.Load += new System.EventHandler(this.FormUserInfo_Load);
            this.qqTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Paway.Windows.Forms.QQTabControl qqTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label5;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtEmail;
        private System.Windows.Forms.Label label4;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtPhone;
        private System.Windows.Forms.Label label3;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtCard;
        private System.Windows.Forms.Label label2;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtSex;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtUserName;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label6;
        private Paway.Windows.Forms.QQTextBoxEx confirmPassword;
        private System.Windows.Forms.Label label7;
        private Paway.Windows.Forms.QQTextBoxEx txtNewPassWord;
        private System.Windows.Forms.Label label8;
        private Paway.Windows.Forms.QQTextBoxEx txtoldpassword;
        private Paway.Windows.Forms.QQButton qqButton1;
    }
}
