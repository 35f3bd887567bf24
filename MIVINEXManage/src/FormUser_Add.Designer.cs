namespace MIVINEXManage
{
    partial class FormUser_Add
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUser_Add));
            this.qqBtnSave = new Paway.Windows.Forms.QQButton();
            this.qqBtnCancel = new Paway.Windows.Forms.QQButton();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtTeacherName = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtSchoolName = new Paway.Windows.Forms.QQTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.qqChbIsautit = new Paway.Windows.Forms.QQCheckBox();
            this.btnChoosePic = new System.Windows.Forms.Button();
            this.qqTxtHeadpic = new Paway.Windows.Forms.QQTextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label7 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label5 = new System.Windows.Forms.Label();
            this.qqTextPassword = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTextBoxEmail = new Paway.Windows.Forms.QQTextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.qqTextBoxPhone = new Paway.Windows.Forms.QQTextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxSex = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // qqBtnSave
            // 
            this.qqBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnSave.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.DownImage")));
            this.qqBtnSave.Image = null;
            this.qqBtnSave.IsShowBorder = true;
            this.qqBtnSave.Location = new System.Drawing.Point(629, 465);
            this.qqBtnSave.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.MoveImage")));
            this.qqBtnSave.Name = "qqBtnSave";
            this.qqBtnSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.NormalImage")));
            this.qqBtnSave.Size = new System.Drawing.Size(75, 28);
            this.qqBtnSave.TabIndex = 0;
            this.qqBtnSave.Text = "保存";
            this.qqBtnSave.UseVisualStyleBackColor = false;
            this.qqBtnSave.Click += new System.EventHandler(this.qqBtnSave_Click);
            // 
            // qqBtnCancel
            // 
            this.qqBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.DownImage")));
            this.qqBtnCancel.Image = null;
            this.qqBtnCancel.IsShowBorder = true;
            this.qqBtnCancel.Location = new System.Drawing.Point(710, 465);
            this.qqBtnCancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.MoveImage")));
            this.qqBtnCancel.Name = "qqBtnCancel";
            this.qqBtnCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.NormalImage")));
            this.qqBtnCancel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnCancel.TabIndex = 1;
            this.qqBtnCancel.Text = "取消";
            this.qqBtnCancel.UseVisualStyleBackColor = false;
            this.qqBtnCancel.Click += new System.EventHandler(this.qqBtnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "老师姓名：";
            // 
            // qqTxtTeacherName
            // 
            this.qqTxtTeacherName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtTeacherName.Icon = null;
            this.qqTxtTeacherName.IconIsButton = false;
            this.qqTxtTeacherName.IsPasswordChat = '\0';
            this.qqTxtTeacherName.IsSystemPasswordChar = false;
            this.qqTxtTeacherName.Lines = new string[0];
            this.qqTxtTeacherName.Location = new System.Drawing.Point(103, 38);
            this.qqTxtTeacherName.MaxLength = 32767;
            this.qqTxtTeacherName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtTeacherName.Multiline = false;
            this.qqTxtTeacherName.Name = "qqTxtTeacherName";
            this.qqTxtTeacherName.ReadOnly = false;
            this.qqTxtTeacherName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtTeacherName.Size = new System.Drawing.Size(291, 24);
            this.qqTxtTeacherName.TabIndex = 3;
            this.qqTxtTeacherName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtTeacherName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtTeacherName.WaterText = "";
            this.qqTxtTeacherName.WordWrap = true;
            // 
            // qqTxtSchoolName
            // 
            this.qqTxtSchoolName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtSchoolName.Icon = null;
            this.qqTxtSchoolName.IconIsButton = false;
            this.qqTxtSchoolName.IsPasswordChat = '\0';
            this.qqTxtSchoolName.IsSystemPasswordChar = false;
            this.qqTxtSchoolName.Lines = new string[0];
            this.qqTxtSchoolName.Location = new System.Drawing.Point(471, 38);
            this.qqTxtSchoolName.MaxLength = 32767;
            this.qqTxtSchoolName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtSchoolName.Multiline = false;
            this.qqTxtSchoolName.Name = "qqTxtSchoolName";
            this.qqTxtSchoolName.ReadOnly = false;
            this.qqTxtSchoolName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtSchoolName.Size = new System.Drawing.Size(307, 24);
            this.qqTxtSchoolName.TabIndex = 4;
            this.qqTxtSchoolName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtSchoolName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtSchoolName.WaterText = "";
            this.qqTxtSchoolName.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "所属学校：";
            // 
            // qqChbIsautit
            // 
            this.qqChbIsautit.AutoSize = true;
            this.qqChbIsautit.BackColor = System.Drawing.Color.Transparent;
            this.qqChbIsautit.Checked = true;
            this.qqChbIsautit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.qqChbIsautit.Location = new System.Drawing.Point(103, 465);
            this.qqChbIsautit.Name = "qqChbIsautit";
            this.qqChbIsautit.Size = new System.Drawing.Size(96, 16);
            this.qqChbIsautit.TabIndex = 8;
            this.qqChbIsautit.Text = "是否通过审核";
            this.qqChbIsautit.UseVisualStyleBackColor = false;
            this.qqChbIsautit.CheckedChanged += new System.EventHandler(this.qqChbIsFree_CheckedChanged);
            // 
            // btnChoosePic
            // 
            this.btnChoosePic.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnChoosePic.Location = new System.Drawing.Point(370, 107);
            this.btnChoosePic.Name = "btnChoosePic";
            this.btnChoosePic.Size = new System.Drawing.Size(24, 22);
            this.btnChoosePic.TabIndex = 26;
            this.btnChoosePic.UseVisualStyleBackColor = true;
            this.btnChoosePic.Click += new System.EventHandler(this.btnChoose_Video_Click);
            // 
            // qqTxtHeadpic
            // 
            this.qqTxtHeadpic.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtHeadpic.Icon = null;
            this.qqTxtHeadpic.IconIsButton = false;
            this.qqTxtHeadpic.IsPasswordChat = '\0';
            this.qqTxtHeadpic.IsSystemPasswordChar = false;
            this.qqTxtHeadpic.Lines = new string[0];
            this.qqTxtHeadpic.Location = new System.Drawing.Point(103, 107);
            this.qqTxtHeadpic.MaxLength = 32767;
            this.qqTxtHeadpic.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtHeadpic.Multiline = false;
            this.qqTxtHeadpic.Name = "qqTxtHeadpic";
            this.qqTxtHeadpic.ReadOnly = false;
            this.qqTxtHeadpic.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtHeadpic.Size = new System.Drawing.Size(261, 24);
            this.qqTxtHeadpic.TabIndex = 25;
            this.qqTxtHeadpic.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtHeadpic.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtHeadpic.WaterText = "";
            this.qqTxtHeadpic.WordWrap = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "老师头像：";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(103, 424);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(297, 20);
            this.progressBar1.TabIndex = 31;
            this.progressBar1.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "特长介绍：";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(103, 185);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(674, 220);
            this.webBrowser1.TabIndex = 38;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "密码：";
            // 
            // qqTextPassword
            // 
            this.qqTextPassword.BackColor = System.Drawing.Color.Transparent;
            this.qqTextPassword.Icon = null;
            this.qqTextPassword.IconIsButton = false;
            this.qqTextPassword.IsPasswordChat = '*';
            this.qqTextPassword.IsSystemPasswordChar = false;
            this.qqTextPassword.Lines = new string[0];
            this.qqTextPassword.Location = new System.Drawing.Point(103, 74);
            this.qqTextPassword.MaxLength = 32767;
            this.qqTextPassword.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTextPassword.Multiline = false;
            this.qqTextPassword.Name = "qqTextPassword";
            this.qqTextPassword.ReadOnly = false;
            this.qqTextPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTextPassword.Size = new System.Drawing.Size(291, 24);
            this.qqTextPassword.TabIndex = 3;
            this.qqTextPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTextPassword.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTextPassword.WaterText = "";
            this.qqTextPassword.WordWrap = true;
            // 
            // qqTextBoxEmail
            // 
            this.qqTextBoxEmail.BackColor = System.Drawing.Color.Transparent;
            this.qqTextBoxEmail.Icon = null;
            this.qqTextBoxEmail.IconIsButton = false;
            this.qqTextBoxEmail.IsPasswordChat = '\0';
            this.qqTextBoxEmail.IsSystemPasswordChar = false;
            this.qqTextBoxEmail.Lines = new string[0];
            this.qqTextBoxEmail.Location = new System.Drawing.Point(103, 137);
            this.qqTextBoxEmail.MaxLength = 32767;
            this.qqTextBoxEmail.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTextBoxEmail.Multiline = false;
            this.qqTextBoxEmail.Name = "qqTextBoxEmail";
            this.qqTextBoxEmail.ReadOnly = false;
            this.qqTextBoxEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTextBoxEmail.Size = new System.Drawing.Size(291, 24);
            this.qqTextBoxEmail.TabIndex = 3;
            this.qqTextBoxEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTextBoxEmail.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTextBoxEmail.WaterText = "";
            this.qqTextBoxEmail.WordWrap = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "邮箱：";
            // 
            // qqTextBoxPhone
            // 
            this.qqTextBoxPhone.BackColor = System.Drawing.Color.Transparent;
            this.qqTextBoxPhone.Icon = null;
            this.qqTextBoxPhone.IconIsButton = false;
            this.qqTextBoxPhone.IsPasswordChat = '\0';
            this.qqTextBoxPhone.IsSystemPasswordChar = false;
            this.qqTextBoxPhone.Lines = new string[0];
            this.qqTextBoxPhone.Location = new System.Drawing.Point(471, 106);
            this.qqTextBoxPhone.MaxLength = 32767;
            this.qqTextBoxPhone.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTextBoxPhone.Multiline = false;
            this.qqTextBoxPhone.Name = "qqTextBoxPhone";
            this.qqTextBoxPhone.ReadOnly = false;
            this.qqTextBoxPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTextBoxPhone.Size = new System.Drawing.Size(307, 24);
            this.qqTextBoxPhone.TabIndex = 3;
            this.qqTextBoxPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTextBoxPhone.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTextBoxPhone.WaterText = "";
            this.qqTextBoxPhone.WordWrap = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(423, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "电话：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(411, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "性  别：";
            // 
            // comboBoxSex
            // 
            this.comboBoxSex.FormattingEnabled = true;
            this.comboBoxSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comboBoxSex.Location = new System.Drawing.Point(471, 77);
            this.comboBoxSex.Name = "comboBoxSex";
            this.comboBoxSex.Size = new System.Drawing.Size(307, 20);
            this.comboBoxSex.TabIndex = 39;
            // 
            // FormUser_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 601);
            this.Controls.Add(this.comboBoxSex);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnChoosePic);
            this.Controls.Add(this.qqTxtHeadpic);
            this.Controls.Add(this.qqChbIsautit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.qqTextBoxPhone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.qqTextBoxEmail);
            this.Controls.Add(this.qqTxtSchoolName);
            this.Controls.Add(this.qqTextPassword);
            this.Controls.Add(this.qqTxtTeacherName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqBtnSave);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUser_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加网校老师";
            this.Load += new System.EventHandler(this.FormUser_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Paway.Windows.Forms.QQButton qqBtnSave;
        private Paway.Windows.Forms.QQButton qqBtnCancel;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtTeacherName;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtSchoolName;
        private System.Windows.Forms.Label label2;
        private Paway.Windows.Forms.QQCheckBox qqChbIsautit;
        private System.Windows.Forms.Button btnChoosePic;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtHeadpic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label5;
        private Paway.Windows.Forms.QQTextBoxEx qqTextPassword;
        private Paway.Windows.Forms.QQTextBoxEx qqTextBoxEmail;
        private System.Windows.Forms.Label label6;
        private Paway.Windows.Forms.QQTextBoxEx qqTextBoxPhone;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSex;
    }
}
