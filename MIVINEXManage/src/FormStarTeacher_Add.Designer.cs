namespace MIVINEXManage
{
    partial class FormStarTeacher_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStarTeacher_Add));
            this.qqBtnSave = new Paway.Windows.Forms.QQButton();
            this.qqBtnCancel = new Paway.Windows.Forms.QQButton();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtTeacherName = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtSchool = new Paway.Windows.Forms.QQTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.qqTxtLinkUrl = new Paway.Windows.Forms.QQTextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.qqChbIsautit = new Paway.Windows.Forms.QQCheckBox();
            this.btnChoosePic = new System.Windows.Forms.Button();
            this.qqTxtVideoPath = new Paway.Windows.Forms.QQTextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label7 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label5 = new System.Windows.Forms.Label();
            this.qqTextPosition = new Paway.Windows.Forms.QQTextBoxEx();
            this.SuspendLayout();
            // 
            // qqBtnSave
            // 
            this.qqBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnSave.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.DownImage")));
            this.qqBtnSave.Image = null;
            this.qqBtnSave.IsShowBorder = true;
            this.qqBtnSave.Location = new System.Drawing.Point(622, 507);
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
            this.qqBtnCancel.Location = new System.Drawing.Point(703, 507);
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
            this.label1.Text = "名师姓名：";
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
            // qqTxtSchool
            // 
            this.qqTxtSchool.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtSchool.Icon = null;
            this.qqTxtSchool.IconIsButton = false;
            this.qqTxtSchool.IsPasswordChat = '\0';
            this.qqTxtSchool.IsSystemPasswordChar = false;
            this.qqTxtSchool.Lines = new string[0];
            this.qqTxtSchool.Location = new System.Drawing.Point(471, 38);
            this.qqTxtSchool.MaxLength = 32767;
            this.qqTxtSchool.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtSchool.Multiline = false;
            this.qqTxtSchool.Name = "qqTxtSchool";
            this.qqTxtSchool.ReadOnly = false;
            this.qqTxtSchool.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtSchool.Size = new System.Drawing.Size(307, 24);
            this.qqTxtSchool.TabIndex = 4;
            this.qqTxtSchool.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtSchool.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtSchool.WaterText = "";
            this.qqTxtSchool.WordWrap = true;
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
            // qqTxtLinkUrl
            // 
            this.qqTxtLinkUrl.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtLinkUrl.Icon = null;
            this.qqTxtLinkUrl.IconIsButton = false;
            this.qqTxtLinkUrl.IsPasswordChat = '\0';
            this.qqTxtLinkUrl.IsSystemPasswordChar = false;
            this.qqTxtLinkUrl.Lines = new string[] {
        "http://"};
            this.qqTxtLinkUrl.Location = new System.Drawing.Point(103, 105);
            this.qqTxtLinkUrl.MaxLength = 32767;
            this.qqTxtLinkUrl.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtLinkUrl.Multiline = false;
            this.qqTxtLinkUrl.Name = "qqTxtLinkUrl";
            this.qqTxtLinkUrl.ReadOnly = false;
            this.qqTxtLinkUrl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtLinkUrl.Size = new System.Drawing.Size(676, 24);
            this.qqTxtLinkUrl.TabIndex = 6;
            this.qqTxtLinkUrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtLinkUrl.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtLinkUrl.WaterText = "";
            this.qqTxtLinkUrl.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "链接地址：";
            // 
            // qqChbIsautit
            // 
            this.qqChbIsautit.AutoSize = true;
            this.qqChbIsautit.BackColor = System.Drawing.Color.Transparent;
            this.qqChbIsautit.Checked = true;
            this.qqChbIsautit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.qqChbIsautit.Location = new System.Drawing.Point(103, 507);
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
            this.btnChoosePic.Location = new System.Drawing.Point(755, 68);
            this.btnChoosePic.Name = "btnChoosePic";
            this.btnChoosePic.Size = new System.Drawing.Size(24, 22);
            this.btnChoosePic.TabIndex = 26;
            this.btnChoosePic.UseVisualStyleBackColor = true;
            this.btnChoosePic.Click += new System.EventHandler(this.btnChoose_Video_Click);
            // 
            // qqTxtVideoPath
            // 
            this.qqTxtVideoPath.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideoPath.Icon = null;
            this.qqTxtVideoPath.IconIsButton = false;
            this.qqTxtVideoPath.IsPasswordChat = '\0';
            this.qqTxtVideoPath.IsSystemPasswordChar = false;
            this.qqTxtVideoPath.Lines = new string[0];
            this.qqTxtVideoPath.Location = new System.Drawing.Point(471, 68);
            this.qqTxtVideoPath.MaxLength = 32767;
            this.qqTxtVideoPath.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideoPath.Multiline = false;
            this.qqTxtVideoPath.Name = "qqTxtVideoPath";
            this.qqTxtVideoPath.ReadOnly = false;
            this.qqTxtVideoPath.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideoPath.Size = new System.Drawing.Size(281, 24);
            this.qqTxtVideoPath.TabIndex = 25;
            this.qqTxtVideoPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideoPath.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideoPath.WaterText = "";
            this.qqTxtVideoPath.WordWrap = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "名师图片：";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(103, 466);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(297, 20);
            this.progressBar1.TabIndex = 31;
            this.progressBar1.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "特长介绍：";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(103, 135);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(674, 325);
            this.webBrowser1.TabIndex = 38;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "职位名称：";
            // 
            // qqTextPosition
            // 
            this.qqTextPosition.BackColor = System.Drawing.Color.Transparent;
            this.qqTextPosition.Icon = null;
            this.qqTextPosition.IconIsButton = false;
            this.qqTextPosition.IsPasswordChat = '\0';
            this.qqTextPosition.IsSystemPasswordChar = false;
            this.qqTextPosition.Lines = new string[0];
            this.qqTextPosition.Location = new System.Drawing.Point(103, 74);
            this.qqTextPosition.MaxLength = 32767;
            this.qqTextPosition.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTextPosition.Multiline = false;
            this.qqTextPosition.Name = "qqTextPosition";
            this.qqTextPosition.ReadOnly = false;
            this.qqTextPosition.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTextPosition.Size = new System.Drawing.Size(291, 24);
            this.qqTextPosition.TabIndex = 3;
            this.qqTextPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTextPosition.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTextPosition.WaterText = "";
            this.qqTextPosition.WordWrap = true;
            // 
            // FormStarTeacher_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 619);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnChoosePic);
            this.Controls.Add(this.qqTxtVideoPath);
            this.Controls.Add(this.qqChbIsautit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.qqTxtLinkUrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.qqTxtSchool);
            this.Controls.Add(this.qqTextPosition);
            this.Controls.Add(this.qqTxtTeacherName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqBtnSave);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStarTeacher_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加名师";
            this.Load += new System.EventHandler(this.FormVideo_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Paway.Windows.Forms.QQButton qqBtnSave;
        private Paway.Windows.Forms.QQButton qqBtnCancel;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtTeacherName;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtSchool;
        private System.Windows.Forms.Label label2;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtLinkUrl;
        private System.Windows.Forms.Label label3;
        private Paway.Windows.Forms.QQCheckBox qqChbIsautit;
        private System.Windows.Forms.Button btnChoosePic;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label5;
        private Paway.Windows.Forms.QQTextBoxEx qqTextPosition;
    }
}
