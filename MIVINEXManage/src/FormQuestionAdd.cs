/*
 * Shows a dialog that creates a new exam question or edits an existing one. The constructor loads
 * the same editor page into two WebBrowser controls, one for the question text and one for the
 * analysis. Load runs SetText, which either prepares an empty record from the constructor
 * arguments or loads a stored one through QuestionService. Each editor's DocumentCompleted then
 * pushes the stored HTML into it once. The chooser buttons fill read-only boxes whose Text is
 * shown and whose Tag carries the code. SaveData validates, copies Tags, check boxes, the answer
 * and each editor's getHtml output into _objQuestion, and sends it to SaveQuestion; _questionCode
 * decides between the create and update branches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Paway.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    /// ObjectForScripting is set to this form, and WebBrowser only accepts a COM-visible object
    /// there; without this attribute the constructor throws.
    /// </summary>
    [ComVisible(true)]
    public class FormQuestionAdd : FormBase
    {
        /// <summary>
        /// A blank question code means the form is creating a question. A non-blank one means it
        /// loads and updates an existing question.
        /// </summary>
        string _questionTypeCode;
        /// <summary>
        /// Paper code and name come from the constructor. They are shown and used only on the
        /// create path, because editing reads the paper from the loaded record and its extension.
        /// </summary>
        string _paperCode;
        string _paperName;
        string _questionCode;

        /// <summary>
        /// These flags make sure each editor gets the stored HTML only on its first
        /// DocumentCompleted. A later completion, such as one after the NewWindow handler
        /// navigates, will not overwrite what the user typed.
        /// </summary>
        private bool isOnce1 = false;
        private bool isOnce2 = false;

        /// <summary>
        /// The record being edited. It is null until SetText runs during Load. After a
        /// save-and-add, the next create reuses this same instance and overwrites its fields.
        /// </summary>
        qc_Questions _objQuestion;

        public FormQuestionAdd(string typeCode, string paperCode, string paperName,  string questionCode)
        {
            isOnce1 = isOnce2 = false;

            InitializeComponent();
            _questionTypeCode = typeCode;
            _paperCode = paperCode;
            _paperName = paperName;
            _questionCode = questionCode;
            // The random query value makes each form load a distinct URL, so the browser does not
            // reuse a cached copy of the editor page. Both editors load the same page.
            Uri uri = new Uri(Path.Combine(APP.BaseUrl, "jquery-plugin/kindeditor/e.html?random=" + (new Random().NextDouble())), UriKind.Absolute);
            this.webBrowser1.Url = uri;
            // ObjectForScripting lets the editor page's script reach this form's public members
            // through window.external. Both editors share the form as that object.
            webBrowser1.ObjectForScripting = this;
            this.webBrowser2.Url = uri;
            webBrowser2.ObjectForScripting = this;
        }

        /// <summary>
        /// These plain accessors only matter before Load. SetText reads the question code once when
        /// the form loads, so setting it later does not reload anything.
        /// </summary>
        public string QuestionTypeCode
        {
            get { return _questionTypeCode; }
            set { _questionTypeCode = value; }
        }
        public string PaperCode
        {
            get { return _paperCode; }
            set { _paperCode = value; }
        }

        public string PaperName
        {
            get { return _paperName; }
            set { _paperName = value; }
        }

        public string QuestionCode
        {
            get { return _questionCode; }
            set { _questionCode = value; }
        }

        #region 数据处理
        void SetText()
        {
            // Create or edit mode is chosen here, once, from the code given before Load.
            if (string.IsNullOrWhiteSpace(_questionCode))
            {
                _objQuestion = new MIVINEXModels.qc_Questions();
                // In create mode the education type, course and grade boxes stay empty, so the
                // user must pick them before SaveData will accept the form.
                this.qqTxtPaperCode.Text = _paperCode;
                this.qqTxtPaperName.Text = _paperName;
                // The Tag holds the type code that SaveData reads. If that code is not in
                // APP.QuestionTypeItems, Text stays empty and SaveData refuses until a type is
                // picked.
                this.qqTxtQuestionType.Tag = _questionTypeCode;
                qc_QuestionType zy = APP.QuestionTypeItems.Find(m => m.QuestionTypeCode == _questionTypeCode);
                if (zy != null)
                    this.qqTxtQuestionType.Text = zy.QuestionTypeName;


            }
            else
            {
                QuestionService service = new QuestionService();
                ComplexQuestion data = service.GetQuestionSingle(QuestionCode);
                _objQuestion = data.Question;
                qc_Questions_Extern quesExt = data.QuestionExt;

                // The loaded record supplies the codes, and the extension supplies the display
                // names for paper, question type and course.
                this.qqTxtQuestionCode.Text = _objQuestion.QuestionCode;
                this.qqTxtPaperCode.Text = _objQuestion.PaperCode;
                this.qqTxtPaperName.Text =quesExt.PaperName;
                this.qqTxtQuestionType.Text =quesExt.QuestionTypeName;
                this.qqTxtQuestionType.Tag = _objQuestion.QuestionTypeCode;
                // The grade code lives only in the hidden box's Tag. SaveData reads it back from
                // there.
                this.qqTxtGradeCode.Tag = _objQuestion.GradeCode;
                MIVINEXModels.qc_Grade grade = APP.GradeItems.Find(m => m.GradeCode == _objQuestion.GradeCode);
                // The education type comes from the grade, not from the question record. If the
                // grade is missing from APP.GradeItems, the type text and tag become empty, and
                // SaveData then refuses to save.
                string educationtypeCode = grade == null ? "" : grade.EduType;
                MIVINEXModels.qc_educationtype zy = APP.EducationtypeItems.Find(n => n.typeCode == educationtypeCode);
                this.qqTxtEduType.Text = zy == null ? "" : zy.typeName;
                this.qqTxtEduType.Tag = zy == null ? "" : zy.typeCode;
                // The shown text is "grade name-course name", e.g. "Grade 7-Math". If the grade is
                // missing it is still "-Math", which is non-empty and passes the course check.
                this.qqTxtCourseCode.Text = (grade == null ? "" : grade.GradeName) + "-" + quesExt.CourseName;
                // The course Tag comes straight from the record, independent of the display text
                // built above.
                this.qqTxtCourseCode.Tag = _objQuestion.CourseCode;
               
                // A null IsCombinPaper counts as 0 (unchecked). Any non-zero value checks the box.
                this.qqChbCombinPaper.Checked = Convert.ToBoolean((_objQuestion.IsCombinPaper == null ? 0 : _objQuestion.IsCombinPaper.Value));
                // Setting one box fires its handler, which unchecks the other. A Difficult value
                // other than these two leaves both unchecked, and the next save then stores "易".
                this.qqChbDifficult_难.Checked = (_objQuestion.Difficult == "难" ? true : false);
                this.qqChbDifficult_易.Checked = (_objQuestion.Difficult == "易" ? true : false);
                // The answer is plain text, not editor HTML.
                this.richTxtAnswer.Text = _objQuestion.CorrectAnswer;
            }


        }

        /// <summary>
        /// Returns false when a check fails or the service reply has no '|'. An empty reply counts
        /// as success and leaves the code unchanged.
        /// </summary>
        bool SaveData()
        {
            // The checks run in order, and the first one that fails shows its message and returns
            // false, so each save attempt shows at most one message.
            if (string.IsNullOrWhiteSpace(this.qqTxtEduType.Text))
            {
                MessageBox.Show("所属年级不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }

            if (string.IsNullOrWhiteSpace(this.qqTxtCourseCode.Text))
            {
                MessageBox.Show("所属课程不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }

            if (string.IsNullOrWhiteSpace(this.qqTxtQuestionType.Text))
            {
                MessageBox.Show("试题类型不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }

            // Emptiness is judged on the DropHTML result, while the raw getHtml output is what
            // gets stored.
            string quesContext = webBrowser1.Document.InvokeScript("getHtml").ToString().DropHTML();
            if (string.IsNullOrWhiteSpace(quesContext))
            {
                MessageBox.Show("请填写试题内容!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }

            // The same variable is reused for the analysis editor, judged the same way.
            quesContext = webBrowser2.Document.InvokeScript("getHtml").ToString().DropHTML();
            if (string.IsNullOrWhiteSpace(quesContext))
            {
                MessageBox.Show("请填写解析内容!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }


            if (string.IsNullOrWhiteSpace(_questionCode))
            {
                // A null paper code is stored as an empty string.
                if (_paperCode == null)
                    _paperCode = "";
                if (_objQuestion == null)
                    _objQuestion = new MIVINEXModels.qc_Questions();

                _objQuestion.PaperCode = _paperCode;
                // This is still blank on create. The service reply supplies the code (see below).
                _objQuestion.QuestionCode = _questionCode;

                // These Tag reads depend on the Text checks above. The chooser buttons and SetText
                // set each Text together with its Tag.
                _objQuestion.GradeCode = qqTxtGradeCode.Tag.ToString();
                _objQuestion.CourseCode = this.qqTxtCourseCode.Tag.ToString();
                _objQuestion.QuestionTypeCode = this.qqTxtQuestionType.Tag.ToString();
                _objQuestion.Difficult = this.qqChbDifficult_难.Checked ? "难" : "易";
                _objQuestion.IsCombinPaper = this.qqChbCombinPaper.Checked ? 1 : 0;
              
                // Each editor's getHtml output is stored raw, with markup, unlike the stripped
                // text used for the checks.
                _objQuestion.Questions = webBrowser1.Document.InvokeScript("getHtml").ToString();
                _objQuestion.Analysis = webBrowser2.Document.InvokeScript("getHtml").ToString();
                _objQuestion.CorrectAnswer = this.richTxtAnswer.Text;
            
                // Creator and updater are both the current user's code. ApproveDate is a string
                // from DateTime.Now.ToString(), so its format follows the current culture.
                _objQuestion.CreatePerson = PubClass.InstanceUser.UserCode;
                _objQuestion.CreateDate = System.DateTime.Now;
                _objQuestion.UpdateDate = System.DateTime.Now;
                _objQuestion.UpdatePerson = PubClass.InstanceUser.UserCode;
                _objQuestion.ApproveDate = System.DateTime.Now.ToString();
                // Approval status is set only on create. An update leaves the loaded status as it
                // is.
                _objQuestion.ApproveStatus = "1";
              
            }
            else
            {
                // The update branch leaves PaperCode, CreatePerson, CreateDate and ApproveStatus
                // as they were loaded. ApprovePerson here takes the user's name, while the other
                // person fields take the user code.
                _objQuestion.UpdateDate = System.DateTime.Now;
                _objQuestion.UpdatePerson = PubClass.InstanceUser.UserCode;

                _objQuestion.ApproveDate = System.DateTime.Now.ToString();
                _objQuestion.ApprovePerson = PubClass.InstanceUser.UserName;

                _objQuestion.Questions = webBrowser1.Document.InvokeScript("getHtml").ToString();
                _objQuestion.Analysis = webBrowser2.Document.InvokeScript("getHtml").ToString();
                _objQuestion.CorrectAnswer = this.richTxtAnswer.Text;

                _objQuestion.GradeCode = qqTxtGradeCode.Tag.ToString();
                _objQuestion.CourseCode = this.qqTxtCourseCode.Tag.ToString();
                _objQuestion.QuestionTypeCode = this.qqTxtQuestionType.Tag.ToString();
                _objQuestion.Difficult = this.qqChbDifficult_难.Checked ? "难" : "易";
                _objQuestion.IsCombinPaper = this.qqChbCombinPaper.Checked ? 1 : 0;
              
            }
            // The same call serves both branches.
            QuestionService service=new QuestionService();
            string returnStr = service.SaveQuestion(_objQuestion);

            if (!string.IsNullOrWhiteSpace(returnStr))
            {
                // The reply is expected as "code|...", e.g. "Q001|ok", which gives the code
                // "Q001". Keeping it in _questionCode sends later saves from this form through the
                // update branch.
                string[] strs = returnStr.Split('|');
                // For example, "Q001" has no '|' and gives one part, so an error is shown. "Q001|"
                // gives two parts and is accepted with code "Q001".
                if (strs.Length > 1)
                {
                    _questionCode = strs[0];
                    this.qqTxtQuestionCode.Text = _questionCode;
                }
                else
                {
                    MessageBox.Show(string.Format("返回值不正确!{0}", returnStr), "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;

                }
            }
            return true;
        }

        #endregion

        #region 事件

        private void FormQuestionAdd_Load(object sender, EventArgs e)
        {
            // SetText runs on Load, after the constructor has already started both editor
            // navigations.
            SetText();
        }

        private void qqBtnSave_Click(object sender, EventArgs e)
        {
            // When SaveData returns false it has already told the user why.
            if (SaveData())
            {
                // Setting DialogResult closes the modal dialog. A failed save leaves it open with
                // the user's input intact.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnChoose_Grade_Click(object sender, EventArgs e)
        {
            // The picker is disposed when the using block ends, after its Cname and Code have been
            // read.
            using (FormDlg form = new FormDlg(APP.SJLX.EducationType, false, null))
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.qqTxtEduType.Text = form.Cname;
                // Changing the education type clears course and grade, because the course picker
                // is filtered by it and a stale pair would not match.
                this.qqTxtEduType.Tag = form.Code;
                // Emptying the course Text is what keeps SaveData from calling ToString on the
                // null Tags below, because the course check fails first.
                this.qqTxtCourseCode.Text = "";
                this.qqTxtCourseCode.Tag = null;
                this.qqTxtGradeCode.Tag = null;

            }
        }

        private void btnChoose_Course_Click(object sender, EventArgs e)
        {
            // Despite its name, typeName holds the education type code from the Tag. It is passed
            // to the course picker as its filter.
            string typeName = this.qqTxtEduType.Tag == null ? "" : this.qqTxtEduType.Tag.ToString();
            if (string.IsNullOrEmpty(typeName))
            {
                MessageBox.Show("请选择教育类型");
                return;
            }
            using (FormDlg form = new FormDlg(APP.SJLX.GradeCourse, false, typeName))
            if (form.ShowDialog() == DialogResult.OK)
            {

                // An empty code means the picker returned no usable selection, and the boxes keep
                // their previous values.
                if (string.IsNullOrEmpty(form.Code))
                {
                    MessageBox.Show("请重新选择年级学科");
                    return;
                }
                // The picker code must be "gradeCode&courseCode" with exactly one '&', e.g.
                // "G7&MATH" gives grade "G7" and course "MATH".
                if (form.Code.Split('&').Length != 2)
                {
                    MessageBox.Show("请重新选择年级学科");
                    return;
                }
                string gradeCode = form.Code.Split('&')[0];
                // Only the grade name for display comes from the cached list. The codes come
                // straight from the picker.
                qc_Grade gradeObj = APP.GradeItems.Find(n => n.GradeCode == gradeCode);
                if (gradeObj == null)
                {
                    MessageBox.Show("年级为空,请重新加载数据");
                    return;
                }
                // The display text is built in the same "grade name-course name" form that SetText
                // uses.
                this.qqTxtCourseCode.Text = gradeObj.GradeName + "-" + form.Cname;
                this.qqTxtCourseCode.Tag = form.Code.Split('&')[1];
                this.qqTxtGradeCode.Tag = form.Code.Split('&')[0];
            }
        }

        private void btnchoose_KnowLedge_Click(object sender, EventArgs e)
        {
            using (FormDlg form = new FormDlg(APP.SJLX.KNOWLEDGE, true, null))
            if (form.ShowDialog() == DialogResult.OK)
            {
                
            }
        }

        private void btnChoose_QuestionType_Click(object sender, EventArgs e)
        {
            // The name goes to Text for display, and the code goes to Tag for SaveData.
            using (FormDlg form = new FormDlg(APP.SJLX.QUESTIONTYPE, false, null))
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.qqTxtQuestionType.Text = form.Cname;
                this.qqTxtQuestionType.Tag = form.Code;
            }
        }

        /// <summary>
        /// The two difficulty boxes are kept mutually exclusive, though the user can still clear
        /// both.
        /// </summary>
        private void qqChbDifficult_易_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other box fires its handler, which does nothing because that box is
            // now unchecked, so the two handlers do not loop.
            if (this.qqChbDifficult_易.Checked) this.qqChbDifficult_难.Checked = false;
        }

        private void qqChbDifficult_难_CheckedChanged(object sender, EventArgs e)
        {
            if (this.qqChbDifficult_难.Checked) this.qqChbDifficult_易.Checked = false;
        }

        //当弹出新窗口时，使此窗口在当前页面打开    
        private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            // The popup is cancelled. The first href="..." in the focused element's HTML is taken,
            // e.g. <a href="x.html"> gives "x.html", and opens in the editor that raised it. With
            // no href, nothing opens.
            e.Cancel = true;
            string sHtml = (sender as WebBrowser).Document.ActiveElement.OuterHtml;
            if (sHtml.IndexOf("href") > -1)
            {
                // The lazy +? stops at the first closing double quote, so only the first href
                // value is kept.
                string sUrl = System.Text.RegularExpressions.Regex.Match(sHtml, "href=\"[\\d\\D]+?\"").Value.Replace("href=\"", "").Replace("\"", "");
                (sender as WebBrowser).Navigate(sUrl);
            }
        }

        /// <summary>
        /// The designer hides this button, so the handler runs only if it is made visible.
        /// </summary>
        private void qqBtnSaveAdd_Click(object sender, EventArgs e)
        {
            // A failed save has shown its message; the input stays.
            if (!SaveData()) return;
            // The message and the clearing happen only after a successful save.
            MessageBox.Show("保存成功!");
            ClearText();
        }

        private void ClearText()
        {
            // Clearing the code makes the next SaveData take the create branch. Classification,
            // difficulty and the combine flag stay for the next entry.
            _questionCode = "";
            this.qqTxtQuestionCode.Text =string.Empty;
            this.qqTxtQuestionCode.Tag = string.Empty;
            // setHtml with an empty string empties each editor. This needs both pages loaded,
            // because InvokeScript runs in the current document.
            webBrowser1.Document.InvokeScript("setHtml", new object[] {""});
            webBrowser2.Document.InvokeScript("setHtml", new object[] { "" });

            // Paper code, paper name and the other classification boxes are not cleared, so the
            // next question keeps them.
            this.richTxtAnswer.Text = "";
        }
        #endregion

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!isOnce1)
            {
                // This is set again here, as in the constructor, now that the page has finished
                // loading.
                webBrowser1.ObjectForScripting = this;
                // _objQuestion is filled by SetText during Load. If the page completes before
                // that, nothing is pushed, and the flag below still blocks a retry. A new question
                // has no text yet; Mono's InvokeScript cannot pass a null argument, so "" is sent.
                if (_objQuestion != null)
                    webBrowser1.Document.InvokeScript("setHtml", new object[] { _objQuestion.Questions ?? "" });
                isOnce1 = true;
            }
        }

        /// <summary>
        /// This mirrors the question editor's handler, but pushes the analysis HTML and uses its
        /// own flag.
        /// </summary>
        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!isOnce2)
            {
                webBrowser2.ObjectForScripting = this;
                if (_objQuestion != null)
                    webBrowser2.Document.InvokeScript("setHtml", new object[] { _objQuestion.Analysis ?? "" });
                isOnce2 = true;
            }

        }

        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            // Setting Cancel closes the dialog without saving. Anything already stored through
            // save-and-add stays stored.
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The designer container, released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// When disposing, the container is released first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, the designer wires every event handler. Both browsers share
        /// webBrowser1_NewWindow, the easy-difficulty box starts checked so a new question defaults
        /// to easy, and the save-and-add button and grade-code box are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormQuestionAdd));
            this.webBrowser2 = new WebBrowser();
            this.webBrowser1 = new WebBrowser();
            this.btnChoose_Course = new Button();
            this.btnChoose_Grade = new Button();
            this.btnChoose_QuestionType = new Button();
            this.qqBtnSaveAdd = new QQButton();
            this.label11 = new Label();
            this.qqTxtPaperName = new QQTextBoxEx();
            this.label10 = new Label();
            this.qqTxtQuestionCode = new QQTextBoxEx();
            this.qqChbDifficult_易 = new QQCheckBox();
            this.qqChbDifficult_难 = new QQCheckBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.qqTxtQuestionType = new QQTextBoxEx();
            this.qqChbCombinPaper = new QQCheckBox();
            this.qqBtnCancel = new QQButton();
            this.qqBtnSave = new QQButton();
            this.label6 = new Label();
            this.richTxtAnswer = new RichTextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.qqTxtCourseCode = new QQTextBoxEx();
            this.qqTxtEduType = new QQTextBoxEx();
            this.qqTxtPaperCode = new QQTextBoxEx();
            this.label2 = new Label();
            this.label1 = new Label();
            this.qqTxtGradeCode = new QQTextBoxEx();
            this.SuspendLayout();
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new Point(164, 293);
            this.webBrowser2.MinimumSize = new Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new Size(745, 170);
            this.webBrowser2.TabIndex = 35;
            this.webBrowser2.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            this.webBrowser2.NewWindow += new CancelEventHandler(this.webBrowser1_NewWindow);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new Point(164, 48);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(745, 221);
            this.webBrowser1.TabIndex = 34;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.NewWindow += new CancelEventHandler(this.webBrowser1_NewWindow);
            // 
            // btnChoose_Course
            // 
            this.btnChoose_Course.Image = Properties.Resources.lookup;
            this.btnChoose_Course.Location = new Point(119, 247);
            this.btnChoose_Course.Name = "btnChoose_Course";
            this.btnChoose_Course.Size = new Size(24, 22);
            this.btnChoose_Course.TabIndex = 32;
            this.btnChoose_Course.UseVisualStyleBackColor = true;
            this.btnChoose_Course.Click += new EventHandler(this.btnChoose_Course_Click);
            // 
            // btnChoose_Grade
            // 
            this.btnChoose_Grade.Image = Properties.Resources.lookup;
            this.btnChoose_Grade.Location = new Point(119, 200);
            this.btnChoose_Grade.Name = "btnChoose_Grade";
            this.btnChoose_Grade.Size = new Size(24, 22);
            this.btnChoose_Grade.TabIndex = 31;
            this.btnChoose_Grade.UseVisualStyleBackColor = true;
            this.btnChoose_Grade.Click += new EventHandler(this.btnChoose_Grade_Click);
            // 
            // btnChoose_QuestionType
            // 
            this.btnChoose_QuestionType.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnChoose_QuestionType.Image = Properties.Resources.lookup;
            this.btnChoose_QuestionType.Location = new Point(119, 339);
            this.btnChoose_QuestionType.Name = "btnChoose_QuestionType";
            this.btnChoose_QuestionType.Size = new Size(24, 22);
            this.btnChoose_QuestionType.TabIndex = 30;
            this.btnChoose_QuestionType.UseVisualStyleBackColor = true;
            this.btnChoose_QuestionType.Click += new EventHandler(this.btnChoose_QuestionType_Click);
            // 
            // qqBtnSaveAdd
            // 
            this.qqBtnSaveAdd.BackColor = Color.Transparent;
            this.qqBtnSaveAdd.DownImage = (Image)resources.GetObject("qqBtnSaveAdd.DownImage");
            this.qqBtnSaveAdd.Image = null;
            this.qqBtnSaveAdd.IsShowBorder = true;
            this.qqBtnSaveAdd.Location = new Point(657, 590);
            this.qqBtnSaveAdd.MoveImage = (Image)resources.GetObject("qqBtnSaveAdd.MoveImage");
            this.qqBtnSaveAdd.Name = "qqBtnSaveAdd";
            this.qqBtnSaveAdd.NormalImage = (Image)resources.GetObject("qqBtnSaveAdd.NormalImage");
            this.qqBtnSaveAdd.Size = new Size(75, 28);
            this.qqBtnSaveAdd.TabIndex = 26;
            this.qqBtnSaveAdd.Text = "保存并新增";
            this.qqBtnSaveAdd.UseVisualStyleBackColor = false;
            this.qqBtnSaveAdd.Visible = false;
            this.qqBtnSaveAdd.Click += new EventHandler(this.qqBtnSaveAdd_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 135);
            this.label11.Name = "label11";
            this.label11.Size = new Size(53, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "试卷名称";
            // 
            // qqTxtPaperName
            // 
            this.qqTxtPaperName.BackColor = Color.Transparent;
            this.qqTxtPaperName.Enabled = false;
            this.qqTxtPaperName.Icon = null;
            this.qqTxtPaperName.IconIsButton = false;
            this.qqTxtPaperName.IsPasswordChat = '\0';
            this.qqTxtPaperName.IsSystemPasswordChar = false;
            this.qqTxtPaperName.Lines = new string[0];
            this.qqTxtPaperName.Location = new Point(11, 152);
            this.qqTxtPaperName.MaxLength = 32767;
            this.qqTxtPaperName.MinimumSize = new Size(20, 24);
            this.qqTxtPaperName.Multiline = false;
            this.qqTxtPaperName.Name = "qqTxtPaperName";
            this.qqTxtPaperName.ReadOnly = true;
            this.qqTxtPaperName.ScrollBars = ScrollBars.None;
            this.qqTxtPaperName.Size = new Size(136, 24);
            this.qqTxtPaperName.TabIndex = 24;
            this.qqTxtPaperName.TextAlign = HorizontalAlignment.Left;
            this.qqTxtPaperName.WaterColor = Color.DarkGray;
            this.qqTxtPaperName.WaterText = "";
            this.qqTxtPaperName.WordWrap = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(13, 33);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "试题代码：";
            // 
            // qqTxtQuestionCode
            // 
            this.qqTxtQuestionCode.BackColor = Color.Transparent;
            this.qqTxtQuestionCode.Icon = null;
            this.qqTxtQuestionCode.IconIsButton = false;
            this.qqTxtQuestionCode.IsPasswordChat = '\0';
            this.qqTxtQuestionCode.IsSystemPasswordChar = false;
            this.qqTxtQuestionCode.Lines = new string[0];
            this.qqTxtQuestionCode.Location = new Point(11, 58);
            this.qqTxtQuestionCode.MaxLength = 32767;
            this.qqTxtQuestionCode.MinimumSize = new Size(20, 24);
            this.qqTxtQuestionCode.Multiline = false;
            this.qqTxtQuestionCode.Name = "qqTxtQuestionCode";
            this.qqTxtQuestionCode.ReadOnly = true;
            this.qqTxtQuestionCode.ScrollBars = ScrollBars.None;
            this.qqTxtQuestionCode.Size = new Size(134, 24);
            this.qqTxtQuestionCode.TabIndex = 22;
            this.qqTxtQuestionCode.TextAlign = HorizontalAlignment.Left;
            this.qqTxtQuestionCode.WaterColor = Color.DarkGray;
            this.qqTxtQuestionCode.WaterText = "";
            this.qqTxtQuestionCode.WordWrap = true;
            // 
            // qqChbDifficult_易
            // 
            this.qqChbDifficult_易.AutoSize = true;
            this.qqChbDifficult_易.BackColor = Color.Transparent;
            this.qqChbDifficult_易.Checked = true;
            this.qqChbDifficult_易.CheckState = CheckState.Checked;
            this.qqChbDifficult_易.Location = new Point(56, 393);
            this.qqChbDifficult_易.Name = "qqChbDifficult_易";
            this.qqChbDifficult_易.Size = new Size(36, 16);
            this.qqChbDifficult_易.TabIndex = 21;
            this.qqChbDifficult_易.Text = "易";
            this.qqChbDifficult_易.UseVisualStyleBackColor = false;
            this.qqChbDifficult_易.CheckedChanged += new EventHandler(this.qqChbDifficult_易_CheckedChanged);
            // 
            // qqChbDifficult_难
            // 
            this.qqChbDifficult_难.AutoSize = true;
            this.qqChbDifficult_难.BackColor = Color.Transparent;
            this.qqChbDifficult_难.Location = new Point(12, 393);
            this.qqChbDifficult_难.Name = "qqChbDifficult_难";
            this.qqChbDifficult_难.Size = new Size(36, 16);
            this.qqChbDifficult_难.TabIndex = 20;
            this.qqChbDifficult_难.Text = "难";
            this.qqChbDifficult_难.UseVisualStyleBackColor = false;
            this.qqChbDifficult_难.CheckedChanged += new EventHandler(this.qqChbDifficult_难_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 368);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "试题难度：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 321);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "试题类型：";
            // 
            // qqTxtQuestionType
            // 
            this.qqTxtQuestionType.BackColor = Color.WhiteSmoke;
            this.qqTxtQuestionType.Icon = null;
            this.qqTxtQuestionType.IconIsButton = false;
            this.qqTxtQuestionType.IsPasswordChat = '\0';
            this.qqTxtQuestionType.IsSystemPasswordChar = false;
            this.qqTxtQuestionType.Lines = new string[0];
            this.qqTxtQuestionType.Location = new Point(11, 338);
            this.qqTxtQuestionType.MaxLength = 32767;
            this.qqTxtQuestionType.MinimumSize = new Size(20, 24);
            this.qqTxtQuestionType.Multiline = false;
            this.qqTxtQuestionType.Name = "qqTxtQuestionType";
            this.qqTxtQuestionType.ReadOnly = true;
            this.qqTxtQuestionType.ScrollBars = ScrollBars.None;
            this.qqTxtQuestionType.Size = new Size(132, 24);
            this.qqTxtQuestionType.TabIndex = 17;
            this.qqTxtQuestionType.TextAlign = HorizontalAlignment.Left;
            this.qqTxtQuestionType.WaterColor = Color.White;
            this.qqTxtQuestionType.WaterText = "";
            this.qqTxtQuestionType.WordWrap = true;
            // 
            // qqChbCombinPaper
            // 
            this.qqChbCombinPaper.AutoSize = true;
            this.qqChbCombinPaper.BackColor = Color.Transparent;
            this.qqChbCombinPaper.Location = new Point(12, 291);
            this.qqChbCombinPaper.Name = "qqChbCombinPaper";
            this.qqChbCombinPaper.Size = new Size(96, 16);
            this.qqChbCombinPaper.TabIndex = 16;
            this.qqChbCombinPaper.Text = "是否参与组卷";
            this.qqChbCombinPaper.UseVisualStyleBackColor = false;
            // 
            // qqBtnCancel
            // 
            this.qqBtnCancel.BackColor = Color.Transparent;
            this.qqBtnCancel.DownImage = (Image)resources.GetObject("qqBtnCancel.DownImage");
            this.qqBtnCancel.Image = null;
            this.qqBtnCancel.IsShowBorder = true;
            this.qqBtnCancel.Location = new Point(834, 590);
            this.qqBtnCancel.MoveImage = (Image)resources.GetObject("qqBtnCancel.MoveImage");
            this.qqBtnCancel.Name = "qqBtnCancel";
            this.qqBtnCancel.NormalImage = (Image)resources.GetObject("qqBtnCancel.NormalImage");
            this.qqBtnCancel.Size = new Size(75, 28);
            this.qqBtnCancel.TabIndex = 15;
            this.qqBtnCancel.Text = "取消";
            this.qqBtnCancel.UseVisualStyleBackColor = false;
            this.qqBtnCancel.Click += new EventHandler(this.qqBtnCancel_Click);
            // 
            // qqBtnSave
            // 
            this.qqBtnSave.BackColor = Color.Transparent;
            this.qqBtnSave.DownImage = (Image)resources.GetObject("qqBtnSave.DownImage");
            this.qqBtnSave.Image = null;
            this.qqBtnSave.IsShowBorder = true;
            this.qqBtnSave.Location = new Point(744, 590);
            this.qqBtnSave.MoveImage = (Image)resources.GetObject("qqBtnSave.MoveImage");
            this.qqBtnSave.Name = "qqBtnSave";
            this.qqBtnSave.NormalImage = (Image)resources.GetObject("qqBtnSave.NormalImage");
            this.qqBtnSave.Size = new Size(75, 28);
            this.qqBtnSave.TabIndex = 14;
            this.qqBtnSave.Text = "保存";
            this.qqBtnSave.UseVisualStyleBackColor = false;
            this.qqBtnSave.Click += new EventHandler(this.qqBtnSave_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(164, 479);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "试题答案：";
            // 
            // richTxtAnswer
            // 
            this.richTxtAnswer.BorderStyle = BorderStyle.FixedSingle;
            this.richTxtAnswer.Location = new Point(164, 504);
            this.richTxtAnswer.Name = "richTxtAnswer";
            this.richTxtAnswer.Size = new Size(745, 71);
            this.richTxtAnswer.TabIndex = 11;
            this.richTxtAnswer.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 229);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "所属学科：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 182);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "所属年级：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 88);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "试卷代码：";
            // 
            // qqTxtCourseCode
            // 
            this.qqTxtCourseCode.BackColor = Color.WhiteSmoke;
            this.qqTxtCourseCode.Icon = null;
            this.qqTxtCourseCode.IconIsButton = false;
            this.qqTxtCourseCode.IsPasswordChat = '\0';
            this.qqTxtCourseCode.IsSystemPasswordChar = false;
            this.qqTxtCourseCode.Lines = new string[0];
            this.qqTxtCourseCode.Location = new Point(11, 246);
            this.qqTxtCourseCode.MaxLength = 32767;
            this.qqTxtCourseCode.MinimumSize = new Size(20, 24);
            this.qqTxtCourseCode.Multiline = false;
            this.qqTxtCourseCode.Name = "qqTxtCourseCode";
            this.qqTxtCourseCode.ReadOnly = true;
            this.qqTxtCourseCode.ScrollBars = ScrollBars.None;
            this.qqTxtCourseCode.Size = new Size(134, 24);
            this.qqTxtCourseCode.TabIndex = 6;
            this.qqTxtCourseCode.TextAlign = HorizontalAlignment.Left;
            this.qqTxtCourseCode.WaterColor = Color.White;
            this.qqTxtCourseCode.WaterText = "";
            this.qqTxtCourseCode.WordWrap = true;
            // 
            // qqTxtEduType
            // 
            this.qqTxtEduType.BackColor = Color.WhiteSmoke;
            this.qqTxtEduType.Icon = null;
            this.qqTxtEduType.IconIsButton = false;
            this.qqTxtEduType.IsPasswordChat = '\0';
            this.qqTxtEduType.IsSystemPasswordChar = false;
            this.qqTxtEduType.Lines = new string[0];
            this.qqTxtEduType.Location = new Point(11, 199);
            this.qqTxtEduType.MaxLength = 32767;
            this.qqTxtEduType.MinimumSize = new Size(20, 24);
            this.qqTxtEduType.Multiline = false;
            this.qqTxtEduType.Name = "qqTxtEduType";
            this.qqTxtEduType.ReadOnly = true;
            this.qqTxtEduType.ScrollBars = ScrollBars.None;
            this.qqTxtEduType.Size = new Size(134, 24);
            this.qqTxtEduType.TabIndex = 5;
            this.qqTxtEduType.TextAlign = HorizontalAlignment.Left;
            this.qqTxtEduType.WaterColor = Color.White;
            this.qqTxtEduType.WaterText = "";
            this.qqTxtEduType.WordWrap = true;
            // 
            // qqTxtPaperCode
            // 
            this.qqTxtPaperCode.BackColor = Color.Transparent;
            this.qqTxtPaperCode.Icon = null;
            this.qqTxtPaperCode.IconIsButton = false;
            this.qqTxtPaperCode.IsPasswordChat = '\0';
            this.qqTxtPaperCode.IsSystemPasswordChar = false;
            this.qqTxtPaperCode.Lines = new string[0];
            this.qqTxtPaperCode.Location = new Point(11, 105);
            this.qqTxtPaperCode.MaxLength = 32767;
            this.qqTxtPaperCode.MinimumSize = new Size(20, 24);
            this.qqTxtPaperCode.Multiline = false;
            this.qqTxtPaperCode.Name = "qqTxtPaperCode";
            this.qqTxtPaperCode.ReadOnly = true;
            this.qqTxtPaperCode.ScrollBars = ScrollBars.None;
            this.qqTxtPaperCode.Size = new Size(134, 24);
            this.qqTxtPaperCode.TabIndex = 4;
            this.qqTxtPaperCode.TextAlign = HorizontalAlignment.Left;
            this.qqTxtPaperCode.WaterColor = Color.DarkGray;
            this.qqTxtPaperCode.WaterText = "";
            this.qqTxtPaperCode.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(162, 271);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "试题解析：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(162, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "试题内容：";
            // 
            // qqTxtGradeCode
            // 
            this.qqTxtGradeCode.BackColor = Color.Transparent;
            this.qqTxtGradeCode.Icon = null;
            this.qqTxtGradeCode.IconIsButton = false;
            this.qqTxtGradeCode.IsPasswordChat = '\0';
            this.qqTxtGradeCode.IsSystemPasswordChar = false;
            this.qqTxtGradeCode.Lines = new string[] { "qqTextBoxEx1" };
            this.qqTxtGradeCode.Location = new Point(68, 607);
            this.qqTxtGradeCode.MaxLength = 32767;
            this.qqTxtGradeCode.MinimumSize = new Size(20, 24);
            this.qqTxtGradeCode.Multiline = false;
            this.qqTxtGradeCode.Name = "qqTxtGradeCode";
            this.qqTxtGradeCode.ReadOnly = false;
            this.qqTxtGradeCode.ScrollBars = ScrollBars.None;
            this.qqTxtGradeCode.Size = new Size(178, 24);
            this.qqTxtGradeCode.TabIndex = 36;
            this.qqTxtGradeCode.TextAlign = HorizontalAlignment.Left;
            this.qqTxtGradeCode.Visible = false;
            this.qqTxtGradeCode.WaterColor = Color.DarkGray;
            this.qqTxtGradeCode.WaterText = "";
            this.qqTxtGradeCode.WordWrap = true;
            // 
            // FormQuestionAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(987, 721);
            this.Controls.Add(this.qqTxtGradeCode);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.btnChoose_Course);
            this.Controls.Add(this.btnChoose_Grade);
            this.Controls.Add(this.btnChoose_QuestionType);
            this.Controls.Add(this.qqBtnSaveAdd);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.qqTxtPaperName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.qqTxtQuestionCode);
            this.Controls.Add(this.qqChbDifficult_易);
            this.Controls.Add(this.qqChbDifficult_难);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.qqTxtQuestionType);
            this.Controls.Add(this.qqChbCombinPaper);
            this.Controls.Add(this.qqBtnCancel);
            this.Controls.Add(this.qqBtnSave);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.richTxtAnswer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.qqTxtCourseCode);
            this.Controls.Add(this.qqTxtEduType);
            this.Controls.Add(this.qqTxtPaperCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuestionAdd";
            this.ShowInTaskbar = false;
            this.Text = "试题管理";
            this.Load += new EventHandler(this.FormQuestionAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label label2;
        private QQTextBoxEx qqTxtPaperCode;
        /// <summary>
        /// For each chooser box, Text holds the shown name and Tag holds the code that SaveData
        /// reads.
        /// </summary>
        private QQTextBoxEx qqTxtEduType;
        private QQTextBoxEx qqTxtCourseCode;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private QQButton qqBtnSave;
        private QQButton qqBtnCancel;
        private QQCheckBox qqChbCombinPaper;
        private QQTextBoxEx qqTxtQuestionType;
        private Label label8;
        private Label label9;
        private QQCheckBox qqChbDifficult_难;
        private QQCheckBox qqChbDifficult_易;
        private Label label10;
        private QQTextBoxEx qqTxtQuestionCode;
        private RichTextBox richTxtAnswer;
        private QQTextBoxEx qqTxtPaperName;
        private Label label11;
        private QQButton qqBtnSaveAdd;
        private Button btnChoose_QuestionType;
        private Button btnChoose_Grade;
        private Button btnChoose_Course;
        /// <summary>
        /// webBrowser1 edits the question content and webBrowser2 edits the analysis. SaveData and
        /// ClearText call the page's getHtml and setHtml scripts on each.
        /// </summary>
        private WebBrowser webBrowser1;
        private WebBrowser webBrowser2;
        /// <summary>
        /// This box is hidden and carries only the grade code in its Tag.
        /// </summary>
        private QQTextBoxEx qqTxtGradeCode;

        #endregion

    }
}
