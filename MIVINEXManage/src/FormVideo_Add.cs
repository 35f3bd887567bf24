/*
 * Adds a new video or edits an existing one, depending on whether a video code is passed to the
 * constructor. The constructor loads an HTML editor page into the embedded browser and exposes the
 * form to that page's script. Load then calls Initialize, which either fills the album box from
 * SpecialName and SpecialCode or downloads the stored video asynchronously. The description editor
 * is filled exactly once, by whichever finishes second: the page load or the download, coordinated
 * through isOnce. Saving first uploads any local video and cover files on a BackgroundWorker, then
 * saveVideo posts the record as JSON and expects a "code|name" reply.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using FFMpegConv;
using Newtonsoft.Json;
using System.Configuration;

namespace MIVINEXManage
{
    [ComVisible(true)]
    public partial class  FormVideo_Add : FormBase
    {
        /// <summary>
        /// Album code for a new video. Initialize stores it in the album box's Tag only when no
        /// video code was given, so it must be set before the form loads.
        /// </summary>
        private String _specialCode;
        /// <summary>
        /// 专辑编号
        /// </summary>
        public string SpecialCode
        {
            get { return _specialCode; }
            set { _specialCode = value; }
        }
        /// <summary>
        /// Code of the video being edited. An empty or whitespace value means a new video, and
        /// Initialize then skips the download.
        /// </summary>
        private String _videoCode;
        /// <summary>
        /// 视频编号
        /// </summary>
        public string VideoCode
        {
            get { return _videoCode; }
            set { _videoCode = value; }
        }
        /// <summary>
        /// Album name. It is shown for a new video and replaced by the server's SpecialName when an
        /// existing video is loaded.
        /// </summary>
        private String _specialName;
        /// <summary>
        /// 专辑名称
        /// </summary>
        public string SpecialName
        {
            get { return _specialName; }
            set { _specialName = value; }
        }

        /// <summary>
        /// 视频类
        /// </summary>
        private MIVINEXModels.qc_Video _objVideo;
        /// <summary>
        /// 异步操作对象
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Becomes true once the first DocumentCompleted has filled the editor. The download
        /// handler reads it to decide whether it must push the description into the page itself.
        /// </summary>
        bool isOnce = false;
        /// <summary>
        /// 是否在忙
        /// </summary>
        private bool isBusying = false;
        /// <summary>
        /// The default "" opens the form in add mode; any other code makes Initialize fetch that
        /// video.
        /// </summary>
        public FormVideo_Add(string strVideoCode = "")
        {
            isOnce = false;
            this.InitializeComponent();

            // The random query value makes each request URL different, so the browser fetches the
            // editor page again rather than reusing a cached copy.
            webBrowser1.Url = new Uri(Path.Combine(APP.BaseUrl, "jquery-plugin/kindeditor/e.html?random=" + new Random().NextDouble()), UriKind.Absolute);
            // Lets script in the editor page call the form's public members, which the ComVisible
            // attribute on the class allows.
            webBrowser1.ObjectForScripting = this;
            this._videoCode = strVideoCode;


        }

        /// <summary>
        /// Called from Load. Add mode fills the album box from the preset properties. Edit mode
        /// issues a GET for the video and fills every control when the reply arrives.
        /// </summary>
        private void Initialize()
        {
            isOnce = false;
            if (string.IsNullOrWhiteSpace(this._videoCode))
            {
                this.qqTxtVideoSpecialName.Text = this._specialName;
                qqTxtVideoSpecialName.Tag = this._specialCode;
            }
            else
            {
                String url = String.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleVideo?videoCode=" + this._videoCode);
                Uri uri = new Uri(url);
                using (WebClient client = new WebClient())
                {
                    client.Headers["Type"] = "GET";
                    client.Headers["Accept"] = "application/json";
                    client.Encoding = Encoding.UTF8;
                    // DownloadStringAsync is started on the UI thread, so this handler runs there
                    // too and may touch controls directly.
                    client.DownloadStringCompleted += (senderobj, es) =>
                    {
                        if (es.Error != null)
                        {
                            // Nothing was loaded, so there is nothing to edit.
                            MessageBox.Show(es.Error.Message, "加载失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else if (es.Result != null)
                        {
                            JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
                            jsonSetting.MissingMemberHandling = MissingMemberHandling.Ignore;
                            jsonSetting.NullValueHandling = NullValueHandling.Ignore;
                            jsonSetting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                            // The reply is a ComplexVideo: the video record plus its album name,
                            // which the record itself does not carry.
                            var jsonData = JsonConvert.DeserializeObject<ComplexVideo>(es.Result);
                            this._objVideo = jsonData.Video;
                            this._specialName = jsonData.SpecialName;
                            this.qqTxtVideoCode.Text = this._objVideo.VideoCode;
                            this.qqTxtVideoName.Text = this._objVideo.VideoName;
                            this.qqTxtVideoSpecialName.Text = this._specialName;
                            // The album code lives in Tag rather than Text; saveVideo reads
                            // Tag.ToString() to set VideoSpecialCode.
                            qqTxtVideoSpecialName.Tag = this._objVideo.VideoSpecialCode;
                            this.qqTxtVideoLength.Text = this._objVideo.VideoTimeLenght.ToString();
                            // Only a stored value of 1 checks the box; 0 or any other value leaves
                            // it unchecked.
                            this.qqChbIsFree.Checked = this._objVideo.IsFree == 1 ? true : false;
                            this.qqTxtVideoConv.Text = this._objVideo.VideoCoverPic;
                            this.qqTxtVideoPath.Text = this._objVideo.VideoPath;
                            this.qqIsRecommandCheck.Checked = this._objVideo.IsRecommand == 1 ? true : false;
                            // The page may have loaded first and shown the placeholder.
                            if (isOnce)
                                webBrowser1.Document.InvokeScript("setHtml", new object[] { _objVideo.VideoAbstruct ?? "" });
                        }
                    };
                    // Returns at once. Until the handler runs, _objVideo stays null, so saveVideo
                    // would treat the form as a new video.
                    client.DownloadStringAsync(uri);
                }
            }
        }



        /// <summary>
        /// The check lowercases the user code, so "Admin" or "ADMIN" also shows the recommend
        /// checkbox.
        /// </summary>
        private void FormVideo_Add_Load(object sender, EventArgs e)
        {
            //用户是admin才可以进行推荐信息操作
            if (PubClass.InstanceUser.UserCode.ToLower() == "admin")
            {
                this.qqIsRecommandCheck.Visible = true;
            }
            else
            {
                this.qqIsRecommandCheck.Visible = false;
            }
            // Runs after the visibility choice; in edit mode Initialize may then set the checkbox
            // from the stored IsRecommand.
            this.Initialize();
        }


        /// <summary>
        /// Rejects file names containing a space. Text keeps the full local path and Tag keeps the
        /// bare file name used as the upload name. FFmpeg then reads the duration and writes a
        /// thumbnail into the configured working folder.
        /// </summary>
        private void btnChoose_Video_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfd = new OpenFileDialog();
            opfd.Filter = "视频文件|*.mp4;*.flv;*.mov;*.avi";
            if (opfd.ShowDialog() == DialogResult.OK)
            {
                if (opfd.SafeFileName.IndexOf(" ") >= 0)
                {
                    MessageBox.Show("文件名称不能含有空格");
                    return;
                }
                this.qqTxtVideoPath.Text = opfd.FileName;
                this.qqTxtVideoPath.Tag = opfd.SafeFileName;
                QVideoFile qf = new QVideoFile(this.qqTxtVideoPath.Text);
                FFMpegConv.Encoder encoder = new FFMpegConv.Encoder();
                encoder.GetVideoInfo(qf);
                // Duration is shown in minutes, rounded to two places; a 95-second file gives
                // 1.583… which becomes 1.58.
                this.qqTxtVideoLength.Text = Math.Round(qf.Duration.TotalMinutes, 2).ToString();
                //ffmpeg:WorkingPath这个配置节表示转换过程中临时保存文件的文件夹
                String ffPath = ConfigurationManager.AppSettings["ffmpeg:WorkingPath"].ToString();
                // Only the part before the first dot is kept, so "my.clip.mp4" yields a thumbnail
                // named "my.jpg" in the working folder.
                string dirPath = Path.Combine(ffPath, opfd.SafeFileName.Split('.')[0]);
                String convPath = dirPath + ".jpg";
                // If FFmpeg cannot make a thumbnail, the cover fields keep whatever they held
                // before.
                if (encoder.GetVideoThumbnail(qf, convPath))
                {
                    this.qqTxtVideoConv.Text = convPath;
                    // Tag receives the last backslash-separated segment, i.e. the thumbnail's file
                    // name, which the cover upload sends as its name.
                    this.qqTxtVideoConv.Tag = convPath.Split('\\')[convPath.Split('\\').Length - 1].ToString();
                }
            }
        }

        /// <summary>
        /// Manual cover choice: the full path goes to Text for the upload check, and the file name
        /// goes to Tag for the upload name.
        /// </summary>
        private void btnChoose_Conv_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfd = new OpenFileDialog();
            opfd.Filter = "图像|*.bmp;*.jpg;*.jpeg;*.png|All files(*.*)|*.*";
            if (opfd.ShowDialog() == DialogResult.OK)
            {
                this.qqTxtVideoConv.Text = opfd.FileName;
                this.qqTxtVideoConv.Tag = opfd.SafeFileName;
            }
        }

        /// <summary>
        /// Called from the save worker's completion handler after uploads succeed, on the UI
        /// thread. It validates name and length, builds or updates _objVideo, then posts it
        /// synchronously.
        /// </summary>
        private void saveVideo()
        {
            if (string.IsNullOrWhiteSpace(this.qqTxtVideoName.Text))
            {
                MessageBox.Show("视频名称不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrWhiteSpace(this.qqTxtVideoLength.Text))
            {
                MessageBox.Show("视频时长不能为空!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A null record means nothing was loaded, so a new one is built: counters start at 0,
            // approval status is "0", and all timestamps are now.
            if (this._objVideo == null)
            {
                this._objVideo = new MIVINEXModels.qc_Video();
                this._objVideo.VideoCode = this.qqTxtVideoCode.Text.ToString();
                this._objVideo.VideoName = this.qqTxtVideoName.Text.ToString();
                // The album box's Tag comes from SpecialCode or the loaded record; if it is null,
                // ToString throws a NullReferenceException here.
                this._objVideo.VideoSpecialCode = this.qqTxtVideoSpecialName.Tag.ToString();
                this._objVideo.IsFree = this.qqChbIsFree.Checked ? 1 : 0;
                this._objVideo.BrowseNum = 0;
                this._objVideo.CollectNum = 0;
                this._objVideo.ScoreNum = 0;
                this._objVideo.IsRecommand = 0;
                this._objVideo.Sort = 0;
                this._objVideo.VideoTimeLenght = Convert.ToDouble(this.qqTxtVideoLength.Text);
                this._objVideo.VideoPath = this.qqTxtVideoPath.Text;
                this._objVideo.VideoCoverPic = this.qqTxtVideoConv.Text;
                this._objVideo.UserCode = PubClass.InstanceUser.UserCode;
                this._objVideo.UserName = PubClass.InstanceUser.UserName;
                this._objVideo.CreateDate = DateTime.Now;
                this._objVideo.CreatePerson = PubClass.InstanceUser.UserCode;
                this._objVideo.UpdateDate = DateTime.Now;
                this._objVideo.UpdatePerson = PubClass.InstanceUser.UserCode;
                this._objVideo.ApproveDate = DateTime.Now;
                this._objVideo.ApprovePerson = PubClass.InstanceUser.UserCode;
                this._objVideo.ApproveStatus = "0";
                this._objVideo.IsRecommand = this.qqIsRecommandCheck.Checked ? 1 : 0;

                // getHtml is a function in the editor page; its return value becomes the
                // description.
                this._objVideo.VideoAbstruct = this.webBrowser1.Document.InvokeScript("getHtml").ToString();
            }
            else
            {
                // A record with approval status "1" is refused before any field changes or
                // request.
                if (this._objVideo.ApproveStatus == "1")
                {
                    MessageBox.Show("该数据已经被审核，无法修改，请联系管理员!", "提示!", MessageBoxButtons.OK);
                    return;
                }
                this._objVideo.VideoCode = this.qqTxtVideoCode.Text.ToString();
                this._objVideo.VideoName = this.qqTxtVideoName.Text.ToString();
                this._objVideo.VideoSpecialCode = this.qqTxtVideoSpecialName.Tag.ToString();
                this._objVideo.IsFree = this.qqChbIsFree.Checked ? 1 : 0;
                this._objVideo.VideoTimeLenght = Convert.ToDouble(this.qqTxtVideoLength.Text);
                this._objVideo.VideoPath = this.qqTxtVideoPath.Text;
                this._objVideo.VideoCoverPic = this.qqTxtVideoConv.Text;
                this._objVideo.UpdateDate = DateTime.Now;
                this._objVideo.UpdatePerson = PubClass.InstanceUser.UserName;
                this._objVideo.IsRecommand = this.qqIsRecommandCheck.Checked ? 1 : 0;
                this._objVideo.VideoAbstruct = webBrowser1.Document.InvokeScript("getHtml").ToString();
            }

            // The editor's placeholder text counts as no description and is stored as empty.
            if (this._objVideo.VideoAbstruct == "请填写视频简介...")
            {
                this._objVideo.VideoAbstruct = "";
            }
            String url = String.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostVideo");
            var js = new DataContractJsonSerializer(typeof(MIVINEXModels.qc_Video));
            MemoryStream reqStream = new MemoryStream();
            js.WriteObject(reqStream, this._objVideo);
            // The stream is rewound after serialising; otherwise StreamContent would start at its
            // end and send an empty body.
            reqStream.Position = 0;
            HttpContent content = new StreamContent(reqStream);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            string result;
            using (content)
            using (HttpClient http = new HttpClient())
            {
                http.DefaultRequestHeaders.Accept.Clear();
                http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Blocking on .Result holds the UI thread until the server replies.
                using (HttpResponseMessage response = http.PostAsync(url, content).Result)
                    result = response.Content.ReadAsStringAsync().Result;
            }
            // An empty reply shows nothing. A reply with exactly one '|' counts as success, e.g.
            // "V001|Intro" writes the code and name back and closes a modal dialog with OK. Any
            // other text is shown as the error.
            if (!string.IsNullOrWhiteSpace(result))
            {
                String[] results = result.Split('|');
                if (results.Length == 2)
                {
                    this.qqTxtVideoCode.Text = results[0];
                    this.qqTxtVideoName.Text = results[1];
                    MessageBox.Show("保存成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(result, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 更新推荐信息
        /// </summary>
        private void updateIsRecommand()
        {
            if (this._objVideo == null)
            {
                return;
            }
            this._objVideo.IsRecommand = this.qqIsRecommandCheck.Checked ? 1 : 0;

            String url = String.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostVideo");
            var js = new DataContractJsonSerializer(typeof(MIVINEXModels.qc_Video));
            MemoryStream reqStream = new MemoryStream();
            js.WriteObject(reqStream, this._objVideo);
            reqStream.Position = 0;
            HttpContent content = new StreamContent(reqStream);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            string result;
            using (content)
            using (HttpClient http = new HttpClient())
            {
                http.DefaultRequestHeaders.Accept.Clear();
                http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                using (HttpResponseMessage response = http.PostAsync(url, content).Result)
                    result = response.Content.ReadAsStringAsync().Result;
            }
            if (!string.IsNullOrWhiteSpace(result))
            {
                String[] results = result.Split('|');
                if (results.Length == 2)
                {
                    this.qqTxtVideoCode.Text = results[0];
                    this.qqTxtVideoName.Text = results[1];
                    MessageBox.Show("保存成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(result, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The upload work is queued through a BackgroundWorker. Its msg result decides the
        /// outcome: empty means saveVideo runs, otherwise the message is shown.
        /// </summary>
        private void qqBtnSave_Click(object sender, EventArgs e)
        {
            //更改了上传资源到资源服务器的方法，在新方法中使用同步调用会造成UI线程阻塞，不适用
            //用线程做异步调用
            isBusying = false;
            this.bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;
            bw.DoWork += (subSender, subE) =>
            {
                //消息内容
                string msg = string.Empty;
                this.isBusying = true;
                string result = string.Empty;
                //到资源服务器上传文件
                string url = String.Format("{0}{1}", APP.BaseUrl, "api/client/home/postfile");
                // The uploads read and set the form's controls, so they run on the UI thread, which
                // Upload_Request keeps pumping while it sends.
                this.Invoke((MethodInvoker)delegate
                {
                    // Only a path to an existing local file is uploaded. A path loaded from the
                    // server that is not a local file is posted unchanged.
                    if (File.Exists(this.qqTxtVideoPath.Text))
                    {
                        NameValueCollection headers = new NameValueCollection();
                        headers.Add("sType", "video");
                        // The upload name comes from the Tag set by the choose buttons. On success
                        // the box's text is replaced by the server's file path, which saveVideo
                        // then stores.
                        result = RequestHelper.Upload_Request(url, this.qqTxtVideoPath.Text, this.qqTxtVideoPath.Tag.ToString(), headers, this.progressBar1, null, 86);

                        MIVINEXModels.JsonResult videoResult = JsonConvert.DeserializeObject<MIVINEXModels.JsonResult>(result);
                        if (videoResult != null && videoResult.success)
                        {
                            this.qqTxtVideoPath.Text = videoResult.filepath;
                        }
                        else
                        {
                            // A non-empty msg also skips the cover upload below.
                            msg = "视频信息上传失败!";
                        }
                        this.progressBar1.Visible = false;
                    }
                    if (string.IsNullOrEmpty(msg))
                    {
                        if (File.Exists(this.qqTxtVideoConv.Text))
                        {
                            NameValueCollection headers = new NameValueCollection();
                            headers.Add("sType", "pic");
                            result = RequestHelper.Upload_Request(url, this.qqTxtVideoConv.Text, this.qqTxtVideoConv.Tag.ToString(), headers, this.progressBar1, null, 84);
                            MIVINEXModels.JsonResult picResult = JsonConvert.DeserializeObject<MIVINEXModels.JsonResult>(result);
                            if (picResult != null && picResult.success)
                            {
                                this.qqTxtVideoConv.Text = picResult.filepath;
                            }
                            else
                            {
                                msg = "图片信息上传失败!";
                            }
                            this.progressBar1.Visible = false;
                        }

                    }
                });
                // Cancellation is read only after both uploads finish. A Cancel click during them
                // therefore still lets them complete, but the completion handler then skips
                // saving.
                subE.Cancel = ((BackgroundWorker)subSender).CancellationPending;
                subE.Result = msg;
            };

            // Runs on the UI thread, since the worker was created there.
            bw.RunWorkerCompleted += (subSender, subE) =>
                {
                    this.isBusying = false;
                    // A cancelled save stores nothing; an upload that failed with an error shows it.
                    if (subE.Cancelled) return;
                    if (subE.Error != null)
                    {
                        MessageBox.Show(subE.Error.Message, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Result is the msg string from DoWork, and an empty one means every needed
                    // upload succeeded.
                    String result = subE.Result.ToString();
                    if (string.IsNullOrEmpty(result))
                    {
                        saveVideo();
                    }
                    else
                    {
                        MessageBox.Show(result);
                    }
                };
            bw.RunWorkerAsync();


        }

        /// <summary>
        /// The price box is editable only when the video is not marked free.
        /// </summary>
        private void qqChbIsFree_CheckedChanged(object sender, EventArgs e)
        {
            if (this.qqChbIsFree.Checked)
            {
                this.qqTxtPrice.Enabled = false;
                this.qqTxtPrice.ReadOnly = true;
            }
            else
            {
                this.qqTxtPrice.Enabled = true;
                this.qqTxtPrice.ReadOnly = false;
            }
        }

        /// <summary>
        /// Accepts digits, control keys, and one '.' that is not the first character. With "" a '.'
        /// is rejected, with "12" it is accepted, and with "1.5" another '.' is rejected; other
        /// punctuation is always rejected.
        /// </summary>
        private void qqTxtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !Char.IsControl(e.KeyChar)) { e.Handled = true; return; }
            if (Char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar != '.' || this.qqTxtPrice.Text.Length == 0)
                {
                    e.Handled = true;
                }
                if (this.qqTxtPrice.Text.LastIndexOf('.') != -1) { e.Handled = true; return; }
            }
        }

        /// <summary>
        /// While uploads run, this only requests cancellation and resets the progress bar, leaving
        /// the form open; otherwise it closes the form with Cancel.
        /// </summary>
        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            //如果正在做异步操作
            if (this.isBusying)
            {
                this.bw.CancelAsync();
                this.isBusying = false;
                this.progressBar1.Visible = false;
                this.progressBar1.Value = 0;
                MessageBox.Show("资源创建已经取消");
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The editor is filled only on the first DocumentCompleted. An existing video gets its
            // stored description (or, when it arrives later, the reply handler sets it) and a new
            // one gets the placeholder. Mono's InvokeScript cannot pass a null argument, so a
            // missing description is sent as "".
            if (!isOnce)
            {
                if (_objVideo != null)
                    webBrowser1.Document.InvokeScript("setHtml", new object[] { _objVideo.VideoAbstruct ?? "" });
                else
                    webBrowser1.Document.InvokeScript("setHtml", new object[] { "请填写视频简介..." });
                isOnce = true;
            }
        }

        /// <summary>
        /// Same filter as the price box, so lengths such as "5.5" can be typed but "5.5." cannot.
        /// </summary>
        private void qqTxtVideoLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !Char.IsControl(e.KeyChar)) { e.Handled = true; return; }
            if (Char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar != '.' || this.qqTxtVideoLength.Text.Length == 0)
                {
                    e.Handled = true;
                }
                if (this.qqTxtVideoLength.Text.LastIndexOf('.') != -1) { e.Handled = true; return; }
            }
        }

        /// <summary>
        /// Click handler of the "设置推荐信息" button; it only forwards to updateIsRecommand.
        /// </summary>
        private void FormSetIsReCommand(object sender, EventArgs e)
        {
            this.updateIsRecommand();
        }

    }
}
