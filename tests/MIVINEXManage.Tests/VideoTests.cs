/*
 * Tests the video library form, the album dialog and the video dialog as the teacher, or as admin
 * in two tests, against the server at APP.BaseUrl. Albums are created through SpecialService with
 * grade G07 and course C02, which the tests expect to see as 七年级 and 数学. Videos are either
 * uploaded through the dialog from clips that ffmpeg generates, or posted as JSON to the client
 * API. A test opens the form, waits for the tree and the album grid to fill and opens an album
 * through the double-click handler. It then checks the video grid, the services or the HTTP API.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using MIVINEXManage;
using MIVINEXManage.Service;
using MIVINEXModels;
using Xunit;

namespace MIVINEXManage.Tests
{
    /// <summary>视频资源: FormVideoList, FormVideoSpecial_Add and FormVideo_Add, with FFMpegConv.</summary>
    public class VideoTests
    {
        public VideoTests()
        {
            // NewAlbum and NewVideo take the owner from PubClass.InstanceUser. The two admin tests
            // sign in again before creating rows, so their rows are owned by admin.
            Ui.SignInAs("teacher");
        }

        private static FormVideoList Open()
        {
            FormVideoList form = Ui.Show(new FormVideoList());
            // Tests act only once the tree has nodes and the album grid has columns, since
            // selecting a tree path or picking an album row needs both filled.
            Ui.WaitFor(() => Ui.Get<TreeView>(form, "treeView1").Nodes.Count > 0 && Albums(form).Columns.Count > 0);
            return form;
        }

        /// <summary>
        /// The form holds albums and videos in two grids; the video grid gets an album's videos
        /// through OpenAlbum.
        /// </summary>
        private static DataGridView Albums(FormVideoList form) { return Ui.Get<DataGridView>(form, "dataGridView1"); }

        private static DataGridView Videos(FormVideoList form) { return Ui.Get<DataGridView>(form, "dataGridView2"); }

        private static string NewAlbum(string name)
        {
            // An empty VideoSpecialCode is sent, and the code is read back from the first '|'
            // field of SaveSpecial's result.
            return new SpecialService().SaveSpecial(new qc_VideoSpecial
            {
                VideoSpecialCode = "", VideoSpecialName = name, GradeCode = "G07", CourseCode = "C02", UserCode = PubClass.InstanceUser.UserCode,
                IsFree = 1, CreateDate = DateTime.Now, UpdateDate = DateTime.Now, ApproveDate = DateTime.Now
            }).Split('|')[0];
        }

        /// <summary>Opens an album's videos as a double-click on its row does.</summary>
        private static void OpenAlbum(FormVideoList form, string code)
        {
            Ui.Pick(Albums(form), "VideoSpecialCode", code);
            // The event args carry CurrentRow's index, so the row must be picked first. The args
            // describe a left-button double click on column 0.
            Ui.Call(form, "dataGridView1_CellMouseDoubleClick", Albums(form),
                new DataGridViewCellMouseEventArgs(0, Albums(form).CurrentRow.Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
        }

        /// <summary>A clip of two seconds, made with ffmpeg.</summary>
        private static string MakeClip(string name)
        {
            // Each clip gets a new directory of its own, so a chosen file name, even one with a
            // space, is used as is without meeting an older file.
            string dir = Path.Combine(Path.GetTempPath(), Ui.Unique("clips"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // ffmpeg renders a two-second 160x120 test pattern at 10 frames a second in yuv420p,
            // and -y overwrites any file already there. WaitForExit makes sure the file is
            // finished before it is used.
            Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=duration=2:size=160x120:rate=10 -pix_fmt yuv420p \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
            return path;
        }

        [Fact]
        public void AlbumsAreFoundByTreeAndKeyword()
        {
            string name = Ui.Unique("七年级数学专辑");
            string code = NewAlbum(name);
            using (FormVideoList form = Open())
            {
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                // The path 全部/初中/七年级/数学 matches the new album's G07/C02 but not the seeded VS0001,
                // and switching to 小学 drops the new album.
                Ui.Select(tree, "全部", "初中", "七年级", "数学");
                Assert.True(Ui.Row(Albums(form), "VideoSpecialCode", code) >= 0);
                Assert.Equal(-1, Ui.Row(Albums(form), "VideoSpecialCode", "VS0001"));
                Ui.Select(tree, "全部", "小学");
                Assert.Equal(-1, Ui.Row(Albums(form), "VideoSpecialCode", code));
                Ui.Select(tree, "全部");
                // Under the root node the keyword alone narrows the list, and exactly one album is
                // expected for this name.
                Ui.Get<Control>(form, "qqTxtKey").Text = name;
                Ui.Click(form, "qqBtnRefrsh_Click");
                Assert.Equal(1, Albums(form).Rows.Count);
                Assert.Equal("数学", Albums(form).Rows[0].Cells["CourseName"].Value);
            }
        }

        [Fact]
        public void CreatedAlbumIsListed()
        {
            string name = Ui.Unique("新专辑");
            using (FormVideoList form = Open())
            {
                // No text is expected: the name, the choices 小学 and 一年级-语文, and a price of 12.5
                // are enough for the dialog to save.
                Assert.Empty(Ui.Run(() => Ui.Click(form, "qqBtnAddSpec_Click"), dlg =>
                {
                    Ui.Get<Control>(dlg, "txtName").Text = name;
                    Ui.Click(dlg, "btnChooseEduType_Click");
                    Ui.Click(dlg, "btnChooseCourse_Click");
                    Ui.Get<Control>(dlg, "txtSellPrice").Text = "12.5";
                    Ui.Click(dlg, "btnOk_Click");
                }, Ui.Choose("小学"), Ui.Choose("一年级-语文")));
                int row = Ui.Row(Albums(form), "VideoSpecialName", name);
                Assert.True(row >= 0);
                // The course chosen in the dialog, 一年级-语文, appears as 语文 in the CourseName column.
                Assert.Equal("语文", Albums(form).Rows[row].Cells["CourseName"].Value);
            }
        }

        [Fact]
        public void AlbumNameIsRequired()
        {
            var seen = Ui.Run(() => new FormVideoSpecial_Add().ShowDialog(), dlg =>
            {
                Ui.Click(dlg, "btnOk_Click");
                // Without a name, OK must not close the dialog, so the test sets Cancel itself to
                // end ShowDialog.
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
                dlg.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(new[] { "专辑名称不能为空!" }, seen);
        }

        [Fact]
        public void EditedAlbumIsSaved()
        {
            string code = NewAlbum(Ui.Unique("专辑"));
            string name = Ui.Unique("改名专辑");
            using (FormVideoList form = Open())
            {
                Ui.Pick(Albums(form), "VideoSpecialCode", code);
                Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    // The dialog shows the stored grade and course combined as 七年级-数学 for G07 and
                    // C02.
                    Assert.Equal("七年级-数学", Ui.Get<Control>(dlg, "txtCourse").Text);
                    Ui.Get<Control>(dlg, "txtName").Text = name;
                    Ui.Click(dlg, "btnOk_Click");
                });
                Assert.True(Ui.Row(Albums(form), "VideoSpecialName", name) >= 0);
            }
            qc_VideoSpecial saved = new SpecialService().GetSingleVideoSpecial(code);
            Assert.Equal(name, saved.VideoSpecialName);
            Assert.Equal("G07", saved.GradeCode);
        }

        [Fact]
        public void AdminDeletesAnAlbum()
        {
            Ui.SignInAs("admin");
            string code = NewAlbum(Ui.Unique("专辑"));
            using (FormVideoList form = Open())
            {
                Assert.True(Ui.Get<Control>(form, "qqBtnDel").Visible);
                Ui.Pick(Albums(form), "VideoSpecialCode", code);
                // Deleting an album yields no confirmation text; 删除成功 is the only one expected.
                Assert.Equal(new[] { "删除成功" }, Ui.Run(() => Ui.Click(form, "qqBtnDel_Click")));
                Assert.Equal(-1, Ui.Row(Albums(form), "VideoSpecialCode", code));
            }
        }

        [Fact]
        public void AlbumVideosAreListed()
        {
            using (FormVideoList form = Open())
            {
                OpenAlbum(form, "VS0001");
                // Opening an album is expected to switch the tab control to index 1.
                Assert.Equal(1, Ui.Get<TabControl>(form, "qqTabControl1").SelectedIndex);
                int row = Ui.Row(Videos(form), "VideoCode", "VD0001");
                Assert.True(row >= 0);
                Assert.Equal("一年级数学微课", Videos(form).Rows[row].Cells["VideoSpecialName"].Value);
            }
        }

        [Fact]
        public void VideoIsAddedFromAClip()
        {
            string clip = MakeClip(Ui.Unique("clip") + ".mp4");
            string name = Ui.Unique("视频");
            string album = NewAlbum(Ui.Unique("专辑"));
            using (FormVideoList form = Open())
            {
                OpenAlbum(form, album);
                // With an album open, the same add button that adds albums brings up the video
                // dialog.
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAddSpec_Click"), dlg =>
                {
                    Ui.Click(dlg, "btnChoose_Video_Click");
                    // Once the file is chosen, the length and the path of a converted copy must be
                    // filled in before saving.
                    Assert.Equal("0.03", Ui.Get<Control>(dlg, "qqTxtVideoLength").Text);
                    Assert.True(File.Exists(Ui.Get<Control>(dlg, "qqTxtVideoConv").Text));
                    Ui.Get<Control>(dlg, "qqTxtVideoName").Text = name;
                    Ui.Click(dlg, "qqBtnSave_Click");
                    // The save counts as done once the dialog's result turns OK; the test waits
                    // for that instead of checking at once.
                    Ui.WaitFor(() => dlg.DialogResult == DialogResult.OK);
                }, Ui.OpenFile(clip));
                Assert.Equal(new[] { "保存成功!" }, seen);
                int row = Ui.Row(Videos(form), "VideoName", name);
                Assert.True(row >= 0);
                string path = Videos(form).Rows[row].Cells["VideoPath"].Value.ToString();
                // The stored path keeps the original clip's file name under /upload/.
                Assert.Equal("/upload/" + Path.GetFileName(clip), path);
                byte[] served = new System.Net.Http.HttpClient().GetByteArrayAsync(APP.BaseUrl.TrimEnd('/') + path).Result;
                // The server must return exactly the clip's bytes at that path.
                Assert.Equal(File.ReadAllBytes(clip), served);
                Assert.StartsWith("/upload/", Videos(form).Rows[row].Cells["VideoCoverPic"].Value.ToString());
            }
        }

        [Fact]
        public void CancelledSaveStoresNothing()
        {
            string clip = MakeClip(Ui.Unique("clip") + ".mp4");
            string name = Ui.Unique("取消视频");
            string album = NewAlbum(Ui.Unique("专辑"));
            using (FormVideoList form = Open())
            {
                OpenAlbum(form, album);
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAddSpec_Click"), dlg =>
                {
                    Ui.Click(dlg, "btnChoose_Video_Click");
                    Ui.Get<Control>(dlg, "qqTxtVideoName").Text = name;
                    Ui.Click(dlg, "qqBtnSave_Click");
                    // 取消 while the upload is under way.
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (!Ui.Get<bool>(dlg, "isBusying") && DateTime.Now < end) System.Threading.Thread.Sleep(10);
                    // The loop above waits up to ten seconds for isBusying, so the cancel lands
                    // while the upload runs. The worker is then awaited, and DoEvents lets its
                    // completion handler run before the second cancel closes the dialog.
                    Ui.Click(dlg, "qqBtnCancel_Click");
                    Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(dlg, "bw").IsBusy);
                    Application.DoEvents();
                    Ui.Click(dlg, "qqBtnCancel_Click");
                }, Ui.OpenFile(clip));
                Assert.Equal(new[] { "资源创建已经取消" }, seen);
            }
            // The album must still have no videos for this user after the cancelled upload.
            Assert.Equal(0, new VideoService().GetVideoList("", "", "", album, PubClass.InstanceUser.UserCode).Rows.Count);
        }

        /// <summary>
        /// ShowDialog must return Cancel by itself, as the callback does nothing, and exactly one
        /// item is expected back.
        /// </summary>
        [Fact]
        public void VideoThatCannotBeLoadedIsNotEdited()
        {
            // The dialog, left open, tells of the failure and closes itself.
            Ui.WithoutServer(() => Assert.Single(Ui.Run(() => Assert.Equal(DialogResult.Cancel, new FormVideo_Add("VD0001").ShowDialog()), dlg => { })));
        }

        private static string NewVideo(string album, string approveStatus)
        {
            // The video is created through the client API, not the dialog, so no clip is needed.
            // VideoPath is a fixed value, and the status comes from the caller, which is 0 in both
            // callers.
            qc_Video video = new qc_Video
            {
                VideoCode = "", VideoName = Ui.Unique("视频"), VideoSpecialCode = album, VideoTimeLenght = 1.5, IsFree = 1, VideoPath = "/upload/x.mp4",
                UserCode = PubClass.InstanceUser.UserCode, ApproveStatus = approveStatus, VideoAbstruct = "<p>简介</p>"
            };
            var ms = new MemoryStream();
            new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(qc_Video)).WriteObject(ms, video);
            // The stream is rewound after serializing; otherwise StreamContent would start at the
            // end and send an empty body.
            ms.Position = 0;
            var content = new System.Net.Http.StreamContent(ms);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            // The new code is the first '|' field of the response text, as with the service calls.
            return new System.Net.Http.HttpClient().PostAsync(APP.BaseUrl + "api/client/home/PostVideo", content).Result.Content.ReadAsStringAsync().Result.Split('|')[0];
        }

        internal static qc_Video GetVideo(string code)
        {
            string data = new System.Net.Http.HttpClient().GetStringAsync(APP.BaseUrl + "api/client/home/GetSingleVideo?videoCode=" + code).Result;
            // The API wraps the video in a ComplexVideo, and only its Video part is returned.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ComplexVideo>(data).Video;
        }

        [Fact]
        public void EditedVideoIsSaved()
        {
            string album = NewAlbum(Ui.Unique("专辑"));
            string code = NewVideo(album, "0");
            string name = Ui.Unique("改名视频");
            using (FormVideoList form = Open())
            {
                OpenAlbum(form, album);
                Ui.Pick(Videos(form), "VideoCode", code);
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    // The name is typed only after the code field shows this video's code, so the
                    // dialog has finished loading the video first.
                    Ui.WaitFor(() => Ui.Get<Control>(dlg, "qqTxtVideoCode").Text == code);
                    Ui.Get<Control>(dlg, "qqTxtVideoName").Text = name;
                    Ui.Click(dlg, "qqBtnSave_Click");
                    Ui.WaitFor(() => dlg.DialogResult == DialogResult.OK);
                });
                Assert.Equal(new[] { "保存成功!" }, seen);
                Assert.True(Ui.Row(Videos(form), "VideoName", name) >= 0);
            }
            qc_Video saved = GetVideo(code);
            Assert.Equal(name, saved.VideoName);
            // The abstract is not touched in the dialog and must come back unchanged, so saving a
            // rename keeps the HTML abstract.
            Assert.Equal("<p>简介</p>", saved.VideoAbstruct);
        }

        [Fact]
        public void AdminRecommendsAndDeletesAVideo()
        {
            Ui.SignInAs("admin");
            string album = NewAlbum(Ui.Unique("专辑"));
            string code = NewVideo(album, "0");
            using (FormVideoList form = Open())
            {
                OpenAlbum(form, album);
                Ui.Pick(Videos(form), "VideoCode", code);
                Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    Ui.WaitFor(() => Ui.Get<Control>(dlg, "qqTxtVideoCode").Text == code);
                    // The recommend checkbox must be visible for admin. FormSetIsReCommand is
                    // invoked directly after checking it, and the API must then report IsRecommand
                    // 1.
                    Assert.True(Ui.Get<CheckBox>(dlg, "qqIsRecommandCheck").Visible);
                    Ui.Get<CheckBox>(dlg, "qqIsRecommandCheck").Checked = true;
                    Ui.Click(dlg, "FormSetIsReCommand");
                });
                Assert.Equal(1, GetVideo(code).IsRecommand);
                Ui.Pick(Videos(form), "VideoCode", code);
                Assert.Equal(new[] { "删除成功" }, Ui.Run(() => Ui.Click(form, "qqBtnDel_Click")));
                Assert.Equal(-1, Ui.Row(Videos(form), "VideoCode", code));
            }
        }

        [Fact]
        public void VideoChecks()
        {
            string spaced = MakeClip("a b.mp4");
            using (FormVideoList form = Open())
            {
                Ui.Get<TabControl>(form, "qqTabControl1").SelectedIndex = 1;
                // With the video tab selected but no album opened, adding is refused with 请选择专辑!.
                Assert.Equal(new[] { "请选择专辑!" }, Ui.Run(() => Ui.Click(form, "qqBtnAddSpec_Click")));
                OpenAlbum(form, "VS0001");
                var seen = Ui.Run(() => Ui.Click(form, "qqBtnAddSpec_Click"), dlg =>
                {
                    Ui.Click(dlg, "btnChoose_Video_Click");
                    // A file name with a space is refused, so the path box stays empty.
                    Assert.Equal("", Ui.Get<Control>(dlg, "qqTxtVideoPath").Text);
                    Ui.Click(dlg, "qqBtnSave_Click");
                    // After each save the worker is awaited and DoEvents lets its completion run,
                    // so each save finishes before the next step.
                    Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(dlg, "bw").IsBusy);
                    Application.DoEvents();
                    Ui.Get<Control>(dlg, "qqTxtVideoName").Text = "视频";
                    // With a name but no file chosen, the save is expected to fail on the missing
                    // length instead.
                    Ui.Click(dlg, "qqBtnSave_Click");
                    Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(dlg, "bw").IsBusy);
                    Application.DoEvents();
                    dlg.DialogResult = DialogResult.Cancel;
                }, Ui.OpenFile(spaced));
                // The approved seed video cannot be edited.
                Ui.Pick(Videos(form), "VideoCode", "VD0001");
                seen.AddRange(Ui.Run(() => Ui.Click(form, "qqBtnEdit_Click"), dlg =>
                {
                    Ui.WaitFor(() => Ui.Get<Control>(dlg, "qqTxtVideoCode").Text == "VD0001");
                    Ui.Click(dlg, "qqBtnSave_Click");
                    Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(dlg, "bw").IsBusy);
                    Application.DoEvents();
                    dlg.DialogResult = DialogResult.Cancel;
                }));
                // The four texts are expected in order across both dialogs: the space check, the
                // empty name, the empty length and the refusal to edit the approved VD0001.
                Assert.Equal(new[] { "文件名称不能含有空格", "视频名称不能为空!", "视频时长不能为空!", "该数据已经被审核，无法修改，请联系管理员!" }, seen);
            }
        }
    }
}
