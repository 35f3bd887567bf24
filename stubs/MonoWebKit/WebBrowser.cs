// Stand-in for the browser engine behind WinForms' WebBrowser under Mono, which has none here.
// Mono loads it from the assembly "mono-webkit" when MONO_BROWSER_ENGINE=webkit is set. It is
// no renderer: the page is a multi-line text box in which the user reads and types the HTML as
// plain text. A navigation raises the load events, so that WebBrowser turns ready and raises
// DocumentCompleted once; the document carries out the setHtml("...") and getHtml() calls that
// HtmlDocument.InvokeScript sends, on the text box. Members nobody calls throw.
using System;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Control host;
        private readonly TextBox box = new TextBox();
        private readonly Document document;

        public WebBrowser()
        {
            document = new Document(box);
        }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;

        /// <summary>Puts the text box into the WebBrowser control whose handle is given.</summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            host = Control.FromHandle(handle);
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.Dock = DockStyle.Fill;
            host.Controls.Add(box);
            return true;
        }

        public void Shutdown() { box.Dispose(); }
        public void FocusIn(FocusOption focus) { box.Focus(); }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public bool Initialized { get { return true; } }
        public IDocument Document { get { return document; } }
        public INavigation Navigation { get { return this; } }

        /// <summary>Opens a new, empty page, then reports it loaded once the caller is done.</summary>
        public void Go(string url)
        {
            // The url is only recorded and the box emptied; nothing is fetched from it, unlike a
            // browser engine, which loads the page at that address.
            host.BeginInvoke((Action)(() =>
            {
                box.Text = "";
                document.Url = url;
                Loaded();
            }));
        }

        private void Loaded()
        {
            string url = document.Url;
            // All three load events fire together in one call with no progress between them,
            // whereas a browser engine raises them as the load goes on.
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(url, ""));
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(url));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(url));
        }

        public void Go(string url, LoadFlags flags) { Go(url); }

        /// <summary>
        /// WebBrowser asks for this whenever its Enabled changes (a dialog opens or closes), and
        /// is not ready again until the page reports itself loaded: the page stays as it is, typed
        /// text included, and is reported loaded at once.
        /// </summary>
        public void Reload() { Loaded(); }

        public void Reload(ReloadOption option) { Reload(); }

        /// <summary>
        /// Window, Offline, Render and ExecuteScript throw NotSupportedException here, where a
        /// browser engine would give its window, switch offline mode, display the given HTML or run
        /// the script.
        /// </summary>
        Mono.WebBrowser.DOM.IWindow Mono.WebBrowser.IWebBrowser.Window { get { throw new NotSupportedException(); } }
        System.Boolean Mono.WebBrowser.IWebBrowser.Offline { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        void Mono.WebBrowser.IWebBrowser.Render(System.Byte[] data) { throw new NotSupportedException(); }
        void Mono.WebBrowser.IWebBrowser.Render(System.String html) { throw new NotSupportedException(); }
        void Mono.WebBrowser.IWebBrowser.Render(System.String html, System.String uri, System.String contentType) { throw new NotSupportedException(); }
        void Mono.WebBrowser.IWebBrowser.ExecuteScript(System.String script) { throw new NotSupportedException(); }
        /// <summary>
        /// These events take handlers but never raise them, so handlers attached for key, mouse,
        /// focus, alert, status or navigation activity never run, unlike in a browser engine.
        /// </summary>
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.KeyDown { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.KeyPress { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.KeyUp { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseClick { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseDoubleClick { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseDown { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseEnter { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseLeave { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseMove { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.IWebBrowser.MouseUp { add { } remove { } }
        event System.EventHandler Mono.WebBrowser.IWebBrowser.Focus { add { } remove { } }
        event Mono.WebBrowser.CreateNewWindowEventHandler Mono.WebBrowser.IWebBrowser.CreateNewWindow { add { } remove { } }
        event Mono.WebBrowser.AlertEventHandler Mono.WebBrowser.IWebBrowser.Alert { add { } remove { } }
        event Mono.WebBrowser.ProgressChangedEventHandler Mono.WebBrowser.IWebBrowser.ProgressChanged { add { } remove { } }
        event Mono.WebBrowser.StatusChangedEventHandler Mono.WebBrowser.IWebBrowser.StatusChanged { add { } remove { } }
        event Mono.WebBrowser.SecurityChangedEventHandler Mono.WebBrowser.IWebBrowser.SecurityChanged { add { } remove { } }
        event Mono.WebBrowser.ContextMenuEventHandler Mono.WebBrowser.IWebBrowser.ContextMenuShown { add { } remove { } }
        event Mono.WebBrowser.NavigationRequestedEventHandler Mono.WebBrowser.IWebBrowser.NavigationRequested { add { } remove { } }
        /// <summary>
        /// No history is kept: the history counts and Back, Forward, Home, Stop and the index Go
        /// throw instead of answering or moving through pages.
        /// </summary>
        System.Boolean Mono.WebBrowser.DOM.INavigation.CanGoBack { get { throw new NotSupportedException(); } }
        System.Boolean Mono.WebBrowser.DOM.INavigation.CanGoForward { get { throw new NotSupportedException(); } }
        System.Int32 Mono.WebBrowser.DOM.INavigation.HistoryCount { get { throw new NotSupportedException(); } }
        System.Boolean Mono.WebBrowser.DOM.INavigation.Back() { throw new NotSupportedException(); }
        System.Boolean Mono.WebBrowser.DOM.INavigation.Forward() { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INavigation.Home() { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INavigation.Stop() { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INavigation.Go(System.Int32 index) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INavigation.Go(System.Int32 index, System.Boolean relative) { throw new NotSupportedException(); }
    }

    /// <summary>The page: the editor functions of e.html, on the text box.</summary>
    public class Document : IDocument
    {
        private readonly TextBox box;

        public Document(TextBox box)
        {
            this.box = box;
        }

        public string Url { get; set; }

        /// <summary>Runs "eval ('getHtml()');" or "eval ('setHtml("...")');".</summary>
        public string InvokeScript(string script)
        {
            // Only the text between the first and last single quote is read, and only getHtml and
            // setHtml are known; any other name throws, where a browser engine would evaluate the
            // script. For eval ('setHtml("<b>x</b>")'); the call is setHtml("<b>x</b>"), the name
            // is setHtml, and the box gets <b>x</b>.
            string call = script.Substring(script.IndexOf('\'') + 1, script.LastIndexOf('\'') - script.IndexOf('\'') - 1);
            string name = call.Substring(0, call.IndexOf('('));
            switch (name)
            {
                case "getHtml":
                    return box.Text;
                case "setHtml":
                    // The argument is the raw text between the first and last double quote, so
                    // JavaScript escapes such as \" or \n stay as typed rather than being decoded
                    // as a script engine would.
                    box.Text = call.Substring(call.IndexOf('"') + 1, call.LastIndexOf('"') - call.IndexOf('"') - 1);
                    return "";
                default:
                    throw new NotSupportedException(name);
            }
        }

        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// These DOM members throw and the node events are never raised, because no element tree
        /// lies behind the text box, unlike a browser engine's parsed page.
        /// </summary>
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.Active { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Anchors { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Applets { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.Body { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.DocumentElement { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IDocumentType Mono.WebBrowser.DOM.IDocument.DocType { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.Domain { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Forms { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Images { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IDOMImplementation Mono.WebBrowser.DOM.IDocument.Implementation { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Links { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IStylesheetList Mono.WebBrowser.DOM.IDocument.Stylesheets { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.IDocument.VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IWindow Mono.WebBrowser.DOM.IDocument.Window { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IAttribute Mono.WebBrowser.DOM.IDocument.CreateAttribute(System.String name) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.CreateElement(System.String tagName) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.GetElementById(System.String id) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.GetElement(System.Int32 x, System.Int32 y) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.GetElementsByTagName(System.String id) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.IDocument.Write(System.String text) { throw new NotSupportedException(); }
        event System.EventHandler Mono.WebBrowser.DOM.IDocument.LoadStopped { add { } remove { } }
        Mono.WebBrowser.DOM.IAttributeCollection Mono.WebBrowser.DOM.INode.Attributes { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INodeList Mono.WebBrowser.DOM.INode.ChildNodes { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.FirstChild { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.LastChild { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.INode.LocalName { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.Next { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IDocument Mono.WebBrowser.DOM.INode.Owner { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.Parent { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.Previous { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.NodeType Mono.WebBrowser.DOM.INode.Type { get { throw new NotSupportedException(); } }
        System.String Mono.WebBrowser.DOM.INode.Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        System.IntPtr Mono.WebBrowser.DOM.INode.AccessibleObject { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.InsertBefore(Mono.WebBrowser.DOM.INode newChild, Mono.WebBrowser.DOM.INode refChild) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.ReplaceChild(Mono.WebBrowser.DOM.INode newChild, Mono.WebBrowser.DOM.INode oldChild) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.RemoveChild(Mono.WebBrowser.DOM.INode child) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.AppendChild(Mono.WebBrowser.DOM.INode child) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.FireEvent(System.String eventName) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.AttachEventHandler(System.String eventName, System.EventHandler handler) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.DetachEventHandler(System.String eventName, System.EventHandler handler) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.AttachEventHandler(System.String eventName, System.Delegate handler) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.DetachEventHandler(System.String eventName, System.Delegate handler) { throw new NotSupportedException(); }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.Click { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.DoubleClick { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.KeyDown { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.KeyPress { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.KeyUp { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseDown { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseEnter { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseLeave { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseMove { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseOver { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseUp { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.OnFocus { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.OnBlur { add { } remove { } }
    }
}
