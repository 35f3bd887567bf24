/*
 * Shows eight kinds of base data in one grid, chosen by the node picked in the left tree; the node
 * Text values from the designer are also the switch keys in every handler here. Selecting a node
 * or pressing refresh calls BindData, which fetches a list from the matching service, builds the
 * grid columns by hand and binds the list. Add, edit and delete read the same node text and take
 * the key from a named cell of the current row. They then open FormJcsjAdd or call a service
 * Delete method, call PubClass.InitData with the matching APP.SJLX value, and rebind through
 * qqBtnSearch_Click. In the grade view, cell formatting shows education type names, and a button
 * column opens a course selection dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage.Service;
using MIVINEXModels;

namespace MIVINEXManage
{
    public partial class FormJcsj : Form
    {
        /// <summary>
        /// InitializeComponent must run first so that dataGridView1 exists before
        /// PubClass.InitDataGrid is applied to it. The grid has no columns until BindData builds
        /// them for a node.
        /// </summary>
        public FormJcsj()
        {
            InitializeComponent();
            PubClass.InitDataGrid(dataGridView1);
        }

        /// <summary>
        /// Rebuilds the grid for the kind of base data named by sType, which must equal one of the
        /// tree node Text values; any other value matches no case and leaves the grid as it was.
        /// Each case adds its columns with Columns.Add(name, header) and gives each the same
        /// DataPropertyName, so binding fills the column from that property of the list item. Edit,
        /// delete and the grade handlers look up cells by these exact column names, so renaming a
        /// column here means changing them too.
        /// </summary>
        private void BindData(string sType)
        {
            // Columns.Add returns the index of the new column; colIndex carries it to the next
            // line so DataPropertyName is set on the column just added.
            int colIndex = 0;
            switch (sType)
            {
                case "教育类型":
                    EducationTypeService edService = new EducationTypeService();
                    // The list is fetched before the columns are cleared, so a throw from the
                    // service leaves the previous view on screen.
                    List<qc_educationtype> edLst = edService.GetEducationTypeList();
                    dataGridView1.Columns.Clear();
                    // The education type key column is named typeCode in lower camel case, unlike
                    // the other views, and Edit and delete read it by that exact name.
                    colIndex = dataGridView1.Columns.Add("typeCode", "教育类型编码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "typeCode";
                    colIndex = dataGridView1.Columns.Add("typeName", "类型名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "typeName";
                    // AutoGenerateColumns is turned off before DataSource is set; if it were still
                    // on at binding, the grid would add its own column for each property of the
                    // bound type next to the ones added here.
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = edLst;
                    break;
                case "年级字典":
                    GradeService gradeSevice = new GradeService();
                    List<qc_Grade> gradeLst = gradeSevice.GetGradeList();
                    dataGridView1.Columns.Clear();
                    colIndex = dataGridView1.Columns.Add("GradeCode", "年级代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "GradeCode";
                    colIndex = dataGridView1.Columns.Add("GradeName", "年级名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "GradeName";
                    // EduType holds a code; dataGridView1_CellFormatting replaces it on screen
                    // with the matching type name.
                    colIndex = dataGridView1.Columns.Add("EduType", "教育类型");
                    dataGridView1.Columns[colIndex].DataPropertyName = "EduType";

                    // Descirbe is spelled as the bound property here and in the course view, while
                    // the video type view binds Describe.
                    colIndex = dataGridView1.Columns.Add("Descirbe", "描述");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Descirbe";
                    colIndex = dataGridView1.Columns.Add("SortNum", "排序");
                    dataGridView1.Columns[colIndex].DataPropertyName = "SortNum";
                    // The button column has no DataPropertyName, so its cells get no value from
                    // the list, and its Text is shown on cells only when
                    // UseColumnTextForButtonValue is true, which is not set here. The caption
                    // therefore comes from CellFormatting, which matches the Name selectedCourse
                    // in lower case, as CellContentClick does.
                    DataGridViewButtonColumn btnCol = new DataGridViewButtonColumn();
                    btnCol.Text = "选择课程";
                    btnCol.HeaderText = "选择课程";
                    btnCol.Name = "selectedCourse";
                    colIndex = dataGridView1.Columns.Add(btnCol);
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = gradeLst;
                    break;
                case "学科字典":
                    CourseService courseSevice = new CourseService();
                    List<qc_Course> coureseLst = courseSevice.GetCourseList();
                    dataGridView1.Columns.Clear();
                    colIndex = dataGridView1.Columns.Add("CourseCode", "课程代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "CourseCode";
                    colIndex = dataGridView1.Columns.Add("CourseName", "课程名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "CourseName";
                    colIndex = dataGridView1.Columns.Add("Descirbe", "描述");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Descirbe";
                    colIndex = dataGridView1.Columns.Add("SortNum", "排序");
                    dataGridView1.Columns[colIndex].DataPropertyName = "SortNum";

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = coureseLst;
                    break;
                case "知识点":
                    KnowLedgeService knowLedgeSevice = new KnowLedgeService();
                    List<qc_Knowledge> knowLedgeLst = knowLedgeSevice.GetKnowledgeList();
                    dataGridView1.Columns.Clear();
                    // The knowledge point key is the ID column; Edit and delete read it under that
                    // name.
                    colIndex = dataGridView1.Columns.Add("ID", "代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "ID";
                    colIndex = dataGridView1.Columns.Add("Knowledge", "知识点");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Knowledge";
                    colIndex = dataGridView1.Columns.Add("SortNum", "排序");
                    dataGridView1.Columns[colIndex].DataPropertyName = "SortNum";

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = knowLedgeLst;
                    break;
                case "视频类型":
                    VideoTypeService vService = new VideoTypeService();
                    List<qc_VideoType> vLst = vService.GetVideoTypeList();
                    dataGridView1.Columns.Clear();
                    colIndex = dataGridView1.Columns.Add("VideoTypeCode", "类型代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "VideoTypeCode";
                    colIndex = dataGridView1.Columns.Add("VideoTypeName", "类型名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "VideoTypeName";
                    colIndex = dataGridView1.Columns.Add("Describe", "类型描述");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Describe";
                    colIndex = dataGridView1.Columns.Add("SortNum", "排序");
                    dataGridView1.Columns[colIndex].DataPropertyName = "SortNum";

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = vLst;
                    break;
                case "试卷版本":
                    PaperVersionsService pvService = new PaperVersionsService();
                    List<qc_PaperVersions> pvLst = pvService.GetPaperVersionsList();
                    dataGridView1.Columns.Clear();
                    colIndex = dataGridView1.Columns.Add("VersionCode", "版本代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "VersionCode";
                    colIndex = dataGridView1.Columns.Add("VersionName", "版本名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "VersionName";
                    colIndex = dataGridView1.Columns.Add("Remark", "版本描述");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Remark";
                    // CreateDate and UpdateDate are shown as bound, with no format set on the
                    // column.
                    colIndex = dataGridView1.Columns.Add("CreateDate", "创建时间");
                    dataGridView1.Columns[colIndex].DataPropertyName = "CreateDate";
                    colIndex = dataGridView1.Columns.Add("UpdateDate", "更新时间");
                    dataGridView1.Columns[colIndex].DataPropertyName = "UpdateDate";

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = pvLst;
                    break;
                case "试卷类型":
                    PaperTypesService ptService = new PaperTypesService();
                    List<qc_PaperTypes> ptLst = ptService.GetPaperTypesList();
                    dataGridView1.Columns.Clear();
                    colIndex = dataGridView1.Columns.Add("TypesCode", "类型代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "TypesCode";
                    colIndex = dataGridView1.Columns.Add("TypesName", "类型名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "TypesName";
                    colIndex = dataGridView1.Columns.Add("Remark", "类型描述");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Remark";
                    colIndex = dataGridView1.Columns.Add("CreateDate", "创建时间");
                    dataGridView1.Columns[colIndex].DataPropertyName = "CreateDate";
                    colIndex = dataGridView1.Columns.Add("UpdateDate", "更新时间");
                    dataGridView1.Columns[colIndex].DataPropertyName = "UpdateDate";

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = ptLst;
                    break;
                case "题型字典":
                    QuestionTypeService qtService = new QuestionTypeService();
                    List<qc_QuestionType> qtLst = qtService.GetQuestionTypeList();
                    dataGridView1.Columns.Clear();
                    colIndex = dataGridView1.Columns.Add("QuestionTypeCode", "题型代码");
                    dataGridView1.Columns[colIndex].DataPropertyName = "QuestionTypeCode";
                    colIndex = dataGridView1.Columns.Add("QuestionTypeName", "题型名称");
                    dataGridView1.Columns[colIndex].DataPropertyName = "QuestionTypeName";
                    colIndex = dataGridView1.Columns.Add("Remark", "题型描述");
                    dataGridView1.Columns[colIndex].DataPropertyName = "Remark";
                    colIndex = dataGridView1.Columns.Add("CreateDate", "创建时间");
                    dataGridView1.Columns[colIndex].DataPropertyName = "CreateDate";
                    colIndex = dataGridView1.Columns.Add("UpdateDate", "更新时间");
                    dataGridView1.Columns[colIndex].DataPropertyName = "UpdateDate";

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = qtLst;
                    break;
            }


        }
        /// <summary>
        /// Every new selection rebinds the grid, so the columns on screen always match the node
        /// text that the button and grid handlers switch on.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BindData(treeView1.SelectedNode.Text);
        }

        /// <summary>
        /// The edit button and a left double-click on a data row both go through Edit.
        /// </summary>
        private void qqBtnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// Opens FormJcsjAdd for the current row of the view named by the selected node, passing
        /// the APP.SJLX value and the row key as text; add passes an empty string in that place.
        /// InitData runs after the dialog closes whatever it returns, unlike add, which runs it
        /// only on OK. The rebind at the end runs for any node text, including one that matches no
        /// case.
        /// </summary>
        private void Edit()
        {
            string keyId = string.Empty;
            // CurrentRow is null when the grid has no rows; nIndex is then -1 and the method ends
            // before any cell is read.
            int nIndex = dataGridView1.CurrentRow == null ? -1 : dataGridView1.CurrentRow.Index;
            if (nIndex < 0)
                return;
            // The cases are in a different order from BindData, but each one pairs the node text
            // with its own key column and APP.SJLX value, so the order has no effect.
            switch (treeView1.SelectedNode.Text)
            {
                case "年级字典":
                    // The cell name must be the column name BindData gave the grade view; a name
                    // that is not in the grid makes the Cells indexer throw.
                    keyId = dataGridView1.Rows[nIndex].Cells["GradeCode"].Value.ToString();
                    FormJcsjAdd gradeForm = new FormJcsjAdd(APP.SJLX.GRADE, keyId);
                    // ShowDialog blocks until the dialog closes, so InitData and the rebind run
                    // only after the edit dialog is gone.
                    gradeForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.GRADE);
                    break;
                case "学科字典":
                    keyId = dataGridView1.Rows[nIndex].Cells["CourseCode"].Value.ToString();
                    FormJcsjAdd courseForm = new FormJcsjAdd(APP.SJLX.COURSE, keyId);
                    courseForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.COURSE);
                    break;
                case "知识点":
                    keyId = dataGridView1.Rows[nIndex].Cells["ID"].Value.ToString();
                    FormJcsjAdd knowLedgeForm = new FormJcsjAdd(APP.SJLX.KNOWLEDGE, keyId);
                    knowLedgeForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.KNOWLEDGE);
                    break;
                case "视频类型":
                    keyId = dataGridView1.Rows[nIndex].Cells["VideoTypeCode"].Value.ToString();
                    FormJcsjAdd videoTypeForm = new FormJcsjAdd(APP.SJLX.VIDEOTYPE, keyId);
                    videoTypeForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.VIDEOTYPE);
                    break;
                case "试卷版本":
                    keyId = dataGridView1.Rows[nIndex].Cells["VersionCode"].Value.ToString();
                    FormJcsjAdd paperVersionForm = new FormJcsjAdd(APP.SJLX.PAPERVERSION, keyId);
                    paperVersionForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.PAPERVERSION);
                    break;
                case "试卷类型":
                    keyId = dataGridView1.Rows[nIndex].Cells["TypesCode"].Value.ToString();
                    FormJcsjAdd paperTypeForm = new FormJcsjAdd(APP.SJLX.PAPERTYPE, keyId);
                    paperTypeForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.PAPERTYPE);
                    break;
                case "题型字典":
                    keyId = dataGridView1.Rows[nIndex].Cells["QuestionTypeCode"].Value.ToString();
                    FormJcsjAdd questionForm = new FormJcsjAdd(APP.SJLX.QUESTIONTYPE, keyId);
                    questionForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.QUESTIONTYPE);
                    break;
                case "教育类型":
                    keyId = dataGridView1.Rows[nIndex].Cells["typeCode"].Value.ToString();
                    FormJcsjAdd edForm = new FormJcsjAdd(APP.SJLX.EducationType, keyId);
                    edForm.ShowDialog();
                    PubClass.InitData(APP.SJLX.EducationType);
                    break;

            }
            // qqBtnSearch_Click is called directly to rebind the current node; its EventArgs is
            // never read, so null is passed.
            qqBtnSearch_Click(qqBtnSearch, null);
        }
        /// <summary>
        /// Deletes the record in the current row through the service for the selected node, but
        /// only after the user answers Yes in the confirm box. It then calls InitData, rebinds the
        /// grid and shows the string the Delete method returned. The rebind comes before the
        /// message box, so the list is already reloaded while the message is up.
        /// </summary>
        private void qqBtnDel_Click(object sender, EventArgs e)
        {
            string keyId = string.Empty;
            string strMsg = string.Empty;
            // With no current row, the method returns before the confirm box is shown.
            int nIndex = dataGridView1.CurrentRow == null ? -1 : dataGridView1.CurrentRow.Index;
            if (nIndex < 0)
                return;
            if (MessageBox.Show("确定要删除该数据吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            switch (treeView1.SelectedNode.Text)
            {
                case "年级字典":
                    keyId = dataGridView1.Rows[nIndex].Cells["GradeCode"].Value.ToString();
                    GradeService gradeSevice = new GradeService();
                    // Each Delete method returns the text shown at the end; strMsg stays empty
                    // when no case matches, and an empty message box is then shown.
                    strMsg = gradeSevice.DeleteGrade(keyId);
                    PubClass.InitData(APP.SJLX.GRADE);
                    break;
                case "学科字典":
                    keyId = dataGridView1.Rows[nIndex].Cells["CourseCode"].Value.ToString();
                    CourseService courseSevice = new CourseService();
                    strMsg = courseSevice.DeleteCourse(keyId);
                    PubClass.InitData(APP.SJLX.COURSE);
                    break;
                case "知识点":
                    keyId = dataGridView1.Rows[nIndex].Cells["ID"].Value.ToString();
                    KnowLedgeService knowLedgeSevice = new KnowLedgeService();
                    strMsg = knowLedgeSevice.DeleteKnowledge(keyId);
                    PubClass.InitData(APP.SJLX.KNOWLEDGE);
                    break;
                case "视频类型":
                    keyId = dataGridView1.Rows[nIndex].Cells["VideoTypeCode"].Value.ToString();
                    VideoTypeService vtSevice = new VideoTypeService();
                    strMsg = vtSevice.DeleteVideoType(keyId);
                    PubClass.InitData(APP.SJLX.VIDEOTYPE);
                    break;
                case "试卷版本":
                    keyId = dataGridView1.Rows[nIndex].Cells["VersionCode"].Value.ToString();
                    PaperVersionsService pvSevice = new PaperVersionsService();
                    strMsg = pvSevice.DeletePaperVersions(keyId);
                    PubClass.InitData(APP.SJLX.PAPERVERSION);
                    break;
                case "试卷类型":
                    keyId = dataGridView1.Rows[nIndex].Cells["TypesCode"].Value.ToString();
                    PaperTypesService ptSevice = new PaperTypesService();
                    strMsg = ptSevice.DeletePaperTypes(keyId);
                    PubClass.InitData(APP.SJLX.PAPERTYPE);
                    break;
                case "题型字典":
                    keyId = dataGridView1.Rows[nIndex].Cells["QuestionTypeCode"].Value.ToString();
                    QuestionTypeService qtSevice = new QuestionTypeService();
                    strMsg = qtSevice.DeleteQuestionType(keyId);
                    PubClass.InitData(APP.SJLX.QUESTIONTYPE);
                    break;
                case "教育类型":
                    keyId = dataGridView1.Rows[nIndex].Cells["typeCode"].Value.ToString();
                    EducationTypeService edSevice = new EducationTypeService();
                    strMsg = edSevice.DeleteEducationType(keyId);
                    PubClass.InitData(APP.SJLX.EducationType);
                    break;
            }
            qqBtnSearch_Click(qqBtnSearch, null);
            MessageBox.Show(strMsg);
        }

        /// <summary>
        /// Opens FormJcsjAdd with an empty key for the selected kind, with a caption set before
        /// ShowDialog. InitData for that kind runs only when the dialog returns DialogResult.OK.
        /// The grid is rebound afterward whatever the result, so a cancelled add still reloads the
        /// list.
        /// </summary>
        private void qqBtnAdd_Click(object sender, EventArgs e)
        {
            // Add needs no grid row, only a selected node; with none it returns before any dialog
            // opens.
            if (treeView1.SelectedNode == null)
                return;
            switch (treeView1.SelectedNode.Text)
            {
                // Only the add path sets the dialog caption; Edit opens FormJcsjAdd with a key and
                // leaves Text as it is.
                case "教育类型":
                    FormJcsjAdd gradeForm = new FormJcsjAdd(APP.SJLX.EducationType, "");
                    gradeForm.Text = "教育类型新增";
                    if (gradeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.EducationType);
                    }
                    break;
                case "年级字典":
                    FormJcsjAdd fgradeForm = new FormJcsjAdd(APP.SJLX.GRADE, "");
                    fgradeForm.Text = "年级字典新增";
                    if (fgradeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.GRADE);
                    }
                    break;
                case "学科字典":
                    FormJcsjAdd courseForm = new FormJcsjAdd(APP.SJLX.COURSE, "");
                    courseForm.Text = "学科字典新增";
                    if (courseForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.COURSE);
                    }
                    break;
                case "知识点":
                    FormJcsjAdd knowLedgeForm = new FormJcsjAdd(APP.SJLX.KNOWLEDGE, "");
                    knowLedgeForm.Text = "知识点新增";
                    if (knowLedgeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.KNOWLEDGE);
                    }
                    break;
                case "视频类型":
                    FormJcsjAdd videoTypeForm = new FormJcsjAdd(APP.SJLX.VIDEOTYPE, "");
                    videoTypeForm.Text = "视频类型新增";
                    if (videoTypeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.VIDEOTYPE);
                    }
                    break;
                case "试卷版本":
                    FormJcsjAdd paperVersionForm = new FormJcsjAdd(APP.SJLX.PAPERVERSION, "");
                    paperVersionForm.Text = "试卷版本新增";
                    if (paperVersionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.PAPERVERSION);
                    }
                    break;
                case "试卷类型":
                    FormJcsjAdd paperTypeForm = new FormJcsjAdd(APP.SJLX.PAPERTYPE, "");
                    paperTypeForm.Text = "试卷类型新增";
                    if (paperTypeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.PAPERTYPE);
                    }
                    break;
                case "题型字典":
                    FormJcsjAdd questionForm = new FormJcsjAdd(APP.SJLX.QUESTIONTYPE, "");
                    questionForm.Text = " 题型字典新增";
                    if (questionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PubClass.InitData(APP.SJLX.QUESTIONTYPE);
                    }
                    break;
            }
            qqBtnSearch_Click(qqBtnSearch, null);
        }

        /// <summary>
        /// Rebinds the view of the selected node; with no node selected it does nothing, which is
        /// also what add, edit and delete get when they call it.
        /// </summary>
        private void qqBtnSearch_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                BindData(treeView1.SelectedNode.Text);
            }
        }

        /// <summary>
        /// Only the left button on a row opens Edit; a header (row -1) does not. Edit works on
        /// CurrentRow, not on the double-clicked e.RowIndex.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
            {
                Edit();
            }
        }

        /// <summary>
        /// Runs for each cell as it is drawn and changes only the displayed value, not the bound
        /// list. It acts only in the grade view: the EduType column shows the name of the education
        /// type whose typeCode matches the cell text, and the selectedCourse button column gets its
        /// caption. Column names are compared in lower case, so EduType matches edutype.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (treeView1.SelectedNode.Text == "年级字典")
            {
                if (dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "edutype")
                {
                    // A null or database null shows as blank rather than as the DBNull text.
                    if (e.Value == null || e.Value == DBNull.Value)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        // The match is made on text: a cell holding the number 3 is compared as
                        // "3" against each typeCode in APP.EducationtypeItems. FirstOrDefault
                        // returns null when no item matches, and the cell is then left blank
                        // instead of showing the raw code.
                        qc_educationtype edType = APP.EducationtypeItems.FirstOrDefault(n => n.typeCode == e.Value.ToString());
                        if (edType == null)
                            e.Value = "";
                        else
                            e.Value = edType.typeName;
                    }
                }
                if (dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "selectedcourse")
                {
                    // The caption is set on every button cell each time it is drawn, since these
                    // cells have no bound value to show.
                    e.Value = "选择课程";
                }

            }
        }

        /// <summary>
        /// A click on the button column of the grade view opens course selection for that row's
        /// grade; a click on its header (row -1) does nothing. InitData for GradeCourse only runs
        /// when that dialog returns OK.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (treeView1.SelectedNode.Text == "年级字典")
            {
                if (e.RowIndex >= 0 && dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "selectedcourse")
                {
                    // The grade code comes from the clicked row e.RowIndex rather than CurrentRow,
                    // and FormSelectedCourse receives it as text.
                    string gradeCode = dataGridView1.Rows[e.RowIndex].Cells["GradeCode"].Value.ToString();
                    FormSelectedCourse form = new FormSelectedCourse(gradeCode);
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only GradeCourse data goes through InitData here; the grade list itself
                        // is not reloaded, and the grid is not rebound after this dialog.
                        PubClass.InitData(APP.SJLX.GradeCourse);
                    }
                }

            }
        }




    }
}
