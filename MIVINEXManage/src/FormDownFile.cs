/*
 * Downloads one file listed by the sync service to a local path, chunk by chunk, as soon as the
 * dialog appears, and then closes itself. Callers set _FileName, _SaveFilePath and _SourcePath
 * before showing it. The file is found by matching the last segment of _SourcePath to an entry's
 * FileId. Each request asks for up to BufferSize bytes, starting at the number of bytes already
 * written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage.SyncService;

namespace MIVINEXManage
{
    /// <summary>
    /// 下载文件：通过文件同步服务分块下载服务器上传目录中的文件
    /// </summary>
    public class FormDownFile : Form
    {
        /// <summary>
        /// The chunk size requested from the service; the progress bar also counts in this unit.
        /// </summary>
        private const int BufferSize = 64 * 1024;

        /// <summary>
        /// 显示的文件名称
        /// </summary>
        public string _FileName;

        /// <summary>
        /// 保存到本机的路径
        /// </summary>
        public string _SaveFilePath;

        /// <summary>
        /// 服务器上的文件路径（/upload/ 下的文件）
        /// </summary>
        public string _SourcePath;

        private Label lbFile;
        private ProgressBar progressBar1;

        public FormDownFile()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lbFile.Text = _FileName;
            Download();
            // Close runs right after the synchronous download. When the file is missing, the
            // dialog result therefore stays Cancel.
            Close();
        }

        private void Download()
        {
            SyncWebServiceSoapClient client = FormUpVideo.CreateClient();
            try
            {
                Download(client);
            }
            finally
            {
                // The client is closed even when a service call throws.
                client.Close();
            }
        }

        private void Download(SyncWebServiceSoapClient client)
        {
            // For example, "/upload/a.mp4" gives the FileId "a.mp4".
            string fileId = Path.GetFileName(_SourcePath ?? "");
            Identify identify = FormUpVideo.CreateIdentify();
            dFileInfo file = (RequestHelper.Call(() => client.GetFilesList(identify)) ?? new dFileInfo[0]).FirstOrDefault(n => n.FileId == fileId);
            if (file == null)
            {
                MessageBox.Show("服务器上不存在该文件!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Progress counts chunks. A 200,000-byte file gives 200000/65536 + 1 = 4 steps.
            progressBar1.Maximum = (int)Math.Max(1, file.FileSize / BufferSize + 1);
            using (FileStream fs = new FileStream(_SaveFilePath, FileMode.Create, FileAccess.Write))
            {
                byte[] buffer;
                // The offset is the stream's current length, so each request resumes where the
                // last write ended. A null or empty chunk ends the loop.
                while ((buffer = RequestHelper.Call(() => client.DownloadFile(identify, fileId, fs.Length, BufferSize))) != null && buffer.Length > 0)
                {
                    fs.Write(buffer, 0, buffer.Length);
                    progressBar1.Value = Math.Min(progressBar1.Maximum, progressBar1.Value + 1);
                    // DoEvents lets the label and progress bar repaint while this blocking loop
                    // runs on the UI thread.
                    Application.DoEvents();
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbFile = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            this.lbFile.AutoSize = true;
            this.lbFile.Location = new Point(12, 14);
            this.progressBar1.Location = new Point(12, 40);
            this.progressBar1.Size = new Size(360, 18);
            this.ClientSize = new Size(384, 72);
            this.Controls.Add(this.lbFile);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "下载文件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
