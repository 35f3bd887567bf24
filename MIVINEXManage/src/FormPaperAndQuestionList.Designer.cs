using System;
namespace MIVINEXManage
{
    partial class FormPaperAndQuestionList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPaperAndQuestionList));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new Paway.Windows.Forms.QQTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.qqBtnSearch = new Paway.Windows.Forms.QQButton();
            this.btnPaperDel = new Paway.Windows.Forms.QQButton();
            this.btnPaperEdit = new Paway.Windows.Forms.QQButton();
            this.btnPaperAdd = new Paway.Windows.Forms.QQButton();
            this.splitter1 = new Paway.Windows.Forms.Splitter();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnQuestionDel = new Paway.Windows.Forms.QQButton();
            this.btnQuestionEdit = new Paway.Windows.Forms.QQButton();
            this.btnQuestionAdd = new Paway.Windows.Forms.QQButton();
            this.splitter2 = new Paway.Windows.Forms.Splitter();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zip.gif");
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.BaseColor = System.Drawing.Color.White;
            this.tabControl1.BorderColor = System.Drawing.Color.White;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(80, 32);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.PageColor = System.Drawing.Color.White;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(872, 528);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.splitter1);
            this.tabPage1.Controls.Add(this.treeView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(864, 488);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "试卷管理";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(176, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(688, 453);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.qqBtnSearch);
            this.panel1.Controls.Add(this.btnPaperDel);
            this.panel1.Controls.Add(this.btnPaperEdit);
            this.panel1.Controls.Add(this.btnPaperAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(176, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(688, 35);
            this.panel1.TabIndex = 3;
            // 
            // qqBtnSearch
            // 
            this.qqBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.qqBtnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSearch.DownImage")));
            this.qqBtnSearch.Image = null;
            this.qqBtnSearch.IsShowBorder = true;
            this.qqBtnSearch.Location = new System.Drawing.Point(254, 4);
            this.qqBtnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSearch.MoveImage")));
            this.qqBtnSearch.Name = "qqBtnSearch";
            this.qqBtnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqBtnSearch.NormalImage")));
            this.qqBtnSearch.Size = new System.Drawing.Size(75, 28);
            this.qqBtnSearch.TabIndex = 3;
            this.qqBtnSearch.Text = "刷新";
            this.qqBtnSearch.UseVisualStyleBackColor = true;
            this.qqBtnSearch.Click += new System.EventHandler(this.qqBtnSearch_Click);
            // 
            // btnPaperDel
            // 
            this.btnPaperDel.BackColor = System.Drawing.Color.Transparent;
            this.btnPaperDel.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPaperDel.DownImage")));
            this.btnPaperDel.Image = null;
            this.btnPaperDel.IsShowBorder = true;
            this.btnPaperDel.Location = new System.Drawing.Point(173, 4);
            this.btnPaperDel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPaperDel.MoveImage")));
            this.btnPaperDel.Name = "btnPaperDel";
            this.btnPaperDel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPaperDel.NormalImage")));
            this.btnPaperDel.Size = new System.Drawing.Size(75, 28);
            this.btnPaperDel.TabIndex = 2;
            this.btnPaperDel.Text = "删除试卷";
            this.btnPaperDel.UseVisualStyleBackColor = true;
            this.btnPaperDel.Click += new System.EventHandler(this.btnPaperDel_Click);
            // 
            // btnPaperEdit
            // 
            this.btnPaperEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnPaperEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPaperEdit.DownImage")));
            this.btnPaperEdit.Image = null;
            this.btnPaperEdit.IsShowBorder = true;
            this.btnPaperEdit.Location = new System.Drawing.Point(88, 4);
            this.btnPaperEdit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPaperEdit.MoveImage")));
            this.btnPaperEdit.Name = "btnPaperEdit";
            this.btnPaperEdit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPaperEdit.NormalImage")));
            this.btnPaperEdit.Size = new System.Drawing.Size(75, 28);
            this.btnPaperEdit.TabIndex = 1;
            this.btnPaperEdit.Text = "修改试卷";
            this.btnPaperEdit.UseVisualStyleBackColor = true;
            this.btnPaperEdit.Click += new System.EventHandler(this.btnPaperEdit_Click);
            // 
            // btnPaperAdd
            // 
            this.btnPaperAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnPaperAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPaperAdd.DownImage")));
            this.btnPaperAdd.Image = null;
            this.btnPaperAdd.IsShowBorder = true;
            this.btnPaperAdd.Location = new System.Drawing.Point(6, 4);
            this.btnPaperAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPaperAdd.MoveImage")));
            this.btnPaperAdd.Name = "btnPaperAdd";
            this.btnPaperAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPaperAdd.NormalImage")));
            this.btnPaperAdd.Size = new System.Drawing.Size(75, 28);
            this.btnPaperAdd.TabIndex = 0;
            this.btnPaperAdd.Text = "添加试卷";
            this.btnPaperAdd.UseVisualStyleBackColor = true;
            this.btnPaperAdd.Click += new System.EventHandler(this.btnPaperAdd_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(173, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 488);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(173, 488);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.splitter2);
            this.tabPage2.Controls.Add(this.treeView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(864, 488);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "试题管理";
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(176, 35);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(688, 453);
            this.dataGridView2.TabIndex = 5;
            this.dataGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            this.dataGridView2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnQuestionDel);
            this.panel2.Controls.Add(this.btnQuestionEdit);
            this.panel2.Controls.Add(this.btnQuestionAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(176, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(688, 35);
            this.panel2.TabIndex = 4;
            // 
            // btnQuestionDel
            // 
            this.btnQuestionDel.BackColor = System.Drawing.Color.Transparent;
            this.btnQuestionDel.DownImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionDel.DownImage")));
            this.btnQuestionDel.Image = null;
            this.btnQuestionDel.IsShowBorder = true;
            this.btnQuestionDel.Location = new System.Drawing.Point(170, 4);
            this.btnQuestionDel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionDel.MoveImage")));
            this.btnQuestionDel.Name = "btnQuestionDel";
            this.btnQuestionDel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionDel.NormalImage")));
            this.btnQuestionDel.Size = new System.Drawing.Size(75, 28);
            this.btnQuestionDel.TabIndex = 2;
            this.btnQuestionDel.Text = "删除试题";
            this.btnQuestionDel.UseVisualStyleBackColor = true;
            this.btnQuestionDel.Click += new System.EventHandler(this.btnQuestionDel_Click);
            // 
            // btnQuestionEdit
            // 
            this.btnQuestionEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuestionEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionEdit.DownImage")));
            this.btnQuestionEdit.Image = null;
            this.btnQuestionEdit.IsShowBorder = true;
            this.btnQuestionEdit.Location = new System.Drawing.Point(88, 4);
            this.btnQuestionEdit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionEdit.MoveImage")));
            this.btnQuestionEdit.Name = "btnQuestionEdit";
            this.btnQuestionEdit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionEdit.NormalImage")));
            this.btnQuestionEdit.Size = new System.Drawing.Size(75, 28);
            this.btnQuestionEdit.TabIndex = 1;
            this.btnQuestionEdit.Text = "修改试题";
            this.btnQuestionEdit.UseVisualStyleBackColor = true;
            this.btnQuestionEdit.Click += new System.EventHandler(this.btnQuestionEdit_Click);
            // 
            // btnQuestionAdd
            // 
            this.btnQuestionAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnQuestionAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionAdd.DownImage")));
            this.btnQuestionAdd.Image = null;
            this.btnQuestionAdd.IsShowBorder = true;
            this.btnQuestionAdd.Location = new System.Drawing.Point(7, 4);
            this.btnQuestionAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionAdd.MoveImage")));
            this.btnQuestionAdd.Name = "btnQuestionAdd";
            this.btnQuestionAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnQuestionAdd.NormalImage")));
            this.btnQuestionAdd.Size = new System.Drawing.Size(75, 28);
            this.btnQuestionAdd.TabIndex = 0;
            this.btnQuestionAdd.Text = "添加试题";
            this.btnQuestionAdd.UseVisualStyleBackColor = true;
            this.btnQuestionAdd.Click += new System.EventHandler(this.btnQuestionAdd_Click);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Transparent;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Location = new System.Drawing.Point(173, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 488);
            this.splitter2.TabIndex = 2;
            this.splitter2.TabStop = false;
            // 
            // treeView2
            // 
            this.treeView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView2.Location = new System.Drawing.Point(0, 0);
            this.treeView2.Name = "treeView2";
            this.treeView2.Size = new System.Drawing.Size(173, 488);
            this.treeView2.TabIndex = 1;
            this.treeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
            this.treeView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView2_MouseDown);
            // 
            // FormPaperAndQuestionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(872, 528);
            this.Controls.Add(this.tabControl1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FormPaperAndQuestionList";
            this.Text = "题库";
            this.Load += new System.EventHandler(this.FormPaperAndQuestionList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private Paway.Windows.Forms.QQTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Paway.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TabPage tabPage2;
        private Paway.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TreeView treeView2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Paway.Windows.Forms.QQButton btnPaperEdit;
        private Paway.Windows.Forms.QQButton btnPaperAdd;
        private System.Windows.Forms.Panel panel2;
        private Paway.Windows.Forms.QQButton btnPaperDel;
        private System.Windows.Forms.DataGridView dataGridView2;
        private Paway.Windows.Forms.QQButton btnQuestionDel;
        private Paway.Windows.Forms.QQButton btnQuestionEdit;
        private Paway.Windows.Forms.QQButton btnQuestionAdd;
        private Paway.Windows.Forms.QQButton qqBtnSearch;
    }
}
