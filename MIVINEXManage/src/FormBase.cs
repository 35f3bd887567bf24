using System;
using System.Windows.Forms;

namespace MIVINEXManage
{
    /// <summary>
    /// 对话框窗体基类：对话框在其所有者窗体中居中打开
    /// </summary>
    public class FormBase : Form
    {
        public FormBase()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Mono takes the owner of ShowDialog() from the window manager's active window; with no
        /// window manager it finds none, and CenterParent leaves the dialog where it is. Without an
        /// owner the dialog is centred on the screen, as .NET does.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (StartPosition == FormStartPosition.CenterParent && Owner == null)
            {
                CenterToScreen();
            }
            base.OnLoad(e);
        }
    }
}
