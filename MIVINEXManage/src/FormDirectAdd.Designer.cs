namespace MIVINEXManage
{
    partial class FormDirectAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDirectAdd));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.qqTxtCov = new Paway.Windows.Forms.QQTextBoxEx();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.qqtxtSellPriec = new Paway.Windows.Forms.QQTextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.qqTxtAddress = new Paway.Windows.Forms.QQTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.qqTxtTaskCode = new Paway.Windows.Forms.QQTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtDirectName = new Paway.Windows.Forms.QQTextBoxEx();
            this.btnCus3 = new System.Windows.Forms.Button();
            this.qqBtnCancel = new Paway.Windows.Forms.QQButton();
            this.qqBtnOk = new Paway.Windows.Forms.QQButton();
            this.qqCbxIsFree = new Paway.Windows.Forms.QQCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.qqTxtDiscontPrice = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqTxtVideo = new Paway.Windows.Forms.QQTextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(86, 150);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(662, 386);
            this.webBrowser1.TabIndex = 61;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 60;
            this.label8.Text = "频道介绍：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 59;
            this.label7.Text = "频道封面：";
            // 
            // qqTxtCov
            // 
            this.qqTxtCov.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtCov.Icon = null;
            this.qqTxtCov.IconIsButton = false;
            this.qqTxtCov.IsPasswordChat = '\0';
            this.qqTxtCov.IsSystemPasswordChar = false;
            this.qqTxtCov.Lines = new string[0];
            this.qqTxtCov.Location = new System.Drawing.Point(86, 121);
            this.qqTxtCov.MaxLength = 32767;
            this.qqTxtCov.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtCov.Multiline = false;
            this.qqTxtCov.Name = "qqTxtCov";
            this.qqTxtCov.ReadOnly = false;
            this.qqTxtCov.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtCov.Size = new System.Drawing.Size(662, 24);
            this.qqTxtCov.TabIndex = 58;
            this.qqTxtCov.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtCov.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtCov.WaterText = "";
            this.qqTxtCov.WordWrap = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(483, 92);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new System.Drawing.Size(265, 21);
            this.dtpEnd.TabIndex = 57;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(417, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 56;
            this.label6.Text = "结束时间：";
            // 
            // dtpBegin
            // 
            this.dtpBegin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.Location = new System.Drawing.Point(86, 92);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.ShowUpDown = true;
            this.dtpBegin.Size = new System.Drawing.Size(296, 21);
            this.dtpBegin.TabIndex = 55;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "开始时间：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(417, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "是否免费：";
            // 
            // qqtxtSellPriec
            // 
            this.qqtxtSellPriec.BackColor = System.Drawing.Color.Transparent;
            this.qqtxtSellPriec.Icon = null;
            this.qqtxtSellPriec.IconIsButton = false;
            this.qqtxtSellPriec.IsPasswordChat = '\0';
            this.qqtxtSellPriec.IsSystemPasswordChar = false;
            this.qqtxtSellPriec.Lines = new string[0];
            this.qqtxtSellPriec.Location = new System.Drawing.Point(542, 62);
            this.qqtxtSellPriec.MaxLength = 32767;
            this.qqtxtSellPriec.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqtxtSellPriec.Multiline = false;
            this.qqtxtSellPriec.Name = "qqtxtSellPriec";
            this.qqtxtSellPriec.ReadOnly = false;
            this.qqtxtSellPriec.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqtxtSellPriec.Size = new System.Drawing.Size(80, 24);
            this.qqtxtSellPriec.TabIndex = 52;
            this.qqtxtSellPriec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqtxtSellPriec.WaterColor = System.Drawing.Color.DarkGray;
            this.qqtxtSellPriec.WaterText = "";
            this.qqtxtSellPriec.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "频道地址：";
            // 
            // qqTxtAddress
            // 
            this.qqTxtAddress.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtAddress.Icon = null;
            this.qqTxtAddress.IconIsButton = false;
            this.qqTxtAddress.IsPasswordChat = '\0';
            this.qqTxtAddress.IsSystemPasswordChar = false;
            this.qqTxtAddress.Lines = new string[0];
            this.qqTxtAddress.Location = new System.Drawing.Point(86, 62);
            this.qqTxtAddress.MaxLength = 32767;
            this.qqTxtAddress.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtAddress.Multiline = false;
            this.qqTxtAddress.Name = "qqTxtAddress";
            this.qqTxtAddress.ReadOnly = false;
            this.qqTxtAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtAddress.Size = new System.Drawing.Size(182, 24);
            this.qqTxtAddress.TabIndex = 50;
            this.qqTxtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtAddress.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtAddress.WaterText = "";
            this.qqTxtAddress.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(417, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 49;
            this.label2.Text = "所属课题：";
            // 
            // qqTxtTaskCode
            // 
            this.qqTxtTaskCode.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtTaskCode.Icon = null;
            this.qqTxtTaskCode.IconIsButton = false;
            this.qqTxtTaskCode.IsPasswordChat = '\0';
            this.qqTxtTaskCode.IsSystemPasswordChar = false;
            this.qqTxtTaskCode.Lines = new string[0];
            this.qqTxtTaskCode.Location = new System.Drawing.Point(483, 32);
            this.qqTxtTaskCode.MaxLength = 32767;
            this.qqTxtTaskCode.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtTaskCode.Multiline = false;
            this.qqTxtTaskCode.Name = "qqTxtTaskCode";
            this.qqTxtTaskCode.ReadOnly = false;
            this.qqTxtTaskCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtTaskCode.Size = new System.Drawing.Size(265, 24);
            this.qqTxtTaskCode.TabIndex = 48;
            this.qqTxtTaskCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtTaskCode.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtTaskCode.WaterText = "";
            this.qqTxtTaskCode.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 47;
            this.label1.Text = "频道名称：";
            // 
            // qqTxtDirectName
            // 
            this.qqTxtDirectName.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtDirectName.Icon = null;
            this.qqTxtDirectName.IconIsButton = false;
            this.qqTxtDirectName.IsPasswordChat = '\0';
            this.qqTxtDirectName.IsSystemPasswordChar = false;
            this.qqTxtDirectName.Lines = new string[0];
            this.qqTxtDirectName.Location = new System.Drawing.Point(86, 32);
            this.qqTxtDirectName.MaxLength = 32767;
            this.qqTxtDirectName.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtDirectName.Multiline = false;
            this.qqTxtDirectName.Name = "qqTxtDirectName";
            this.qqTxtDirectName.ReadOnly = false;
            this.qqTxtDirectName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtDirectName.Size = new System.Drawing.Size(296, 24);
            this.qqTxtDirectName.TabIndex = 46;
            this.qqTxtDirectName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtDirectName.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtDirectName.WaterText = "";
            this.qqTxtDirectName.WordWrap = true;
            // 
            // btnCus3
            // 
            this.btnCus3.Image = global::MIVINEXManage.Properties.Resources.lookup;
            this.btnCus3.Location = new System.Drawing.Point(724, 124);
            this.btnCus3.Name = "btnCus3";
            this.btnCus3.Size = new System.Drawing.Size(20, 18);
            this.btnCus3.TabIndex = 66;
            this.btnCus3.UseVisualStyleBackColor = true;
            this.btnCus3.Click += new System.EventHandler(this.btnCus3_Click);
            // 
            // qqBtnCancel
            // 
            this.qqBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.DownImage")));
            this.qqBtnCancel.Image = null;
            this.qqBtnCancel.IsShowBorder = true;
            this.qqBtnCancel.Location = new System.Drawing.Point(673, 544);
            this.qqBtnCancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.MoveImage")));
            this.qqBtnCancel.Name = "qqBtnCancel";
            this.qqBtnCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnCancel.NormalImage")));
            this.qqBtnCancel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnCancel.TabIndex = 63;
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
            this.qqBtnOk.Location = new System.Drawing.Point(592, 545);
            this.qqBtnOk.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnOk.MoveImage")));
            this.qqBtnOk.Name = "qqBtnOk";
            this.qqBtnOk.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnOk.NormalImage")));
            this.qqBtnOk.Size = new System.Drawing.Size(75, 28);
            this.qqBtnOk.TabIndex = 62;
            this.qqBtnOk.Text = "确定";
            this.qqBtnOk.UseVisualStyleBackColor = false;
            this.qqBtnOk.Click += new System.EventHandler(this.qqBtnOk_Click);
            // 
            // qqCbxIsFree
            // 
            this.qqCbxIsFree.AutoSize = true;
            this.qqCbxIsFree.BackColor = System.Drawing.Color.Transparent;
            this.qqCbxIsFree.Location = new System.Drawing.Point(483, 64);
            this.qqCbxIsFree.Name = "qqCbxIsFree";
            this.qqCbxIsFree.Size = new System.Drawing.Size(15, 14);
            this.qqCbxIsFree.TabIndex = 67;
            this.qqCbxIsFree.Text = "";
            this.qqCbxIsFree.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(504, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 68;
            this.label9.Text = "价格：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(623, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 70;
            this.label10.Text = "折后价：";
            // 
            // qqTxtDiscontPrice
            // 
            this.qqTxtDiscontPrice.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtDiscontPrice.Icon = null;
            this.qqTxtDiscontPrice.IconIsButton = false;
            this.qqTxtDiscontPrice.IsPasswordChat = '\0';
            this.qqTxtDiscontPrice.IsSystemPasswordChar = false;
            this.qqTxtDiscontPrice.Lines = new string[0];
            this.qqTxtDiscontPrice.Location = new System.Drawing.Point(675, 62);
            this.qqTxtDiscontPrice.MaxLength = 32767;
            this.qqTxtDiscontPrice.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtDiscontPrice.Multiline = false;
            this.qqTxtDiscontPrice.Name = "qqTxtDiscontPrice";
            this.qqTxtDiscontPrice.ReadOnly = false;
            this.qqTxtDiscontPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtDiscontPrice.Size = new System.Drawing.Size(71, 24);
            this.qqTxtDiscontPrice.TabIndex = 69;
            this.qqTxtDiscontPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtDiscontPrice.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtDiscontPrice.WaterText = "";
            this.qqTxtDiscontPrice.WordWrap = true;
            // 
            // qqTxtVideo
            // 
            this.qqTxtVideo.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtVideo.Icon = null;
            this.qqTxtVideo.IconIsButton = false;
            this.qqTxtVideo.IsPasswordChat = '\0';
            this.qqTxtVideo.IsSystemPasswordChar = false;
            this.qqTxtVideo.Lines = new string[0];
            this.qqTxtVideo.Location = new System.Drawing.Point(320, 62);
            this.qqTxtVideo.MaxLength = 4;
            this.qqTxtVideo.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtVideo.Multiline = false;
            this.qqTxtVideo.Name = "qqTxtVideo";
            this.qqTxtVideo.ReadOnly = false;
            this.qqTxtVideo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtVideo.Size = new System.Drawing.Size(62, 24);
            this.qqTxtVideo.TabIndex = 71;
            this.qqTxtVideo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtVideo.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtVideo.WaterText = "";
            this.qqTxtVideo.WordWrap = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(278, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 72;
            this.label11.Text = "频道：";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(86, 545);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 23);
            this.progressBar1.TabIndex = 73;
            // 
            // FormDirectAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 584);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.qqTxtVideo);
            this.Controls.Add(this.qqTxtDiscontPrice);
            this.Controls.Add(this.qqCbxIsFree);
            this.Controls.Add(this.btnCus3);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqBtnOk);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.qqTxtCov);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.qqtxtSellPriec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.qqTxtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.qqTxtTaskCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqTxtDirectName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormDirectAdd";
            this.Text = "直播频道";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCus3;
        private Paway.Windows.Forms.QQButton qqBtnCancel;
        private Paway.Windows.Forms.QQButton qqBtnOk;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtCov;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Paway.Windows.Forms.QQTextBoxEx qqtxtSellPriec;
        private System.Windows.Forms.Label label3;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtAddress;
        private System.Windows.Forms.Label label2;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtTaskCode;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtDirectName;
        private Paway.Windows.Forms.QQCheckBox qqCbxIsFree;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtDiscontPrice;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtVideo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
