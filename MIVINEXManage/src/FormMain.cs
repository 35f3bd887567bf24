/*
 * Main window whose menu bar opens each management screen as a modal dialog owned by this window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIVINEXManage
{
    /// <summary>
    /// 主窗口：菜单打开各管理界面
    /// </summary>
    public class FormMain : Form
    {
        private MenuStrip menuStrip1;

        public FormMain()
        {
            this.menuStrip1 = new MenuStrip();
            this.MainMenuStrip = this.menuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.ClientSize = new Size(1024, 680);
            this.StartPosition = FormStartPosition.CenterScreen;
            // PubClass.InstanceUser must already be set when this form is built.
            this.Text = string.Format("管理平台 - {0}", PubClass.InstanceUser.UserName);
            AddMenu("基础数据", () => new FormJcsj());
            AddMenu("视频资源", () => new FormVideoList());
            AddMenu("题库", () => new FormPaperAndQuestionList());
            AddMenu("直播", () => new FormDirectList());
            AddMenu("用户列表", () => new FormUserList());
            AddMenu("网校管理", () => new FormWebSchoolManager());
            AddMenu("网校老师", () => new FormSchoolTeacherList(PubClass.schoolCode));
            AddMenu("名师", () => new FormStarTeacher_Add());
            AddMenu("个人信息", () => new FormUserInfo());
        }

        /// <summary>
        /// 添加一个菜单项，点击时打开 create 创建的窗体
        /// </summary>
        private void AddMenu(string text, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            // A new form is created on each click and disposed after it closes, so a screen keeps
            // no state between openings.
            item.Click += (s, e) =>
            {
                using (Form f = create())
                {
                    // Passing this window as the owner lets FormBase-derived dialogs centre over
                    // the main window.
                    f.ShowDialog(this);
                }
            };
            menuStrip1.Items.Add(item);
        }
    }
}
