/*
 * Hosts a CefSharp Chromium browser inside a WinForms user control. LoadHtml initializes CEF once
 * per process, throws away any earlier browser and docks a new one on the given URL. The UI
 * changes go through Invoke, so callers may be on another thread. Finished frame loads are passed
 * on through IsComplete, and CloseBrowser detaches the current browser and asks it to close.
 */
using System.Windows.Forms;

namespace EVLALIO.GalviVan.BrowserControl
{
    using CefSharp;
    using CefSharp.WinForms;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class ChromeBrowserControl : UserControl
    {
        private ChromiumWebBrowser webBrowser;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ChromeBrowserControl()
        {
            this.InitializeComponent();
        }
        public delegate void HideLoadPanel(bool b);
        public event HideLoadPanel IsComplete;
        public void LoadHtml(string url)
        {
            // CEF may be initialized only once per process, so later calls skip straight to
            // swapping browsers.
            if (!Cef.IsInitialized)
            {
                Cef.Initialize(new CefSettings()
                {
                    BrowserSubprocessPath = AppDomain.CurrentDomain.BaseDirectory + @"Cef\CefSharp.BrowserSubprocess.exe",
                    LocalesDirPath = AppDomain.CurrentDomain.BaseDirectory + @"Cef\locales",
                    ResourcesDirPath= AppDomain.CurrentDomain.BaseDirectory + @"Cef"

                });
            }

            // On the first call webBrowser is still null, and the null-conditional skips Dispose.
            this.Invoke(new Action(() => { this.Controls.Remove(webBrowser); webBrowser?.Dispose(); }));
            webBrowser = new ChromiumWebBrowser(url);
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.FrameLoadEnd += WebBrowser_FrameLoadEnd;
            // This exposes the object to page JavaScript under the name JsObject, before the
            // browser is added to the form.
            webBrowser.RegisterJsObject("JsObject", new JsCallMethodSlide(), false);
            this.Invoke(new Action(() => this.Controls.Add(webBrowser)));
            webBrowser.DownloadHandler = new DownloadHandler();
        }

        /// <summary>
        /// FrameLoadEnd fires for each frame that finishes, so IsComplete can be raised more than
        /// once per page.
        /// </summary>
        private void WebBrowser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            IsComplete?.Invoke(true);
        }

        public void CloseBrowser()
        {
            this.Invoke(new Action(() =>
            {
                this.Controls.Remove(webBrowser);
            }));
            webBrowser.Invoke(new Action(() =>
            {
                // Passing false asks for a normal close rather than a forced one. The field is not
                // disposed here, so the next LoadHtml disposes it.
                webBrowser.GetBrowser().CloseBrowser(false);
            }));
        }
        private void ChromeBrowserControl_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ChromeBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChromeBrowserControl";
            this.Load += new System.EventHandler(this.ChromeBrowserControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
