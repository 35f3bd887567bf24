/*
 * Creates or edits one live channel record. The constructor stores the codes, builds the controls,
 * loads an editor page into the embedded browser and calls SetData, which fills the fields from
 * the stored record when a channel code is given or with defaults otherwise. Once the page
 * finishes loading, the stored abstract is pushed into the editor. The OK handler checks the
 * prices, uploads a chosen cover image, copies every field plus the editor's HTML into the record
 * and saves it.
 */
#region NameSpaces

using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using MIVINEXManage.Service;
using MIVINEXModels;
using System.Collections.Specialized;
using Paway.Windows.Forms;

#endregion

namespace MIVINEXManage
{
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public partial class FormDirectAdd : FormBase
    {
        #region 私有变量成员

        private String _taskCode = "";
        private String _taskName = "";
        private String _directCode = "";
        /// <summary>
        /// Null means a new record is being entered; SetData sets it only when the given channel
        /// code is found.
        /// </summary>
        private qc_Direct _objDirect;

        #endregion 私有变量成员

        #region Init

        public FormDirectAdd(string taskCode, string taskName, string directCode)
        {
            _taskCode = taskCode;
            _taskName = taskName;
            _directCode = directCode;
            InitializeComponent();
            // The random query value makes each load request a distinct URL.
            string url = Path.Combine(APP.BaseUrl, "jquery-plugin/kindeditor/e.html?random=" + new Random().NextDouble());
            Uri u = new Uri(url, UriKind.Absolute);
            webBrowser1.Url = u;
            //初始化
            webBrowser1.ObjectForScripting = this;
            SetData();
        }

        private void SetData()
        {
            // A blank or whitespace-only code takes the new-record branch. A code that is not
            // found leaves the fields empty and _objDirect null, so saving creates a new record.
            if (!string.IsNullOrWhiteSpace(_directCode))
            {
                var cmDirect = new DirectService().GetSingleDirect(_directCode);
                if (cmDirect != null)
                {
                    _objDirect = cmDirect.Direct;
                    // The task code is kept in Tag and the task name is shown as Text; saving
                    // reads the code back from Tag.
                    this.qqTxtTaskCode.Tag = _objDirect.DirectTaskCode;
                    this.qqTxtTaskCode.Text = cmDirect.DirectTaskName;
                    this.qqTxtDirectName.Text = _objDirect.Title;
                    this.qqTxtAddress.Text = _objDirect.LiveAddress;
                    this.qqTxtVideo.Text = _objDirect.VideoPath;
                    this.qqCbxIsFree.Checked = _objDirect.IsFree == 1;
                    this.qqtxtSellPriec.Text = _objDirect.sellPrice.ToString();
                    this.qqTxtDiscontPrice.Text = _objDirect.discountPrice.ToString();
                    this.dtpBegin.Value = Convert.ToDateTime(_objDirect.BeginDate.ToString());
                    this.dtpEnd.Value = Convert.ToDateTime(_objDirect.EndDate.ToString());
                    this.qqTxtCov.Text = _objDirect.CoverPic;
                }
            }
            else
            {
                this.qqTxtTaskCode.Text = _taskName;
                this.qqTxtTaskCode.Tag = _taskCode;
                this.qqTxtAddress.Text = PubClass.ReadValueByKey("Video:ServerUrl");
                // Four characters fits the video box, whose MaxLength is 4.
                this.qqTxtVideo.Text = PubClass.CreateIDCode().Left(4);
                dtpBegin.Value = DateTime.Now;
                dtpEnd.Value = DateTime.Now.AddHours(1);
            }

        }

        /// <summary>
        /// Guards the editor fill so that later DocumentCompleted events do not overwrite text the
        /// user has typed.
        /// </summary>
        private bool isOnce = false;

        private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            if (!isOnce)
            {
                webBrowser1.ObjectForScripting = this;
                if (_objDirect != null)
                {
                    // A null abstract shows a placeholder. The placeholder is then read back by
                    // getHtml and saved unless the user replaces it.
                    String strJs = _objDirect.Abstruct == null ? "请填写频道简介..." : _objDirect.Abstruct;
                    webBrowser1.Document.InvokeScript("setHtml", new object[] { strJs });
                }
                else
                {
                    webBrowser1.Document.InvokeScript("setHtml", new object[] { "请填写频道简介" });
                }
                isOnce = true;
            }

        }
        #endregion Init

