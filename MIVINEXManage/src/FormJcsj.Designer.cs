namespace MIVINEXManage
{
    partial class FormJcsj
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("教育类型");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("年级字典");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("学科字典");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("知识点");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("视频类型");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("试卷版本");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("试卷类型");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("题型字典");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJcsj));
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new Paway.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.qqBtnDel = new Paway.Windows.Forms.QQButton();
            this.qqBtnSearch = new Paway.Windows.Forms.QQButton();
            this.qqBtnEdit = new Paway.Windows.Forms.QQButton();
            this.qqBtnAdd = new Paway.Windows.Forms.QQButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 447);
            this.panel1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.White;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点0";
            treeNode1.Text = "教育类型";
            treeNode2.Name = "年级字典";
            treeNode2.Text = "年级字典";
            treeNode3.Name = "学科字典";
            treeNode3.Text = "学科字典";
            treeNode4.Name = "知识点";
            treeNode4.Text = "知识点";
            treeNode5.Name = "视频类型";
            treeNode5.Text = "视频类型";
            treeNode6.Name = "试卷版本";
            treeNode6.Text = "试卷版本";
            treeNode7.Name = "试卷类型";
            treeNode7.Text = "试卷类型";
            treeNode8.Name = "题型字典";
            treeNode8.Text = "题型字典";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(225, 447);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "database.png");
            this.imageList1.Images.SetKeyName(1, "database_edit.png");
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(225, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 447);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.qqBtnDel);
            this.panel2.Controls.Add(this.qqBtnSearch);
            this.panel2.Controls.Add(this.qqBtnEdit);
            this.panel2.Controls.Add(this.qqBtnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(228, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(549, 36);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(228, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(549, 411);
            this.panel3.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(549, 411);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // qqBtnDel
            // 
            this.qqBtnDel.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnDel.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.DownImage")));
            this.qqBtnDel.ForeColor = System.Drawing.Color.Black;
            this.qqBtnDel.Image = null;
            this.qqBtnDel.IsShowBorder = true;
            this.qqBtnDel.Location = new System.Drawing.Point(169, 4);
            this.qqBtnDel.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.MoveImage")));
            this.qqBtnDel.Name = "qqBtnDel";
            this.qqBtnDel.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnDel.NormalImage")));
            this.qqBtnDel.Size = new System.Drawing.Size(75, 28);
            this.qqBtnDel.TabIndex = 3;
            this.qqBtnDel.Text = "删除";
            this.qqBtnDel.UseVisualStyleBackColor = false;
            this.qqBtnDel.Click += new System.EventHandler(this.qqBtnDel_Click);
            // 
            // qqBtnSearch
            // 
            this.qqBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSearch.DownImage")));
            this.qqBtnSearch.ForeColor = System.Drawing.Color.Black;
            this.qqBtnSearch.Image = null;
            this.qqBtnSearch.IsShowBorder = true;
            this.qqBtnSearch.Location = new System.Drawing.Point(250, 4);
            this.qqBtnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSearch.MoveImage")));
            this.qqBtnSearch.Name = "qqBtnSearch";
            this.qqBtnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSearch.NormalImage")));
            this.qqBtnSearch.Size = new System.Drawing.Size(75, 28);
            this.qqBtnSearch.TabIndex = 2;
            this.qqBtnSearch.Text = "刷新";
            this.qqBtnSearch.UseVisualStyleBackColor = false;
            this.qqBtnSearch.Click += new System.EventHandler(this.qqBtnSearch_Click);
            // 
            // qqBtnEdit
            // 
            this.qqBtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnEdit.DownImage")));
            this.qqBtnEdit.ForeColor = System.Drawing.Color.Black;
            this.qqBtnEdit.Image = null;
            this.qqBtnEdit.IsShowBorder = true;
            this.qqBtnEdit.Location = new System.Drawing.Point(88, 4);
            this.qqBtnEdit.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnEdit.MoveImage")));
            this.qqBtnEdit.Name = "qqBtnEdit";
            this.qqBtnEdit.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnEdit.NormalImage")));
            this.qqBtnEdit.Size = new System.Drawing.Size(75, 28);
            this.qqBtnEdit.TabIndex = 1;
            this.qqBtnEdit.Text = "修改";
            this.qqBtnEdit.UseVisualStyleBackColor = false;
            this.qqBtnEdit.Click += new System.EventHandler(this.qqBtnEdit_Click);
            // 
            // qqBtnAdd
            // 
            this.qqBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnAdd.DownImage")));
            this.qqBtnAdd.ForeColor = System.Drawing.Color.Black;
            this.qqBtnAdd.Image = null;
            this.qqBtnAdd.IsShowBorder = true;
            this.qqBtnAdd.Location = new System.Drawing.Point(6, 4);
            this.qqBtnAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnAdd.MoveImage")));
            this.qqBtnAdd.Name = "qqBtnAdd";
            this.qqBtnAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnAdd.NormalImage")));
            this.qqBtnAdd.Size = new System.Drawing.Size(75, 28);
            this.qqBtnAdd.TabIndex = 0;
            this.qqBtnAdd.Text = "新增";
            this.qqBtnAdd.UseVisualStyleBackColor = false;
            this.qqBtnAdd.Click += new System.EventHandler(this.qqBtnAdd_Click);
            // 
            // FormJcsj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 447);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Name = "FormJcsj";
            this.Text = "基础数据";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeView1;
        private Paway.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Paway.Windows.Forms.QQButton qqBtnSearch;
        private Paway.Windows.Forms.QQButton qqBtnEdit;
        private Paway.Windows.Forms.QQButton qqBtnAdd;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ImageList imageList1;
        private Paway.Windows.Forms.QQButton qqBtnDel;
    }
}
