using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIVINEXManage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIVINEXManage.Tests
{
    /// <summary>Drives the program's forms as a user would, and answers their message boxes.</summary>
    public static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Runs act; every message box it shows is read, then answered with answer.</summary>
        public static List<string> Messages(Action act, DialogResult answer = DialogResult.OK)
        {
            List<string> seen = new List<string>();
            bool done = false;
            Thread watcher = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Form box = null;
                    try
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f.GetType().Name == "MessageBoxForm" && f.Visible) box = f;
                        }
                    }
                    catch (InvalidOperationException) { }
                    if (box != null && !box.IsDisposed)
                    {
                        string text = (string)box.GetType().GetField("msgbox_text", Any).GetValue(box);
                        lock (seen) seen.Add(text);
                        box.Invoke((Action)(() => { box.DialogResult = answer; box.Close(); }));
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            watcher.Start();
            try { act(); }
            finally { Volatile.Write(ref done, true); watcher.Join(); }
            return seen;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        /// <summary>Presses a form's button handler as a click does.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>Signs in through FormLogin as Program does, in a fresh program state.</summary>
        public static List<string> SignIn(FormLogin login, string user, string pass)
        {
            PubClass.InstanceUser = null;
            PubClass.schoolCode = "";
            // The first start writes the ffmpeg path and restarts; a started program has it.
            PubClass.UpdateOrCreateAppSetting("ffmpeg:ExeLocation", System.IO.Path.Combine(Application.StartupPath, "ffmpeg.exe"));
            Get<Control>(login, "qqTxtUser").Text = user;
            Get<Control>(login, "qqTxtPass").Text = pass;
            return Messages(() => Click(login, "btnLogin_Click"));
        }

        /// <summary>Signs in as the given seeded user, for the tests of the other screens.</summary>
        public static void SignInAs(string user)
        {
            using (FormLogin login = new FormLogin())
            {
                List<string> seen = SignIn(login, user, "123456");
                Assert.True(login.DialogResult == DialogResult.OK, string.Join(";", seen));
            }
        }
    }
}
