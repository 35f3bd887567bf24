/*
 * A modal dialog for adding or editing one reference-data record of several kinds (video, paper
 * and question types, grades, courses, knowledge points, paper versions, education types) through
 * four shared boxes: key, name, description and sort. _sjlx picks both the service the Load
 * handler reads from and the model SaveData builds, so every kind is handled as one case in each
 * of the two switches. The Load handler binds the grade combo, then fills the boxes from the
 * record found by _keycode. The OK click runs SaveData, which writes the reply's key back into the
 * key box and sets DialogResult. The caller reads DialogResult once ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Paway.Windows.Forms;
using MIVINEXManage.Service;

namespace MIVINEXManage
{
    /// <summary>
    /// Add/edit dialog for one reference-data entry of the kind in _sjlx. An empty or whitespace
    /// _keycode opens it in add mode, anything else loads that entry. On a successful save it sets
    /// DialogResult OK.
    /// </summary>
    public class FormJcsjAdd : FormBase
    {
        /// <summary>
        /// With the parameterless constructor this keeps the default value of APP.SJLX and _keycode
        /// stays null, so the dialog opens in add mode.
        /// </summary>
        private APP.SJLX _sjlx;
        /// <summary>
        /// Read only by the Load handler, to choose the mode and fetch the record. SaveData sends
        /// the key box text instead, so this field keeps its first value after a save.
        /// </summary>
        private string _keycode;
        private QQButton qqBtnOk;
        private QQButton qqBtnCancel;
        /// <summary>
        /// SaveData sends this box's text as the record code, or parses it as the ID for knowledge
        /// entries. An empty box in add mode therefore sends an empty code or ID 0.
        /// </summary>
        private QQTextBoxEx qqtxtKey;
        private QQTextBoxEx qqtxtName;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private QQTextBoxEx qqtxtDescirbe;
        /// <summary>
        /// All kinds share this box, but paper types, paper versions and question types neither
        /// load a sort number into it nor read it on save.
        /// </summary>
        private NumericUpDown qqtxtSort;
        private Label lblComboBox;
        /// <summary>
        /// Bound only for grades. Because ValueMember is typeCode, its SelectedValue holds an
        /// education-type code, and SaveData stores that as the grade's EduType.
        /// </summary>
        private ComboBox comboBoxList;
        private System.ComponentModel.IContainer components = null;

        public FormJcsjAdd()
        {
            InitializeComponent();
        }


       /// <summary>
       /// sjlx fixes which service and model both the Load handler and SaveData use. keyCode picks
       /// between edit mode and add mode.
       /// </summary>
       public FormJcsjAdd(APP.SJLX sjlx, string keyCode)
        {
            // The Load event is wired in InitializeComponent but only fires when the form is
            // shown, so the two fields below are set before the Load handler reads them.
            InitializeComponent();
            _sjlx = sjlx;
            _keycode = keyCode;
        }
        /// <summary>
        /// Runs once, before the dialog is first displayed.
        /// </summary>
        private void FormJcsjAdd_Load(object sender, EventArgs e)
        {
            // The combo must be bound before the edit branch below, because the GRADE case sets
            // SelectedValue, and that only selects an item once DataSource is in place.
            // DisplayMember and ValueMember are set before DataSource so the binding uses them.
            // The combo is visible for grades only.
            if (_sjlx == APP.SJLX.GRADE)
            {
                lblComboBox.Visible = true;
                lblComboBox.Text = "教育类型：";
                comboBoxList.Visible = true;
                comboBoxList.DisplayMember = "typeName";
                comboBoxList.ValueMember = "typeCode";
                // The list is fetched again on each load. Its items must expose typeCode and
                // typeName properties, or the binding cannot resolve DisplayMember and
                // ValueMember.
                comboBoxList.DataSource = new EducationTypeService().GetEducationTypeList();
            }
            // In add mode the title keeps the designer text and the key box stays empty. The key
            // is read-only, so it is filled only here or from a save reply.
            if (!string.IsNullOrWhiteSpace(_keycode))
            {
                // Each case sets an edit title, then fetches the record by _keycode. When the
                // service returns null, the title still says edit but the boxes keep their
                // designer defaults: empty text and a sort value of 0.
                switch (_sjlx)
                {
                    case APP.SJLX.VIDEOTYPE:
                        this.Text = "视频类型编辑";
                        var vtmodel = new VideoTypeService().GetSingleVideoType(_keycode);
                        if (vtmodel != null)
                        {
                            qqtxtKey.Text = vtmodel.VideoTypeCode;
                            qqtxtName.Text = vtmodel.VideoTypeName;
                            qqtxtDescirbe.Text = vtmodel.Describe;
                            // A null SortNum shows as 0. The designer sets no Minimum or Maximum,
                            // so the 0..100 defaults apply, and assigning a value outside them
                            // throws.
                            qqtxtSort.Value = (!vtmodel.SortNum.HasValue) ? 0 : Convert.ToDecimal(vtmodel.SortNum.ToString());
                        }
                        break;
                    case APP.SJLX.GRADE:
                        this.Text = "年级字典编辑";
                        var gmodel = new GradeService().GetSingleGrade(_keycode);
                        if (gmodel != null)
                        {
                            qqtxtKey.Text = gmodel.GradeCode;
                            qqtxtName.Text = gmodel.GradeName;
                            qqtxtDescirbe.Text = gmodel.Descirbe;
                            // A grade with SortNum 7 goes through "7" to 7m, so the box shows 7.
                            qqtxtSort.Value = (!gmodel.SortNum.HasValue) ? 0 : Convert.ToDecimal(gmodel.SortNum.ToString());
                            // A null EduType is mapped to "" so SelectedValue is never given null.
                            comboBoxList.SelectedValue = gmodel.EduType??"";
                        }
                        break;
                    case APP.SJLX.COURSE:
                        this.Text = "课程字典编辑";
                        var cmodel = new CourseService().GetSingleCourse(_keycode);
                        if (cmodel != null)
                        {
                            qqtxtKey.Text = cmodel.CourseCode;
                            qqtxtName.Text = cmodel.CourseName;
                            qqtxtDescirbe.Text = cmodel.Descirbe;
                            qqtxtSort.Value = (!cmodel.SortNum.HasValue) ? 0 : Convert.ToDecimal(cmodel.SortNum.ToString());
                        }
                        break;
                    case APP.SJLX.KNOWLEDGE:
                        this.Text = "知识点编辑";
                        var kmodel = new KnowLedgeService().GetSingleKnowledge(_keycode);
                        if (kmodel != null)
                        {
                            // Knowledge entries are keyed by a numeric ID and have no description,
                            // so the description box stays empty.
                            qqtxtKey.Text = kmodel.ID.ToString();
                            qqtxtName.Text = kmodel.Knowledge;
                            // The value passes through its string form like the other kinds, e.g.
                            // 12 becomes "12" and then 12m.
                            qqtxtSort.Value = Convert.ToDecimal(kmodel.SortNum.ToString());
                        }
                        break;
                    case APP.SJLX.PAPERTYPE:
                        this.Text = "试卷类型编辑";
                        var ptmodel = new PaperTypesService().GetSinglePaperTypes(_keycode);
                        if (ptmodel != null)
                        {
                            qqtxtKey.Text = ptmodel.TypesCode;
                            qqtxtName.Text = ptmodel.TypesName;
                            qqtxtDescirbe.Text = ptmodel.Remark;
                            // These types carry no sort number on this form, so the box just shows
                            // 0.
                            qqtxtSort.Value = 0;
                        }
                        break;
                    case APP.SJLX.PAPERVERSION:
                        this.Text = "试卷版本编辑";
                        var pvmodel = new PaperVersionsService().GetSinglePaperVersions(_keycode);
                        if (pvmodel != null)
                        {
                            qqtxtKey.Text = pvmodel.VersionCode;
                            qqtxtName.Text = pvmodel.VersionName;
                            qqtxtDescirbe.Text = pvmodel.Remark;
                            // SaveData builds no sort number for paper versions, so this 0 is only
                            // for display.
                            qqtxtSort.Value = 0;
                        }
                        break;
                    case APP.SJLX.QUESTIONTYPE:
                        this.Text = "试题类型编辑";
                        var qtmodel = new QuestionTypeService().GetSingleQuestionType(_keycode);
                        if (qtmodel != null)
                        {
                            qqtxtKey.Text = qtmodel.QuestionTypeCode;
                            qqtxtName.Text = qtmodel.QuestionTypeName;
                            qqtxtDescirbe.Text = qtmodel.Remark;
                            // Question types are saved without a sort number too, so this 0 never
                            // reaches the service.
                            qqtxtSort.Value = 0;
                        }
                        break;
                    case APP.SJLX.EducationType:
                        this.Text = "教育类型编辑";
                        var emodel = new EducationTypeService().GetSingleEducationType(_keycode);
                        if (emodel != null)
                        {
                            // These are the same typeCode and typeName properties that the grade
                            // combo binds to.
                            qqtxtKey.Text = emodel.typeCode;
                            qqtxtName.Text = emodel.typeName;
                            qqtxtDescirbe.Text = emodel.Describe;
                            qqtxtSort.Value = (!emodel.SortNum.HasValue) ? 0 : Convert.ToDecimal(emodel.SortNum.ToString());
                        }
                        break;
                }
            }
            else
            {
                // In add mode the boxes are cleared and the sort box is reset to 0. The key box is
                // filled later from the first part of the save reply.
                qqtxtKey.Text = "";
                qqtxtName.Text = "";
                qqtxtDescirbe.Text = "";
                qqtxtSort.Value = 0;
            }
        
        
        }

        /// <summary>
        /// Validates the name, builds the model for _sjlx and saves it. The service reply is split
        /// on '|'; its first part becomes the key, e.g. "12|ok" puts "12" in the key box.
        /// </summary>
        private void SaveData()
        {
            // Returning without setting DialogResult keeps the dialog open for correction.
            if (string.IsNullOrWhiteSpace(qqtxtName.Text)) { MessageBox.Show("请填写名称!","提示!",MessageBoxButtons.OK); return; }
            // Starting from an empty string means that a kind with no case below splits into one
            // part in the final check, so nothing is marked as saved.
            string result = string.Empty;
            // A kind with no case here leaves result empty. The dialog then stays open with no
            // message.
            switch (_sjlx)
            {
                case APP.SJLX.VIDEOTYPE:
                    MIVINEXModels.qc_VideoType VideoTypeModel = new MIVINEXModels.qc_VideoType();
                    // The code sent is whatever the key box holds: the loaded code when editing,
                    // an empty string in a new dialog, or the key from an earlier reply.
                    VideoTypeModel.VideoTypeCode = qqtxtKey.Text.ToString();
                    VideoTypeModel.VideoTypeName =qqtxtName.Text.ToString();
                    VideoTypeModel.Describe = qqtxtDescirbe.Text.ToString();
                    // The sort box has no decimal places, so Value.ToString() gives a whole-number
                    // string such as "7", and the 0..100 range always fits Int16.
                    VideoTypeModel.SortNum = Convert.ToInt16(string.IsNullOrWhiteSpace(qqtxtSort.Value.ToString())?"0": qqtxtSort.Value.ToString());

                    var vtservice = new VideoTypeService();
                    // The code that follows expects a reply of the form "key|rest". Only its first
                    // part is used here.
                    result = vtservice.SaveVideoType(VideoTypeModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        // The returned key is written back so a repeated save on this dialog sends
                        // that key.
                        qqtxtKey.Text = result.Split('|')[0];
                    }
             
                    break;
                case APP.SJLX.GRADE:
                    // SelectedValue is null when the education-type list is empty or nothing is
                    // picked, and a grade cannot be saved without one.
                    if (comboBoxList.SelectedValue == null) { MessageBox.Show("请选择教育类型");return; }
                    MIVINEXModels.qc_Grade GradeModel = new MIVINEXModels.qc_Grade();
                    GradeModel.GradeCode = qqtxtKey.Text.ToString();
                    GradeModel.GradeName = qqtxtName.Text.ToString();
                    GradeModel.Descirbe = qqtxtDescirbe.Text.ToString();
                    GradeModel.SortNum =  Convert.ToInt16(string.IsNullOrWhiteSpace(qqtxtSort.Value.ToString()) ? "0" : qqtxtSort.Value.ToString());
                    // ToString on the selected typeCode gives a code such as the one the Load
                    // handler restores through SelectedValue.
                    GradeModel.EduType = comboBoxList.SelectedValue.ToString();
                    var gservice = new GradeService();
                    result = gservice.SaveGrade(GradeModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        qqtxtKey.Text = result.Split('|')[0];
                    }

                    break;
                case APP.SJLX.COURSE:
                    MIVINEXModels.qc_Course CourseModel = new MIVINEXModels.qc_Course();
                    CourseModel.CourseCode = qqtxtKey.Text.ToString();
                    CourseModel.CourseName = qqtxtName.Text.ToString();
                    CourseModel.Descirbe = qqtxtDescirbe.Text.ToString();
                    // The box's value is converted directly, e.g. 15 becomes "15" and then 15.
                    CourseModel.SortNum = Convert.ToInt16(qqtxtSort.Value.ToString());
                    var cservice = new CourseService();
                    result = cservice.SaveCourse(CourseModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        qqtxtKey.Text = result.Split('|')[0];
                    }

                    break;
                case APP.SJLX.KNOWLEDGE:
                    MIVINEXModels.qc_Knowledge KnowledgeModel = new MIVINEXModels.qc_Knowledge();
                    // Knowledge entries carry no description, so whatever is typed in the
                    // description box is not sent.
                    KnowledgeModel.Knowledge = qqtxtName.Text.ToString();
                    // An empty key sends ID 0. Otherwise the key text must parse as Int64 or
                    // Convert throws.
                    if (qqtxtKey.Text == "") KnowledgeModel.ID = 0;
                    else KnowledgeModel.ID = Convert.ToInt64(qqtxtKey.Text);
                    // A sort value of 3 becomes "3" and then 3 as Int16.
                    KnowledgeModel.SortNum = Convert.ToInt16(qqtxtSort.Value.ToString());
                    var kservice = new KnowLedgeService();
                    result = kservice.SaveKnowledge(KnowledgeModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        qqtxtKey.Text = result.Split('|')[0];
                    }
                    break;
                case APP.SJLX.PAPERVERSION:
                    MIVINEXModels.qc_PaperVersions PaperVersionsModel = new MIVINEXModels.qc_PaperVersions();
                    PaperVersionsModel.VersionCode = qqtxtKey.Text.ToString();
                    PaperVersionsModel.VersionName = qqtxtName.Text.ToString();
                    PaperVersionsModel.Remark = qqtxtDescirbe.Text.ToString();
                    // Both dates are stamped on every save, edits included, along with the current
                    // user's code.
                    PaperVersionsModel.UpdateDate = System.DateTime.Now;
                    PaperVersionsModel.CreateDate = System.DateTime.Now;
                    // PubClass.InstanceUser must already be set when this runs. If it is null,
                    // reading UserCode throws and the dialog stays open.
                    PaperVersionsModel.UpdatePerson = PubClass.InstanceUser.UserCode;
                    var pvservice = new PaperVersionsService();
                    result = pvservice.SavePaperVersions(PaperVersionsModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        qqtxtKey.Text = result.Split('|')[0];
                    }
                    break;
                case APP.SJLX.PAPERTYPE:
                    MIVINEXModels.qc_PaperTypes PaperTypesModel = new MIVINEXModels.qc_PaperTypes();
                    // Paper types send a code, name, remark and audit fields, but no sort number.
                    PaperTypesModel.TypesCode = qqtxtKey.Text.ToString();
                    PaperTypesModel.TypesName = qqtxtName.Text.ToString();
                    PaperTypesModel.Remark = qqtxtDescirbe.Text.ToString();
                    PaperTypesModel.UpdateDate = System.DateTime.Now;
                    PaperTypesModel.CreateDate = System.DateTime.Now;
                    PaperTypesModel.UpdatePerson = PubClass.InstanceUser.UserCode;
                    var ptservice = new PaperTypesService();
                    result = ptservice.SavePaperTypes(PaperTypesModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        qqtxtKey.Text = result.Split('|')[0];
                    }
                    break;
                case APP.SJLX.QUESTIONTYPE:
                    MIVINEXModels.qc_QuestionType QuestionTypeModel = new MIVINEXModels.qc_QuestionType();
                    // Question types follow the paper-type pattern: no sort number, with audit
                    // dates and user taken at save time.
                    QuestionTypeModel.QuestionTypeCode = qqtxtKey.Text.ToString();
                    QuestionTypeModel.QuestionTypeName = qqtxtName.Text.ToString();
                    QuestionTypeModel.Remark = qqtxtDescirbe.Text.ToString();
                    QuestionTypeModel.UpdateDate = System.DateTime.Now;
                    QuestionTypeModel.CreateDate = System.DateTime.Now;
                    QuestionTypeModel.UpdatePerson = PubClass.InstanceUser.UserCode;
                    var qtservice = new QuestionTypeService();
                    result = qtservice.SaveQuestionType(QuestionTypeModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        qqtxtKey.Text = result.Split('|')[0];
                    }
                    break;
                case APP.SJLX.EducationType:
                    MIVINEXModels.qc_educationtype EducationTypeModel = new MIVINEXModels.qc_educationtype();
                    EducationTypeModel.typeCode = qqtxtKey.Text.ToString();
                    EducationTypeModel.typeName = qqtxtName.Text.ToString();
                    EducationTypeModel.Describe = qqtxtDescirbe.Text.ToString();
                    // Education types are the only kind here that send both a sort number and the
                    // audit fields.
                    EducationTypeModel.SortNum = Convert.ToInt16(qqtxtSort.Value.ToString());
                    EducationTypeModel.UpdateDate = System.DateTime.Now;
                    EducationTypeModel.CreateDate = System.DateTime.Now;
                    EducationTypeModel.UpdatePerson = PubClass.InstanceUser.UserCode;
                    var etservice = new EducationTypeService();
                    result = etservice.SaveEducationType(EducationTypeModel);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        // A grade dialog only sees a newly saved education type the next time it
                        // loads, because its combo is bound in the Load handler.
                        qqtxtKey.Text = result.Split('|')[0];
                    }
                    break;
            }
            // Only a reply with at least two '|' parts counts as a completed save. An empty reply
            // splits into a single part, so the dialog stays open.
            if (result.Split('|').Length > 1)
            {
                // On a modal form this closes the dialog once the click handler returns, so the
                // duplicate message below still shows first.
                this.DialogResult = DialogResult.OK;
                // A first part of "0" means a duplicate. The key box then holds "0", and the
                // dialog still ends with OK.
                if (result.Split('|')[0].ToString() == "0") { MessageBox.Show("信息重复，请检查下重写填写！"); }
            }
        
        }
        /// <summary>
        /// DialogResult is only set inside SaveData when the reply has a '|' in it, so a failed
        /// validation or an empty reply leaves the dialog open.
        /// </summary>
        private void qqBtnOk_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns Cancel to the caller's
        /// ShowDialog.
        /// </summary>
        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the controls and wires the Load and Click handlers. It also makes
        /// the key box read-only and hides the combo and its label until the grade branch in the
        /// Load handler shows them. The sort box is put inside BeginInit and EndInit, and layout is
        /// suspended while the properties are set, then resumed and performed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJcsjAdd));
            this.label4 = new Label();
            this.qqtxtDescirbe = new QQTextBoxEx();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.qqtxtName = new QQTextBoxEx();
            this.qqtxtKey = new QQTextBoxEx();
            this.qqBtnCancel = new QQButton();
            this.qqBtnOk = new QQButton();
            this.qqtxtSort = new NumericUpDown();
            this.lblComboBox = new Label();
            this.comboBoxList = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.qqtxtSort)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(52, 136);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "描述：";
            // 
            // qqtxtDescirbe
            // 
            this.qqtxtDescirbe.BackColor = Color.Transparent;
            this.qqtxtDescirbe.Icon = null;
            this.qqtxtDescirbe.IconIsButton = false;
            this.qqtxtDescirbe.IsPasswordChat = '\0';
            this.qqtxtDescirbe.IsSystemPasswordChar = false;
            this.qqtxtDescirbe.Lines = new string[0];
            this.qqtxtDescirbe.Location = new Point(99, 129);
            this.qqtxtDescirbe.MaxLength = 32767;
            this.qqtxtDescirbe.MinimumSize = new Size(20, 24);
            this.qqtxtDescirbe.Multiline = false;
            this.qqtxtDescirbe.Name = "qqtxtDescirbe";
            this.qqtxtDescirbe.ReadOnly = false;
            this.qqtxtDescirbe.ScrollBars = ScrollBars.None;
            this.qqtxtDescirbe.Size = new Size(226, 24);
            this.qqtxtDescirbe.TabIndex = 8;
            this.qqtxtDescirbe.TextAlign = HorizontalAlignment.Left;
            this.qqtxtDescirbe.WaterColor = Color.DarkGray;
            this.qqtxtDescirbe.WaterText = "";
            this.qqtxtDescirbe.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(52, 172);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "序号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(52, 102);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(52, 63);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "编号：";
            // 
            // qqtxtName
            // 
            this.qqtxtName.BackColor = Color.Transparent;
            this.qqtxtName.Icon = null;
            this.qqtxtName.IconIsButton = false;
            this.qqtxtName.IsPasswordChat = '\0';
            this.qqtxtName.IsSystemPasswordChar = false;
            this.qqtxtName.Lines = new string[0];
            this.qqtxtName.Location = new Point(99, 95);
            this.qqtxtName.MaxLength = 32767;
            this.qqtxtName.MinimumSize = new Size(20, 24);
            this.qqtxtName.Multiline = false;
            this.qqtxtName.Name = "qqtxtName";
            this.qqtxtName.ReadOnly = false;
            this.qqtxtName.ScrollBars = ScrollBars.None;
            this.qqtxtName.Size = new Size(226, 24);
            this.qqtxtName.TabIndex = 3;
            this.qqtxtName.TextAlign = HorizontalAlignment.Left;
            this.qqtxtName.WaterColor = Color.DarkGray;
            this.qqtxtName.WaterText = "";
            this.qqtxtName.WordWrap = true;
            // 
            // qqtxtKey
            // 
            this.qqtxtKey.BackColor = Color.Transparent;
            this.qqtxtKey.Icon = null;
            this.qqtxtKey.IconIsButton = false;
            this.qqtxtKey.IsPasswordChat = '\0';
            this.qqtxtKey.IsSystemPasswordChar = false;
            this.qqtxtKey.Lines = new string[0];
            this.qqtxtKey.Location = new Point(99, 56);
            this.qqtxtKey.MaxLength = 32767;
            this.qqtxtKey.MinimumSize = new Size(20, 24);
            this.qqtxtKey.Multiline = false;
            this.qqtxtKey.Name = "qqtxtKey";
            this.qqtxtKey.ReadOnly = true;
            this.qqtxtKey.ScrollBars = ScrollBars.None;
            this.qqtxtKey.Size = new Size(226, 24);
            this.qqtxtKey.TabIndex = 2;
            this.qqtxtKey.TextAlign = HorizontalAlignment.Left;
            this.qqtxtKey.WaterColor = Color.DarkGray;
            this.qqtxtKey.WaterText = "";
            this.qqtxtKey.WordWrap = true;
            // 
            // qqBtnCancel
            // 
            this.qqBtnCancel.BackColor = Color.Transparent;
            this.qqBtnCancel.DownImage = ((Image)(resources.GetObject("qqBtnCancel.DownImage")));
            this.qqBtnCancel.Image = null;
            this.qqBtnCancel.IsShowBorder = true;
            this.qqBtnCancel.Location = new Point(251, 237);
            this.qqBtnCancel.MoveImage = ((Image)(resources.GetObject("qqBtnCancel.MoveImage")));
            this.qqBtnCancel.Name = "qqBtnCancel";
            this.qqBtnCancel.NormalImage = ((Image)(resources.GetObject("qqBtnCancel.NormalImage")));
            this.qqBtnCancel.Size = new Size(75, 28);
            this.qqBtnCancel.TabIndex = 1;
            this.qqBtnCancel.Text = "取消";
            this.qqBtnCancel.UseVisualStyleBackColor = false;
            this.qqBtnCancel.Click += new EventHandler(this.qqBtnCancel_Click);
            // 
            // qqBtnOk
            // 
            this.qqBtnOk.BackColor = Color.Transparent;
            this.qqBtnOk.DownImage = ((Image)(resources.GetObject("qqBtnOk.DownImage")));
            this.qqBtnOk.Image = null;
            this.qqBtnOk.IsShowBorder = true;
            this.qqBtnOk.Location = new Point(170, 237);
            this.qqBtnOk.MoveImage = ((Image)(resources.GetObject("qqBtnOk.MoveImage")));
            this.qqBtnOk.Name = "qqBtnOk";
            this.qqBtnOk.NormalImage = ((Image)(resources.GetObject("qqBtnOk.NormalImage")));
            this.qqBtnOk.Size = new Size(75, 28);
            this.qqBtnOk.TabIndex = 0;
            this.qqBtnOk.Text = "确定";
            this.qqBtnOk.UseVisualStyleBackColor = false;
            this.qqBtnOk.Click += new EventHandler(this.qqBtnOk_Click);
            // 
            // qqtxtSort
            // 
            this.qqtxtSort.Location = new Point(99, 170);
            this.qqtxtSort.Name = "qqtxtSort";
            this.qqtxtSort.Size = new Size(226, 21);
            this.qqtxtSort.TabIndex = 10;
            // 
            // lblComboBox
            // 
            this.lblComboBox.AutoSize = true;
            this.lblComboBox.Location = new Point(30, 206);
            this.lblComboBox.Name = "lblComboBox";
            this.lblComboBox.Size = new Size(65, 12);
            this.lblComboBox.TabIndex = 11;
            this.lblComboBox.Text = "教育类型：";
            this.lblComboBox.Visible = false;
            // 
            // comboBoxList
            // 
            this.comboBoxList.FormattingEnabled = true;
            this.comboBoxList.Location = new Point(99, 202);
            this.comboBoxList.Name = "comboBoxList";
            this.comboBoxList.Size = new Size(226, 20);
            this.comboBoxList.TabIndex = 12;
            this.comboBoxList.Visible = false;
            // 
            // FormJcsjAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 316);
            this.Controls.Add(this.comboBoxList);
            this.Controls.Add(this.lblComboBox);
            this.Controls.Add(this.qqtxtSort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.qqtxtDescirbe);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.qqtxtName);
            this.Controls.Add(this.qqtxtKey);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqBtnOk);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormJcsjAdd";
            this.ShowInTaskbar = false;
            this.Text = "基础数据编辑";
            this.Load += new EventHandler(this.FormJcsjAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.qqtxtSort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
