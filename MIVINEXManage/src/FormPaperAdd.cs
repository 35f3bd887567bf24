/*
 * Creates or edits one paper record in a modal dialog. The constructor stores the type, paper code
 * and the caller's picks, then SetText fills the fields: from defaults and those picks for a new
 * paper, or from the stored paper for an edit, with display names looked up in the APP lists. The
 * picker buttons open FormDlg and put the chosen name in a box's Text and its code in the same
 * box's Tag. SaveData checks the Texts, copies the Tags and the other fields into _objPaper, and
 * hands the record to PaperService.SavePaper. The grade code lives in the Tag of the hidden
 * qqTxtGradeCode box, which the course picker sets and the education-type picker clears.
 */
using System;
using System.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    public partial class FormPaperAdd : FormBase
    {
        /// <summary>
        /// The stored paper when editing, else null until the first save. It is then reused by
        /// later saves from the same dialog, so creation date and person are stamped only once.
        /// </summary>
        qc_Papers _objPaper = null;

        /// <summary>
        /// Default paper type code, used by SetText only when the caller passed no type pick
        /// (selectpaperTypeCode is empty).
        /// </summary>
        private string paperTypeCode;

        public string PaperTypeCode
        {
            get { return paperTypeCode; }
            set { paperTypeCode = value; }
        }
        private string paperTypeName;

        public string PaperTypeName
        {
            get { return paperTypeName; }
            set { paperTypeName = value; }
        }
        /// <summary>
        /// Blank means a new paper; otherwise SetText loads that paper and replaces this with the
        /// stored code. SaveData writes it into the record.
        /// </summary>
        private string paperCode;

        public string PaperCode
        {
            get { return paperCode; }
            set { paperCode = value; }
        }

        /// <summary>
        /// Does not call SetText, so the fields keep their designer defaults and no grade or course
        /// code is placed in any Tag.
        /// </summary>
        public FormPaperAdd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Field initializers run before the constructor body, so these stay empty unless the
        /// seven-argument constructor sets them; an empty string means "no pick". Only SetText's
        /// new-paper branch reads them.
        /// </summary>
        public string selectpaperTypeCode = "";
        public string selectpaperTypeText = "";
        public string selectgradeCode="";
        public string selectgradeText="";
        public string selectcourseCode="";
        public string selectcourseText="";
        public string selectyear = "";
        /// <summary>
        /// Opens an empty form of the given type when _paperCode is blank, or loads that paper for
        /// editing. SetText runs last because it needs both the controls and these fields.
        /// </summary>
        public FormPaperAdd(string _paperTypeCode, string _paperTypeName, string _paperCode = "")
        {
            InitializeComponent();
            this.paperTypeCode = _paperTypeCode;
            this.paperTypeName = _paperTypeName;
            this.paperCode = _paperCode;
            SetText();
        }
        /// <summary>
        /// Starts a new paper with the caller's course, grade, type and year already chosen.
        /// Clearing paperCode makes SetText take the new-paper branch.
        /// </summary>
        public FormPaperAdd(string _selectcourseCode, string _selectcourseText, string _selectgradeCode, string _selectgradeText, string _selectPaperTypecode, string _selectPaperTypeText,string _selectYear)
        {
            InitializeComponent();
            this.paperTypeCode = "";
            this.paperTypeName = "";
            this.paperCode = "";
            this.selectcourseCode = _selectcourseCode;
            this.selectcourseText = _selectcourseText;
            this.selectgradeCode = _selectgradeCode;
            this.selectgradeText = _selectgradeText;
            this.selectpaperTypeCode = _selectPaperTypecode;
            this.selectpaperTypeText = _selectPaperTypeText;
            this.selectyear = _selectYear;
            SetText();
        }

        /// <summary>
        /// Fills the controls once from the constructor's fields. In each box the Text is for
        /// display and the Tag holds the code that SaveData stores.
        /// </summary>
        private void SetText()
        {
            if (string.IsNullOrWhiteSpace(paperCode))
            {
                // With no type pick from the caller, the type given to the first constructor is
                // shown instead.
                if(selectpaperTypeCode=="")
                {
                    this.qqTxtPaperyType.Text = paperTypeName;
                    this.qqTxtPaperyType.Tag = PaperTypeCode;
                }
                else
                {
                    this.qqTxtPaperyType.Text = selectpaperTypeText;
                    this.qqTxtPaperyType.Tag = selectpaperTypeCode;
                }

                // The caller's grade selection goes into the education-type box, which is the box
                // the grade check in SaveData reads, and into the grade code that SaveData stores.
                if (selectgradeCode != "")
                {
                    this.qqTxtEduType.Text = selectgradeText;
                    this.qqTxtEduType.Tag = selectgradeCode;
                    this.qqTxtGradeCode.Tag = selectgradeCode;
                }

                if (!string.IsNullOrEmpty(selectcourseCode))
                {
                    this.qqTxtCourse.Text = selectcourseText;
                    this.qqTxtCourse.Tag = selectcourseCode;
                }

                // Time length becomes 100 here, replacing the designer's 120, while total score
                // keeps the designer's 100. Both prices start at 0.
                this.qqTxtPaperName.Text = "我的试卷";
                this.qqTxtTimeLength.Text = "100";
                this.qqTxtStandPrice.Text = "0";
                this.qqTxtActivePrice.Text = "0";
                // Uses the caller's year when one is given, otherwise the current year.
                if (selectyear != "")
                {
                    this.qqTxtPaperYear.Text = selectyear;
                }
                else
                {
                    qqTxtPaperYear.Text = DateTime.Now.Year.ToString();
                }
            }
            else
            {
                // In edit mode the loaded record becomes _objPaper, so a save updates it and keeps
                // its creation date and creator.
                PaperService service = new PaperService();
                _objPaper = service.GetSinglePaper(paperCode);
                this.paperCode = _objPaper.PaperCode;
                this.qqTxtPaperName.Text = _objPaper.PaperName;
                this.qqTxtPaperYear.Text = _objPaper.PaperYear;
                this.qqTxtArea.Text = _objPaper.PaperArea;
                this.qqTxtPaperyType.Tag = _objPaper.PaperTypesCode;
                // A type code missing from APP.PaperTypeItems leaves the Text blank while the Tag
                // keeps the code. The blank Text then fails the type check when saving.
                qc_PaperTypes objPaperType = APP.PaperTypeItems.Find(m => m.TypesCode == _objPaper.PaperTypesCode);
                if (objPaperType == null)
                    this.qqTxtPaperyType.Text = "";
                else
                    this.qqTxtPaperyType.Text = objPaperType.TypesName;

                this.qqTxtGradeCode.Tag = _objPaper.GradeCode;
                // The education type is found indirectly: paper grade code → grade's EduType →
                // education type item. If the grade is missing, EduType is empty and the box is
                // usually blank, which blocks saving until a type is picked.
                qc_Grade objGrade = APP.GradeItems.Find(m => m.GradeCode == _objPaper.GradeCode);
                string EduType = objGrade == null ? "" : objGrade.EduType;
                qc_educationtype objEdu = APP.EducationtypeItems.Find(n => n.typeCode == EduType);
                this.qqTxtEduType.Text = objEdu == null ? "" : objEdu.typeName;
                this.qqTxtEduType.Tag = objEdu == null ? "" : objEdu.typeCode;
                this.qqTxtCourse.Tag = _objPaper.CourseCode;
                qc_Course objCourse = APP.CourseItems.Find(m => m.CourseCode == _objPaper.CourseCode);
                // Uses the same "grade-course" display format as the course picker. For example,
                // grade "G1" with course "Math" gives "G1-Math"; if both are missing the text is
                // "-", which is not blank and so passes the course check.
                this.qqTxtCourse.Text = (objGrade == null ? "" : objGrade.GradeName) + "-" + (objCourse == null ? "" : objCourse.CourseName);
                this.qqTxtSource.Text = _objPaper.PaperSource;
                this.qqTxtTimeLength.Text = _objPaper.LongTime.ToString();
                this.qqTxtTotalScore.Text = _objPaper.TotalScore.ToString();
                this.qqTxtAuthor.Text = _objPaper.Author;
                // IsFree is stored as 1 or 0. Changing Checked here raises CheckedChanged, so the
                // enabled state of the price boxes follows the loaded value.
                this.qqChbisFree.Checked = _objPaper.IsFree == 1 ? true : false;
                this.qqTxtStandPrice.Text = _objPaper.StandPrice.ToString();
                this.qqTxtActivePrice.Text = _objPaper.ActivePrice.ToString();

            }

        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            #region 验证数据合法性
            // Checks run in this order. The first blank or unreadable field shows its message and
            // returns before anything is built or saved.
            if (string.IsNullOrWhiteSpace(qqTxtPaperName.Text))
            {
                MessageBox.Show("试卷名称不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(qqTxtEduType.Text))
            {
                MessageBox.Show("所属年级不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(qqTxtCourse.Text))
            {
                MessageBox.Show("课程不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(qqTxtPaperyType.Text))
            {
                MessageBox.Show("试卷类型不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A blank time counts as 0 and a blank total score as 100.
            short longTime;
            // TryParse rejects decimals such as "90.5" and values outside the short range, such as
            // "40000".
            if (!short.TryParse(string.IsNullOrWhiteSpace(this.qqTxtTimeLength.Text) ? "0" : this.qqTxtTimeLength.Text, out longTime))
            {
                MessageBox.Show("试卷时长须为整数!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            short totalScore;
            // The KeyPress filter allows one decimal point, so "99.5" can be typed but is rejected
            // here.
            if (!short.TryParse(string.IsNullOrWhiteSpace(this.qqTxtTotalScore.Text) ? "100" : this.qqTxtTotalScore.Text, out totalScore))
            {
                MessageBox.Show("试卷总分须为整数!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            #region 构造数据实例
            if (_objPaper == null)
            {
                _objPaper = new qc_Papers();
                _objPaper.CreateDate = DateTime.Now;
                _objPaper.CreatePerson = PubClass.InstanceUser.UserCode;
                _objPaper.UpdateDate = DateTime.Now;
                _objPaper.UpdatePerson = PubClass.InstanceUser.UserCode;
            }
            _objPaper.PaperCode = this.paperCode;
            _objPaper.PaperName = this.qqTxtPaperName.Text;
            // Codes are taken from the Tags, not the displayed text. The grade code comes from the
            // hidden qqTxtGradeCode box, not from the education-type box.
            _objPaper.PaperTypesCode = this.qqTxtPaperyType.Tag.ToString();
            _objPaper.PaperYear = this.qqTxtPaperYear.Text;
            _objPaper.PaperArea = this.qqTxtArea.Text;

            _objPaper.CourseCode = this.qqTxtCourse.Tag.ToString();
            _objPaper.GradeCode = this.qqTxtGradeCode.Tag.ToString();
            _objPaper.LongTime = longTime;

           _objPaper.TotalScore = totalScore;

            _objPaper.IsFree = this.qqChbisFree.Checked ? 1 : 0;
            // Blank prices count as 0. The price boxes are hidden in the designer, so the user
            // normally cannot change these values.
            _objPaper.StandPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(this.qqTxtStandPrice.Text) ? "0" : this.qqTxtStandPrice.Text);
            _objPaper.ActivePrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(this.qqTxtActivePrice.Text) ? "0" : this.qqTxtActivePrice.Text);
            _objPaper.Author = this.qqTxtAuthor.Text;
            _objPaper.UpdateDate = DateTime.Now;
            _objPaper.UpdatePerson = PubClass.InstanceUser.UserCode;
            _objPaper.PaperSource = this.qqTxtSource.Text;
            #endregion
            PaperService service = new PaperService();
            // A non-blank return counts as success. DialogResult is set before the message box, so
            // the dialog closes once this handler returns. On failure the dialog stays open and
            // _objPaper is kept for another try.
            string reVal = service.SavePaper(_objPaper);
            if (!string.IsNullOrWhiteSpace(reVal))
            {
                this.DialogResult = DialogResult.OK;
                MessageBox.Show("保存成功!", "提示1", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show("保存失败!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Empty on purpose in effect: the fields are filled by SetText from the constructor,
        /// before Load.
        /// </summary>
        private void FormPaperAdd_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Free papers lock both price boxes; unchecking unlocks them. The designer starts checked
        /// with the boxes locked, so the two agree from the start.
        /// </summary>
        private void qqChbisFree_CheckedChanged(object sender, EventArgs e)
        {
            if (qqChbisFree.Checked)
            {
                qqTxtStandPrice.Enabled = false;
                qqTxtStandPrice.ReadOnly = true;
                qqTxtActivePrice.Enabled = false;
                qqTxtActivePrice.ReadOnly = true;
            }
            else
            {
                qqTxtStandPrice.Enabled = true;
                qqTxtStandPrice.ReadOnly = false;
                qqTxtActivePrice.Enabled = true;
                qqTxtActivePrice.ReadOnly = false;
            }
        }

        /// <summary>
        /// Cancelling the picker leaves the current type unchanged.
        /// </summary>
        private void btnChoosePaperType_Click(object sender, EventArgs e)
        {
            FormDlg frm = new FormDlg(APP.SJLX.PAPERTYPE);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                qqTxtPaperyType.Text = frm.Cname;
                qqTxtPaperyType.Tag = frm.Code;
            }
        }

        /// <summary>
        /// The course list depends on the education type, so a new type clears the course and grade
        /// code. The blank course text then blocks saving until a course is picked again.
        /// </summary>
        private void btnChooseGrade_Click(object sender, EventArgs e)
        {
            FormDlg frm = new FormDlg(APP.SJLX.EducationType);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                qqTxtEduType.Text = frm.Cname;
                qqTxtEduType.Tag = frm.Code;
                qqTxtCourse.Text = "";
                qqTxtCourse.Tag = null;
                qqTxtGradeCode.Tag = null;
            }
        }

        /// <summary>
        /// Reads the education type code from the Tag, not the Text. Without a code the course
        /// picker is not opened.
        /// </summary>
        private void btnChooseCourse_Click(object sender, EventArgs e)
        {
            string eduType = this.qqTxtEduType.Tag == null ? "" : this.qqTxtEduType.Tag.ToString();
            if (string.IsNullOrEmpty(eduType))
            {
                MessageBox.Show("请选择教育类型"); return;
            }
            FormDlg frm = new FormDlg(APP.SJLX.GradeCourse, false, eduType);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(frm.Code))
                {
                    MessageBox.Show("请重新选择年级学科"); return;
                }
                // FormDlg's Code must be exactly "grade&course". For example, "G01&C03" gives
                // grade G01 and course C03; a value with no '&' or with two of them is rejected.
                if (frm.Code.Split('&').Length != 2)
                {
                    MessageBox.Show("请重新选择年级学科"); return;
                }
                string gradeCode = frm.Code.Split('&')[0];
                // The grade must be in APP.GradeItems to build the "grade-course" display text. A
                // miss leaves the previous course selection untouched.
                qc_Grade grade = APP.GradeItems.Find(n => n.GradeCode == gradeCode);
                if (grade == null)
                {
                    MessageBox.Show("年级为空,请重新加载数据"); return;
                }
                else
                {
                    qqTxtCourse.Text = grade.GradeName + "-" + frm.Cname;
                    qqTxtCourse.Tag = frm.Code.Split('&')[1];
                    qqTxtGradeCode.Tag = frm.Code.Split('&')[0];
                }
            }
        }

        /// <summary>
        /// All checks and the save happen in SaveData; failed checks leave the dialog open.
        /// </summary>
        private void qqBtnOk_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Allows digits, control keys such as Backspace, and one '.' that is not the first
        /// character. For example, '.' is refused on empty text, allowed after "12", and refused
        /// again after "12.5". Other symbols such as '+' are refused, but pasted text is not
        /// filtered.
        /// </summary>
        private void qqTxtTotalScore_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar != '.' || qqTxtTotalScore.Text.Length == 0)
                {
                    e.Handled = true;
                }
                if (qqTxtTotalScore.Text.LastIndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key rule as qqTxtTotalScore_KeyPress, applied to the standard price.
        /// </summary>
        private void qqTxtStandPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar != '.' || qqTxtStandPrice.Text.Length == 0)
                {
                    e.Handled = true;
                }
                if (qqTxtStandPrice.Text.LastIndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key rule as qqTxtTotalScore_KeyPress, applied to the active price.
        /// </summary>
        private void qqTxtActivePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar != '.' || qqTxtActivePrice.Text.Length == 0)
                {
                    e.Handled = true;
                }
                if (qqTxtActivePrice.Text.LastIndexOf('.') != -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog without saving; a record already saved in
        /// this session stays saved.
        /// </summary>
        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
