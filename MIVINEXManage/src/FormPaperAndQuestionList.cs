/*
 * Drives a two-tab question bank window. The first tab browses papers through a year, course,
 * grade and paper-type tree that filters a paper grid. The second tab lists the questions for one
 * paper, or for the free-question root, filtered by question type. Tree selections, grid context
 * menus, buttons and double-clicks all feed a few loaders (BindPaper, GetPaperList,
 * GetQuestionList) and dialog launchers (EditPaper, OpenQuestionDlg). The fields _paperCode and
 * _paperName carry the last picked paper into the question dialog, and the select* fields carry
 * the last paper-tree filter into the add-paper dialog. Deletions go to the services, and the grid
 * row is removed only when the returned message reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    public partial class FormPaperAndQuestionList : Form
    {
        /// <summary>
        /// Paper code handed to FormQuestionAdd by OpenQuestionDlg, where an empty string stands
        /// for free questions. It is written by treeView2_AfterSelect, cmdQuestionAdd_Click and
        /// both items of paperView_Click. CellMouseDown and EditPaper declare a local of the same
        /// name and leave this field untouched.
        /// </summary>
        private string _paperCode;
        /// <summary>
        /// Paper name paired with _paperCode for the question dialog. It is set by the question
        /// tree and by the 查看试题 item, and taken from the matching root node by
        /// cmdQuestionAdd_Click.
        /// </summary>
        private string _paperName;

        public FormPaperAndQuestionList()
        {
            InitializeComponent();
            // Both trees and the paper list are filled before the form is shown. The question tree
            // starts with only the free-question root because no paper is passed yet.
            InitPaperTree();
            InitQuestionTree(); //初始化试题树
            // Every filter is passed as an empty string for the first load.
            GetPaperList();
        }
        /// <summary>
        /// 初始试题树
        /// </summary>
        /// <param name="pcode">试卷代码</param>
        /// <param name="pName">试卷名称</param>
        public void InitQuestionTree(string pcode = "", string pName = "")
        {
            // Clearing first means each call replaces the whole tree. A blank or whitespace pcode
            // yields a tree with only the free-question root.
            treeView2.Nodes.Clear();

            if (!string.IsNullOrWhiteSpace(pcode))
            {
                // The paper root keeps the paper code in Tag. treeView2_AfterSelect and
                // cmdQuestionAdd_Click read root Tags back as paper codes and child Tags as
                // question type codes.
                TreeNode courseNode = new TreeNode();
                courseNode.Text = pName;
                courseNode.Tag = pcode;
                treeView2.Nodes.Add(courseNode);
                foreach (MIVINEXModels.qc_QuestionType qt in APP.QuestionTypeItems)
                {
                    TreeNode tmpNode = new TreeNode();
                    tmpNode.Text = qt.QuestionTypeName;
                    tmpNode.Tag = qt.QuestionTypeCode;
                    tmpNode.ImageIndex = 0;
                    tmpNode.SelectedImageIndex = 1;
                    courseNode.Nodes.Add(tmpNode);
                }
            }
            //试题树
            TreeNode alonNode = new TreeNode();
            alonNode.Text = "自由试题";
            // The empty Tag marks the free-question root, so selecting it or one of its children
            // sets _paperCode to "".
            alonNode.Tag = "";
            treeView2.Nodes.Add(alonNode);
            // Both roots, when present, get the same children: one per entry in
            // APP.QuestionTypeItems, in that order.
            foreach (MIVINEXModels.qc_QuestionType qt in APP.QuestionTypeItems)
            {
                TreeNode tmpNode = new TreeNode();
                tmpNode.Text = qt.QuestionTypeName;
                tmpNode.Tag = qt.QuestionTypeCode;
                tmpNode.ImageIndex = 0;
                tmpNode.SelectedImageIndex = 1;
                alonNode.Nodes.Add(tmpNode);
            }
            treeView2.ExpandAll();
        }
        #region 试卷树处理
        /// <summary>
        /// 初始试卷树
        /// </summary>
        public void InitPaperTree()
        {
            PaperService ps = new PaperService();
            List<KeyValuePair<string, string>> pYears = ps.GetPaperYears();

            // Node depth carries the meaning: BindPaper reads Level 0 as year, then course, grade
            // and Level 3 as paper type, so this nesting order must match its switch.
            treeView1.Nodes.Clear();
            //试卷年份
            foreach (KeyValuePair<string, string> kp in pYears)
            {
                TreeNode yearNode = new TreeNode();
                // The year entry's Value is used as both label and Tag, so BindPaper filters by
                // the displayed year text; the Key is never read.
                yearNode.Text = kp.Value;
                yearNode.Tag = kp.Value;
                yearNode.ImageIndex = 0;
                yearNode.SelectedImageIndex = 1;
                treeView1.Nodes.Add(yearNode);

                //初始化课程
                foreach (qc_Course tmpC in APP.CourseItems)
                {
                    TreeNode courseNode = new TreeNode();
                    courseNode.Text = tmpC.CourseName;
                    courseNode.Tag = tmpC.CourseCode;
                    courseNode.ImageIndex = 0;
                    courseNode.SelectedImageIndex = 1;
                    yearNode.Nodes.Add(courseNode);

                    //初始化年级
                    foreach (qc_Grade tmpG in APP.GradeItems)
                    {
                        TreeNode gradeNode = new TreeNode();
                        gradeNode.Text = tmpG.GradeName;
                        gradeNode.Tag = tmpG.GradeCode;
                        gradeNode.ImageIndex = 0;
                        gradeNode.SelectedImageIndex = 1;
                        courseNode.Nodes.Add(gradeNode);

                        //初始化试卷类型
                        foreach (qc_PaperTypes tmpP in APP.PaperTypeItems)
                        {
                            TreeNode pptNode = new TreeNode();
                            pptNode.Text = tmpP.TypesName;
                            pptNode.Tag = tmpP.TypesCode;
                            pptNode.ImageIndex = 0;
                            pptNode.SelectedImageIndex = 1;
                            gradeNode.Nodes.Add(pptNode);
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 初始试卷列表
        /// </summary>
        private void GetPaperList(string year = "", string courseCode = "", string gradeCode = "", string paperTypeCode = "")
        {
            PaperService ps = new PaperService();
            DataTable dt = ps.GetPaperList(year, courseCode, gradeCode, paperTypeCode);
            int cIdx = 0;
            // Columns are rebuilt on each load and bound by DataPropertyName to DataTable columns
            // of the same name. The column names are also what Cells["PaperCode"] and
            // Cells["PaperName"] use elsewhere, so renaming one here breaks those lookups.
            dataGridView1.Columns.Clear();
            cIdx =  dataGridView1.Columns.Add("PaperYear", "年份");
            dataGridView1.Columns[cIdx].DataPropertyName = "PaperYear";
            cIdx = dataGridView1.Columns.Add("PaperCode", "试卷代码");
            dataGridView1.Columns[cIdx].DataPropertyName = "PaperCode";

            cIdx = dataGridView1.Columns.Add("PaperName", "试卷名称");
            dataGridView1.Columns[cIdx].DataPropertyName = "PaperName";

            cIdx = dataGridView1.Columns.Add("TypesName", "试卷类型");
            dataGridView1.Columns[cIdx].DataPropertyName = "TypesName";

            cIdx = dataGridView1.Columns.Add("PaperArea", "地区");
            dataGridView1.Columns[cIdx].DataPropertyName = "PaperArea";

            cIdx = dataGridView1.Columns.Add("GradeName", "年级");
            dataGridView1.Columns[cIdx].DataPropertyName = "GradeName";

            cIdx = dataGridView1.Columns.Add("CourseName", "课程");
            dataGridView1.Columns[cIdx].DataPropertyName = "CourseName";

            cIdx = dataGridView1.Columns.Add("IsFree", "是否免费");
            dataGridView1.Columns[cIdx].DataPropertyName = "IsFree";

            cIdx = dataGridView1.Columns.Add("StandPrice", "标准价格");
            dataGridView1.Columns[cIdx].DataPropertyName = "StandPrice";

            cIdx = dataGridView1.Columns.Add("UserName", "所属用户");
            dataGridView1.Columns[cIdx].DataPropertyName = "UserName";

            // PubClass grid setup runs after the columns exist and before the DataSource is bound.
            PubClass.InitDataGrid(dataGridView1);
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// All loading happens in the constructor; this handler is attached in the designer but
        /// does nothing.
        /// </summary>
        private void FormPaperAndQuestionList_Load(object sender, EventArgs e)
        {
           
        }

        //试卷树鼠标右键
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu does not depend on which node is selected, but nothing appears until some
            // node has been selected.
            if (treeView1.SelectedNode == null) return;
            //添加试卷
            if ((e.Button == MouseButtons.Right) && (treeView1.SelectedNode.Level >= 0))
            {
                TreeNode tn = treeView1.SelectedNode;
                ContextMenuStrip cms = new ContextMenuStrip();
                ToolStripMenuItem cla = new ToolStripMenuItem();
                {
                    cla.Text = "创建试卷";
                    cla.Tag = "";
                    cla.ImageIndex = 0;
                    cla.Click += new EventHandler(cmsAdd_Click);
                    cms.Items.Add(cla);
                }
                // MousePosition is in screen coordinates, which is what this Show overload takes.
                cms.Show(MousePosition.X, MousePosition.Y);
            }
        }
        //面板的创建试卷
        private void cmsAdd_Click(object sender, EventArgs e)
        {
            string MenuName = (sender as ToolStripItem).Tag.ToString();
            string Text = (sender as ToolStripItem).Text;
            //系统树右键点击菜单
            FormPaperAdd fpa = new FormPaperAdd("", "", "");
            // The dialog opens with no course, grade or paper filled in, unlike btnPaperAdd_Click,
            // which passes the last tree filter.
            if (fpa.ShowDialog() == DialogResult.OK)
            {
              
            }
        }
        /// <summary>
        /// 绑定试题列表
        /// </summary>
        /// <param name="_questionTypeCode">为空显示自由试题</param>
        private void GetQuestionList(string _PaperCode,string _questionTypeCode = "")
        {
            QuestionService qs = new QuestionService();
            int cIdx = 0;
            // Both codes go to QuestionService unchanged. Callers pass "" for the paper when the
            // free-question root is chosen, and "" for the type when a root node or the 查看试题 item
            // is used.
            DataTable dt = qs.GetQuestionList(_PaperCode, _questionTypeCode);
            dataGridView2.Columns.Clear();

            // Column order matters: dataGridView2_CellFormatting strips HTML by index 5 and 6,
            // which are Questions and Analysis as added here. Inserting or moving a column before
            // them shifts that formatting onto other columns.
            cIdx = dataGridView2.Columns.Add("PaperCode", "试卷代码");
            dataGridView2.Columns[cIdx].DataPropertyName = "PaperCode";

            cIdx = dataGridView2.Columns.Add("QuestionCode", "试题代码");
            dataGridView2.Columns[cIdx].DataPropertyName = "QuestionCode";

            cIdx = dataGridView2.Columns.Add("QuestionTypeName", "试题类型");
            dataGridView2.Columns[cIdx].DataPropertyName = "QuestionTypeName";

            cIdx = dataGridView2.Columns.Add("KnowLedge", "知识点");
            dataGridView2.Columns[cIdx].DataPropertyName = "KnowLedge";

            cIdx = dataGridView2.Columns.Add("Difficult", "难度");
            dataGridView2.Columns[cIdx].DataPropertyName = "Difficult";

            cIdx = dataGridView2.Columns.Add("Questions", "问题");
            dataGridView2.Columns[cIdx].DataPropertyName = "Questions";

            cIdx = dataGridView2.Columns.Add("Analysis", "解析");
            dataGridView2.Columns[cIdx].DataPropertyName = "Analysis";

            cIdx = dataGridView2.Columns.Add("CorrectAnswer", "答案");
            dataGridView2.Columns[cIdx].DataPropertyName = "CorrectAnswer";

            cIdx = dataGridView2.Columns.Add("IsCombinPaper", "是否组卷");
            dataGridView2.Columns[cIdx].DataPropertyName = "IsCombinPaper";

            PubClass.InitDataGrid(dataGridView2);
            dataGridView2.DataSource = dt;
        }

        #region 试题面板
        //鼠标右键
        private void treeView2_MouseDown(object sender, MouseEventArgs e)
        {
            if (treeView2.SelectedNode == null ) return;
            // Only a selected root (Level 0) gets the menu, whether it is a paper or the
            // free-question root; type nodes do not.
            if ((e.Button == MouseButtons.Right) && (treeView2.SelectedNode.Level == 0))
            {
                TreeNode tn = treeView2.SelectedNode;
                ContextMenuStrip cms = new ContextMenuStrip();
                ToolStripMenuItem cla = new ToolStripMenuItem();
                {
                    cla.Text = "添加试题";
                    // The root's Tag, a paper code or "" for free questions, travels on the menu
                    // item to cmdQuestionAdd_Click.
                    cla.Tag = tn.Tag;
                    cla.ImageIndex = 0;
                    cla.Click += new EventHandler(cmdQuestionAdd_Click);
                    cms.Items.Add(cla);
                }
                cms.Show(MousePosition.X, MousePosition.Y);
                return;
            }
        }
        //面板试题添加处理
        private void cmdQuestionAdd_Click(object sender, EventArgs e)
        {
            string MenuName = (sender as ToolStripMenuItem).Tag.ToString();
            // The menu's root gives the paper, not a question type.
            _paperCode = MenuName;
            // First throws InvalidOperationException if no root's Tag matches. For the free root,
            // the "" Tag yields the name 自由试题.
            _paperName = treeView2.Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == MenuName).Text;
            // An empty question code makes OpenQuestionDlg open the dialog as 试题新增.
            OpenQuestionDlg("", "");
        }
        private void OpenQuestionDlg(string _questionTypeCode, string _questionCode)
        {
            // _paperCode and _paperName hold whatever was last set by a question tree selection,
            // a question tree root's menu or the paper row menu. Before any of those they are null
            // and fall back to "" and "自由试题". An empty _paperName is not replaced.
            if (_paperCode == null) _paperCode = "";
            if (_paperName == null) _paperName = "自由试题";
            // Argument order is type code, paper code, paper name, question code; every caller
            // here passes "" for the type.
            FormQuestionAdd fqa = new FormQuestionAdd(_questionTypeCode,_paperCode, _paperName,_questionCode);
            // A whitespace-only code counts as new. Otherwise the code is appended to the title,
            // so Q1 gives 试题编辑Q1.
            if (string.IsNullOrWhiteSpace(_questionCode))  fqa.Text = "试题新增"; else fqa.Text = "试题编辑" + _questionCode;
            // The dialog result is not acted on, so the question grid keeps its rows until another
            // selection reloads it.
            if (fqa.ShowDialog() == DialogResult.OK)
            { 
               
            }
        }
        #endregion


        #region 试卷表格右键处理
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex or ColumnIndex is -1 for header clicks, which are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // The row under the pointer becomes the current one, so the menu acts on it.
            dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            DataGridViewRow dgvr = dataGridView1.CurrentRow;
            // A row with a null PaperCode ends handling before any menu is built.
            if (dgvr.Cells["PaperCode"].Value == null) return;
            // This local shadows the field, so right-clicking a row alone does not change the
            // paper used by the question dialog; only clicking a menu item does.
            string _paperCode = dgvr.Cells["PaperCode"].Value.ToString();
            // Any button moves the current cell, but only the right button shows the menu.
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                ToolStripMenuItem cla = new ToolStripMenuItem();
                {
                    // The two item texts double as the switch labels in paperView_Click, so both
                    // places must change together.
                    cla.Text = "查看试题";
                    cla.Tag = _paperCode;
                    cla.ImageIndex = 0;
                    cla.Click += new EventHandler(paperView_Click);
                    cms.Items.Add(cla);
                }
                ToolStripMenuItem cpy = new ToolStripMenuItem();
                {
                    cpy.Text = "编辑试卷";
                    cpy.Tag = _paperCode;
                    cpy.ImageIndex = 0;
                    cpy.Click += new EventHandler(paperView_Click);
                    cms.Items.Add(cpy);
                }
                cms.Show(MousePosition.X, MousePosition.Y);
            }
        }
        private void paperView_Click(object sender, EventArgs e)
        {
            // Both items set the field _paperCode, including 编辑试卷.
            _paperCode = (sender as ToolStripMenuItem).Tag.ToString();
            switch ( (sender as ToolStripMenuItem).Text)
            {
                case "查看试题":
                    // The name comes from the current row, which CellMouseDown moved to the
                    // clicked row before the menu opened.
                    _paperName = dataGridView1.CurrentRow.Cells["PaperName"].Value.ToString();
                    GetQuestionList(_paperCode, "");
                    // Selecting the question tab raises tabControl1_SelectedIndexChanged, which
                    // rebuilds treeView2 around this paper. The grid was already loaded on the
                    // line above for this paper with an empty type code.
                    tabControl1.SelectedTab = tabPage2;
                    break;
                case "编辑试卷":
                    // The three-argument FormPaperAdd constructor receives only the paper code,
                    // and its result is not acted on.
                    FormPaperAdd fpa = new FormPaperAdd("", "", _paperCode);
                    if (fpa.ShowDialog() == DialogResult.OK)
                    {
                    }
                    break;
            }
        }
        #endregion
        //试题表格双击
        private void dataGridView2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any double-click goes to EditQuestion, which works from the current row rather than
            // the clicked cell.
            EditQuestion();
        }
        //试题面板列表
        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView2.SelectedNode == null) return;
            string questionTypeCode = string.Empty;
            // Level 0 is a paper root or the free root (Tag ""), and Level 1 is a question type
            // under it. For example, a type node under paper root P01 gives _paperCode P01 and
            // that node's type code.
            switch (treeView2.SelectedNode.Level)
            {
                case (0):
                    _paperCode = treeView2.SelectedNode.Tag.ToString();  //试卷代码
                    _paperName = treeView2.SelectedNode.Text.ToString();//试卷名称
                    questionTypeCode = "";
                    break;
                case (1):
                    _paperCode = treeView2.SelectedNode.Parent.Tag.ToString();
                    _paperName = treeView2.SelectedNode.Parent.Text.ToString();
                    questionTypeCode = treeView2.SelectedNode.Tag.ToString();
                     break;
            }
            // InitQuestionTree builds only these two levels, so one of the cases has always set
            // the paper fields before this load.
            GetQuestionList(_paperCode,questionTypeCode);
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    // Only switching to the question tab acts. Without a current paper row, the
                    // question tree keeps whatever it last held.
                    if (dataGridView1.CurrentRow == null) break;
                    string pCode = dataGridView1.CurrentRow.Cells["PaperCode"].Value.ToString();
                    string pName = dataGridView1.CurrentRow.Cells["PaperName"].Value.ToString();
                    // Replaces the whole question tree, including its selection, with a root for
                    // the current paper followed by the free root.
                    InitQuestionTree(pCode, pName);

                    break;
            }
        }
        void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
           //绑定试卷
            BindPaper();
        }
        //试卷绑定
        private void BindPaper()
        {
            // Filters start empty. Each level fills its own code from its Tag and its ancestors'
            // codes by walking Parent, and clears the deeper ones.
            string _year = string.Empty;
            string _courseCode = string.Empty;
            string _gradeCode = string.Empty;
            string _paperTypeCode = string.Empty;
            TreeNode tn = treeView1.SelectedNode;
            // With no selected node nothing reloads, so the refresh button has no effect until a
            // paper-tree node has been chosen.
            if (tn == null) return;
            // For example, a grade node G under course C under year Y ends in GetPaperList(Y, C,
            // G, "").
            switch (tn.Level)
            {
                case (0):
                    _year = tn.Tag.ToString();
                    _courseCode = "";
                    selectcourseText = "";
                    _gradeCode = "";
                    selectgradeText = "";
                    _paperTypeCode = "";
                    selectpaperTypeText = "";
                    break;
                case (1):
                    _courseCode = tn.Tag.ToString();
                    selectcourseText = tn.Text;
                    _year = tn.Parent.Tag.ToString();
                    _gradeCode = "";
                    selectgradeText = "";
                    _paperTypeCode = "";
                    selectpaperTypeText = "";
                    break;
                case (2):
                    _gradeCode = tn.Tag.ToString();
                    selectgradeText = tn.Text;
                    _courseCode = tn.Parent.Tag.ToString();
                    selectcourseText = tn.Parent.Text;
                    _year = tn.Parent.Parent.Tag.ToString();
                    _paperTypeCode = "";
                    selectpaperTypeText = "";
                    break;
                case (3):
                    _paperTypeCode = tn.Tag.ToString();
                    selectpaperTypeText = tn.Text;
                    _gradeCode = tn.Parent.Tag.ToString();
                    selectgradeText = tn.Parent.Text;
                    _courseCode = tn.Parent.Parent.Tag.ToString();
                    selectcourseText = tn.Parent.Parent.Text;
                    _year = tn.Parent.Parent.Parent.Tag.ToString();
                    break;
            }
            // These codes, with the texts set inside the switch, are what btnPaperAdd_Click
            // prefills.
            selectpaperTypeCode = _paperTypeCode;
            selectgradeCode = _gradeCode;
            selectcourseCode = _courseCode;
            selectyear = _year;
            GetPaperList(_year, _courseCode, _gradeCode, _paperTypeCode);
        }
        //试卷管理面板

        private string selectpaperTypeCode = "";
        /// <summary>
        /// These fields hold the last filter chosen in the paper tree, written only by BindPaper
        /// and read only by btnPaperAdd_Click; all start as empty strings.
        /// </summary>
        private string selectpaperTypeText = "";
        private string selectgradeCode = "";
        private string selectgradeText = "";
        private string selectcourseCode = "";
        private string selectcourseText = "";
        private string selectyear = "";
        private void btnPaperAdd_Click(object sender, EventArgs e)
        {
            // Course, grade and type go in as code and text pairs, followed by the year. On OK the
            // grid is reloaded with the same tree filter.
            FormPaperAdd fpa = new FormPaperAdd(selectcourseCode,selectcourseText,selectgradeCode,selectgradeText,selectpaperTypeCode,selectpaperTypeText,selectyear);
            if (fpa.ShowDialog() == DialogResult.OK)
            {
                //试卷列表
                qqBtnSearch_Click(sender, e);
            }
        }
        /// <summary>
        /// 编辑试题
        /// </summary>
        private void btnQuestionEdit_Click(object sender, EventArgs e)
        {
            EditQuestion();
        }
        private void EditQuestion()
        {
            // Works from the current row, so the question edited is the one last made current.
            if (dataGridView2.CurrentRow == null) return;
            DataGridViewRow dgvr = dataGridView2.CurrentRow;
            if (dgvr.Cells["QuestionCode"].Value == null) return;
            string _questionCode = dgvr.Cells["QuestionCode"].Value.ToString();
            // The paper passed along is whatever _paperCode and _paperName last held, not this
            // row's own PaperCode cell.
            OpenQuestionDlg("", _questionCode);
        }
        /// <summary>
        /// 添加自由试题
        /// </summary>
        private void btnQuestionAdd_Click(object sender, EventArgs e)
        {
            // The dialog takes the paper from _paperCode. It therefore adds under the last chosen
            // paper if one was set, and under "" only before any choice or after the free root is
            // selected.
            OpenQuestionDlg("", "");
        }
        /// <summary>
        /// 编辑试卷
        /// </summary>
        private void btnPaperEdit_Click(object sender, EventArgs e)
        {
            // EditPaper reloads on OK and this line reloads again, so an OK runs BindPaper twice,
            // while a cancel or a missing row still runs it once.
            EditPaper();    
            qqBtnSearch_Click(sender, e);
        }
        private void EditPaper()
        {
            if (dataGridView1.CurrentRow == null) return;
            DataGridViewRow dgvr = dataGridView1.CurrentRow;
            if (dgvr.Cells["PaperCode"].Value == null) return;
            // This local shadows the field, so editing a paper here leaves the question dialog's
            // paper as it was.
            string _paperCode = dgvr.Cells["PaperCode"].Value.ToString();
            FormPaperAdd fpa = new FormPaperAdd("", "", _paperCode);
            if (fpa.ShowDialog() == DialogResult.OK)
            {
                qqBtnSearch_Click(null, null);    
            }
        }
        /// <summary>
        /// 双击编辑试卷
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left double-click edits. EditPaper uses the current row, which the preceding
            // CellMouseDown already moved to the clicked cell.
            if (e.Button == MouseButtons.Left)
            {
              
                EditPaper();
            }
        }
         //刷新试卷
        private void qqBtnSearch_Click(object sender, EventArgs e)
        {
            // Refresh re-runs the last paper-tree filter rather than clearing it.
            BindPaper();
        }
        //删除试卷
        private void btnPaperDel_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            // Deletion runs only while the button text is 删除试卷; any other text makes the click do
            // nothing.
            switch (btnPaperDel.Text)
            {
                case "删除试卷":
                  
                    // Without a current row, the user is asked to choose one and nothing is sent.
                    if (dataGridView1.CurrentRow == null)
                    {
                        MessageBox.Show("请选择要删除的试卷!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    if (MessageBox.Show("确定要删除所选择的试卷信息吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // A local, so the paper that OpenQuestionDlg uses stays as it was.
                        string delPaperCode = dataGridView1.CurrentRow.Cells["PaperCode"].Value.ToString();
                        PaperService ps = new PaperService();
                        msg = ps.DeletePaper(delPaperCode);
                        // Success is recognized only by the returned message containing 删除成功. The
                        // row is then removed from the grid directly instead of reloading, and the
                        // message is shown either way.
                        if (msg.Contains("删除成功"))
                        {
                            dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                        }
                        MessageBox.Show(msg);
                    }
                    break;
            }
        }
        //删除试题
        private void btnQuestionDel_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            // Follows the same flow as paper deletion: confirm, delete by QuestionCode, drop the
            // row on a 删除成功 message, then show the message.
            if (dataGridView2.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的试题!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show("确定要删除所选择的试题信息吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
        
                 string _questionCode = dataGridView2.CurrentRow.Cells["QuestionCode"].Value.ToString();
                 QuestionService qs = new QuestionService();
                 msg = qs.DeleteQuestion(_questionCode);
                 if (msg.Contains("删除成功"))
                 {
                     dataGridView2.Rows.Remove(dataGridView2.CurrentRow);
                 }
                 MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// 去除html标签格式化
        /// </summary>
        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed value changes; the bound DataTable keeps the original markup.
            if ((e.ColumnIndex == 6 || e.ColumnIndex == 5) && e.Value != null)
            {
                e.Value = RemoveHtmlFormat(e.Value.ToString());
            }
        }
        /// <summary>
        /// 去除html标签
        /// </summary>
        private string RemoveHtmlFormat(string htmlString)
        {
            
            // Drops every run from '<' to the next '>', so "<p>x<sup>2</sup></p>" shows as "x2".
            // Entities such as &nbsp; are left as they are.
            return System.Text.RegularExpressions.Regex.Replace(htmlString, "<[^>]+>", "");
        }
    }
}