        #region 事件


        private void qqBtnOk_Click(object sender, EventArgs e)
        {
            // Empty price text saves 0; other text must be a number.
            decimal sellPrice, discountPrice;
            // For example, an empty box parses as 0, "12.5" parses as 12.5, and "abc" fails and
            // shows the message without saving.
            if (!decimal.TryParse(string.IsNullOrWhiteSpace(qqtxtSellPriec.Text) ? "0" : qqtxtSellPriec.Text, out sellPrice)
                || !decimal.TryParse(string.IsNullOrWhiteSpace(qqTxtDiscontPrice.Text) ? "0" : qqTxtDiscontPrice.Text, out discountPrice))
            {
                MessageBox.Show("价格须为数字!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            String responseValue = String.Empty;
            String upUri = String.Format("{0}{1}", APP.BaseUrl, "api/client/home/postfile");
            // Text with a colon, such as a drive path like C:\a.png, or an existing local file (a
            // path such as /home/a.png has no colon) is uploaded. Otherwise it is kept as the
            // stored path.
            if (qqTxtCov.Text.Contains(":") || File.Exists(qqTxtCov.Text))
            {
                NameValueCollection nv = new NameValueCollection();
                nv.Add("sType", "pic");
                if (File.Exists(qqTxtCov.Text))
                {
                    // Tag holds the bare file name set by the browse button and is sent as the
                    // upload's file name; the progress bar shows the upload.
                    responseValue = RequestHelper.Upload_Request(upUri, qqTxtCov.Text, qqTxtCov.Tag.ToString(), nv, progressBar1, null, 84);
                    var uploadResult = JsonConvert.DeserializeObject<JsonResult>(responseValue);
                    if (uploadResult.success)
                    {
                        // The text becomes the server's file path. On a later save it is uploaded
                        // again only if it contains a colon and names an existing local file.
                        qqTxtCov.Text = uploadResult.filepath;
                        this.progressBar1.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show("图片信息上传失败!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            // Creation and approval stamps are set only for a new record, so an edit keeps the
            // original ones; the update stamps are set on every save.
            if (_objDirect == null)
            {
                _objDirect = new qc_Direct();
                _objDirect.CreateDate = DateTime.Now;
                _objDirect.CreatePerson = PubClass.InstanceUser.UserCode;
                _objDirect.TeacherId = PubClass.InstanceUser.UserCode;
                _objDirect.TeacherName = PubClass.InstanceUser.UserName;
                _objDirect.ApproveDate = DateTime.Now;
            }
            _objDirect.UpdateDate = DateTime.Now;
            _objDirect.UpdatePerson = PubClass.InstanceUser.UserCode;
            // Tag is expected to be set, either by SetData or by the constructor arguments.
            _objDirect.DirectTaskCode = this.qqTxtTaskCode.Tag.ToString();
            _objDirect.Title = this.qqTxtDirectName.Text;
            _objDirect.BeginDate = this.dtpBegin.Value;
            _objDirect.EndDate = this.dtpEnd.Value;
            _objDirect.CoverPic = qqTxtCov.Text;
            _objDirect.IsFree = qqCbxIsFree.Checked ? 1 : 0;
            _objDirect.sellPrice = sellPrice;
            _objDirect.discountPrice = discountPrice;
            _objDirect.LiveAddress = this.qqTxtAddress.Text;
            _objDirect.VideoPath = this.qqTxtVideo.Text;
            // The abstract is the editor's current HTML, read through the page's getHtml script,
            // or empty when no document is loaded.
            _objDirect.Abstruct = webBrowser1.Document == null ? "" : webBrowser1.Document.InvokeScript("getHtml").ToString();
            responseValue = new DirectService().SaveDirect(_objDirect);
            // Success is any response with a '|' in it: "ok|5" splits into two parts and closes
            // the form with OK. Any other response is shown as-is and the form stays open.
            if (responseValue.Split('|').Length > 1)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(responseValue);
            }
        }

        private void btnCus3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "图像|*.bmp;*.jpg;*.jpeg;*.png|All files(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The full path goes to Text, so the OK handler sees an existing file and uploads
                // it.
                qqTxtCov.Text = dialog.FileName;
                qqTxtCov.Tag = dialog.SafeFileName;
            }
        }
        #endregion 事件

        private void qqBtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
