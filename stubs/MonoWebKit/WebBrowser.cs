// Stand-in browser engine for Mono's WinForms WebBrowser, which has no engine on this machine.
// Mono loads this assembly (mono-webkit) when MONO_BROWSER_ENGINE=webkit. It renders nothing:
// Navigation.Go(url) fetches the page over HTTP and, back on the UI thread, raises LoadFinished
// (WinForms' DocumentCompleted); Document.DocumentElement.OuterHTML is the fetched HTML. What
// WinForms calls on its own works quietly; other members throw NotSupportedException.
using System;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Control control;
        private string html = "";

        public bool Load(IntPtr handle, int width, int height)
        {
            control = Control.FromHandle(handle);
            return true;
        }

        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public void ExecuteScript(string script) { throw new NotSupportedException(); }

        public bool Initialized { get { return true; } }
        public IWindow Window { get { throw new NotSupportedException(); } }
        public IDocument Document { get { return (IDocument)new Page(this, typeof(IDocument)).GetTransparentProxy(); } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return this; } }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        // INavigation: only Go(url) loads; there is no history.
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Home() { throw new NotSupportedException(); }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        public void Go(string url, LoadFlags flags) { Go(url); }

        // The page is fetched once the UI thread is back in its message loop, as a browser loads
        // after the call that navigated.
        public void Go(string url)
        {
            control.BeginInvoke((MethodInvoker)delegate { ThreadPool.QueueUserWorkItem(state => Fetch(url)); });
        }

        private void Fetch(string url)
        {
            string page;
            try
            {
                using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    page = client.DownloadString(url);
            }
            catch (WebException e)
            {
                page = "<html><body>" + e.Message + "</body></html>";
            }
            control.BeginInvoke((MethodInvoker)delegate
            {
                html = page;
                if (LoadFinished != null)
                    LoadFinished(this, new LoadFinishedEventArgs(url));
            });
        }

        // The fetched page as IDocument and its IElement: DocumentElement and OuterHTML answer.
        private class Page : RealProxy
        {
            private readonly WebBrowser browser;

            public Page(WebBrowser browser, Type type) : base(type)
            {
                this.browser = browser;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                switch (call.MethodName)
                {
                    case "get_DocumentElement":
                        return new ReturnMessage(new Page(browser, typeof(IElement)).GetTransparentProxy(), null, 0, null, call);
                    case "get_OuterHTML":
                        return new ReturnMessage(browser.html, null, 0, null, call);
                    default:
                        return new ReturnMessage(new NotSupportedException(call.MethodName), call);
                }
            }
        }
    }
}
