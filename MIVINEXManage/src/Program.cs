/*
 * Starts the WinForms client: shows the login dialog, and only when it returns OK does it
 * configure logging and run the main form; any other result exits.
 */
using System;
using System.Windows.Forms;

namespace MIVINEXManage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormLogin fl = new FormLogin();
            if (fl.ShowDialog() == DialogResult.OK)
            {
                LogHelper.Init();
                Application.Run(new FormMain());
            }
            else
            {
                Application.Exit();
            }

        }
      
    }
}
