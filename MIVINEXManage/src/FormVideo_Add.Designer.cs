namespace MIVINEXManage
{
    partial class FormVideo_Add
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVideo_Add));
            this.qqIsRecommandCheck = new Paway.Windows.Forms.QQCheckBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.qqTxtPrice = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtVideoCode = new Paway.Windows.Forms.QQTextBoxEx();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.btnChoose_Conv = new System.Windows.Forms.Button();
            this.qqTxtVideoConv = new Paway.Windows.Forms.QQTextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.btnChoose_Video = new System.Windows.Forms.Button();
            this.qqTxtVideoPath = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqChbIsFree = new Paway.Windows.Forms.QQCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.qqTxtVideoLength = new Paway.Windows.Forms.QQTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.qqTxtVideoSpecialName = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtVideoName = new Paway.Windows.Forms.QQTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.qqBtnCancel = new Paway.Windows.Forms.QQButton();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.qqBtnSave = new Paway.Windows.Forms.QQButton();
            this.SuspendLayout();
            // 
            // qqIsRecommandCheck
            // 
            this.qqIsRecommandCheck.AutoSize = true;
            this.qqIsRecommandCheck.BackColor = System.Drawing.Color.Transparent;
            this.qqIsRecommandCheck.Location = new System.Drawing.Point(132, 537);
            this.qqIsRecommandCheck.Name = "qqIsRecommandCheck";
            this.qqIsRecommandCheck.Size = new System.Drawing.Size(72, 16);
            this.qqIsRecommandCheck.TabIndex = 39;
            this.qqIsRecommandCheck.Text = "是否推荐";
            this.qqIsRecommandCheck.UseVisualStyleBackColor = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(103, 136);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(676, 362);
            this.webBrowser1.TabIndex = 38;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 239);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "视频编号：";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "视频介绍：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(227, 538);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "售价：";
            this.label6.Visible = false;
            // 
            // qqTxtPrice
            // 
            this.qqTxtPrice.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtPrice.Enabled = false;
            this.qqTxtPrice.Icon = null;
            this.qqTxtPrice.IconIsButton = false;
            this.qqTxtPrice.IsPasswordChat = '\0';
            this.qqTxtPrice.IsSystemPasswordChar = false;
            this.qqTxtPrice.Lines = new string[0];
            this.qqTxtPrice.Location = new System.Drawing.Point(274, 533);
            this.qqTxtPrice.MaxLength = 32767;
            this.qqTxtPrice.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtPrice.Multiline = false;
            this.qqTxtPrice.Name = "qqTxtPrice";
            this.qqTxtPrice.ReadOnly = false;
            this.qqTxtPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtPrice.Size = new System.Drawing.Size(151, 24);
            this.qqTxtPrice.TabIndex = 34;
            this.qqTxtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtPrice.Visible = false;
            this.qqTxtPrice.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtPrice.WaterText = "";
            this.qqTxtPrice.WordWrap = true;
            this.qqTxtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qqTxtPrice_KeyPress);
            // 
            // qqTxtVideoCode
            // 
            this.qqTxtVideoCode.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideoCode.Icon = null;
            this.qqTxtVideoCode.IconIsButton = false;
            this.qqTxtVideoCode.IsPasswordChat = '\0';
            this.qqTxtVideoCode.IsSystemPasswordChar = false;
            this.qqTxtVideoCode.Lines = new string[0];
            this.qqTxtVideoCode.Location = new System.Drawing.Point(24, 254);
            this.qqTxtVideoCode.MaxLength = 32767;
            this.qqTxtVideoCode.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideoCode.Multiline = false;
            this.qqTxtVideoCode.Name = "qqTxtVideoCode";
            this.qqTxtVideoCode.ReadOnly = false;
            this.qqTxtVideoCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideoCode.Size = new System.Drawing.Size(73, 24);
            this.qqTxtVideoCode.TabIndex = 32;
            this.qqTxtVideoCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideoCode.Visible = false;
            this.qqTxtVideoCode.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideoCode.WaterText = "";
            this.qqTxtVideoCode.WordWrap = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(101, 507);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(297, 20);
            this.progressBar1.TabIndex = 31;
            this.progressBar1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "视频封面：";
            // 
            // btnChoose_Conv
            // 
            this.btnChoose_Conv.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnChoose_Conv.Location = new System.Drawing.Point(755, 101);
            this.btnChoose_Conv.Name = "btnChoose_Conv";
            this.btnChoose_Conv.Size = new System.Drawing.Size(24, 22);
            this.btnChoose_Conv.TabIndex = 29;
            this.btnChoose_Conv.UseVisualStyleBackColor = true;
            this.btnChoose_Conv.Click += new System.EventHandler(this.btnChoose_Conv_Click);
            // 
            // qqTxtVideoConv
            // 
            this.qqTxtVideoConv.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideoConv.Icon = null;
            this.qqTxtVideoConv.IconIsButton = false;
            this.qqTxtVideoConv.IsPasswordChat = '\0';
            this.qqTxtVideoConv.IsSystemPasswordChar = false;
            this.qqTxtVideoConv.Lines = new string[0];
            this.qqTxtVideoConv.Location = new System.Drawing.Point(103, 98);
            this.qqTxtVideoConv.MaxLength = 32767;
            this.qqTxtVideoConv.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideoConv.Multiline = false;
            this.qqTxtVideoConv.Name = "qqTxtVideoConv";
            this.qqTxtVideoConv.ReadOnly = false;
            this.qqTxtVideoConv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideoConv.Size = new System.Drawing.Size(649, 24);
            this.qqTxtVideoConv.TabIndex = 28;
            this.qqTxtVideoConv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideoConv.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideoConv.WaterText = "";
            this.qqTxtVideoConv.WordWrap = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "视频地址：";
            // 
            // btnChoose_Video
            // 
            this.btnChoose_Video.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnChoose_Video.Location = new System.Drawing.Point(755, 68);
            this.btnChoose_Video.Name = "btnChoose_Video";
            this.btnChoose_Video.Size = new System.Drawing.Size(24, 22);
            this.btnChoose_Video.TabIndex = 26;
            this.btnChoose_Video.UseVisualStyleBackColor = true;
            this.btnChoose_Video.Click += new System.EventHandler(this.btnChoose_Video_Click);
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
            // qqChbIsFree
            // 
            this.qqChbIsFree.AutoSize = true;
            this.qqChbIsFree.BackColor = System.Drawing.Color.Transparent;
            this.qqChbIsFree.Checked = true;
            this.qqChbIsFree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.qqChbIsFree.Location = new System.Drawing.Point(54, 537);
            this.qqChbIsFree.Name = "qqChbIsFree";
            this.qqChbIsFree.Size = new System.Drawing.Size(72, 16);
            this.qqChbIsFree.TabIndex = 8;
            this.qqChbIsFree.Text = "是否免费";
            this.qqChbIsFree.UseVisualStyleBackColor = false;
            this.qqChbIsFree.CheckedChanged += new System.EventHandler(this.qqChbIsFree_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "视频时长：";
            // 
            // qqTxtVideoLength
            // 
            this.qqTxtVideoLength.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideoLength.Icon = null;
            this.qqTxtVideoLength.IconIsButton = false;
            this.qqTxtVideoLength.IsPasswordChat = '\0';
            this.qqTxtVideoLength.IsSystemPasswordChar = false;
            this.qqTxtVideoLength.Lines = new string[0];
            this.qqTxtVideoLength.Location = new System.Drawing.Point(103, 68);
            this.qqTxtVideoLength.MaxLength = 32767;
            this.qqTxtVideoLength.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideoLength.Multiline = false;
            this.qqTxtVideoLength.Name = "qqTxtVideoLength";
            this.qqTxtVideoLength.ReadOnly = false;
            this.qqTxtVideoLength.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideoLength.Size = new System.Drawing.Size(291, 24);
            this.qqTxtVideoLength.TabIndex = 6;
            this.qqTxtVideoLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideoLength.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideoLength.WaterText = "";
            this.qqTxtVideoLength.WordWrap = true;
            this.qqTxtVideoLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qqTxtVideoLength_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "所属专辑：";
            // 
            // qqTxtVideoSpecialName
            // 
            this.qqTxtVideoSpecialName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideoSpecialName.Icon = null;
            this.qqTxtVideoSpecialName.IconIsButton = false;
            this.qqTxtVideoSpecialName.IsPasswordChat = '\0';
            this.qqTxtVideoSpecialName.IsSystemPasswordChar = false;
            this.qqTxtVideoSpecialName.Lines = new string[0];
            this.qqTxtVideoSpecialName.Location = new System.Drawing.Point(471, 38);
            this.qqTxtVideoSpecialName.MaxLength = 32767;
            this.qqTxtVideoSpecialName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideoSpecialName.Multiline = false;
            this.qqTxtVideoSpecialName.Name = "qqTxtVideoSpecialName";
            this.qqTxtVideoSpecialName.ReadOnly = false;
            this.qqTxtVideoSpecialName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideoSpecialName.Size = new System.Drawing.Size(307, 24);
            this.qqTxtVideoSpecialName.TabIndex = 4;
            this.qqTxtVideoSpecialName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideoSpecialName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideoSpecialName.WaterText = "";
            this.qqTxtVideoSpecialName.WordWrap = true;
            // 
            // qqTxtVideoName
            // 
            this.qqTxtVideoName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideoName.Icon = null;
            this.qqTxtVideoName.IconIsButton = false;
            this.qqTxtVideoName.IsPasswordChat = '\0';
            this.qqTxtVideoName.IsSystemPasswordChar = false;
            this.qqTxtVideoName.Lines = new string[0];
            this.qqTxtVideoName.Location = new System.Drawing.Point(103, 38);
            this.qqTxtVideoName.MaxLength = 32767;
            this.qqTxtVideoName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideoName.Multiline = false;
            this.qqTxtVideoName.Name = "qqTxtVideoName";
            this.qqTxtVideoName.ReadOnly = false;
            this.qqTxtVideoName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideoName.Size = new System.Drawing.Size(291, 24);
            this.qqTxtVideoName.TabIndex = 3;
            this.qqTxtVideoName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideoName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideoName.WaterText = "";
            this.qqTxtVideoName.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "视频名称：";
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
            // qqButton1
            // 
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(487, 507);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(90, 28);
            this.qqButton1.TabIndex = 0;
            this.qqButton1.Text = "设置推荐信息";
            this.qqButton1.UseVisualStyleBackColor = false;
            this.qqButton1.Click += new System.EventHandler(this.FormSetIsReCommand);
            // 
            // qqBtnSave
            // 
            this.qqBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnSave.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.DownImage")));
            this.qqBtnSave.Image = null;
            this.qqBtnSave.IsShowBorder = true;
            this.qqBtnSave.Location = new System.Drawing.Point(601, 507);
            this.qqBtnSave.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.MoveImage")));
            this.qqBtnSave.Name = "qqBtnSave";
            this.qqBtnSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSave.NormalImage")));
            this.qqBtnSave.Size = new System.Drawing.Size(75, 28);
            this.qqBtnSave.TabIndex = 0;
            this.qqBtnSave.Text = "保存";
            this.qqBtnSave.UseVisualStyleBackColor = false;
            this.qqBtnSave.Click += new System.EventHandler(this.qqBtnSave_Click);
            // 
            // FormVideo_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 619);
            this.Controls.Add(this.qqIsRecommandCheck);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.qqTxtPrice);
            this.Controls.Add(this.qqTxtVideoCode);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnChoose_Conv);
            this.Controls.Add(this.qqTxtVideoConv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnChoose_Video);
            this.Controls.Add(this.qqTxtVideoPath);
            this.Controls.Add(this.qqChbIsFree);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.qqTxtVideoLength);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.qqTxtVideoSpecialName);
            this.Controls.Add(this.qqTxtVideoName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqButton1);
            this.Controls.Add(this.qqBtnSave);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVideo_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加视频";
            this.Load += new System.EventHandler(this.FormVideo_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Paway.Windows.Forms.QQButton qqBtnSave;
        private Paway.Windows.Forms.QQButton qqBtnCancel;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoName;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoSpecialName;
        private System.Windows.Forms.Label label2;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoLength;
        private System.Windows.Forms.Label label3;
        private Paway.Windows.Forms.QQCheckBox qqChbIsFree;
        private System.Windows.Forms.Button btnChoose_Video;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnChoose_Conv;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoConv;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideoCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtPrice;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private Paway.Windows.Forms.QQCheckBox qqIsRecommandCheck;
        private Paway.Windows.Forms.QQButton qqButton1;
    }
}
