// Stand-in for the Paway UI library (Paway.Windows.Forms): thin subclasses of the WinForms
// controls, with only the members that MIVINEXManage's forms set or read. The skinning of the
// real library (images, water text, custom title bars) is not drawn; the values are kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    /// <summary>System buttons a form shows in its title bar.</summary>
    public enum ESysButton
    {
        Normal,
        Close,
        Close_Mini
    }

    public class EventOtherArg : EventArgs
    {
    }

    public delegate void EventOtherHandler(EventOtherArg e);

    /// <summary>Text box with a water text and a password character.</summary>
    public class QQTextBoxEx : TextBox
    {
        public Image Icon { get; set; }

        public bool IconIsButton { get; set; }

        public Color WaterColor { get; set; }

        public string WaterText { get; set; }

        /// <summary>Password character; '\0' shows the text.</summary>
        public char IsPasswordChat
        {
            get { return PasswordChar; }
            set { PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return UseSystemPasswordChar; }
            set { UseSystemPasswordChar = value; }
        }

        /// <summary>A password box stays on one line, where the password character shows.</summary>
        public override bool Multiline
        {
            get { return base.Multiline; }
            set { base.Multiline = value && PasswordChar == '\0'; }
        }

        /// <summary>A text box cannot be transparent: such a colour leaves its own background.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }
    }

    public class QQButton : Button
    {
        public Image DownImage { get; set; }

        public Image MoveImage { get; set; }

        public Image NormalImage { get; set; }

        public bool IsShowBorder { get; set; }
    }

    public class QQCheckBox : CheckBox
    {
    }

    public class QQTabControl : TabControl
    {
        public Color BaseColor { get; set; }

        public Color BorderColor { get; set; }

        public Color PageColor { get; set; }
    }

    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }

    public class QQForm : Form
    {
        public bool IsResize { get; set; }

        public ESysButton SysButton { get; set; }
    }

    /// <summary>Form with an extra button at its top right that raises EventOther.</summary>
    public class _360Form : QQForm
    {
        public event EventOtherHandler EventOther;

        private readonly Button other = new Button();

        public _360Form()
        {
            other.Text = "▼";
            other.ForeColor = Color.Black;
            other.Size = new Size(24, 20);
            other.Location = new Point(ClientSize.Width - other.Width - 2, 2);
            other.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            other.Click += (s, e) => { if (EventOther != null) EventOther(new EventOtherArg()); };
            Controls.Add(other);
        }

        protected override void OnLoad(EventArgs e)
        {
            other.Left = ClientSize.Width - other.Width - 2;
            base.OnLoad(e);
        }
    }
}
