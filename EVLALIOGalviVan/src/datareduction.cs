/*
 * Restores a backup zip into the install directory of locally installed invoicing software,
 * reading that directory from a registry value. The restore runs on the first timer tick after the
 * form loads. It looks up the backup record by id, company name and tax number through the web
 * service. The record's backuptype picks the route. For type "1" it extracts the zip file named in
 * backpath straight from disk. For any other type it downloads the zip from the server into the
 * yunduan folder and extracts it in WC_DownloadFileCompleted. yunduanpath carries the download
 * target between those two handlers.
 */
using CCWin;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace EVLALIO.GalviVan
{
    public partial class datareduction : CCSkinMain
    {
        apiservice.webserviceSoapClient myWebService = FunctionDll.WebService.GetWebService;
        /// <summary>
        /// This prefix is joined with the record's backpath to form the download URL for backups
        /// that are not type "1".
        /// </summary>
        string mianurl = "http://www.backup-server.example";
        public datareduction()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The caller sets this to the backup record id. timer1_Tick parses it as a long, and a
        /// value that fails to parse becomes 0.
        /// </summary>
        public string id
        {
            get;
            set;
        }
        public string CompanyTax
        {
            get;
            set;
        }
        public string companyname
        {
            get;
            set;

        }
        /// <summary>
        /// timer1_Tick sets this to the local download target, and WC_DownloadFileCompleted reads
        /// it back to find the zip.
        /// </summary>
        public string yunduanpath
        {
            get;
            set;

        }
        private void datareduction_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b, and null becomes an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the restore runs only once. It is enabled at design
            // time, so this tick fires soon after the form appears.
            timer1.Enabled = false;
            Microsoft.Win32.RegistryKey hkml = Microsoft.Win32.Registry.LocalMachine;
            // On a 64-bit OS the key is read from under WOW6432Node; otherwise it is read from the
            // plain SOFTWARE path.
            Microsoft.Win32.RegistryKey rkss = hkml.OpenSubKey(Is64Bit() ? @"SOFTWARE\WOW6432Node\skfpkprj\skfpkprj" : @"SOFTWARE\skfpkprj\skfpkprj");
            if (rkss == null)
            {
                MessageBox.Show("请先安装开票软件！");
                this.Close();
                return;
            }
            string installDir = rkss.GetValue("installdir").ToString();
            rkss.Close();
            try
            {
                long idValue;
                long.TryParse(this.id, out idValue);
                // The filter is built from the parsed id and the escaped name and tax values, and
                // only the first returned row is used.
                DataTable bk = myWebService.get_Top_Backups_list(1, "id=" + idValue + " and companyname='" + SqlEscape(this.companyname) + "' and companytax='" + SqlEscape(this.CompanyTax) + "'", "id desc");
                if (bk.Rows.Count > 0)
                {
                    // Backuptype "1" is handled as a file already on disk. Any other value,
                    // including an empty one, takes the download route.
                    if (bk.Rows[0]["backuptype"].ToString()=="1")
                    {
                        try
                        {
                            string zipedFile = bk.Rows[0]["backpath"].ToString();
                            if (File.Exists(zipedFile))
                            {
                                string path = installDir;
                                bool eolOverwrite = true;
                                // Entry names in the archive are decoded with the system's default
                                // code page.
                                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipedFile, new Ionic.Zip.ReadOptions { Encoding = Encoding.Default }))
                                {
                                    foreach (Ionic.Zip.ZipEntry entry in zip)
                                    {
                                        // The fallback applies only when the registry gives an
                                        // empty directory. It cuts the zip path at its first dot,
                                        // so C:\bak\a.zip extracts into C:\bak\a.
                                        if (string.IsNullOrEmpty(path))
                                            path = zipedFile.Split('.')[0];
                                        if (eolOverwrite)
                                        {
                                            // Files that already exist in the target directory are
                                            // replaced without prompting.
                                            entry.Extract(path, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                        }
                                        else
                                        {
                                            entry.Extract(path, Ionic.Zip.ExtractExistingFileAction.DoNotOverwrite);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("还原文件丢失，请联系管理人员！");
                                this.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("还原失败！"+ex.ToString());
                            this.Close();
                        }

                        // The form closes after the local route whether or not extraction worked,
                        // and this route shows no success message.
                        this.Close();
                    }
                    else
                    {
                        string url = mianurl + bk.Rows[0]["backpath"].ToString();
                        WebClient WC = new WebClient();
                        Uri uri = new Uri(url);
                        // The download is saved under the yunduan subfolder of the base directory,
                        // using the record's back_file_name as the file name.
                        yunduanpath = AppDomain.CurrentDomain.BaseDirectory + "\\yunduan\\" + bk.Rows[0]["back_file_name"].ToString();
                        WC.DownloadFileAsync(uri, yunduanpath);
                        // On this route the form stays open until the completion handler closes
                        // it.
                        WC.DownloadFileCompleted += new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
                    }
                }
                else
                {
                    MessageBox.Show("还原文件丢失，请联系管理人员！");
                    this.Close();
                }

            }
            catch
            {
                // Any exception from the record lookup or from starting the download ends here
                // with one generic message.
                MessageBox.Show("还原失败，请联系管理人员！");
                this.Close();
            }
        }
        /// <summary>
        /// 判断操作系统是否为64位操作系统
        /// </summary>
        /// <returns></returns>
        private bool Is64Bit()
        {
            if (System.Environment.Is64BitOperatingSystem)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Repeats the registry lookup because timer1_Tick does not keep the install directory. It
        /// then extracts the downloaded zip the same way the local route does. Each failure returns
        /// early, so the success message appears only after every entry has been extracted.
        /// </summary>
        private void WC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                MsgBox ms = new MsgBox();
                ms.msgStr = "更新失败：\r\n" + e.Error.Message;

                ms.Show();
                this.Close();
            }
            else
            {
                Microsoft.Win32.RegistryKey hkml = Microsoft.Win32.Registry.LocalMachine;
                string regPath = "";
                if (Is64Bit())
                {
                    regPath = @"SOFTWARE\WOW6432Node\skfpkprj\skfpkprj";
                }
                else
                {
                    regPath = @"SOFTWARE\skfpkprj\skfpkprj";
                }
                Microsoft.Win32.RegistryKey rkss = hkml.OpenSubKey(regPath);
                // When the key is missing, this branch only shows a message and leaves the form
                // open.
                if (rkss == null)
                {
                    System.Windows.Forms.MessageBox.Show("请先安装开票软件！");

                }
                else
                {
                    string installDir = rkss.GetValue("installdir").ToString();
                    rkss.Close();
                    

                    try
                    {
                        if (File.Exists(this.yunduanpath))
                        {
                            string path = installDir;
                            bool eolOverwrite = true;
                            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(this.yunduanpath, new Ionic.Zip.ReadOptions { Encoding = Encoding.Default }))
                            {
                                foreach (Ionic.Zip.ZipEntry entry in zip)
                                {
                                    // The same fallback applies: an empty install directory means
                                    // extracting into the download path cut at its first dot.
                                    if (string.IsNullOrEmpty(path))
                                        path = this.yunduanpath.Split('.')[0];
                                    if (eolOverwrite)
                                    {
                                        entry.Extract(path, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                    }
                                    else
                                    {
                                        entry.Extract(path, Ionic.Zip.ExtractExistingFileAction.DoNotOverwrite);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("还原文件丢失，请联系管理人员！");
                            this.Close();
                            return;
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("还原失败，请联系管理人员！");
                        this.Close();
                        return;
                    }
                    // This line is reached only when the file existed and extraction finished
                    // without an exception.
                    System.Windows.Forms.MessageBox.Show("还原成功！");
                    this.Close();
                   

                }
                
            }
        }
    }
}
