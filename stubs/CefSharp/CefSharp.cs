// Stand-in for CefSharp, the Chromium renderer (not available here): a plain control that stands
// where the page would be drawn, says when it is loaded and can be closed. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CefSharp
{
    public class CefSettings
    {
        public string BrowserSubprocessPath { get; set; }
        public string LocalesDirPath { get; set; }
        public string ResourcesDirPath { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings)
        {
            IsInitialized = true;
            return true;
        }
    }

    public interface IDownloadHandler
    {
    }

    public interface IBrowser
    {
        void CloseBrowser(bool forceClose);
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IBrowser
    {
        private readonly Dictionary<string, object> jsObjects = new Dictionary<string, object>();

        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
        public bool IsClosed { get; private set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public void RegisterJsObject(string name, object objectToBind, bool camelCaseJavascriptNames)
        {
            jsObjects[name] = objectToBind;
        }

        public IBrowser GetBrowser()
        {
            return this;
        }

        public void CloseBrowser(bool forceClose)
        {
            IsClosed = true;
        }

        /// <summary>The page counts as loaded once the control is created on screen.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke(new Action(() => FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs(Address))));
        }
    }
}
