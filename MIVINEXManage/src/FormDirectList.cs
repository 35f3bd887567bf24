/*
 * Manages live topics and their channels for the current user. A four-level tree of education
 * type, grade and course filters the topic grid on the first tab and the channel grid on the
 * second. The add, edit and delete buttons dispatch on their own captions, which
 * InitDirectTaskGrid, InitDirectGrid and the tab-change handler keep in step with the visible tab.
 * Tree selection stores grade and course filters that refrush and treeView1_AfterSelect pass to
 * the services. Double-clicking or editing a topic stores the topic that a new channel is attached
 * to, and any dialog that returns OK triggers refrush to reload the grid for the current tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Paway.Windows.Forms;
using MIVINEXManage.Service;
using MIVINEXModels;

namespace MIVINEXManage
{
    public partial class FormDirectList : Form
    {
        /// <summary>
        /// Topic code and name passed to FormDirectAdd when a new channel is added.
        /// </summary>
        private string _taskCode = string.Empty,_taskName=string.Empty;
        /// <summary>
        /// Tree filters passed to both services. _directGrade holds a comma-separated list of
        /// single-quoted grade codes, for example "'G1','G2'", or is empty; _directCourse holds one
        /// bare course code or is empty.
        /// </summary>
        private string _directCourse = string.Empty,_directGrade=string.Empty;

        public FormDirectList()
        {
            InitializeComponent();
        }

        public void InitTree()
        {
            // The worker's DoWork only invokes dr back onto the UI thread, so the tree is still
            // built on the UI thread while the worker thread waits for it.
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        { }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker until dr returns, and it needs the form's handle, which
            // exists by the time Load calls InitTree.
            this.Invoke(new MethodInvoker(this.dr));
        }

        private void qqTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the button captions matched to the tab, because the add, edit and delete
            // handlers choose topic or channel work by comparing these captions; any index other
            // than 0 or 1 leaves them unchanged.
            this.Cursor = Cursors.WaitCursor;
            switch (qqTabControl1.SelectedIndex)
            {
                case 0:
                    qqBtnAdd.Text = "添加课题";qqBtnEdit.Text = "编辑课题";qqBtnDel.Text = "删除课题";
                    break;
                case 1:
                    qqBtnAdd.Text = "添加频道";qqBtnEdit.Text = "编辑频道";qqBtnDel.Text = "删除频道";
                    break;
            }
            this.Cursor = Cursors.Default;
        }
        private void FormDirectList_Load(object sender, EventArgs e)
        {
            // The tree is built through the worker, and the topic grid loads with no grade, course
            // or keyword filter, limited to the logged-in user.
            InitTree();
            //默认加载课题
            InitDirectTaskGrid("","",PubClass.InstanceUser.UserCode,"");
        }

        private void qqBtnAdd_Click(object sender, EventArgs e)
        {
            // The caption, not the tab index, selects the mode; it is set by the tab-change
            // handler and by the two grid loaders.
            switch (qqBtnAdd.Text)
            { 
                case "添加课题": 
                    // A null code and name open the dialog for a new topic, while qqBtnEdit_Click
                    // passes an existing code and name instead.
                    using (FormDirectTaskAdd formDriectTaskAdd = new FormDirectTaskAdd(null,null))
                    if (formDriectTaskAdd.ShowDialog() == DialogResult.OK)
                    {
                        refrush();
                    }
                    break;
                case "添加频道":
                    // _taskCode is only set by double-clicking or editing a topic, and a deleted
                    // topic clears it. Until then a channel cannot be added.
                    if (!string.IsNullOrEmpty(_taskCode))
                    {
                        // An empty third argument opens the dialog for a new channel under the
                        // stored topic; channel edits pass the channel code with empty topic
                        // arguments instead.
                        using (FormDirectAdd formDirectAdd = new FormDirectAdd(_taskCode,_taskName,""))
                        if (formDirectAdd.ShowDialog() == DialogResult.OK)
                        {
                            refrush();
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择课题!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break; 
            }
        }
        //获取课题表
        private void InitDirectTaskGrid(string _gradeCode,string _courseCode,string _userCode,string _keyCode)
        {
            // Captions and tab are reset here because this loader is also called from the tree and
            // query handlers while the channel tab may be showing. Setting SelectedIndex to 0 also
            // raises SelectedIndexChanged when the tab actually changes.
            qqBtnAdd.Text = "添加课题";
            qqBtnEdit.Text = "编辑课题";
            qqBtnDel.Text = "删除课题";
            int index = 0;
            qqTabControl1.SelectedIndex = 0;
            DirectTaskService service = new DirectTaskService();
            DataTable dt= service.GetDirectTaskList(_gradeCode,_courseCode,_userCode,_keyCode,"");
            // Columns are rebuilt on every load, and each column's name equals its
            // DataPropertyName so the DataTable fields bind by name. Other handlers read cells by
            // these names, such as "DirectTaskCode", so renaming one breaks the double-click, edit
            // and delete lookups.
            dataGridView1.Columns.Clear();
            index = dataGridView1.Columns.Add("DirectTaskCode", "课题代码");
            dataGridView1.Columns[index].DataPropertyName = "DirectTaskCode";
            index = dataGridView1.Columns.Add("DirectTaskName", "课题名称");
            dataGridView1.Columns[index].DataPropertyName = "DirectTaskName";
            index = dataGridView1.Columns.Add("Abstruct", "课题描述");
            dataGridView1.Columns[index].DataPropertyName = "Abstruct";
            index = dataGridView1.Columns.Add("GradeName", "年级");
            dataGridView1.Columns[index].DataPropertyName = "GradeName";
            index = dataGridView1.Columns.Add("CourseName", "学科");
            dataGridView1.Columns[index].DataPropertyName = "CourseName";
            index = dataGridView1.Columns.Add("CoverPic", "封面");
            dataGridView1.Columns[index].DataPropertyName = "CoverPic";
            index = dataGridView1.Columns.Add("UserName", "所属用户");
            dataGridView1.Columns[index].DataPropertyName = "UserName";
            index = dataGridView1.Columns.Add("CreateDate", "创建时间");
            dataGridView1.Columns[index].DataPropertyName = "CreateDate";

            PubClass.InitDataGrid(dataGridView1);
            dataGridView1.DataSource = dt;
        }
        //获取频道表
        private void InitDirectGrid(string _gradeCode, string _courseCode, string _taskCode, string _userCode)
        {
            // Switching to the channel tab first means that refrush, called after later dialogs,
            // reloads this grid rather than the topic grid.
            qqTabControl1.SelectedIndex = 1;
            qqBtnAdd.Text = "添加频道";
            qqBtnEdit.Text = "编辑频道";
            qqBtnDel.Text = "删除频道";
            int index = 0;
            DirectService service = new DirectService();
            // The double-click handler passes a topic code here, while refrush and the tree
            // handler pass an empty one together with the grade and course filters.
            DataTable dt = service.GetDirectList(_gradeCode, _courseCode, _taskCode, _userCode, "");
            // Same rebuild as the topic grid; "DirectCode" is the cell name that the channel edit,
            // double-click and delete handlers read.
            dataGridView2.Columns.Clear();
            index = dataGridView2.Columns.Add("DirectCode", "系统代码");
            dataGridView2.Columns[index].DataPropertyName = "DirectCode";
            index = dataGridView2.Columns.Add("DirectTaskName", "课题名称");
            dataGridView2.Columns[index].DataPropertyName = "DirectTaskName";
            index = dataGridView2.Columns.Add("Title", "频道名称");
            dataGridView2.Columns[index].DataPropertyName = "Title";
            index = dataGridView2.Columns.Add("LiveAddress", "直播路径");
            dataGridView2.Columns[index].DataPropertyName = "LiveAddress";
            index = dataGridView2.Columns.Add("VideoPath", "频道");
            dataGridView2.Columns[index].DataPropertyName = "VideoPath";
            
            index = dataGridView2.Columns.Add("BeginDate", "开始时间");
            dataGridView2.Columns[index].DataPropertyName = "BeginDate";
            index = dataGridView2.Columns.Add("EndDate", "结束时间");
            dataGridView2.Columns[index].DataPropertyName = "EndDate";
            index = dataGridView2.Columns.Add("CreatePerson", "操作人");
            dataGridView2.Columns[index].DataPropertyName = "CreatePerson"; 
            PubClass.InitDataGrid(dataGridView2);
            dataGridView2.DataSource = dt;
        }
        //按关键字查询课题
        private void qqBtnRefrsh_Click(object sender, EventArgs e)
        {
            // A query ignores the tree's grade and course filters and passes only the keyword and
            // user, whereas refrush keeps the filters.
            InitDirectTaskGrid("","",PubClass.InstanceUser.UserCode,qqTxtKey.Text);
        }
        //双击课题显示其频道
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // An empty grid has no current row, and a row without a code, such as the grid's
                // blank new row, also returns without changing the stored topic.
                if (dataGridView1.CurrentRow == null) return;
                DataGridViewRow row = dataGridView1.CurrentRow;
                if (row.Cells["DirectTaskCode"].Value == null) return;
                // Storing the topic here enables adding a channel under it. The channel grid then
                // loads for this topic and switches to the channel tab.
                _taskCode = row.Cells["DirectTaskCode"].Value.ToString();
                _taskName = row.Cells["DirectTaskName"].Value.ToString();
                InitDirectGrid("","",_taskCode, PubClass.InstanceUser.UserCode);
            }
        }
        //编辑课题或频道
        private void qqBtnEdit_Click(object sender, EventArgs e)
        {
            switch (qqBtnEdit.Text)
            { 
                case "编辑课题":
                    if (dataGridView1.CurrentRow == null) return;
                    // Editing also records this topic as the target for later channel adds.
                    _taskCode = dataGridView1.CurrentRow.Cells["DirectTaskCode"].Value.ToString();
                    _taskName = dataGridView1.CurrentRow.Cells["DirectTaskName"].Value.ToString();
                    using (FormDirectTaskAdd formDriectTaskAdd = new FormDirectTaskAdd(_taskCode,_taskName))
                    {
                        formDriectTaskAdd.Text = "编辑课题";
                        if (formDriectTaskAdd.ShowDialog() == DialogResult.OK)
                        {
                            refrush();
                        }
                    }
                    break;
                case "编辑频道":
                    if (dataGridView2.CurrentRow == null) return;
                    DataGridViewRow row = dataGridView2.CurrentRow;
                    if (row.Cells["DirectCode"].Value == null) return;
                    string code = row.Cells["DirectCode"].Value.ToString();
                    // Empty topic arguments with a channel code open the dialog on an existing
                    // channel, the reverse of what qqBtnAdd_Click passes for a new one.
                    using (FormDirectAdd formDirect = new FormDirectAdd("","", code))
                    {
                        formDirect.Text = "编辑频道";
                        if (formDirect.ShowDialog() == DialogResult.OK)
                        {
                            refrush();
                        }
                    }
                    break;
            }
        }
        private void refrush()
        {
            // Reloads whichever grid is showing with the stored tree filters. On the channel tab
            // the topic code passed is empty, so after a dialog the grid lists channels by grade
            // and course rather than only the double-clicked topic's channels.
            switch (qqTabControl1.SelectedIndex)
            {
                case 0:
                    InitDirectTaskGrid(_directGrade, _directCourse, PubClass.InstanceUser.UserCode, qqTxtKey.Text);
                    break;
                case 1:
                    InitDirectGrid(_directGrade,_directCourse,"",PubClass.InstanceUser.UserCode);
                    break;
            }
        }
        //树节点选中改变
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node depth follows how dr builds the tree: 0 is the root, 1 an education type, 2 a
            // grade and 3 a course under its grade.
            switch (e.Node.Level)
            { 
                case 0:
                    _directCourse = "";
                    _directGrade =  "";
                    break;
                case 1:
                    // An education type filters on all of its grades. With grade codes G1 and G2
                    // the loop builds "'G1','G2',", and the trailing comma is cut to give
                    // "'G1','G2'"; with no grades the string stays empty.
                    string tag = e.Node.Tag.ToString();
                    List<qc_Grade> gradeItems = APP.GradeItems.Where(n=>n.EduType==tag).ToList();
                    _directGrade = "";
                    foreach (qc_Grade item in gradeItems)
                    {
                        _directGrade += string.Format("'{0}',", item.GradeCode);
                    }
                    if (_directGrade.Length > 0)
                        _directGrade = _directGrade.Substring(0, _directGrade.Length - 1);
                    _directCourse = "";

                    break;
                case 2:
                    // A grade node's tag is its grade code, quoted to match the list format built
                    // for level 1.
                    _directGrade ="'"+e.Node.Tag.ToString()+"'";
                    _directCourse = "";
                    break;
                case 3:
                    // A course node holds only the course code, so the grade comes from its parent
                    // grade node.
                    _directGrade = "'" + e.Node.Parent.Tag.ToString() + "'";
                    _directCourse = e.Node.Tag.ToString();
                    break;
            }
            // The reload follows the tab that is showing, and on the topic tab the keyword box is
            // applied as well.
            switch (qqTabControl1.SelectedIndex)
            {
                case 0:
                    InitDirectTaskGrid(_directGrade, _directCourse, PubClass.InstanceUser.UserCode, qqTxtKey.Text);
                    break;
                case 1:
                    InitDirectGrid(_directGrade, _directCourse, "", PubClass.InstanceUser.UserCode);
                    break;
            }
        }
        //编辑频道
        private void dataGridView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dataGridView2.CurrentRow == null) return;
                DataGridViewRow row = dataGridView2.CurrentRow;
                // Same path as the channel branch of qqBtnEdit_Click; the guards skip an empty
                // grid or a row without a code.
                if (row.Cells["DirectCode"].Value == null) return;
                string code = row.Cells["DirectCode"].Value.ToString();
                using (FormDirectAdd formDirect = new FormDirectAdd("","",code))
                {
                    formDirect.Text = "编辑频道";
                    if (formDirect.ShowDialog() == DialogResult.OK)
                    {
                        refrush();
                    }
                }
            }
        }

        private void qqBtnDel_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            switch (qqBtnDel.Text)
            { 
                case "删除课题":
                    if (dataGridView1.CurrentRow == null) return;
                    // _taskCode is overwritten with the row being deleted, so even a failed delete
                    // changes the topic used by later channel adds.
                    _taskCode = dataGridView1.CurrentRow.Cells["DirectTaskCode"].Value.ToString();
                    DirectTaskService s = new DirectTaskService();
                    msg = s.DeleteDriectTask(_taskCode);
                    // Success is detected only by the returned message containing the service's
                    // success text. The message is shown in both cases, and on success only the
                    // grid row is removed, with no reload.
                    if (msg.Contains("删除成功"))
                    { 
                        dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                        _taskCode = "";
                    }
                    MessageBox.Show(msg);
                    break;
                case "删除频道":
                    if (dataGridView2.CurrentRow == null) return;
                    string code = dataGridView2.CurrentRow.Cells["DirectCode"].Value.ToString();
                    DirectService service = new DirectService();
                    msg = service.DeleteDriect(code);
                    if(msg.Contains("删除成功"))
                    {
                        dataGridView2.Rows.Remove(dataGridView2.CurrentRow);
                    }
                    MessageBox.Show(msg);
                    break;
            }
        }

        private void dr()
        {
            try
            {
                // Clearing first lets each call rebuild the tree without duplicate nodes.
                treeView1.Nodes.Clear();
                TreeNode n = new TreeNode();
                // The root tag is "0", but treeView1_AfterSelect clears both filters for level 0
                // without reading it.
                n.Text = "全部";
                n.Tag = "0";
                n.ImageIndex = 0;
                n.SelectedImageIndex = 1;
                foreach (qc_educationtype eduType in APP.EducationtypeItems)
                {
                    TreeNode node = new TreeNode();
                    node.Text = eduType.typeName;
                    node.Tag = eduType.typeCode;
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 1;
                    n.Nodes.Add(node);
                    // Grades are linked to an education type by EduType, the same match
                    // treeView1_AfterSelect uses to build the grade list for a level-1 node.
                    foreach (qc_Grade grade in APP.GradeItems.Where(g=>g.EduType==eduType.typeCode))
                    {
                        TreeNode node1 = new TreeNode();
                        node1.Text = grade.GradeName;
                        node1.Tag = grade.GradeCode;
                        node1.ImageIndex = 0;
                        node1.SelectedImageIndex = 1;
                        node.Nodes.Add(node1);
                        // A grade-course link whose course code has no entry in CourseItems is
                        // skipped, so a grade may show fewer courses than it has links.
                        foreach (qc_gradecourse item in APP.gradeCourseItems.Where(gc => gc.gradeCode == grade.GradeCode))
                        {
                            qc_Course co = APP.CourseItems.FirstOrDefault(c => c.CourseCode == item.CourseCode);
                            if (co != null)
                            {
                                TreeNode node2 = new TreeNode();
                                node2.Text = co.CourseName;
                                node2.Tag = co.CourseCode;
                                node2.ImageIndex = 0;
                                node2.SelectedImageIndex = 1;
                                node1.Nodes.Add(node2);
                            }

                        }
                    }
                }
                // The root is expanded before it is added, so the education types show when the
                // tree first appears.
                n.Expand();
                treeView1.Nodes.Add(n);
            }
            catch (Exception e)
            {
                // The root is added to treeView1 only after all loops finish, so any exception
                // leaves the tree empty and only its message is shown.
                MessageBox.Show(e.Message);
            }
        }
    }
}
