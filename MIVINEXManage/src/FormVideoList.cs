/*
 * Manages video albums and their videos in a two-pane window: a tree of education types, grades
 * and courses on the left filters two grids on the right, one for albums (tab 0) and one for
 * videos (tab 1). Selecting a tree node stores a grade filter and a course filter in fields, then
 * reloads whichever grid is showing. Double-clicking or editing an album stores its code and name,
 * and adding, editing or refreshing videos later reuses them. The add, edit and delete buttons
 * share one handler each and pick their action from their current caption. Both grid loaders, and
 * switching tabs, rewrite those captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIVINEXModels;
using MIVINEXManage.Service;

namespace MIVINEXManage
{
    public partial class FormVideoList:Form
    {
        /// <summary>
        /// Code and name of the album last chosen by double-click, edit or delete in the album
        /// grid. Adding a video needs this to be non-empty.
        /// </summary>
        private string _specialCode=string.Empty;
        private string _specialName=string.Empty;
        /// <summary>
        /// Course code from a level-3 tree node, or empty for every other level.
        /// </summary>
        private string _videoCourse=string.Empty;
        /// <summary>
        /// Grade filter built by the tree selection. It holds single-quoted grade codes joined by
        /// commas, such as 'G1','G2', or is empty for the root node.
        /// </summary>
        private string _videoGrade = string.Empty;

        public FormVideoList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化TreeView
        /// </summary>
        public void InitSpecTree()
        {
            // Each call creates a new worker. The worker wires no progress or cancellation, and
            // the completion handler does nothing.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }
        /// <summary>
        /// 视频资源列表
        /// </summary>
        /// <param name="_videoTypeCode">视频类型</param>
        /// <param name="_gradeCode">年级代码</param>
        /// <param name="_courseCode">学科代码</param>
        /// <param name="_videoSpeCode">专辑代码</param>
        private void InitVideoGrid(string _videoTypeCode, string _gradeCode, string _courseCode,string _videoSpeCode,string _userCode)
        {
            // Selecting the video tab and rewriting the captions here keeps the caption-driven
            // button handlers in step with the grid being shown.
            qqTabControl1.SelectedIndex = 1;
            qqBtnAdd.Text = "添加资源";
            qqBtnEdit.Text = "编辑资源";
            qqBtnDel.Text = "删除资源";
            int index = 0;
            // The video type code parameter is unused here: the grade, course, album and user
            // arguments pass straight to the service, and the last argument is always empty.
            DataTable dt = new VideoService().GetVideoList(_videoTypeCode, _gradeCode, _courseCode, _videoSpeCode, _userCode, "");
            
            // Columns are rebuilt on each load. Each column's Name equals its DataPropertyName, so
            // it binds to the same-named DataTable column. The upload, download, edit and delete
            // handlers look cells up by these names, such as VideoCode, so renaming a column
            // breaks them.
            dataGridView2.Columns.Clear();

            index = dataGridView2.Columns.Add("VideoCode", "视频代码");
            this.dataGridView2.Columns[index].DataPropertyName = "VideoCode";
            index = dataGridView2.Columns.Add("VideoSpecialName", "专辑名称");
            this.dataGridView2.Columns[index].DataPropertyName = "VideoSpecialName";
            index = dataGridView2.Columns.Add("VideoName", "视频名称");
            this.dataGridView2.Columns[index].DataPropertyName = "VideoName";
            index = dataGridView2.Columns.Add("VideoPath", "视频路径");
            this.dataGridView2.Columns[index].DataPropertyName = "VideoPath";
            index = dataGridView2.Columns.Add("VideoCoverPic", "封面路径");
            this.dataGridView2.Columns[index].DataPropertyName = "VideoCoverPic";
            index = dataGridView2.Columns.Add("CreatePerson", "操作人");
            this.dataGridView2.Columns[index].DataPropertyName = "CreatePerson";
            index = dataGridView2.Columns.Add("IsRecommand", "是否推荐");
            this.dataGridView2.Columns[index].DataPropertyName = "IsRecommand";
            
            // The shared grid setup runs after the columns exist and before binding, so it applies
            // to the rebuilt columns.
            PubClass.InitDataGrid(this.dataGridView2);
            this.dataGridView2.DataSource = dt;
        }
        /// <summary>
        /// 专辑列表
        /// </summary>
        private void InitSpecialGrid(string _gradeCode, string _courseCode,string _userCode,string _keyCode)
        {
            int index = 0;

            qqTabControl1.SelectedIndex = 0;
            qqBtnAdd.Text = "添加专辑";
            qqBtnEdit.Text = "编辑专辑";
            qqBtnDel.Text = "删除专辑";
            // Upload needs a selected video row, so it is disabled while albums are shown.
            qqBtnSingUp.Enabled = false;

            // The grade argument may be a quoted, comma-joined list taken from _videoGrade, and
            // the keyword comes straight from the search box.
            DataTable dt = new SpecialService().GetVideoSpecialList(_gradeCode, _courseCode, _userCode, _keyCode, "");
            
            dataGridView1.Columns.Clear();

            // The album code and name columns are read back by name in the double-click, edit and
            // delete handlers.
            index = dataGridView1.Columns.Add("VideoSpecialCode", "专辑代码");
            this.dataGridView1.Columns[index].DataPropertyName = "VideoSpecialCode";
            index = dataGridView1.Columns.Add("VideoSpecialName", "专辑名称");
            this.dataGridView1.Columns[index].DataPropertyName = "VideoSpecialName";
            index = dataGridView1.Columns.Add("GradeName", "年级");
            this.dataGridView1.Columns[index].DataPropertyName = "GradeName";
            index = dataGridView1.Columns.Add("CourseName", "学科");
            this.dataGridView1.Columns[index].DataPropertyName = "CourseName";
            index = dataGridView1.Columns.Add("SpecialCoverPic", "封面");
            this.dataGridView1.Columns[index].DataPropertyName = "SpecialCoverPic";
            index = dataGridView1.Columns.Add("IsFree", "是否免费");
            this.dataGridView1.Columns[index].DataPropertyName = "IsFree";
            index = dataGridView1.Columns.Add("sellPrice", "售价");
            this.dataGridView1.Columns[index].DataPropertyName = "sellPrice";
            index = dataGridView1.Columns.Add("discountPrice", "折后价");
            this.dataGridView1.Columns[index].DataPropertyName = "discountPrice";
            index = dataGridView1.Columns.Add("UserName", "所属用户");
            this.dataGridView1.Columns[index].DataPropertyName = "UserName";
            index = dataGridView1.Columns.Add("CreateDate", "创建时间");
            this.dataGridView1.Columns[index].DataPropertyName = "CreateDate";
            index = dataGridView1.Columns.Add("CreatePerson", "创建人");
            this.dataGridView1.Columns[index].DataPropertyName = "CreatePerson";
            
            PubClass.InitDataGrid(this.dataGridView1);
            this.dataGridView1.DataSource = dt;
        }

        private void FormVideoResource_Load(object sender, EventArgs e)
        {

            // Delete stays hidden for every role except 0.
            qqBtnDel.Visible = false;
            if (PubClass.InstanceUser.Role == 0)
            {
                qqBtnDel.Visible = true;
            }

            InitSpecTree();
            // First load shows the current user's albums, filtered by no grade, course or keyword.
            InitSpecialGrid("", "", PubClass.InstanceUser.UserCode, "");
        }

        void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Invoke runs the whole tree build on the UI thread and blocks the worker until it
            // finishes, because the TreeView may only be touched from that thread. Any exception
            // is shown in a message box rather than ending the worker.
            this.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    treeView1.Nodes.Clear();
                    TreeNode tn = new TreeNode();
                    tn.Text = "全部";
                    // The root's tag is never read. Level 0 in the selection handler clears both
                    // filters instead.
                    tn.Tag = "0";
                    tn.ImageIndex = 0;
                    tn.SelectedImageIndex = 1;
                    // Builds four levels, education type, then grade, then course, so that node
                    // Level in treeView1_AfterSelect maps to the filter. 0 is the root, 1 is an
                    // education type, 2 is a grade and 3 is a course.
                    foreach (qc_educationtype eduType in APP.EducationtypeItems)
                    {
                        TreeNode tnEdu = new TreeNode();
                        tnEdu.Text = eduType.typeName;
                        tnEdu.Tag = eduType.typeCode;
                        tnEdu.ImageIndex = 0;
                        tnEdu.SelectedImageIndex = 1;
                        tn.Nodes.Add(tnEdu);
                        // Grades attach to the education type whose typeCode matches their
                        // EduType. A grade matching no type never appears in the tree.
                        IEnumerable<qc_Grade> gradeItems = APP.GradeItems.Where(n => n.EduType == eduType.typeCode);
                        foreach (qc_Grade grade in gradeItems)
                        {
                            TreeNode tnGrade = new TreeNode();
                            tnGrade.Text = grade.GradeName;
                            tnGrade.Tag = grade.GradeCode;
                            tnGrade.ImageIndex = 0;
                            tnGrade.SelectedImageIndex = 1;
                            tnEdu.Nodes.Add(tnGrade);
                            // Courses come through the grade-course link list, each resolved
                            // against the course list. A link with no matching course is skipped,
                            // not added as an empty node.
                            IEnumerable<qc_gradecourse> courseItems = APP.gradeCourseItems.Where(n => n.gradeCode == grade.GradeCode);
                            foreach (qc_gradecourse item in courseItems)
                            {
                                qc_Course course = APP.CourseItems.FirstOrDefault(n => n.CourseCode == item.CourseCode);
                                if (course != null)
                                {
                                    TreeNode tncourse = new TreeNode();
                                    tncourse.Text = course.CourseName;
                                    tncourse.Tag = course.CourseCode;
                                    tncourse.ImageIndex = 0;
                                    tncourse.SelectedImageIndex = 1;
                                    tnGrade.Nodes.Add(tncourse);
                                }
                            }
                        }
                    }
                    // The root is expanded before it is added, so the education types are visible
                    // right away.
                    tn.Expand();
                    treeView1.Nodes.Add(tn);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }));
        }
        /// <summary>
        /// 添加专辑或视频
        /// </summary>
        private void qqBtnAddSpec_Click(object sender, EventArgs e)
        {
            
            // Dispatches on the caption, not on the selected tab. A caption that matches neither
            // case does nothing.
            switch (qqBtnAdd.Text)
            {
                case "添加专辑":
                    FormVideoSpecial_Add t = new FormVideoSpecial_Add();
                    if (t.ShowDialog() == DialogResult.OK)
                    {
                        // After a new album is saved, the tree is rebuilt and the album grid
                        // reloaded with the current filters and keyword.
                        InitSpecTree();
                        InitSpecialGrid(_videoGrade,_videoCourse, PubClass.InstanceUser.UserCode,qqTxtKey.Text);
                    }
                    break;
                case "添加资源":
                    // An album must first be chosen in the album grid, by double-click, edit or
                    // delete, before a video can be added to it.
                    if (string.IsNullOrEmpty(_specialCode))
                    {
                        MessageBox.Show("请选择专辑!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    try
                    {
                        // An empty code opens the form for a new video. The stored album code and
                        // name preset its album.
                        FormVideo_Add fv = new FormVideo_Add("");
                        fv.SpecialCode = _specialCode;
                        fv.SpecialName = _specialName;
                        if (fv.ShowDialog() == DialogResult.OK)
                        {
                            // The refresh passes an empty album code, not _specialCode.
                            InitVideoGrid("", _videoGrade, _videoCourse,"",PubClass.InstanceUser.UserCode);
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    finally { }
                    break;
            }
        }
        /// <summary>
        /// 按条件查询
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
            // Turns the node depth into filters. For an education type whose grades are G1 and G2,
            // the loop builds 'G1','G2', and the trailing comma is then cut. A type with no grades
            // leaves the filter empty, and the length check skips the cut.
            switch (e.Node.Level)
            {
                case 0:
                    _videoGrade = "";
                    _videoCourse = "";
                    break;
                case 1:
                    string edutypeCode = e.Node.Tag.ToString();
                    var gradeModels = APP.GradeItems.Where(n => n.EduType == edutypeCode);
                    _videoGrade = "";
                    foreach (var s in gradeModels)
                    {
                        _videoGrade += string.Format("'{0}',", s.GradeCode);
                    }
                    if (_videoGrade.Length > 0)
                    {
                        _videoGrade = _videoGrade.Substring(0, _videoGrade.Length - 1);
                    }
                    _videoCourse = "";
                    break;
                case 2:
                    _videoGrade = string.Format("'{0}'", e.Node.Tag.ToString());
                    _videoCourse = "";
                    break;
                case 3:
                    // A course node takes its grade from its parent's tag, so both the grade and
                    // the course filter apply. For example, grade G1 and course C3 give 'G1' and
                    // C3.
                    _videoGrade = string.Format("'{0}'", e.Node.Parent.Tag.ToString());
                    _videoCourse = e.Node.Tag.ToString();
                    break;
            }
            // Only the grid on the current tab reloads. The video grid reloads with an empty album
            // code, so it is not narrowed to the stored album.
            switch (qqTabControl1.SelectedIndex)
            {
                case 0:
                    InitSpecialGrid(_videoGrade, _videoCourse,PubClass.InstanceUser.UserCode, qqTxtKey.Text);
                    break;
                case 1:
                    InitVideoGrid("", _videoGrade, _videoCourse,"",PubClass.InstanceUser.UserCode);
                    break;
            }

        }
        /// <summary>
        /// 上传视频
        /// </summary>
        private void qqBtnSingUp_Click(object sender, EventArgs e)
        {
            string VideoCode = string.Empty;
            // With no current row the code stays empty and the method returns without opening the
            // upload form.
            if (dataGridView2.CurrentRow != null)
            {
                int rowIndex = dataGridView2.CurrentRow.Index;
                VideoCode = dataGridView2.Rows[rowIndex].Cells["VideoCode"].Value.ToString();
            }
            if (string.IsNullOrWhiteSpace(VideoCode))
            {
                return;
            }
            // Only the video code is handed to the upload form. Nothing happens afterwards
            // whatever the dialog result.
            var frm = new FormUpVideo();
            frm._VideoCode = VideoCode;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
            }
        }
        /// <summary>
        /// 下载视频
        /// </summary>
        private void qqBtnDown_Click(object sender, EventArgs e)
        {
            string VideoCode = string.Empty;
            string videoName = string.Empty;
            string VideoPath = string.Empty;
            if (dataGridView2.CurrentRow !=null)
            {
                int rowIndex = dataGridView2.CurrentRow.Index;
                VideoCode = dataGridView2.Rows[rowIndex].Cells["VideoCode"].Value.ToString();
                videoName = dataGridView2.Rows[rowIndex].Cells["VideoName"].Value.ToString();
                VideoPath = dataGridView2.Rows[rowIndex].Cells["VideoPath"].Value.ToString();
            }
            if (string.IsNullOrWhiteSpace(VideoCode))
            {
                return;
            }
            
            string filepath = string.Empty;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // FilterIndex is one-based, so index 1 preselects the mp4 filter. The suggested file
            // name is the video name.
            saveFileDialog1.Filter = "mp4 files( *.mp4 )|*.mp4|All files(*.*)|*.*";
            saveFileDialog1.FileName = videoName;
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filepath = saveFileDialog1.FileName.ToString();
                // The copy itself is left to the download form, which gets the display name, the
                // chosen target path and the stored source path.
                var frm = new FormDownFile();
                frm._FileName = videoName;
                frm._SaveFilePath = filepath;
                frm._SourcePath = VideoPath;
                frm.ShowDialog();
            }
        }
        private void cmsEdit_Click(object sender, EventArgs e)
        {
            // The album code comes from the menu item's Tag. The edit form opens for it only when
            // the service finds the album, and nothing reloads afterwards.
            string specCode = (sender as ToolStripMenuItem).Tag.ToString();
            qc_VideoSpecial vSpec = new SpecialService().GetSingleVideoSpecial(specCode);
            if (vSpec != null)
            {
                FormVideoSpecial_Add fa = new FormVideoSpecial_Add(vSpec);
                fa.ShowDialog();
            }


        }
        private void cmsDel_Click(object sender, EventArgs e)
        {
            string specCode = (sender as ToolStripMenuItem).Tag.ToString();
            if (MessageBox.Show("确定要删除所选中的专辑吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                MessageBox.Show(specCode);
            }
        }
        private void qqBtnRefrsh_Click(object sender, EventArgs e)
        {
            // Always reloads the album grid with the current tree filters and keyword, and
            // switches to the album tab even if videos were showing.
            InitSpecialGrid(_videoGrade, _videoCourse,PubClass.InstanceUser.UserCode, qqTxtKey.Text);
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left double-click opens an album. Other buttons do nothing.
            if (e.Button == MouseButtons.Left)//如果左键
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }
                DataGridViewRow dr = this.dataGridView1.CurrentRow;
                if (dr.Cells["VideoSpecialCode"].Value != null)
                {
                    // Stores the album as the current one, so a later Add resource attaches new
                    // videos to it. The video grid it then loads is filtered to this album, and
                    // showing it switches to the video tab.
                    _specialCode = dr.Cells["VideoSpecialCode"].Value.ToString();
                    _specialName = dr.Cells["VideoSpecialName"].Value.ToString();
                    //显示列表

                    InitVideoGrid("", _videoGrade, _videoCourse, _specialCode,PubClass.InstanceUser.UserCode);
                }    
            }
        }

        private void dataGridView2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//如果左键
            {
                if (dataGridView2.CurrentRow == null)
                {
                    return;
                }
                DataGridViewRow dr = this.dataGridView2.CurrentRow;
                if (dr.Cells["VideoCode"].Value != null)
                {
                    string VideoCode = dr.Cells["VideoCode"].Value.ToString();
                    // A non-empty code opens the same form as Add, but in edit mode for that
                    // video. On OK the grid reloads filtered to the stored album.
                    FormVideo_Add frm = new FormVideo_Add(VideoCode);
                    frm.Text = "编辑视频";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        InitVideoGrid("", _videoGrade, _videoCourse, _specialCode,PubClass.InstanceUser.UserCode);
                    }
                }
            }
        }
        /// <summary>
        /// 切换
        /// </summary>
        private void qqTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Sets the captions that the add, edit and delete handlers switch on. Upload and
            // download are enabled only while the video tab is selected.
            this.Cursor = Cursors.WaitCursor;
            switch (qqTabControl1.SelectedIndex)
            {
                case 0:
                    qqBtnAdd.Text = "添加专辑";
                    qqBtnEdit.Text = "编辑专辑";
                    qqBtnDel.Text = "删除专辑";
                    qqBtnSingUp.Enabled = false;
                    qqBtnDown.Enabled = false;
                    break;
                case 1:
                    qqBtnAdd.Text = "添加资源";
                    qqBtnEdit.Text = "编辑资源";
                    qqBtnDel.Text = "删除资源";
                    qqBtnSingUp.Enabled = true;
                    qqBtnDown.Enabled = true;
                    break;
            }
            this.Cursor = Cursors.Default;
        }

        private void qqBtnEdit_Click(object sender, EventArgs e)
        {
            // Dispatches on the caption. The album case also updates the stored album code and
            // name, so a later Add resource uses the album that was just edited.
            switch(qqBtnEdit.Text)
            {
                case "编辑专辑":
                    if (dataGridView1.CurrentRow == null)
                    {
                        return;
                    }
                    _specialCode = dataGridView1.CurrentRow.Cells["VideoSpecialCode"].Value.ToString();
                    _specialName = dataGridView1.CurrentRow.Cells["VideoSpecialName"].Value.ToString();
                    // The album record is fetched again by code. If none is found, no form opens.
                    qc_VideoSpecial vSpec = new SpecialService().GetSingleVideoSpecial(_specialCode);
                    if (vSpec != null)
                    {
                        FormVideoSpecial_Add fa = new FormVideoSpecial_Add(vSpec);
                        fa.Text = "编辑专辑";
                        if (fa.ShowDialog() == DialogResult.OK)
                        {
                            InitSpecialGrid(_videoGrade, _videoCourse,PubClass.InstanceUser.UserCode, qqTxtKey.Text);
                        }
                    }
                    break;
                case "编辑资源":
                    if (dataGridView2.CurrentRow == null)
                    {
                        return;
                    }
                    string VideoCode = dataGridView2.CurrentRow.Cells["VideoCode"].Value.ToString();
                    FormVideo_Add frm = new FormVideo_Add(VideoCode);
                    frm.Text = "编辑视频";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        InitVideoGrid("", _videoGrade, _videoCourse, _specialCode,PubClass.InstanceUser.UserCode);
                    }
                    break;
            }
        }

        private void qqBtnDel_Click(object sender, EventArgs e)
        {
            string Msg = string.Empty;
            // Deletion goes through the service, which returns a message. The grid row is removed
            // only when that message contains the success text, and the message is shown either
            // way.
            switch (qqBtnDel.Text)
            {
                case "删除专辑":
                    if (dataGridView1.CurrentRow == null)
                    {
                        return;
                    }
                    // Stores the selected album's code before the delete call.
                    _specialCode = dataGridView1.CurrentRow.Cells["VideoSpecialCode"].Value.ToString();
                    SpecialService specialService = new SpecialService();
                    Msg = specialService.DeleteSpecial(_specialCode);
                    if (Msg.Contains("删除成功")) dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                    MessageBox.Show(Msg);
                    break;
                case "删除资源":
                    if (dataGridView2.CurrentRow == null)
                    {
                        return;
                    }
                    // The video code is read from the current row of the video grid; only that one
                    // video is passed to the service.
                    string videoCode = dataGridView2.CurrentRow.Cells["VideoCode"].Value.ToString();
                    VideoService _service = new VideoService();
                    Msg = _service.DeleteVideo(videoCode);
                    if (Msg.Contains("删除成功")) dataGridView2.Rows.Remove(dataGridView2.CurrentRow);
                    MessageBox.Show(Msg);
                    break;
            }
        }

        
    }
}
