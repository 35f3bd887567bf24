/*
 * Checks file transfer through the SOAP sync service while signed in as the certified teacher:
 * uploading through the video list, downloading through FormDownFile, and calling the proxy
 * directly. Client and Me call FormUpVideo's factory methods by reflection, so the tests use the
 * same endpoint and identity that the forms use. Upload creates a new album through
 * SpecialService, adds a video to it in FormVideoList and uploads the file for that video. The
 * tests then check the stored path, the bytes the server returns, and the list and delete calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXManage.Service;
using MIVINEXManage.SyncService;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>File transfer through the SOAP sync service: FormUpVideo, FormDownFile and the proxy.</summary>
    public class SyncTests
    {
        public SyncTests()
        {
            Ui.SignInAs("teacher");
        }

        /// <summary>The SOAP client and identity that FormUpVideo and FormDownFile use.</summary>
        private static SyncWebServiceSoapClient Client()
        {
            // Ui.Any includes NonPublic and Static, so a private static method is found; Invoke
            // takes a null target and no arguments.
            return (SyncWebServiceSoapClient)typeof(FormUpVideo).GetMethod("CreateClient", Ui.Any).Invoke(null, null);
        }

        private static Identify Me()
        {
            return (Identify)typeof(FormUpVideo).GetMethod("CreateIdentify", Ui.Any).Invoke(null, null);
        }

        /// <summary>A file of a few chunks, under a new name.</summary>
        private static string MakeFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Ui.Unique("video") + ".mp4");
            // 150 * 1024 + 7 = 153,607 random bytes, a length that is not a whole multiple of
            // 1024, so a byte comparison checks the whole content.
            byte[] data = new byte[150 * 1024 + 7];
            new Random().NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>Uploads a file for a new video through 上传视频 in FormVideoList.</summary>
        private static string Upload(string file)
        {
            // SaveSpecial returns a string whose part before the first '|' is the code of the new
            // album; the empty VideoSpecialCode marks a new record.
            string album = new SpecialService().SaveSpecial(new qc_VideoSpecial
            {
                VideoSpecialCode = "", VideoSpecialName = Ui.Unique("专辑"), GradeCode = "G01", CourseCode = "C01", UserCode = "T001",
                CreateDate = DateTime.Now, UpdateDate = DateTime.Now, ApproveDate = DateTime.Now
            }).Split('|')[0];
            using (FormVideoList form = Ui.Show(new FormVideoList()))
            {
                // Waits until the album grid is bound before picking from it.
                Ui.WaitFor(() => Ui.Get<DataGridView>(form, "dataGridView1").Columns.Count > 0);
                DataGridView albums = Ui.Get<DataGridView>(form, "dataGridView1");
                Ui.Pick(albums, "VideoSpecialCode", album);
                // Calls the double-click handler on the picked album row; the test then reads that
                // album's videos from dataGridView2.
                Ui.Call(form, "dataGridView1_CellMouseDoubleClick", albums,
                    new DataGridViewCellMouseEventArgs(0, albums.CurrentRow.Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                Ui.Run(() => Ui.Click(form, "qqBtnAddSpec_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "qqTxtVideoName").Text = Ui.Unique("视频");
                    Ui.Get<Control>(dlg, "qqTxtVideoLength").Text = "1";
                    Ui.Click(dlg, "qqBtnSave_Click");
                    // The step keeps pumping until the save closes the dialog with OK.
                    Ui.WaitFor(() => dlg.DialogResult == DialogResult.OK);
                });
                DataGridView videos = Ui.Get<DataGridView>(form, "dataGridView2");
                // The album is new, so the first row is the video just added.
                string code = videos.Rows[0].Cells["VideoCode"].Value.ToString();
                Ui.Pick(videos, "VideoCode", code);
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnSingUp_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "txtFile").Text = file;
                    Ui.Click(dlg, "btnUpload_Click");
                });
                Assert.Equal(new[] { "上传成功!" }, seen);
                return code;
            }
        }

        [Fact]
        public void UploadedFileBecomesTheVideoPath()
        {
            string file = MakeFile();
            string code = Upload(file);
            string path = VideoTests.GetVideo(code).VideoPath;
            Assert.Equal("/upload/" + Path.GetFileName(file), path);
            // The file is fetched over HTTP from BaseUrl, without its trailing slash, plus the
            // stored path, and compared byte for byte.
            Assert.Equal(File.ReadAllBytes(file), new System.Net.Http.HttpClient().GetByteArrayAsync(APP.BaseUrl.TrimEnd('/') + path).Result);
        }

        [Fact]
        public void DownloadedFileIsTheSame()
        {
            string file = MakeFile();
            Upload(file);
            string saved = Path.Combine(Path.GetTempPath(), Ui.Unique("saved") + ".mp4");
            using (FormDownFile down = new FormDownFile { _FileName = "视频", _SaveFilePath = saved, _SourcePath = "/upload/" + Path.GetFileName(file) })
            {
                // No message box appears, and the empty step claims the download dialog so that
                // Ui.Run does not cancel it.
                Assert.Empty(Ui.Run(() => down.ShowDialog(), dlg => { }));
                Assert.Equal(DialogResult.OK, down.DialogResult);
            }
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(saved));
        }

        [Fact]
        public void FilesAreListedAndDeleted()
        {
            string name = Ui.Unique("small") + ".txt";
            // As RequestHelper.Call does: the calls run on a pool thread while this one, which holds forms, keeps pumping.
            var calls = System.Threading.Tasks.Task.Run(() =>
            {
                SyncWebServiceSoapClient client = Client();
                Assert.True(client.UpFile(Me(), name, new byte[] { 1, 2, 3 }, 0));
                // The third argument is the offset: two bytes written at offset 3 follow the first
                // three, giving the 5-byte size listed below.
                Assert.True(client.UpFile(Me(), name, new byte[] { 4, 5 }, 3));
                dFileInfo listed = client.GetFilesList(Me()).Single(f => f.FileId == name);
                Assert.Equal(5, listed.FileSize);
                client.deleteFile(Me(), name);
                Assert.DoesNotContain(client.GetFilesList(Me()), f => f.FileId == name);
                // A name that the folder holds as a directory cannot be written: the service says so.
                Assert.Throws<System.ServiceModel.FaultException>(() => client.UpFile(Me(), "headpic", new byte[] { 1 }, 0));
                client.Close();
            });
            // WaitFor keeps this thread pumping messages until the task ends; GetResult then
            // rethrows any assertion that failed inside the task.
            Ui.WaitFor(() => calls.IsCompleted);
            calls.GetAwaiter().GetResult();
        }

        [Fact]
        public void MissingFileIsNotDownloaded()
        {
            string saved = Path.Combine(Path.GetTempPath(), Ui.Unique("saved") + ".mp4");
            using (FormDownFile down = new FormDownFile { _FileName = "视频", _SaveFilePath = saved, _SourcePath = "/upload/" + Ui.Unique("none") + ".mp4" })
            {
                // A source path that no upload made gives exactly one message, and no file is
                // written to the save path.
                Assert.Equal(new[] { "服务器上不存在该文件!" }, Ui.Run(() => down.ShowDialog(), dlg => { }));
            }
            Assert.False(File.Exists(saved));
        }
    }
}
