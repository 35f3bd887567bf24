namespace MIVINEXManage
{
    partial class FormDirectList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDirectList));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new Paway.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.qqBtnDel = new Paway.Windows.Forms.QQButton();
            this.label1 = new System.Windows.Forms.Label();
            this.qqTxtKey = new Paway.Windows.Forms.QQTextBoxEx();
            this.qqBtnEdit = new Paway.Windows.Forms.QQButton();
            this.qqBtnRefrsh = new Paway.Windows.Forms.QQButton();
            this.qqBtnAdd = new Paway.Windows.Forms.QQButton();
            this.qqTabControl1 = new Paway.Windows.Forms.QQTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.qqTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(195, 463);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.png");
            this.imageList1.Images.SetKeyName(1, "folder_brick.png");
            this.imageList1.Images.SetKeyName(2, "film.png");
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(195, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 463);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.qqBtnDel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.qqTxtKey);
            this.panel1.Controls.Add(this.qqBtnEdit);
            this.panel1.Controls.Add(this.qqBtnRefrsh);
            this.panel1.Controls.Add(this.qqBtnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(198, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(682, 42);
            this.panel1.TabIndex = 2;
            // 
            // qqBtnDel
            // 
            this.qqBtnDel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnDel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.DownImage")));
            this.qqBtnDel.Image = null;
            this.qqBtnDel.IsShowBorder = true;
            this.qqBtnDel.Location = new System.Drawing.Point(182, 7);
            this.qqBtnDel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.MoveImage")));
            this.qqBtnDel.Name = "qqBtnDel";
            this.qqBtnDel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.NormalImage")));
            this.qqBtnDel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnDel.TabIndex = 15;
            this.qqBtnDel.Text = "删除课题";
            this.qqBtnDel.UseVisualStyleBackColor = false;
            this.qqBtnDel.Click += new System.EventHandler(this.qqBtnDel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(339, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 14;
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
            this.qqTxtKey.Location = new System.Drawing.Point(397, 11);
            this.qqTxtKey.MaxLength = 32767;
            this.qqTxtKey.MinimumSize = new System.Drawing.Size(20, 24);
            this.qqTxtKey.Multiline = false;
            this.qqTxtKey.Name = "qqTxtKey";
            this.qqTxtKey.ReadOnly = false;
            this.qqTxtKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.qqTxtKey.Size = new System.Drawing.Size(178, 24);
            this.qqTxtKey.TabIndex = 13;
            this.qqTxtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.qqTxtKey.WaterColor = System.Drawing.Color.DarkGray;
            this.qqTxtKey.WaterText = "直播名称";
            this.qqTxtKey.WordWrap = true;
            // 
            // qqBtnEdit
            // 
            this.qqBtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnEdit.DownImage")));
            this.qqBtnEdit.Image = null;
            this.qqBtnEdit.IsShowBorder = true;
            this.qqBtnEdit.Location = new System.Drawing.Point(97, 7);
            this.qqBtnEdit.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnEdit.MoveImage")));
            this.qqBtnEdit.Name = "qqBtnEdit";
            this.qqBtnEdit.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnEdit.NormalImage")));
            this.qqBtnEdit.Size = new System.Drawing.Size(75, 28);
            this.qqBtnEdit.TabIndex = 12;
            this.qqBtnEdit.Text = "编辑课题";
            this.qqBtnEdit.UseVisualStyleBackColor = false;
            this.qqBtnEdit.Click += new System.EventHandler(this.qqBtnEdit_Click);
            // 
            // qqBtnRefrsh
            // 
            this.qqBtnRefrsh.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnRefrsh.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnRefrsh.DownImage")));
            this.qqBtnRefrsh.Image = null;
            this.qqBtnRefrsh.IsShowBorder = true;
            this.qqBtnRefrsh.Location = new System.Drawing.Point(581, 8);
            this.qqBtnRefrsh.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnRefrsh.MoveImage")));
            this.qqBtnRefrsh.Name = "qqBtnRefrsh";
            this.qqBtnRefrsh.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnRefrsh.NormalImage")));
            this.qqBtnRefrsh.Size = new System.Drawing.Size(75, 28);
            this.qqBtnRefrsh.TabIndex = 11;
            this.qqBtnRefrsh.Text = "查询";
            this.qqBtnRefrsh.UseVisualStyleBackColor = false;
            this.qqBtnRefrsh.Click += new System.EventHandler(this.qqBtnRefrsh_Click);
            // 
            // qqBtnAdd
            // 
            this.qqBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnAdd.DownImage")));
            this.qqBtnAdd.Image = null;
            this.qqBtnAdd.IsShowBorder = true;
            this.qqBtnAdd.Location = new System.Drawing.Point(15, 7);
            this.qqBtnAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnAdd.MoveImage")));
            this.qqBtnAdd.Name = "qqBtnAdd";
            this.qqBtnAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnAdd.NormalImage")));
            this.qqBtnAdd.Size = new System.Drawing.Size(75, 28);
            this.qqBtnAdd.TabIndex = 10;
            this.qqBtnAdd.Text = "添加课题";
            this.qqBtnAdd.UseVisualStyleBackColor = false;
            this.qqBtnAdd.Click += new System.EventHandler(this.qqBtnAdd_Click);
            // 
            // qqTabControl1
            // 
            this.qqTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.qqTabControl1.BaseColor = System.Drawing.Color.White;
            this.qqTabControl1.BorderColor = System.Drawing.Color.White;
            this.qqTabControl1.Controls.Add(this.tabPage1);
            this.qqTabControl1.Controls.Add(this.tabPage2);
            this.qqTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qqTabControl1.ItemSize = new System.Drawing.Size(80, 32);
            this.qqTabControl1.Location = new System.Drawing.Point(198, 42);
            this.qqTabControl1.Name = "qqTabControl1";
            this.qqTabControl1.PageColor = System.Drawing.Color.White;
            this.qqTabControl1.SelectedIndex = 0;
            this.qqTabControl1.Size = new System.Drawing.Size(682, 421);
            this.qqTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.qqTabControl1.TabIndex = 3;
            this.qqTabControl1.SelectedIndexChanged += new System.EventHandler(this.qqTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(674, 381);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "直播课题";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(674, 381);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(674, 381);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "直播频道";
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(674, 381);
            this.dataGridView2.TabIndex = 2;
            this.dataGridView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDoubleClick);
            // 
            // FormDirectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 463);
            this.Controls.Add(this.qqTabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeView1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FormDirectList";
            this.Text = "FormDirectList";
            this.Load += new System.EventHandler(this.FormDirectList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.qqTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeView1;
        private Paway.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private Paway.Windows.Forms.QQTabControl qqTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Paway.Windows.Forms.QQButton qqBtnDel;
        private System.Windows.Forms.Label label1;
        private Paway.Windows.Forms.QQTextBoxEx qqTxtKey;
        private Paway.Windows.Forms.QQButton qqBtnEdit;
        private Paway.Windows.Forms.QQButton qqBtnRefrsh;
        private Paway.Windows.Forms.QQButton qqBtnAdd;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
