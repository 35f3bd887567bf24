namespace MIVINEXManage
{
    partial class FormWebSchoolManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWebSchoolManager));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.qqButton5 = new Paway.Windows.Forms.QQButton();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtKey = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqBtnDel = new Paway.Windows.Forms.QQButton();
            this.qqButton4 = new Paway.Windows.Forms.QQButton();
            this.qqButton3 = new Paway.Windows.Forms.QQButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter1 = new Paway.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 38);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1198, 614);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.qqButton5);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.qqTxtKey);
            this.panel3.Controls.Add(this.qqBtnDel);
            this.panel3.Controls.Add(this.qqButton4);
            this.panel3.Controls.Add(this.qqButton3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1198, 38);
            this.panel3.TabIndex = 0;
            // 
            // qqButton5
            // 
            this.qqButton5.BackColor = System.Drawing.Color.Transparent;
            this.qqButton5.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton5.DownImage")));
            this.qqButton5.Image = null;
            this.qqButton5.IsShowBorder = true;
            this.qqButton5.Location = new System.Drawing.Point(90, 3);
            this.qqButton5.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton5.MoveImage")));
            this.qqButton5.Name = "qqButton5";
            this.qqButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton5.NormalImage")));
            this.qqButton5.Size = new System.Drawing.Size(75, 28);
            this.qqButton5.TabIndex = 11;
            this.qqButton5.Text = "撤销网校";
            this.qqButton5.UseVisualStyleBackColor = false;
            this.qqButton5.Click += new System.EventHandler(this.qqButton5_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(254, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "关键字：";
            // 
            // qqTxtKey
            // 
            this.qqTxtKey.BackColor = System.Drawing.Color.Transparent;
            this.qqTxtKey.Icon = null;
            this.qqTxtKey.IconIsButton = false;
            this.qqTxtKey.IsPasswordChat = '\0';
            this.qqTxtKey.IsSystemPasswordChar = false;
            this.qqTxtKey.Lines = new string[0];
            this.qqTxtKey.Location = new System.Drawing.Point(312, 7);
            this.qqTxtKey.MaxLength = 32767;
            this.qqTxtKey.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtKey.Multiline = false;
            this.qqTxtKey.Name = "qqTxtKey";
            this.qqTxtKey.ReadOnly = false;
            this.qqTxtKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtKey.Size = new System.Drawing.Size(179, 24);
            this.qqTxtKey.TabIndex = 9;
            this.qqTxtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtKey.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtKey.WaterText = "编码、名称、申请人";
            this.qqTxtKey.WordWrap = true;
            // 
            // qqBtnDel
            // 
            this.qqBtnDel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnDel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.DownImage")));
            this.qqBtnDel.Image = null;
            this.qqBtnDel.IsShowBorder = true;
            this.qqBtnDel.Location = new System.Drawing.Point(171, 3);
            this.qqBtnDel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.MoveImage")));
            this.qqBtnDel.Name = "qqBtnDel";
            this.qqBtnDel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.NormalImage")));
            this.qqBtnDel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnDel.TabIndex = 4;
            this.qqBtnDel.Text = "删除网校";
            this.qqBtnDel.UseVisualStyleBackColor = false;
            this.qqBtnDel.Click += new System.EventHandler(this.qqBtnDel_Click);
            // 
            // qqButton4
            // 
            this.qqButton4.BackColor = System.Drawing.Color.Transparent;
            this.qqButton4.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton4.DownImage")));
            this.qqButton4.Image = null;
            this.qqButton4.IsShowBorder = true;
            this.qqButton4.Location = new System.Drawing.Point(497, 5);
            this.qqButton4.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton4.MoveImage")));
            this.qqButton4.Name = "qqButton4";
            this.qqButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton4.NormalImage")));
            this.qqButton4.Size = new System.Drawing.Size(76, 28);
            this.qqButton4.TabIndex = 3;
            this.qqButton4.Text = "查询";
            this.qqButton4.UseVisualStyleBackColor = false;
            this.qqButton4.Click += new System.EventHandler(this.qqButton4_Click);
            // 
            // qqButton3
            // 
            this.qqButton3.BackColor = System.Drawing.Color.Transparent;
            this.qqButton3.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.DownImage")));
            this.qqButton3.ForeColor = System.Drawing.Color.Black;
            this.qqButton3.Image = null;
            this.qqButton3.IsShowBorder = true;
            this.qqButton3.Location = new System.Drawing.Point(9, 3);
            this.qqButton3.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.MoveImage")));
            this.qqButton3.Name = "qqButton3";
            this.qqButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.NormalImage")));
            this.qqButton3.Size = new System.Drawing.Size(75, 28);
            this.qqButton3.TabIndex = 2;
            this.qqButton3.Text = "网校审核";
            this.qqButton3.UseVisualStyleBackColor = false;
            this.qqButton3.Click += new System.EventHandler(this.qqButton3_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1198, 652);
            this.panel2.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 652);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // FormWebSchoolManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 652);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FormWebSchoolManager";
            this.Text = "FormWebSchoolManager";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.QQButton qqButton5;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtKey;
        private Paway.Windows.Forms.QQButton qqBtnDel;
        private Paway.Windows.Forms.QQButton qqButton4;
        private Paway.Windows.Forms.QQButton qqButton3;
        private System.Windows.Forms.Panel panel2;
        private Paway.Windows.Forms.Splitter splitter1;
    }
}
