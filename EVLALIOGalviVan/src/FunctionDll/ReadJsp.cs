/*
 * Reads data from a device through a native DLL, starts the locally installed invoicing program or
 * offers its download, and backs up that program's database. GetJspInfo calls three exports of
 * ReadAreaCode.dll with a device path and turns the filled byte buffers into strings.
 * ReadRegJspPath follows the same look-up, launch-or-download pattern as OpenToolSoftware.
 * BackupData finds the program folder for the user's Nsrsbh and zips its database with
 * CompressMulti into a kprjbf folder beside the application. It records the archive with the web
 * service, uploads it as Base64, and records the uploaded copy when the reply's status is "1".
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using DTcms.Common;
using EVLALIO.GalviVan.Model;
using EVLALIO.GalviVan.FunctionDll;
using ThoughtWorks.QRCode.Codec;
using System.Threading;
using System.Drawing.Printing;

namespace EVLALIO.GalviVan.FunctionDll
{
    public class ReadJsp
    {
        #region 读取金税盘信息
        /// <summary>
        /// Each export writes a GB18030 string into its first buffer and receives the device path
        /// as GB18030 bytes.
        /// </summary>
        [DllImport(@"\JspDll\ReadAreaCode.dll", EntryPoint = "GetRealTaxCode", CallingConvention = CallingConvention.Cdecl)]
        private extern static int GetRealTaxCode(Byte[] taxcode, Byte[] path);
        [DllImport(@"\JspDll\ReadAreaCode.dll", EntryPoint = "GetKpNo", CallingConvention = CallingConvention.Cdecl)]
        private extern static int GetKpNo(Byte[] machineno, Byte[] path);
        [DllImport(@"\JspDll\ReadAreaCode.dll", EntryPoint = "GetAreaCode", CallingConvention = CallingConvention.Cdecl)]
        private extern static int GetAreaCode(Byte[] areacode, Byte[] path);

        [DllImport("User32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion
        /// <summary>
        /// 读取金税盘信息
        /// </summary>
        /// <param name="jsPath">金税盘驱动路径</param>
        /// <returns></returns>
        public List<string> GetJspInfo(string jsPath)
        {
            // The list has three entries in a fixed order: tax number, machine number, area code.
            // A buffer the DLL left untouched comes back as "".
            List<string> lstInfo = new List<string>();
            // The buffer sizes limit what the DLL can write: 25 bytes for the tax number and the
            // area code, 5 for the machine number.
            byte[] XHF_SBH = new byte[25]; //企业税号
            byte[] XHF_BH = new byte[5];  //开票机编号
            byte[] AREA_CODE = new byte[25]; //地理编码

            int res_XHF_SBH = GetRealTaxCode(XHF_SBH, Encoding.GetEncoding("GB18030").GetBytes(jsPath));
            int res_XHF_BH = GetKpNo(XHF_BH, Encoding.GetEncoding("GB18030").GetBytes(jsPath));
            int res_AREA_CODE = GetAreaCode(AREA_CODE, Encoding.GetEncoding("GB18030").GetBytes(jsPath));

            string NSRBB = Encoding.GetEncoding("GB18030").GetString(XHF_SBH);
            string KPJBH = Encoding.GetEncoding("GB18030").GetString(XHF_BH);
            string AreaCode = Encoding.GetEncoding("GB18030").GetString(AREA_CODE);
            // The buffers start zero-filled, so the unused tail decodes to NUL characters.
            // Example: a 5-byte buffer holding "001" and then two zero bytes becomes "001".
            NSRBB = NSRBB.Trim('\0');
            KPJBH = KPJBH.Trim('\0');
            AreaCode = AreaCode.Trim('\0');

            lstInfo.Add(NSRBB);
            lstInfo.Add(KPJBH);
            lstInfo.Add(AreaCode);
            return lstInfo;
        }
        private string yunduanpath = "";
        /// <summary>
        /// 读取税控软件安装目录
        /// </summary>
        public void ReadRegJspPath()
        {
            // The two branches differ only in the Uninstall key path, which is under WOW6432Node
            // on a 64-bit system.
            if (Is64Bit())
            {
                RegistryKey hkml = Registry.LocalMachine;
                RegistryKey software = hkml.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\开票软件");
                string regValue = string.Empty;
                try
                {
                    // The uninstall entry's DisplayIcon value is used as the path of the
                    // executable. A missing key or value makes this throw, and the catch offers
                    // the download.
                    regValue = software.GetValue("DisplayIcon").ToString();
                    software.Close();
                    if (System.IO.File.Exists(regValue))
                    {
                        Process pull = Process.Start(regValue);
                        // Waits three seconds so the new process can create its main window, since
                        // MainWindowHandle is zero until then. The calling thread is blocked for
                        // that time.
                        System.Threading.Thread.Sleep(3000);
                        SetForegroundWindow(pull.MainWindowHandle);
                    }
                    else
                    {
                        // An open window titled "文件下载" is brought forward; otherwise a modal
                        // DownloadForm fetches jspkp.exe from Main_Url.
                        IntPtr zeroValue = FindWindow(null, "文件下载");
                        if (zeroValue == IntPtr.Zero)
                        {
                            DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/jspkp.exe");
                            form.StartPosition = FormStartPosition.CenterParent;
                            form.ShowDialog();
                        }
                        else
                        {
                            SetForegroundWindow(zeroValue);//显示一个窗口
                        }
                    }
                }
                catch
                {
                    IntPtr zeroValue = FindWindow(null, "文件下载");
                    if (zeroValue == IntPtr.Zero)
                    {
                        DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/jspkp.exe");
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();
                    }
                    else
                    {
                        SetForegroundWindow(zeroValue);//显示一个窗口
                    }
                }
                finally
                {
                    // Closes the HKLM handle whether the launch, the download or the catch ran.
                    hkml.Close();
                }
            }
            else
            {
                RegistryKey hkml = Registry.LocalMachine;
                RegistryKey software = hkml.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\开票软件");
                string regValue = string.Empty;
                try
                {
                    regValue = software.GetValue("DisplayIcon").ToString();
                    software.Close();
                    if (System.IO.File.Exists(regValue))
                    {
                        Process pull = Process.Start(regValue);
                        System.Threading.Thread.Sleep(3000);
                        SetForegroundWindow(pull.MainWindowHandle);
                    }
                    else
                    {
                        IntPtr zeroValue = FindWindow(null, "文件下载");
                        if (zeroValue == IntPtr.Zero)
                        {
                            DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/jspkp.exe");
                            form.StartPosition = FormStartPosition.CenterParent;
                            form.ShowDialog();
                        }
                        else
                        {
                            SetForegroundWindow(zeroValue);//显示一个窗口
                        }
                    }
                }
                catch
                {
                    IntPtr zeroValue = FindWindow(null, "文件下载");
                    if (zeroValue == IntPtr.Zero)
                    {
                        DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/jspkp.exe");
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();
                    }
                    else
                    {
                        SetForegroundWindow(zeroValue);//显示一个窗口
                    }
                }
                finally
                {
                    hkml.Close();
                }
            }
        }
        #region 数据库备份与还原

        /// <summary>
        /// 备份文件添加
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public bool BackupData(User UserInfo)
        {
            // Returns false when the key for this Nsrsbh (with ".0" appended) is missing, when its
            // Path value or Bin folder is missing, when zipping fails, or on any exception.
            // Otherwise it returns true, whether or not the upload reported success.
            RegistryKey hkml = Registry.LocalMachine;
            RegistryKey software = hkml.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\fwkp.exe\\" + UserInfo.Nsrsbh + ".0");
            string regValue = string.Empty;
            try
            {
                if (software == null)
                {
                    return false;
                }
                if (software.GetValue("Path") == null)
                {
                    software.Close();
                    return false;
                }
                regValue = software.GetValue("Path").ToString();
                software.Close();
                List<string> list = new List<string>();
                // Only the database file goes into the archive; CompressMulti adds it only if the
                // file exists.
                list.Add(regValue + "\\Bin\\skfpdb.db");
                if (!Directory.Exists(regValue + "\\Bin"))
                {
                    return false;
                }
                // The archive name comes from Utils.GetOrderNumber. The kprjbf folder under the
                // application base directory is created on first use.
                string names = Utils.GetOrderNumber() + ".zip";
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "kprjbf\\"))
                {
                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "kprjbf\\");
                }
                if (!ReadJsp.CompressMulti(list, AppDomain.CurrentDomain.BaseDirectory + "kprjbf\\" + names, true))
                {
                    return false;
                }
                // The first record points at the local archive, passing 1, and is made before any
                // upload is tried.
                WebService.GetWebService.add_Backups(AppDomain.CurrentDomain.BaseDirectory + "kprjbf\\" + names, 1, names, UserInfo.Nsrmc, UserInfo.Nsrsbh);
                // The whole archive is read into memory and sent as one Base64 string, so memory
                // use grows with the size of the database.
                FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "kprjbf\\" + names, FileMode.Open);
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, buffer.Length);
                fileStream.Close();
                string base64 = Convert.ToBase64String(buffer);
                string uploadResult = WebService.GetWebService.UploadFileALL(base64, names);
                string status = DTcms.Common.JsonHelper.GetString(uploadResult, "status");
                // Only a reply whose JSON status is "1" adds the second record, using the server's
                // returned path and name and passing 2. Any other status still ends in true.
                if (status == "1")
                {
                    string path = DTcms.Common.JsonHelper.GetString(uploadResult, "path");
                    string name = DTcms.Common.JsonHelper.GetString(uploadResult, "name");
                    WebService.GetWebService.add_Backups(path, 2, name, UserInfo.Nsrmc, UserInfo.Nsrsbh);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
        /// <summary>
        /// 是否是64位操作系统
        /// </summary>
        /// <returns></returns>
        private bool Is64Bit()
        {
            if (System.Environment.Is64BitOperatingSystem)
                return true; // 系统是64位；
            else
                return false; // 系统是32位
        }
        /// <summary>
        /// 对任意多个文件和文件夹（包括文件夹内的子文件和子文件夹）压缩
        /// </summary>
        /// <param name="list">待压缩的文件名称集合（包含全路径）</param>
        /// <param name="strZipName">压缩后的文件名称（含全路径）</param>
        /// <param name="IsDirStruct">是否保持目录结构，保持目录的话压缩包内的文件结构同原来的，不保持的话地压缩包内文件不含文件夹,但是含有原来文件夹的名称</param>        
        /// <returns>压缩是否成功</returns>
        public static Boolean CompressMulti(List<string> list, string strZipName, bool IsDirStruct)
        {
            // Any exception, such as an unreadable source or an unwritable target, returns false.
            // The using block disposes the archive on both paths.
            try
            {
                // Create and add files to zip
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(Encoding.Default))
                {
                    // Entry names are encoded with Encoding.Default, the system's ANSI code page.
                    foreach (string path in list)
                    {
                        string name = Path.GetFileName(path);
                        // A path can be a folder, a file or neither; one that is neither is
                        // skipped without error.
                        if (Directory.Exists(path))
                        {
                            // With IsDirStruct, a folder's contents go under an entry folder named
                            // after its last path segment, e.g. C:\data\logs becomes logs\...;
                            // without it, they go to the archive root.
                            if (IsDirStruct)
                            {
                                zip.AddDirectory(path, name);
                            }
                            else
                            {
                                zip.AddDirectory(path);
                            }
                        }
                        if (File.Exists(path))
                        {
                            // Files always go to the archive root, whatever IsDirStruct says.
                            zip.AddFile(path, "");
                        }
                    }
                    // The archive is written to strZipName only after every entry has been added.
                    zip.Save(strZipName);
                    return true;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
