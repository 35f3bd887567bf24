/*
 * Uploads a chosen video file to the sync service in BufferSize chunks. It then fetches the video
 * record for _VideoCode, sets its path to /upload/ plus the file name, and posts the record back.
 * The static helpers CreateClient and CreateIdentify build the SOAP client and the user identity,
 * and FormDownFile uses them too. Each chunk carries its byte offset. The dialog closes with OK
 * only when the reply to the record save has two '|'-separated parts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows.Forms;
using MIVINEXManage.SyncService;
using Newtonsoft.Json;

namespace MIVINEXManage
{
    /// <summary>
    /// 上传视频：通过文件同步服务分块上传视频文件，再把视频的路径改为上传后的文件
    /// </summary>
    public class FormUpVideo : Form
    {
        /// <summary>
        /// 分块大小
        /// </summary>
        private const int BufferSize = 64 * 1024;

        /// <summary>
        /// 要更新路径的视频编码
        /// </summary>
        public string _VideoCode;

        private TextBox txtFile;
        private Button btnChoose;
        private ProgressBar progressBar1;
        private Button btnUpload;
        private Button btnCancel;

        public FormUpVideo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 文件同步服务的客户端，地址为 BaseUrl 下的 SyncWebService.asmx
        /// </summary>
        internal static SyncWebServiceSoapClient CreateClient()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            // Both limits are raised to int.MaxValue, so large chunk arrays and file lists are not
            // rejected by the default binding quotas.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            // The service compiles itself on its first call, which can take longer than a minute.
            binding.SendTimeout = TimeSpan.FromMinutes(5);
            // BaseUrl must end with '/', which FormSetting enforces.
            return new SyncWebServiceSoapClient(binding, new EndpointAddress(APP.BaseUrl + "SyncWebService.asmx"));
        }

        internal static Identify CreateIdentify()
        {
            Identify identify = new Identify();
            // A logged-in PubClass.InstanceUser is required.
            identify.UserCode = PubClass.InstanceUser.UserCode;
            identify.PassWord = "";
            return identify;
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            OpenFileDialog opfd = new OpenFileDialog();
            opfd.Filter = "视频文件|*.mp4;*.flv;*.mov;*.avi";
            if (opfd.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = opfd.FileName;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text))
            {
                MessageBox.Show("请选择要上传的视频文件!");
                return;
            }
            // The bare file name identifies the upload and later forms the saved path
            // /upload/name.
            string fileName = Path.GetFileName(txtFile.Text);
            SyncWebServiceSoapClient client = CreateClient();
            Identify identify = CreateIdentify();
            // The using statement wraps the try, so the file is closed after the client, including
            // on the early return.
            using (FileStream fs = File.OpenRead(txtFile.Text))
            try
            {
                // For example, a 1,000,000-byte file gives 1000000/65536 + 1 = 16 progress steps.
                progressBar1.Maximum = (int)Math.Max(1, fs.Length / BufferSize + 1);
                progressBar1.Value = 0;
                byte[] buffer = new byte[BufferSize];
                long offset = 0;
                int read;
                while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Exactly the bytes read are copied and sent, so the last, shorter chunk
                    // carries no leftover data from the reused buffer.
                    byte[] chunk = new byte[read];
                    Array.Copy(buffer, chunk, read);
                    // The service returns a bool. False stops the upload and leaves the video path
                    // unchanged.
                    if (!RequestHelper.Call(() => client.UpFile(identify, fileName, chunk, offset)))
                    {
                        MessageBox.Show("视频上传失败!");
                        return;
                    }
                    // The offset advances by the bytes actually read, which is where the next
                    // chunk belongs.
                    offset += read;
                    progressBar1.Value = Math.Min(progressBar1.Maximum, progressBar1.Value + 1);
                    // DoEvents keeps the window repainting, but the loop still runs on the UI
                    // thread.
                    Application.DoEvents();
                }
            }
            finally
            {
                client.Close();
            }
            // This is reached only after every chunk was accepted.
            string result = SaveVideoPath("/upload/" + fileName);
            if (result.Split('|').Length == 2)
            {
                MessageBox.Show("上传成功!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取视频信息，改为新的路径后保存
        /// </summary>
        private string SaveVideoPath(string videoPath)
        {
            using (HttpClient http = new HttpClient())
            {
                // .Result blocks the UI thread until the reply arrives. The reply is read as a
                // ComplexVideo, and its Video property holds the record.
                string data = http.GetStringAsync(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/GetSingleVideo?videoCode=" + _VideoCode)).Result;
                MIVINEXModels.qc_Video video = JsonConvert.DeserializeObject<ComplexVideo>(data).Video;
                video.VideoPath = videoPath;
                MemoryStream reqStream = new MemoryStream();
                // The record is written with DataContractJsonSerializer rather than Json.NET, so
                // the server receives the data-contract JSON form of qc_Video.
                new DataContractJsonSerializer(typeof(MIVINEXModels.qc_Video)).WriteObject(reqStream, video);
                // Rewinding is needed so that StreamContent sends the serialized bytes from the
                // start.
                reqStream.Position = 0;
                HttpContent content = new StreamContent(reqStream);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // Returns the raw reply text; btnUpload_Click treats a reply with two
                // '|'-separated parts as success.
                using (content)
                using (HttpResponseMessage response = http.PostAsync(string.Format("{0}{1}", APP.BaseUrl, "api/client/home/PostVideo"), content).Result)
                    return response.Content.ReadAsStringAsync().Result;
            }
        }

        private void InitializeComponent()
        {
            this.txtFile = new TextBox();
            this.btnChoose = new Button();
            this.progressBar1 = new ProgressBar();
            this.btnUpload = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtFile.Location = new Point(12, 14);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new Size(300, 21);
            this.btnChoose.Location = new Point(318, 12);
            this.btnChoose.Size = new Size(54, 25);
            this.btnChoose.Text = "选择";
            this.btnChoose.Click += new EventHandler(this.btnChoose_Click);
            this.progressBar1.Location = new Point(12, 48);
            this.progressBar1.Size = new Size(360, 18);
            this.btnUpload.Location = new Point(216, 78);
            this.btnUpload.Size = new Size(75, 25);
            this.btnUpload.Text = "上传";
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 78);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 114);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "上传视频";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
