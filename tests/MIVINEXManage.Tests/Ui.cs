using System;
using System.Collections.Generic;
using System.Linq;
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
        internal const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Runs act as a user's click. Every message box it shows is read and answered with
        /// answer; each other dialog it opens is handed, in turn, to the next of dialogs, which
        /// fills it and presses its button as a user would.
        /// </summary>
        public static List<string> Run(Action act, DialogResult answer, params Action<Form>[] dialogs)
        {
            List<string> seen = new List<string>();
            Queue<Action<Form>> steps = new Queue<Action<Form>>(dialogs);
            HashSet<Form> handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) handled.Add(f);
            HashSet<Form> before = new HashSet<Form>(handled);
            Dictionary<Form, DateTime> openedAt = new Dictionary<Form, DateTime>();
            bool done = false;
            Thread watcher = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Form[] open = new Form[0];
                    try
                    {
                        open = Application.OpenForms.Cast<Form>().ToArray();
                    }
                    catch (Exception) { }
                    foreach (Form f in open)
                    {
                        if (f != null && !f.IsDisposed && f.Visible && handled.Contains(f) && !before.Contains(f)
                            && openedAt.ContainsKey(f) && DateTime.Now - openedAt[f] > TimeSpan.FromSeconds(40))
                        {
                            // A dialog left open this long is stuck: closed, so that the test fails instead of hanging.
                            Form stuck = f;
                            openedAt.Remove(f);
                            lock (seen) seen.Add("stuck dialog " + stuck.GetType().Name);
                            stuck.BeginInvoke((Action)(() => { stuck.DialogResult = DialogResult.Abort; stuck.Close(); }));
                        }
                        if (f == null || f.IsDisposed || !f.Visible || handled.Contains(f)) continue;
                        openedAt[f] = DateTime.Now;
                        handled.Add(f);
                        Form form = f;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            lock (seen) seen.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                            form.BeginInvoke((Action)(() => { form.DialogResult = answer; form.Close(); }));
                        }
                        else if (steps.Count > 0)
                        {
                            Action<Form> step = steps.Dequeue();
                            form.BeginInvoke((Action)(() =>
                            {
                                // A failing step closes its dialog, so that the test fails instead of hanging.
                                try { step(form); }
                                catch (Exception ex) { lock (seen) seen.Add(ex.ToString()); form.DialogResult = DialogResult.Abort; }
                            }));
                        }
                        else if (form.Modal)
                        {
                            // A dialog the test did not expect: closed, so that the test fails instead of hanging.
                            lock (seen) seen.Add("unexpected dialog " + form.GetType().Name);
                            form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.Cancel));
                        }
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            watcher.Start();
            try { act(); }
            finally { Volatile.Write(ref done, true); watcher.Join(); }
            Assert.True(steps.Count == 0, "a dialog the test expected did not open");
            return seen;
        }

        public static List<string> Run(Action act, params Action<Form>[] dialogs)
        {
            return Run(act, DialogResult.Yes, dialogs);
        }

        /// <summary>Shows a list form as FormMain does, so that its grids bind.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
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

        /// <summary>Lets the form's queued work run until cond holds (ten seconds at most).</summary>
        public static void WaitFor(Func<bool> cond)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!cond() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(cond(), "timed out");
        }

        /// <summary>The HTML in a form's editor, as the forms read it.</summary>
        public static string Html(WebBrowser editor)
        {
            return editor.Document.InvokeScript("getHtml").ToString();
        }

        /// <summary>A dialog step for FormDlg: picks the item whose text holds text, then 确定.</summary>
        public static Action<Form> Choose(string text)
        {
            return dlg =>
            {
                CheckedListBox list = Get<CheckedListBox>(dlg, "lstItems");
                int index = list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains(text));
                Assert.True(index >= 0, text + " is not offered");
                if (list.CheckOnClick) list.SetItemChecked(index, true); else list.SelectedIndex = index;
                Click(dlg, "btnOk_Click");
            };
        }

        /// <summary>A dialog step for a file dialog: types the path and presses its open (or save) button.</summary>
        public static Action<Form> OpenFile(string path)
        {
            return dlg =>
            {
                List<Control> all = new List<Control>();
                Action<Control> walk = null;
                walk = c => { all.Add(c); foreach (Control child in c.Controls) walk(child); };
                walk(dlg);
                all.OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => new[] { "Open", "打开", "Save", "保存" }.Any(t => b.Text.Replace("&", "").Contains(t))).PerformClick();
            };
        }

        /// <summary>Types into a form's editor, as a user does in its text box.</summary>
        public static void Type(WebBrowser editor, string html)
        {
            editor.Controls[0].Text = html;
        }

        /// <summary>Clicks the item of the open context menu, as a user does (Mono lists its tool strips).</summary>
        public static void MenuClick(string text)
        {
            var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", Any).GetValue(null);
            ContextMenuStrip menu = strips.Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
            menu.Hide();
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>Selects the tree node reached by the given texts, as a click does.</summary>
        public static void Select(TreeView tree, params string[] path)
        {
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode node = null;
            foreach (string text in path)
            {
                node = nodes.Cast<TreeNode>().First(n => n.Text == text);
                nodes = node.Nodes;
            }
            tree.SelectedNode = node;
            Application.DoEvents();
        }

        /// <summary>The index of the grid row whose column holds value, or -1.</summary>
        public static int Row(DataGridView grid, string column, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) == value) return row.Index;
            }
            return -1;
        }

        /// <summary>Makes the row whose column holds value the current one, as a click does.</summary>
        public static void Pick(DataGridView grid, string column, string value)
        {
            int index = Row(grid, column, value);
            Assert.True(index >= 0, value + " is not in the grid");
            grid.CurrentCell = grid.Rows[index].Cells[column];
        }

        /// <summary>
        /// Runs act while APP.BaseUrl points at a port where no server listens (Mono reads the
        /// settings file once, so its loaded copy is changed).
        /// </summary>
        public static void WithoutServer(Action act)
        {
            string old = APP.BaseUrl;
            object system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", Any).GetValue(null);
            var settings = ((System.Configuration.Configuration)system.GetType().GetField("cfg", Any).GetValue(system)).AppSettings.Settings;
            settings["BaseUrl"].Value = "http://127.0.0.1:9/";
            try { act(); }
            finally { settings["BaseUrl"].Value = old; }
        }

        /// <summary>A name no earlier run has used.</summary>
        public static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks.ToString().Substring(10);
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
            return Run(() => Click(login, "btnLogin_Click"));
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
