/*
 * Downloads a file from the given URL into the application's base directory, shows its progress on
 * DownloadProgressBar, and runs the file once the download completes. The constructor starts the
 * download right after the controls are built. The WebClient then raises progress events, which
 * fill the bar, and a completion event, which launches the file or reports the error and then
 * closes the form. FilePath carries the save target from DownloadFile to the completion handler,
 * so the handler starts the same path the download wrote to.
 */
using CCWin;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace EVLALIO.GalviVan
{
    public partial class DownloadForm : CCSkinMain
    {
        private string FilePath = string.Empty;
        public DownloadForm(string url)
        {
            InitializeComponent();
            DownloadFile(url);
        }
        private void DownloadFile(string url)
        {
            WebClient WC = new WebClient();
            Uri uri = new Uri(url);
            // The saved name is the URL's last path segment, so a URL ending in /setup/fpcy.exe is
            // saved as fpcy.exe in the base directory.
            FilePath = AppDomain.CurrentDomain.BaseDirectory + System.IO.Path.GetFileName(url);
            WC.DownloadFileAsync(uri,FilePath);
            WC.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);
            WC.DownloadFileCompleted += new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
        }
        private void WC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.DownloadProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// An error and a missing file each show a MsgBox and close. On success the file is
        /// started, and for fpcy.exe a second program in the fpcy subfolder is started 3.5 seconds
        /// later with fixed arguments.
        /// </summary>
        private void WC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                MsgBox ms = new MsgBox();
                ms.msgStr = "下载安装包时出现错误：\r\n" + e.Error.Message;
                ms.Show();
                this.Close();
            }
            else
            {
                if (File.Exists(FilePath))
                {
                    Process.Start(FilePath);
                    if (System.IO.Path.GetFileName(FilePath) == "fpcy.exe")
                    {
                        Thread.Sleep(3500);
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + "fpcy\\PRO_TaxSoft.Client.exe", "/TAUvYhMChM= 0");
                    }
                    this.Close();
                }
                else
                {
                    MsgBox ms = new MsgBox();
                    ms.msgStr = "文件不存在，请重新下载";
                    ms.Show();
                    this.Close();
                }
                
            }
        }


        private void MBCloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
