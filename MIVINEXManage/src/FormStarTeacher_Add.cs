/*
 * Drives an add-or-edit dialog for one star-teacher record, with an embedded HTML editor page for
 * the description. The constructor loads the editor page and exposes the form to its script; Load
 * runs Initialize, which in edit mode downloads the record asynchronously and fills the fields.
 * The description reaches the page by whichever finishes second, the download or the page load,
 * coordinated through isOnce. Save first uploads a local image file and swaps the path box to the
 * returned server path, then saveTeacherInfo validates, fills _objTeacher, posts it as JSON and
 * reads a '|'-separated reply.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
    /// <summary>
    ///  添加名师
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)] //供网页脚本访问
    public partial class FormStarTeacher_Add : FormBase
    {
        #region 字段
        /// <summary>
        /// Only stored and returned through SpecialCode; nothing in this form reads it.
        /// </summary>
        private string _specialCode;
        /// <summary>
        /// Blank or whitespace selects add mode in Initialize; any other value is sent as the
        /// teacherid query parameter to fetch the record to edit.
        /// </summary>
        private string _teacherId;
        /// <summary>
        /// Read only in add mode, where Initialize copies it into the name box, so it must be set
        /// before the form loads.
        /// </summary>
        private string _teacherName;//名师名称
        /// <summary>
        /// Null means nothing has been built or loaded yet; the download callback fills it in edit
        /// mode, and once non-null it sends saveTeacherInfo down the edit branch.
        /// </summary>
        private MIVINEXModels.qc_starteacher _objTeacher;//名师实体
        #endregion
        #region 属性
        /// <summary>
        /// 专题代码
        /// </summary>
        public string SpecialCode
        {
            get { return _specialCode; }
            set { this._specialCode = value; }
        }
        /// <summary>
        /// 老师编号
        /// </summary>
        public string TeacherId
        {
            get { return _teacherId; }
            set { this._teacherId = value; }
        }
        /// <summary>
        /// 老师姓名
        /// </summary>
        public string TeacherName
        {
            get { return _teacherName; }
            set { this._teacherName = value; }
        }
        #endregion

        /// <summary>
        /// 作用仅用于脚本初始化场景下，防止脚本被执行两次
        /// </summary>
        private bool isOnce = false;

        /// <summary>
        /// An empty teacherId, the default, opens the form in add mode.
        /// </summary>
        public FormStarTeacher_Add(string teacherId="")
        {
            isOnce = false;
            InitializeComponent();

            // The random query value makes each form's request URL differ, e.g. e.html?random=0.42
            // then e.html?random=0.87.
            Uri url = new Uri(Path.Combine(APP.BaseUrl, "jquery-plugin/kindeditor/e.html?random=" + new Random().NextDouble()), UriKind.Absolute);
            // Setting ObjectForScripting to the form needs the class-level ComVisible(true); the
            // page's script then reaches this object through window.external.
            this.webBrowser1.Url = url;
            //供脚本调用
            this.webBrowser1.ObjectForScripting = this;
            // Stored after the browser starts loading but only read when Load runs Initialize.
            this._teacherId = teacherId;
        }
        private void Initialize()
        {
            // Reset here so the first DocumentCompleted still pushes a description and the
            // download callback does not push one too early.
            isOnce = false;

            if (string.IsNullOrWhiteSpace(_teacherId))
            {
                //名称
                this.qqTxtTeacherName.Text = _teacherName;
                this.qqTxtTeacherName.Tag = _teacherId;
            }
            else//编辑
            {
                this.Text = "编辑名师";
                // The id is appended to the query string as given, without URL encoding.
                Uri requestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleTeacher?teacherid=" + _teacherId));

                using (WebClient wb = new WebClient())
                {
                    wb.Headers["Type"] = "GET";
                    wb.Headers["Accept"] = "application/json";
                    wb.Encoding = Encoding.UTF8;
                    // Runs when the GET finishes; a failure cancels the dialog, and a result fills
                    // every field and _objTeacher.
                    wb.DownloadStringCompleted += (senderobj, es) =>
                    {
                        if (es.Error != null)
                        {
                            // Nothing was loaded, so there is nothing to edit.
                            MessageBox.Show(es.Error.Message, "加载失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else if (es.Result != null)
                        {
                            JsonSerializerSettings jss = new JsonSerializerSettings();
                            jss.MissingMemberHandling = Newtonsoft.Json.MissingMemberHandling.Ignore;
                            jss.NullValueHandling = NullValueHandling.Ignore;
                            jss.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore;
                            // The settings object built above is not passed to this call, so
                            // default Newtonsoft settings apply.
                            ComplexStarTeacher obj = JsonConvert.DeserializeObject<ComplexStarTeacher>(es.Result);
                            MIVINEXModels.qc_starteacher model = obj.teacherObj;
                            _objTeacher = model;
                            this.qqTxtTeacherName.Text = model.Name;
                            this.qqTxtSchool.Text = model.school;
                            this.qqTxtTeacherName.Tag = model.id;
                            this.qqTxtLinkUrl.Text = model.LinkUrl.ToString();
                            // Only status 1 counts as approved; any other value leaves the box
                            // unchecked.
                            this.qqChbIsautit.Checked = model.ApproveStatus == 1;
                            this.qqTxtVideoPath.Text = model.ImageUrl;
                            this.qqTextPosition.Text = model.position;
                            // The page may have loaded first, before the description was known.
                            if (isOnce)
                                this.webBrowser1.Document.InvokeScript("setHtml", new object[] { model.Description ?? "" });
                        }
                    };
                    //开始下载
                    wb.DownloadStringAsync(requestUri);
                }
            }
        }


        /// <summary>
        /// 窗体载入
        /// </summary>
        private void FormVideo_Add_Load(object sender, EventArgs e)
        {
            // Initialize runs on Load, after the constructor has started the page load, so either
            // the page or the download can finish first.
            Initialize();
        }
        /// <summary>
        /// 选择名师图片路径
        /// </summary>
        private void btnChoose_Video_Click(object sender, EventArgs e)
        {
            MessageBox.Show("需注意图片的大小为  600*300 ，且格式为png格式，背景为透明色。");
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();
            // The pattern list ends with ";", so the last filter entry is "*.*;".
            objOpenFileDialog.Filter = ".png|*.png|.jpeg|*.jpeg|All files(*.*)|*.*;";
            if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.qqTxtVideoPath.Text = objOpenFileDialog.FileName;
                // Tag holds only the bare file name, which qqBtnSave_Click sends as the upload's
                // file name.
                this.qqTxtVideoPath.Tag = objOpenFileDialog.SafeFileName;
            }
        }
        /// <summary>
        /// 自定义找图片按钮
        /// </summary>
        private void btnChoose_Conv_Click(object sender, EventArgs e)
        {
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();

            objOpenFileDialog.Filter = "图像|*.bmp;*.jpg;*.jpeg;*.png|All files(*.*)|*.*";
            if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 保存名师信息
        /// </summary>
        private void saveTeacherInfo()
        {
            #region 默认数据验证
            // Checked in order name, school, link, image; the first empty one shows a message and
            // stops the save. Position is not checked.
            if (string.IsNullOrWhiteSpace(this.qqTxtTeacherName.Text))
            {
                MessageBox.Show("老师名称不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(this.qqTxtSchool.Text))
            {
                MessageBox.Show("教师所属学校不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(this.qqTxtLinkUrl.Text))
            {
                MessageBox.Show("链接地址不能为空，注意以http://开头!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            if (string.IsNullOrWhiteSpace(this.qqTxtVideoPath.Text))
            {
                MessageBox.Show("老师轮换图片不能为空", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            #endregion
            // Cleared when the description is too long, which stops the post but keeps the other
            // changes in _objTeacher.
            bool sign = true;
            // Once this branch has run, _objTeacher is non-null, so a retry after a rejected
            // description takes the edit branch and updates the same object.
            if (_objTeacher == null)
            {

                _objTeacher = new MIVINEXModels.qc_starteacher();
                _objTeacher.Name = this.qqTxtTeacherName.Text.ToString();
                _objTeacher.school = this.qqTxtSchool.Text.ToString();
                _objTeacher.ImageUrl = this.qqTxtVideoPath.Text;
                _objTeacher.LinkUrl = this.qqTxtLinkUrl.Text;
                _objTeacher.position = this.qqTextPosition.Text;
                _objTeacher.CreateDate = DateTime.Now;
                _objTeacher.ApproveStatus = this.qqChbIsautit.Checked ? 1 : 0;
                string htmlString = this.webBrowser1.Document.InvokeScript("getHtml").ToString();
                // The limit counts the raw HTML from the editor, tags included: 500 characters
                // passes, 501 is refused.
                if (htmlString.Length > 500)
                {
                    sign = false;
                    MessageBox.Show("注意描述信息的长度过长，小于30个字最好！");
                }
                else
                {
                    _objTeacher.Description = htmlString;
                }


            }
            else//编辑
            {
                _objTeacher.Name = this.qqTxtTeacherName.Text.ToString();
                _objTeacher.school = this.qqTxtSchool.Text.ToString();
                _objTeacher.ImageUrl = this.qqTxtVideoPath.Text;
                _objTeacher.LinkUrl = this.qqTxtLinkUrl.Text;
                _objTeacher.position = this.qqTextPosition.Text;
                // The edit branch also overwrites CreateDate with the current time.
                _objTeacher.CreateDate = DateTime.Now;
                _objTeacher.ApproveStatus = this.qqChbIsautit.Checked ? 1 : 0;
                string htmlString = this.webBrowser1.Document.InvokeScript("getHtml").ToString();
                if (htmlString.Length > 500)
                {
                    sign = false;
                    MessageBox.Show("注意描述信息的长度过长，小于30个字最好！");
                }
                else
                {
                    _objTeacher.Description = htmlString;
                }
                
            }
            if (!sign)
            {
                return;
            }
            Uri requestUri = new Uri(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostStarTeacher"));

            // The entity is written with DataContractJsonSerializer, while the GET reply above is
            // read with Newtonsoft.
            System.Runtime.Serialization.Json.DataContractJsonSerializer serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(MIVINEXModels.qc_starteacher));

            MemoryStream ms = new MemoryStream();

            serializer.WriteObject(ms, _objTeacher);

            // Rewinding is required; otherwise StreamContent would start at the end of the stream
            // and send an empty body.
            ms.Position = 0;

            //使用StreamContent读取MemoryStream内容

            HttpContent content = new StreamContent(ms);

            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");


            //使用HttpClient操作
            string res;
            using (content)
            using (HttpClient _httpClient = new HttpClient())
            {
                _httpClient.DefaultRequestHeaders.Accept.Clear();
                _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Blocking on Result holds the UI thread until the reply arrives; the body is read
                // whatever the status code.
                using (HttpResponseMessage response = _httpClient.PostAsync(requestUri, content).Result)
                    res = response.Content.ReadAsStringAsync().Result;
            }




            if (!string.IsNullOrWhiteSpace(res))
            {
                string[] strs = res.Split('|');
                // Success requires exactly two parts: "x|Zhang" puts "Zhang" in the name box and
                // closes with OK, while "a|b|c" or a reply with no '|' is shown as an error. An
                // empty reply shows nothing.
                if (strs.Length == 2)
                {
                    this.qqTxtTeacherName.Text = strs[1];

                    MessageBox.Show("保存成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(res, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 点击保存
        /// </summary>
        private void qqBtnSave_Click(object sender, EventArgs e)
        {
            #region 上传图片

            string json = string.Empty;
            string url = string.Format("{0}{1}", APP.BaseUrl, "api/client/home/postfile");
            //名师图片
            if (File.Exists(this.qqTxtVideoPath.Text))
            {
                System.Collections.Specialized.NameValueCollection formData = new System.Collections.Specialized.NameValueCollection();
                formData.Add("sType", "pic");
                //返回一串json 字符串转object
                string fileName = this.qqTxtVideoPath.Tag != null ? this.qqTxtVideoPath.Tag.ToString() : Path.GetFileName(this.qqTxtVideoPath.Text);
                json = RequestHelper.Upload_Request(url, this.qqTxtVideoPath.Text, fileName, formData, this.progressBar1, null, 86);

                JsonResult jsonResult = JsonConvert.DeserializeObject<JsonResult>(json);
                if (jsonResult.success)
                {
                    // The returned server path replaces the local one, and saveTeacherInfo stores
                    // that as ImageUrl.
                    this.qqTxtVideoPath.Text = jsonResult.filepath;
                }
                else
                {
                    MessageBox.Show("图片信息上传失败!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            #endregion

            #region 保存名师信息

            saveTeacherInfo();
            #endregion

        }





        private void qqChbIsFree_CheckedChanged(object sender, EventArgs e)
        {
            if (this.qqChbIsautit.Checked)
            {
            }
            else
            {
            }
        }

        #region 参数过滤
        /// <summary>
        /// 价钱过滤
        /// </summary>
        private void qqTxtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass; any other key is swallowed.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {//判断是否为小数点
                // Punctuation, including '.', is swallowed as well, so only digits and control
                // keys get through.
                e.Handled = true;
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// 取消
        /// </summary>
        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            // With ShowDialog, assigning DialogResult closes the form and returns Cancel to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }





      
        /// <summary>
        /// Can fire more than once, for example for frames or later navigations; isOnce makes only
        /// the first call push the description.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //给编辑器赋值
            if (!isOnce)
            {
                if(_objTeacher!=null)
                // Mono's InvokeScript cannot pass a null argument, so a missing description is sent as "".
                this.webBrowser1.Document.InvokeScript("setHtml", new object[] { _objTeacher.Description ?? "" });
                // Set even when _objTeacher is still null, so a download that finishes later knows
                // the page is ready and calls setHtml itself.
                isOnce = true;
            }
        }

       
    }
}
