namespace MIVINEXManage
{
    partial class FormPaperAdd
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPaperAdd));
            this.btnChoosePaperType = new System.Windows.Forms.Button();
            this.btnChooseGrade = new System.Windows.Forms.Button();
            this.btnChooseCourse = new System.Windows.Forms.Button();
            this.qqBtnCancel = new Paway.Windows.Forms.QQButton();
            this.qqBtnOk = new Paway.Windows.Forms.QQButton();
            this.qqChbisFree = new Paway.Windows.Forms.QQCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.qqTxtActivePrice = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtStandPrice = new Paway.Windows.Forms.QQTextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.qqTxtSource = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtAuthor = new Paway.Windows.Forms.QQTextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.qqTxtArea = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtTimeLength = new Paway.Windows.Forms.QQTextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.qqTxtTotalScore = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtCourse = new Paway.Windows.Forms.QQTextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.qqTxtEduType = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtPaperyType = new Paway.Windows.Forms.QQTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtPaperYear = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtPaperName = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtGradeCode = new Paway.Windows.Forms.QQTextBoxEx();
            this.SuspendLayout();
            // 
            // btnChoosePaperType
            // 
            this.btnChoosePaperType.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnChoosePaperType.Location = new System.Drawing.Point(247, 70);
            this.btnChoosePaperType.Name = "btnChoosePaperType";
            this.btnChoosePaperType.Size = new System.Drawing.Size(24, 19);
            this.btnChoosePaperType.TabIndex = 29;
            this.btnChoosePaperType.UseVisualStyleBackColor = true;
            this.btnChoosePaperType.Click += new System.EventHandler(this.btnChoosePaperType_Click);
            // 
            // btnChooseGrade
            // 
            this.btnChooseGrade.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnChooseGrade.Location = new System.Drawing.Point(533, 70);
            this.btnChooseGrade.Name = "btnChooseGrade";
            this.btnChooseGrade.Size = new System.Drawing.Size(24, 19);
            this.btnChooseGrade.TabIndex = 28;
            this.btnChooseGrade.UseVisualStyleBackColor = true;
            this.btnChooseGrade.Click += new System.EventHandler(this.btnChooseGrade_Click);
            // 
            // btnChooseCourse
            // 
            this.btnChooseCourse.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnChooseCourse.Location = new System.Drawing.Point(247, 103);
            this.btnChooseCourse.Name = "btnChooseCourse";
            this.btnChooseCourse.Size = new System.Drawing.Size(24, 19);
            this.btnChooseCourse.TabIndex = 27;
            this.btnChooseCourse.UseVisualStyleBackColor = true;
            this.btnChooseCourse.Click += new System.EventHandler(this.btnChooseCourse_Click);
            // 
            // qqBtnCancel
            // 
            this.qqBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.DownImage")));
            this.qqBtnCancel.Image = null;
            this.qqBtnCancel.IsShowBorder = true;
            this.qqBtnCancel.Location = new System.Drawing.Point(484, 275);
            this.qqBtnCancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.MoveImage")));
            this.qqBtnCancel.Name = "qqBtnCancel";
            this.qqBtnCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.NormalImage")));
            this.qqBtnCancel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnCancel.TabIndex = 26;
            this.qqBtnCancel.Text = "取消";
            this.qqBtnCancel.UseVisualStyleBackColor = false;
            this.qqBtnCancel.Click += new System.EventHandler(this.qqBtnCancel_Click);
            // 
            // qqBtnOk
            // 
            this.qqBtnOk.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnOk.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnOk.DownImage")));
            this.qqBtnOk.Image = null;
            this.qqBtnOk.IsShowBorder = true;
            this.qqBtnOk.Location = new System.Drawing.Point(402, 275);
            this.qqBtnOk.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnOk.MoveImage")));
            this.qqBtnOk.Name = "qqBtnOk";
            this.qqBtnOk.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnOk.NormalImage")));
            this.qqBtnOk.Size = new System.Drawing.Size(75, 28);
            this.qqBtnOk.TabIndex = 25;
            this.qqBtnOk.Text = "保存";
            this.qqBtnOk.UseVisualStyleBackColor = false;
            this.qqBtnOk.Click += new System.EventHandler(this.qqBtnOk_Click);
            // 
            // qqChbisFree
            // 
            this.qqChbisFree.AutoSize = true;
            this.qqChbisFree.BackColor = System.Drawing.Color.Transparent;
            this.qqChbisFree.Checked = true;
            this.qqChbisFree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.qqChbisFree.Location = new System.Drawing.Point(95, 201);
            this.qqChbisFree.Name = "qqChbisFree";
            this.qqChbisFree.Size = new System.Drawing.Size(72, 16);
            this.qqChbisFree.TabIndex = 24;
            this.qqChbisFree.Text = "是否免费";
            this.qqChbisFree.UseVisualStyleBackColor = false;
            this.qqChbisFree.Visible = false;
            this.qqChbisFree.CheckedChanged += new System.EventHandler(this.qqChbisFree_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(308, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "活动价格：";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 230);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "标准价格：";
            this.label10.Visible = false;
            // 
            // qqTxtActivePrice
            // 
            this.qqTxtActivePrice.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtActivePrice.Enabled = false;
            this.qqTxtActivePrice.Icon = null;
            this.qqTxtActivePrice.IconIsButton = false;
            this.qqTxtActivePrice.IsPasswordChat = '\0';
            this.qqTxtActivePrice.IsSystemPasswordChar = false;
            this.qqTxtActivePrice.Lines = new string[0];
            this.qqTxtActivePrice.Location = new System.Drawing.Point(381, 226);
            this.qqTxtActivePrice.MaxLength = 32767;
            this.qqTxtActivePrice.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtActivePrice.Multiline = false;
            this.qqTxtActivePrice.Name = "qqTxtActivePrice";
            this.qqTxtActivePrice.ReadOnly = true;
            this.qqTxtActivePrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtActivePrice.Size = new System.Drawing.Size(178, 24);
            this.qqTxtActivePrice.TabIndex = 21;
            this.qqTxtActivePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtActivePrice.Visible = false;
            this.qqTxtActivePrice.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtActivePrice.WaterText = "";
            this.qqTxtActivePrice.WordWrap = true;
            this.qqTxtActivePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qqTxtActivePrice_KeyPress);
            // 
            // qqTxtStandPrice
            // 
            this.qqTxtStandPrice.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtStandPrice.Enabled = false;
            this.qqTxtStandPrice.Icon = null;
            this.qqTxtStandPrice.IconIsButton = false;
            this.qqTxtStandPrice.IsPasswordChat = '\0';
            this.qqTxtStandPrice.IsSystemPasswordChar = false;
            this.qqTxtStandPrice.Lines = new string[0];
            this.qqTxtStandPrice.Location = new System.Drawing.Point(95, 226);
            this.qqTxtStandPrice.MaxLength = 32767;
            this.qqTxtStandPrice.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtStandPrice.Multiline = false;
            this.qqTxtStandPrice.Name = "qqTxtStandPrice";
            this.qqTxtStandPrice.ReadOnly = true;
            this.qqTxtStandPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtStandPrice.Size = new System.Drawing.Size(178, 24);
            this.qqTxtStandPrice.TabIndex = 20;
            this.qqTxtStandPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtStandPrice.Visible = false;
            this.qqTxtStandPrice.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtStandPrice.WaterText = "";
            this.qqTxtStandPrice.WordWrap = true;
            this.qqTxtStandPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qqTxtStandPrice_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(308, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "试卷来源：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(33, 176);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 18;
            this.label12.Text = "原作者：";
            // 
            // qqTxtSource
            // 
            this.qqTxtSource.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtSource.Icon = null;
            this.qqTxtSource.IconIsButton = false;
            this.qqTxtSource.IsPasswordChat = '\0';
            this.qqTxtSource.IsSystemPasswordChar = false;
            this.qqTxtSource.Lines = new string[0];
            this.qqTxtSource.Location = new System.Drawing.Point(381, 167);
            this.qqTxtSource.MaxLength = 32767;
            this.qqTxtSource.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtSource.Multiline = false;
            this.qqTxtSource.Name = "qqTxtSource";
            this.qqTxtSource.ReadOnly = false;
            this.qqTxtSource.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtSource.Size = new System.Drawing.Size(178, 24);
            this.qqTxtSource.TabIndex = 17;
            this.qqTxtSource.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtSource.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtSource.WaterText = "";
            this.qqTxtSource.WordWrap = true;
            // 
            // qqTxtAuthor
            // 
            this.qqTxtAuthor.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtAuthor.Icon = null;
            this.qqTxtAuthor.IconIsButton = false;
            this.qqTxtAuthor.IsPasswordChat = '\0';
            this.qqTxtAuthor.IsSystemPasswordChar = false;
            this.qqTxtAuthor.Lines = new string[0];
            this.qqTxtAuthor.Location = new System.Drawing.Point(95, 167);
            this.qqTxtAuthor.MaxLength = 32767;
            this.qqTxtAuthor.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtAuthor.Multiline = false;
            this.qqTxtAuthor.Name = "qqTxtAuthor";
            this.qqTxtAuthor.ReadOnly = false;
            this.qqTxtAuthor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtAuthor.Size = new System.Drawing.Size(178, 24);
            this.qqTxtAuthor.TabIndex = 16;
            this.qqTxtAuthor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtAuthor.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtAuthor.WaterText = "";
            this.qqTxtAuthor.WordWrap = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(308, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "试卷地区：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "试卷时长：";
            // 
            // qqTxtArea
            // 
            this.qqTxtArea.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtArea.Icon = null;
            this.qqTxtArea.IconIsButton = false;
            this.qqTxtArea.IsPasswordChat = '\0';
            this.qqTxtArea.IsSystemPasswordChar = false;
            this.qqTxtArea.Lines = new string[0];
            this.qqTxtArea.Location = new System.Drawing.Point(381, 134);
            this.qqTxtArea.MaxLength = 32767;
            this.qqTxtArea.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtArea.Multiline = false;
            this.qqTxtArea.Name = "qqTxtArea";
            this.qqTxtArea.ReadOnly = false;
            this.qqTxtArea.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtArea.Size = new System.Drawing.Size(178, 24);
            this.qqTxtArea.TabIndex = 13;
            this.qqTxtArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtArea.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtArea.WaterText = "";
            this.qqTxtArea.WordWrap = true;
            // 
            // qqTxtTimeLength
            // 
            this.qqTxtTimeLength.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtTimeLength.Icon = null;
            this.qqTxtTimeLength.IconIsButton = false;
            this.qqTxtTimeLength.IsPasswordChat = '\0';
            this.qqTxtTimeLength.IsSystemPasswordChar = false;
            this.qqTxtTimeLength.Lines = new string[] {
        "120"};
            this.qqTxtTimeLength.Location = new System.Drawing.Point(95, 134);
            this.qqTxtTimeLength.MaxLength = 32767;
            this.qqTxtTimeLength.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtTimeLength.Multiline = false;
            this.qqTxtTimeLength.Name = "qqTxtTimeLength";
            this.qqTxtTimeLength.ReadOnly = false;
            this.qqTxtTimeLength.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtTimeLength.Size = new System.Drawing.Size(178, 24);
            this.qqTxtTimeLength.TabIndex = 12;
            this.qqTxtTimeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtTimeLength.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtTimeLength.WaterText = "";
            this.qqTxtTimeLength.WordWrap = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "试卷总分：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "年级学科：";
            // 
            // qqTxtTotalScore
            // 
            this.qqTxtTotalScore.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtTotalScore.Icon = null;
            this.qqTxtTotalScore.IconIsButton = false;
            this.qqTxtTotalScore.IsPasswordChat = '\0';
            this.qqTxtTotalScore.IsSystemPasswordChar = false;
            this.qqTxtTotalScore.Lines = new string[] {
        "100"};
            this.qqTxtTotalScore.Location = new System.Drawing.Point(381, 101);
            this.qqTxtTotalScore.MaxLength = 32767;
            this.qqTxtTotalScore.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtTotalScore.Multiline = false;
            this.qqTxtTotalScore.Name = "qqTxtTotalScore";
            this.qqTxtTotalScore.ReadOnly = false;
            this.qqTxtTotalScore.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtTotalScore.Size = new System.Drawing.Size(178, 24);
            this.qqTxtTotalScore.TabIndex = 9;
            this.qqTxtTotalScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtTotalScore.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtTotalScore.WaterText = "";
            this.qqTxtTotalScore.WordWrap = true;
            this.qqTxtTotalScore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qqTxtTotalScore_KeyPress);
            // 
            // qqTxtCourse
            // 
            this.qqTxtCourse.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtCourse.Icon = null;
            this.qqTxtCourse.IconIsButton = false;
            this.qqTxtCourse.IsPasswordChat = '\0';
            this.qqTxtCourse.IsSystemPasswordChar = false;
            this.qqTxtCourse.Lines = new string[0];
            this.qqTxtCourse.Location = new System.Drawing.Point(95, 101);
            this.qqTxtCourse.MaxLength = 32767;
            this.qqTxtCourse.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtCourse.Multiline = false;
            this.qqTxtCourse.Name = "qqTxtCourse";
            this.qqTxtCourse.ReadOnly = false;
            this.qqTxtCourse.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtCourse.Size = new System.Drawing.Size(178, 24);
            this.qqTxtCourse.TabIndex = 8;
            this.qqTxtCourse.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtCourse.WaterColor = System.Drawing.Color.White;
            this.qqTxtCourse.WaterText = "";
            this.qqTxtCourse.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "教育类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "试卷类型：";
            // 
            // qqTxtEduType
            // 
            this.qqTxtEduType.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtEduType.Icon = null;
            this.qqTxtEduType.IconIsButton = false;
            this.qqTxtEduType.IsPasswordChat = '\0';
            this.qqTxtEduType.IsSystemPasswordChar = false;
            this.qqTxtEduType.Lines = new string[0];
            this.qqTxtEduType.Location = new System.Drawing.Point(381, 68);
            this.qqTxtEduType.MaxLength = 32767;
            this.qqTxtEduType.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtEduType.Multiline = false;
            this.qqTxtEduType.Name = "qqTxtEduType";
            this.qqTxtEduType.ReadOnly = false;
            this.qqTxtEduType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtEduType.Size = new System.Drawing.Size(178, 24);
            this.qqTxtEduType.TabIndex = 5;
            this.qqTxtEduType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtEduType.WaterColor = System.Drawing.Color.White;
            this.qqTxtEduType.WaterText = "";
            this.qqTxtEduType.WordWrap = true;
            // 
            // qqTxtPaperyType
            // 
            this.qqTxtPaperyType.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtPaperyType.Icon = null;
            this.qqTxtPaperyType.IconIsButton = false;
            this.qqTxtPaperyType.IsPasswordChat = '\0';
            this.qqTxtPaperyType.IsSystemPasswordChar = false;
            this.qqTxtPaperyType.Lines = new string[0];
            this.qqTxtPaperyType.Location = new System.Drawing.Point(95, 68);
            this.qqTxtPaperyType.MaxLength = 32767;
            this.qqTxtPaperyType.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtPaperyType.Multiline = false;
            this.qqTxtPaperyType.Name = "qqTxtPaperyType";
            this.qqTxtPaperyType.ReadOnly = false;
            this.qqTxtPaperyType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtPaperyType.Size = new System.Drawing.Size(178, 24);
            this.qqTxtPaperyType.TabIndex = 4;
            this.qqTxtPaperyType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtPaperyType.WaterColor = System.Drawing.Color.White;
            this.qqTxtPaperyType.WaterText = "";
            this.qqTxtPaperyType.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(308, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "试卷年份：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "试卷名称：";
            // 
            // qqTxtPaperYear
            // 
            this.qqTxtPaperYear.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtPaperYear.Icon = null;
            this.qqTxtPaperYear.IconIsButton = false;
            this.qqTxtPaperYear.IsPasswordChat = '\0';
            this.qqTxtPaperYear.IsSystemPasswordChar = false;
            this.qqTxtPaperYear.Lines = new string[0];
            this.qqTxtPaperYear.Location = new System.Drawing.Point(381, 35);
            this.qqTxtPaperYear.MaxLength = 32767;
            this.qqTxtPaperYear.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtPaperYear.Multiline = false;
            this.qqTxtPaperYear.Name = "qqTxtPaperYear";
            this.qqTxtPaperYear.ReadOnly = false;
            this.qqTxtPaperYear.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtPaperYear.Size = new System.Drawing.Size(178, 24);
            this.qqTxtPaperYear.TabIndex = 1;
            this.qqTxtPaperYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtPaperYear.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtPaperYear.WaterText = "";
            this.qqTxtPaperYear.WordWrap = true;
            // 
            // qqTxtPaperName
            // 
            this.qqTxtPaperName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtPaperName.Icon = null;
            this.qqTxtPaperName.IconIsButton = false;
            this.qqTxtPaperName.IsPasswordChat = '\0';
            this.qqTxtPaperName.IsSystemPasswordChar = false;
            this.qqTxtPaperName.Lines = new string[0];
            this.qqTxtPaperName.Location = new System.Drawing.Point(95, 35);
            this.qqTxtPaperName.MaxLength = 32767;
            this.qqTxtPaperName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtPaperName.Multiline = false;
            this.qqTxtPaperName.Name = "qqTxtPaperName";
            this.qqTxtPaperName.ReadOnly = false;
            this.qqTxtPaperName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtPaperName.Size = new System.Drawing.Size(178, 24);
            this.qqTxtPaperName.TabIndex = 0;
            this.qqTxtPaperName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtPaperName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtPaperName.WaterText = "";
            this.qqTxtPaperName.WordWrap = true;
            // 
            // qqTxtGradeCode
            // 
            this.qqTxtGradeCode.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtGradeCode.Icon = null;
            this.qqTxtGradeCode.IconIsButton = false;
            this.qqTxtGradeCode.IsPasswordChat = '\0';
            this.qqTxtGradeCode.IsSystemPasswordChar = false;
            this.qqTxtGradeCode.Lines = new string[] {
        "qqTextBoxEx1"};
            this.qqTxtGradeCode.Location = new System.Drawing.Point(123, 333);
            this.qqTxtGradeCode.MaxLength = 32767;
            this.qqTxtGradeCode.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtGradeCode.Multiline = false;
            this.qqTxtGradeCode.Name = "qqTxtGradeCode";
            this.qqTxtGradeCode.ReadOnly = false;
            this.qqTxtGradeCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtGradeCode.Size = new System.Drawing.Size(178, 24);
            this.qqTxtGradeCode.TabIndex = 30;
            this.qqTxtGradeCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtGradeCode.Visible = false;
            this.qqTxtGradeCode.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtGradeCode.WaterText = "";
            this.qqTxtGradeCode.WordWrap = true;
            // 
            // FormPaperAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 473);
            this.Controls.Add(this.qqTxtGradeCode);
            this.Controls.Add(this.btnChoosePaperType);
            this.Controls.Add(this.btnChooseGrade);
            this.Controls.Add(this.btnChooseCourse);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqBtnOk);
            this.Controls.Add(this.qqChbisFree);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.qqTxtActivePrice);
            this.Controls.Add(this.qqTxtStandPrice);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.qqTxtSource);
            this.Controls.Add(this.qqTxtAuthor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.qqTxtArea);
            this.Controls.Add(this.qqTxtTimeLength);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.qqTxtTotalScore);
            this.Controls.Add(this.qqTxtCourse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.qqTxtEduType);
            this.Controls.Add(this.qqTxtPaperyType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqTxtPaperYear);
            this.Controls.Add(this.qqTxtPaperName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPaperAdd";
            this.ShowInTaskbar = false;
            this.Text = "试卷管理";
            this.Load += new System.EventHandler(this.FormPaperAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Paway.Windows.Forms.QQTextBoxEx qqTxtPaperName;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtPaperYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtEduType;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtPaperyType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtArea;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtTimeLength;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtTotalScore;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtCourse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtActivePrice;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtStandPrice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtSource;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtAuthor;
        private Paway.Windows.Forms.QQCheckBox qqChbisFree;
        private Paway.Windows.Forms.QQButton qqBtnOk;
        private Paway.Windows.Forms.QQButton qqBtnCancel;
        private System.Windows.Forms.Button btnChooseCourse;
        private System.Windows.Forms.Button btnChooseGrade;
        private System.Windows.Forms.Button btnChoosePaperType;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtGradeCode;

    }
}
