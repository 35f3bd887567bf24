namespace MIVINEXManage
{
    partial class FormUserList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserList));
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.qqButton6 = new Paway.Windows.Forms.QQButton();
            this.qqButton5 = new Paway.Windows.Forms.QQButton();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtKey = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqBtnDel = new Paway.Windows.Forms.QQButton();
            this.qqButton4 = new Paway.Windows.Forms.QQButton();
            this.qqButton3 = new Paway.Windows.Forms.QQButton();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.splitter1 = new Paway.Windows.Forms.Splitter();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 560);
            this.panel1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(172, 560);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(172, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1261, 560);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 38);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1261, 522);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.qqButton6);
            this.panel3.Controls.Add(this.qqButton5);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.qqTxtKey);
            this.panel3.Controls.Add(this.qqBtnDel);
            this.panel3.Controls.Add(this.qqButton4);
            this.panel3.Controls.Add(this.qqButton3);
            this.panel3.Controls.Add(this.qqButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1261, 38);
            this.panel3.TabIndex = 0;
            // 
            // qqButton6
            // 
            this.qqButton6.BackColor = System.Drawing.Color.Transparent;
            this.qqButton6.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton6.DownImage")));
            this.qqButton6.Image = null;
            this.qqButton6.IsShowBorder = true;
            this.qqButton6.Location = new System.Drawing.Point(90, 5);
            this.qqButton6.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton6.MoveImage")));
            this.qqButton6.Name = "qqButton6";
            this.qqButton6.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton6.NormalImage")));
            this.qqButton6.Size = new System.Drawing.Size(75, 28);
            this.qqButton6.TabIndex = 12;
            this.qqButton6.Text = "获取模板";
            this.qqButton6.UseVisualStyleBackColor = false;
            this.qqButton6.Click += new System.EventHandler(this.qqButton6_Click);
            // 
            // qqButton5
            // 
            this.qqButton5.BackColor = System.Drawing.Color.Transparent;
            this.qqButton5.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton5.DownImage")));
            this.qqButton5.Image = null;
            this.qqButton5.IsShowBorder = true;
            this.qqButton5.Location = new System.Drawing.Point(249, 5);
            this.qqButton5.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton5.MoveImage")));
            this.qqButton5.Name = "qqButton5";
            this.qqButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton5.NormalImage")));
            this.qqButton5.Size = new System.Drawing.Size(75, 28);
            this.qqButton5.TabIndex = 11;
            this.qqButton5.Text = "撤销名师";
            this.qqButton5.UseVisualStyleBackColor = false;
            this.qqButton5.Click += new System.EventHandler(this.qqButton5_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 13);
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
            this.qqTxtKey.Location = new System.Drawing.Point(470, 8);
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
            this.qqTxtKey.WaterText = "用户名称";
            this.qqTxtKey.WordWrap = true;
            // 
            // qqBtnDel
            // 
            this.qqBtnDel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnDel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.DownImage")));
            this.qqBtnDel.Image = null;
            this.qqBtnDel.IsShowBorder = true;
            this.qqBtnDel.Location = new System.Drawing.Point(330, 5);
            this.qqBtnDel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.MoveImage")));
            this.qqBtnDel.Name = "qqBtnDel";
            this.qqBtnDel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.NormalImage")));
            this.qqBtnDel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnDel.TabIndex = 4;
            this.qqBtnDel.Text = "删除用户";
            this.qqBtnDel.UseVisualStyleBackColor = false;
            this.qqBtnDel.Click += new System.EventHandler(this.qqBtnDel_Click);
            // 
            // qqButton4
            // 
            this.qqButton4.BackColor = System.Drawing.Color.Transparent;
            this.qqButton4.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton4.DownImage")));
            this.qqButton4.Image = null;
            this.qqButton4.IsShowBorder = true;
            this.qqButton4.Location = new System.Drawing.Point(654, 6);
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
            this.qqButton3.Image = null;
            this.qqButton3.IsShowBorder = true;
            this.qqButton3.Location = new System.Drawing.Point(168, 5);
            this.qqButton3.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.MoveImage")));
            this.qqButton3.Name = "qqButton3";
            this.qqButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton3.NormalImage")));
            this.qqButton3.Size = new System.Drawing.Size(75, 28);
            this.qqButton3.TabIndex = 2;
            this.qqButton3.Text = "用户审核";
            this.qqButton3.UseVisualStyleBackColor = false;
            this.qqButton3.Click += new System.EventHandler(this.qqButton3_Click);
            // 
            // qqButton1
            // 
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(9, 5);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(75, 28);
            this.qqButton1.TabIndex = 0;
            this.qqButton1.Text = "批量导入";
            this.qqButton1.UseVisualStyleBackColor = false;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(172, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 560);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // FormUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1433, 560);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FormUserList";
            this.Text = "用户列表";
            this.Load += new System.EventHandler(this.FormUserList_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.Splitter splitter1;
        private Paway.Windows.Forms.QQButton qqButton3;
        private Paway.Windows.Forms.QQButton qqButton1;
        private Paway.Windows.Forms.QQButton qqButton4;
        private Paway.Windows.Forms.QQButton qqBtnDel;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtKey;
        private Paway.Windows.Forms.QQButton qqButton5;
        private Paway.Windows.Forms.QQButton qqButton6;
    }
}
