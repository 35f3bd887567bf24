/*
 * Runs a dialog that adds a teacher or edits an existing one. The parameterless constructor opens
 * an empty add form, while the usercode constructor downloads the teacher's record asynchronously
 * and fills the fields from it. Both constructors load an HTML editor page into the embedded
 * browser and expose the form to that page's script; the description moves in and out of the page
 * through its setHtml and getHtml functions. The isOnce flag is shared by the download callback
 * and DocumentCompleted, so whichever of the two finishes second is the one that pushes the
 * description into the page. Saving first uploads a local head picture and then posts the teacher
 * as JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class FormUser_Add : Form
    {
        /// <summary>
        /// Becomes true after the editor page's first DocumentCompleted has run. Until then, the
        /// download callback leaves pushing the description to DocumentCompleted.
        /// </summary>
        private bool isOnce = false;
        /// <summary>
        /// Payload posted on save. The usercode constructor creates it with only UserCode set; in
        /// add mode saveTeacherInfo builds it. When it is non-null, DocumentCompleted pushes its
        /// description into the page.
        /// </summary>
        schoolTeacher _objTeacher;
        /// <summary>
        /// Record loaded from the server in edit mode. It stays null until the download succeeds,
        /// and saveTeacherInfo refuses to save an edit while it is null.
        /// </summary>
        view_user_webschool_teacher view_schoolTeacher;

        private string _schoolcode;   //学校code
        /// <summary>
        /// 学校code
        /// </summary>
        public string schoolCode
        {
            set { _schoolcode = value; }
            get { return _schoolcode; }
        }

        /// <summary>
        /// A non-empty _teacherId is what selects edit mode in both Initialize and saveTeacherInfo.
        /// </summary>
        private string _teacherId;   //老师Id
        /// <summary>
        /// 老师Id
        /// </summary>
        public string TeacherId
        {
            set { _teacherId = value; }
            get { return _teacherId; }
        }
        private string _teacherName;   //老师姓名
        /// <summary>
        /// 老师姓名
        /// </summary>
        public string TeacherName
        {
            set { _teacherName = value; }
            get { return _teacherName; }
        }
        /// <summary>
        /// Add mode: Initialize is not called, so _objTeacher stays null and saveTeacherInfo builds
        /// a new one. The audit checkbox is hidden but keeps its designer default of checked, so
        /// isaudit is sent as 1.
        /// </summary>
        public FormUser_Add()
        {
            isOnce = false;
            InitializeComponent();
            // The random query value gives each load a distinct URL, which keeps the browser from
            // reusing a cached copy of the editor page.
            Uri uri = new Uri(Path.Combine(APP.BaseUrl, "jquery-plugin/kindeditor/e.html?random=" + new Random().NextDouble()), UriKind.Absolute);
            webBrowser1.Url = uri;
            // Lets the page's script call the form's public members; the ComVisible attribute on
            // the class is what makes this reachable from script.
            webBrowser1.ObjectForScripting = this;
            qqChbIsautit.Visible = false;
        }
        public FormUser_Add(string usercode)
        {
            // Edit mode: _objTeacher and its userModel exist before Initialize runs, so both the
            // download callback and DocumentCompleted can write UserDescribe without a null check.
            _teacherId = usercode;
            _objTeacher = new schoolTeacher();
            _objTeacher.userModel = new qc_User();
            _objTeacher.userModel.UserCode = usercode;
            isOnce = false;
            InitializeComponent();
            // The download starts before the browser URL is set, and either one may finish first;
            // the isOnce flag reconciles the two orders.
            Initialize();
            Uri uri = new Uri(Path.Combine(APP.BaseUrl, "jquery-plugin/kindeditor/e.html?random=" + new Random().NextDouble()), UriKind.Absolute);
            webBrowser1.Url = uri;
            webBrowser1.ObjectForScripting = this;
            qqChbIsautit.Visible = true;
        }
        private void Initialize()
        {
            isOnce = false;
            // Add-mode branch: copies the name and id that were set through the properties into
            // the name box and its Tag.
            if (string.IsNullOrWhiteSpace(_teacherId))
            {
                qqTxtTeacherName.Text = _teacherName;
                qqTxtTeacherName.Tag = _teacherId;
            }
            else
            {
                this.Text = "编辑老师";
                // The parts are joined without a separator, so APP.BaseUrl must end with '/' for
                // the path to resolve.
                Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleWebSchoolTeacher?teacherid=" + _teacherId));
                using (WebClient client = new WebClient())
                {
                    client.Headers["Type"] = "GET";
                    client.Headers["Accept"] = "application/json";
                    client.Encoding = System.Text.Encoding.UTF8;
                    client.DownloadStringCompleted += new DownloadStringCompletedEventHandler((object senderobj, DownloadStringCompletedEventArgs es) =>
                    {
                        if (es.Error != null)
                        {
                            // Nothing was loaded, so there is nothing to edit.
                            MessageBox.Show(es.Error.Message, "加载失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Setting DialogResult on a modal form closes it.
                            DialogResult = DialogResult.Cancel;
                        }
                        else if (es.Result != null)
                        {
                            JsonSerializerSettings setting = new JsonSerializerSettings();
                            setting.MissingMemberHandling = MissingMemberHandling.Ignore;
                            setting.NullValueHandling = NullValueHandling.Ignore;
                            setting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                            ComplexTeacherInfo ss = JsonConvert.DeserializeObject<ComplexTeacherInfo>(es.Result);
                            view_user_webschool_teacher teacherInfo = ss.teacherObj;
                            view_schoolTeacher = teacherInfo;
                            qqTxtTeacherName.Text = view_schoolTeacher.UserName;
                            qqTxtSchoolName.Text = view_schoolTeacher.School;
                            qqTxtTeacherName.Tag = view_schoolTeacher.UserCode;
                            // An ApproveStatus of "3" checks the box. Edit-mode saving maps
                            // checked back to 3 and unchecked to 1, so any other status comes back
                            // as 1 once saved.
                            qqChbIsautit.Checked = view_schoolTeacher.ApproveStatus == "3" ? true : false;
                            qqTxtHeadpic.Text = view_schoolTeacher.HeadPic;
                            // Any Sex other than "男", including null, selects index 1.
                            comboBoxSex.SelectedIndex = view_schoolTeacher.Sex == "男" ? 0 : 1;
                            qqTextPassword.Text = view_schoolTeacher.Pass;
                            qqTextBoxPhone.Text = view_schoolTeacher.Phone;
                            qqTextBoxEmail.Text = view_schoolTeacher.Email;
                            _objTeacher.userModel.UserDescribe = view_schoolTeacher.UserDescribe;
                            // The page may have loaded first, before the description was known.
                            if (isOnce)
                                webBrowser1.Document.InvokeScript("setHtml", new string[] { _objTeacher.userModel.UserDescribe ?? "" });
                        }
                    });
                    client.DownloadStringAsync(url);
                }
            }
        }
        private void FormUser_Add_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stores the full path in Text, which is what gets uploaded, and the bare file name in
        /// Tag, which qqBtnSave_Click sends as the upload's file name.
        /// </summary>
        private void btnChoose_Video_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = ".jpg|*.jpg|All files(*.*)|*.*;";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                qqTxtHeadpic.Text = openFileDialog.FileName;
                qqTxtHeadpic.Tag = openFileDialog.SafeFileName;
            }
        }

        private void btnChoose_Conv_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "图像|*.bmp;*.jpg;*.jpeg;*.png|All files(*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

            }
        }


        /// <summary>
        /// Validates the name, school and head picture, then builds _objTeacher in add or edit form
        /// and posts it. It then interprets the plain-text reply; a failed validation returns
        /// before anything is sent.
        /// </summary>
        private void saveTeacherInfo()
        {
            if (string.IsNullOrWhiteSpace(qqTxtTeacherName.Text))
            {
                MessageBox.Show("老师名称不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(qqTxtSchoolName.Text))
            {
                MessageBox.Show("教师所属学校不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(qqTxtHeadpic.Text))
            {
                MessageBox.Show("教师头像不能为空", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool isok = true;

            //点击添加按钮 (also again after a save that the server refused)
            if (_objTeacher == null || string.IsNullOrWhiteSpace(_teacherId))
            {
                // A fresh object is built from the fields on every add-mode save, so a retry after
                // a refused save sends the current field values.
                _objTeacher = new schoolTeacher();
                _objTeacher.userModel = new qc_User();
                _objTeacher.userModel.UserName = qqTxtTeacherName.Text.ToString();
                _objTeacher.userModel.HeadPic = qqTxtHeadpic.Text;
                _objTeacher.userModel.Email = qqTextBoxEmail.Text;
                _objTeacher.userModel.Phone = qqTextBoxPhone.Text;
                _objTeacher.userModel.Pass = qqTextPassword.Text;
                _objTeacher.userModel.Sex = comboBoxSex.SelectedIndex == 0 ? "男" : "女";

                _objTeacher.userModel.CreateDate = DateTime.Now;
                _objTeacher.userModel.Role = 3;
                // The description is read from the page's getHtml function; the ToString call
                // needs the script to return a value.
                string describe = webBrowser1.Document.InvokeScript("getHtml").ToString();
                _objTeacher.userModel.UserDescribe = describe;

                string schoolcode = "";
                // When PubClass.schoolCode is empty the payload carries an empty school code.
                if (PubClass.schoolCode != "")
                {
                    schoolcode = PubClass.schoolCode;
                }
                _objTeacher.schoolcode = schoolcode;
                _objTeacher.userModel.School = qqTxtSchoolName.Text.ToString();
                // Add mode sends isaudit as 1 or 0, while edit mode sends 3 or 1.
                _objTeacher.isaudit = qqChbIsautit.Checked ? 1 : 0;


            }
            else//点击编辑按钮
            {
                if (view_schoolTeacher == null)
                {
                    MessageBox.Show("老师信息尚未加载，请稍候再保存!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Every field is copied from the loaded record first, so fields the form does not
                // show, such as grade, course, counts and birthday, are sent back unchanged. The
                // edited fields are then overwritten below.
                _objTeacher.userModel.UserCode = view_schoolTeacher.UserCode;
                _objTeacher.userModel.UserName = view_schoolTeacher.UserName;
                _objTeacher.userModel.HeadPic = view_schoolTeacher.HeadPic;
                _objTeacher.userModel.ParentName = view_schoolTeacher.ParentName;
                _objTeacher.schoolcode = view_schoolTeacher.SchoolCode;
                _objTeacher.userModel.CreatePerson = view_schoolTeacher.CreatePerson;
                _objTeacher.userModel.UpdatePerson = view_schoolTeacher.UpdatePerson;
                _objTeacher.userModel.GradeCode = view_schoolTeacher.GradeCode;
                _objTeacher.userModel.CourseCode = view_schoolTeacher.CourseCode;
                _objTeacher.userModel.School = view_schoolTeacher.School;
                _objTeacher.userModel.ClickCount = view_schoolTeacher.ClickCount;
                _objTeacher.userModel.FanCount = view_schoolTeacher.FanCount;
                _objTeacher.userModel.CreateDate = view_schoolTeacher.CreateDate;
                _objTeacher.userModel.Phone = view_schoolTeacher.Phone;
                _objTeacher.userModel.Pass = view_schoolTeacher.Pass;
                _objTeacher.userModel.Email = view_schoolTeacher.Email;
                _objTeacher.userModel.Sex = view_schoolTeacher.Sex;
                _objTeacher.userModel.Birthday = view_schoolTeacher.Birthday;
                _objTeacher.userModel.UserDescribe = view_schoolTeacher.UserDescribe;
                _objTeacher.userModel.Role = view_schoolTeacher.Role;
                //赋值变化
                _objTeacher.userModel.UserCode = _teacherId;
                _objTeacher.userModel.UserName = qqTxtTeacherName.Text.ToString();
                _objTeacher.userModel.School = qqTxtSchoolName.Text.ToString();
                _objTeacher.userModel.HeadPic = qqTxtHeadpic.Text;
                _objTeacher.userModel.Sex = comboBoxSex.SelectedIndex == 0 ? "男" : "女";
                _objTeacher.userModel.Pass = qqTextPassword.Text;
                _objTeacher.userModel.Phone = qqTextBoxPhone.Text;
                _objTeacher.userModel.Email = qqTextBoxEmail.Text;
                _objTeacher.userModel.Role = 3;
                _objTeacher.isaudit = qqChbIsautit.Checked ? 3 : 1;
                string describe = webBrowser1.Document.InvokeScript("getHtml").ToString();
                _objTeacher.userModel.UserDescribe = describe;
            }
            if (!isok)
            {
                return;
            }
            Uri url = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/WebSchool/PostSchoolTeacher"));
            // The JSON member names come from schoolTeacher's data contract, not from
            // Newtonsoft.Json, which is what the load path uses.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(schoolTeacher));
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, _objTeacher);
            ms.Position = 0;
            HttpContent content = new StreamContent(ms);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            string newtcoursecode;
            using (content)
            using (HttpClient httpclient = new HttpClient())
            {
                httpclient.DefaultRequestHeaders.Accept.Clear();
                httpclient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Reading .Result blocks the UI thread until the reply arrives. The body is read
                // whatever the HTTP status, so an error page also reaches the parsing below.
                using (var response = httpclient.PostAsync(url, content).Result)
                    newtcoursecode = response.Content.ReadAsStringAsync().Result;
            }
            if (!string.IsNullOrWhiteSpace(newtcoursecode))
            {
                // A success reply has exactly two '|' parts, and the second part is shown in the
                // name box; for example "a|b" gives two parts and closes the form with OK. Any
                // other non-empty text is shown as the failure and leaves the form open, and an
                // empty reply does nothing.
                string[] result = newtcoursecode.Split('|');
                if (result.Length == 2)
                {
                    qqTxtTeacherName.Text = result[1];
                    MessageBox.Show("保存成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(newtcoursecode, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void qqBtnSave_Click(object sender, EventArgs e)
        {
            string resultValue = string.Empty;
            string postUrl = string.Format("{0}{1}", APP.BaseUrl, "api/client/home/postfile");
            // Only a path that exists locally is uploaded. In edit mode the box holds the server
            // path, File.Exists is false, and the record is saved without uploading.
            if (File.Exists(qqTxtHeadpic.Text))
            {
                NameValueCollection collections = new NameValueCollection();
                collections.Add("sType", "pic");
                resultValue = RequestHelper.Upload_Request(postUrl, qqTxtHeadpic.Text, qqTxtHeadpic.Tag.ToString(), collections, progressBar1, null, 86);
                JsonResult rs = JsonConvert.DeserializeObject<JsonResult>(resultValue);
                if (rs.success)
                {
                    // Swapping in the server path means that saving again after a refused save
                    // does not upload the picture a second time.
                    qqTxtHeadpic.Text = rs.filepath;
                }
                else
                {
                    // Returning here keeps the local path in the box, so the next click retries
                    // the upload.
                    MessageBox.Show("图片信息上传失败!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            saveTeacherInfo();
        }
        private void qqChbIsFree_CheckedChanged(object sender, EventArgs e)
        {
            if (qqChbIsautit.Checked)
            {
            }
            else
            {
            }
        }
        /// <summary>
        /// Swallows every key except digits and control keys; punctuation is rejected in the second
        /// branch as well.
        /// </summary>
        private void qqTxtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsPunctuation(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;

            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
                e.Handled = true;
            }
        }
        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Only the first completed load acts. If the download has not finished yet, UserDescribe
        /// is null and the page gets an empty string; the callback then pushes the real text,
        /// because isOnce is true by that point.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!isOnce)
            {
                if (_objTeacher != null)
                    // Mono's InvokeScript cannot pass a null argument, so a missing description is sent as "".
                    webBrowser1.Document.InvokeScript("setHtml", new string[] { _objTeacher.userModel.UserDescribe ?? "" });
                isOnce = true;
            }
        }
    }
}
