/*
 * Starts helper programs that are installed locally, found through the Windows registry, or offers
 * to download them when they are missing. Each launching method reads an install path from an HKLM
 * or HKCU key and starts the executable with Process.Start if the file exists. Otherwise it opens
 * a DownloadForm on ApplicationConfig.Main_Url plus a per-program path. FindWindow on the title
 * "文件下载" stops a second download window from opening; an existing one is brought to the front with
 * SetForegroundWindow instead. The launching methods set RunningState to true on entry and back to
 * false on their normal exit, so a caller can poll it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;

namespace EVLALIO.GalviVan.FunctionDll
{
    public class OpenToolSoftware
    {
        #region 调用bw8启动器相关功能
        [DllImport("User32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        static extern int StartBW8Client();
        /// <summary>
        /// Written only by this class. For OpenApplicatinOrDownload the download window is
        /// modeless, so the flag drops to false before the download ends. The other methods use
        /// ShowDialog, so it stays true until that dialog closes.
        /// </summary>
        public bool RunningState = false; //正在执行状态：正在执行true，已退出false
        #endregion
        /// <summary>
        /// 启动八望8启动器
        /// </summary>
        public void StartBW8()
        {
            // Keeps the instance marked busy for the whole native call, which runs on the calling
            // thread.
            RunningState = true;
            StartBW8Client();
            RunningState = false;
        }
        /// <summary>
        /// 打开应用程序，如果没有则下载
        /// </summary>
        /// <param name="strPath">注册表搜索路径 + 注册表字段 + 程序名称 + 程序的相对路径</param>
        public void OpenApplicatinOrDownload(string strPath)
        {
            // strPath is split on '|' and needs at least five parts, e.g.
            // "HKEY_CURRENT_USER|Software\App|InstallDir|bin\app.exe|/download/app.exe". Part 1 is
            // the subkey, part 2 the value that holds the install folder, part 3 the executable
            // relative to that folder, and part 4 the download path appended to Main_Url. Part 0
            // is never read.
            RunningState = true;
            RegistryKey hkml;
            // The hive test searches the whole string, and any occurrence of HKEY_CURRENT_USER
            // selects the current-user hive; every other input uses HKEY_LOCAL_MACHINE.
            if (strPath.IndexOf("HKEY_CURRENT_USER") >= 0)
            {
                hkml = Registry.CurrentUser;
            }
            else
            {
                hkml = Registry.LocalMachine;
            }
            string[] str = strPath.Split('|');
            RegistryKey software = hkml.OpenSubKey(str[1]);
            string regValue = string.Empty;
            try
            {
                // A missing subkey leaves software null, and a missing value returns null; either
                // way this line throws and the catch offers the download, the same outcome as an
                // absent executable.
                regValue = software.GetValue(str[2]).ToString();
                software.Close();
                // Example: the value "C:\App" and part 3 "bin\app.exe" give "C:\App\bin\app.exe".
                if (System.IO.File.Exists(regValue + "\\" + str[3]))
                {
                    System.Diagnostics.Process.Start(regValue + "\\" + str[3]);
                }
                else
                {
                    // If a window titled "文件下载" is already open, it is brought forward instead of
                    // opening a second download form.
                    IntPtr zeroValue = FindWindow(null, "文件下载");
                    if (zeroValue == IntPtr.Zero)
                    {
                        DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + str[4]);
                        // Show is modeless, so the method returns while the download window stays
                        // open.
                        form.Show();
                    }
                    else
                    {
                        SetForegroundWindow(zeroValue);//显示一个窗口
                    }
                }
            }
            catch (Exception)
            {
                IntPtr zeroValue = FindWindow(null, "文件下载");
                if (zeroValue == IntPtr.Zero)
                {
                    DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + str[4]);
                    form.Show();
                }
                else
                {
                    SetForegroundWindow(zeroValue);//显示一个窗口
                }
            }
            finally
            {
                // Closes the hive handle on every path, including after the catch.
                hkml.Close();
            }
            RunningState = false;
        }
        /// <summary>
        /// 读取云票助手打开路径，没有就调用下载
        /// </summary>
        public void ReadYunPiaoZhuShou()
        {
            RunningState = true;
            // The App Paths key's default value, read with the empty name, holds the full path of
            // the executable.
            string regPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\YPZS.exe";
            RegistryKey hkml = Registry.LocalMachine;
            RegistryKey software = hkml.OpenSubKey(regPath);
            if (software != null)
            {
                string regvalue = software.GetValue("").ToString();
                software.Close();
                if (File.Exists(regvalue))
                {
                    Process.Start(regvalue);
                    // This exit skips the reset at the end, so RunningState is cleared here before
                    // returning.
                    IntPtr zeroValue = FindWindow(null, "云票助手");
                    SetForegroundWindow(zeroValue);//显示一个窗口
                    RunningState = false;
                    return;
                }
            }
            // Reached when the key is absent or the path it names does not exist.
            IntPtr zeroValue1 = FindWindow(null, "文件下载");
            if (zeroValue1 == IntPtr.Zero)
            {
                DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/YPZSSetup.exe");
                form.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks until the download window closes, so RunningState stays true
                // meanwhile.
                form.ShowDialog();
            }
            else
            {
                SetForegroundWindow(zeroValue1);//显示一个窗口
            }
            RunningState = false;
        }
        //是否安装了政务平台
        public string GetJsyptPath()
        {
            // Returns the key's PATH value joined with "\jsypt.exe", or "" when the key or the
            // value is missing. Whether that file exists is not checked, and RunningState is left
            // untouched.
            string jsyptPath = "";
            RegistryKey hkml = Registry.LocalMachine;
            string regPath = "";
            // On a 64-bit system the key is read under WOW6432Node, where the HKLM\SOFTWARE
            // entries of 32-bit programs appear.
            if (Is64Bit())
            {
                regPath = "SOFTWARE\\WOW6432Node\\四川航天金穗\\服务云平台";
            }
            else
            {
                regPath = "SOFTWARE\\四川航天金穗\\服务云平台";
            }

            RegistryKey software = hkml.OpenSubKey(regPath);
            string regValue = string.Empty;
            string PATH = string.Empty;
            try
            {
                // A missing key leaves software null, so this call throws into the catch, as does
                // a missing PATH value.
                regValue = software.GetValue("PATH").ToString();
                software.Close();
            }
            catch (Exception)
            {
                return "";
            }
            PATH = regValue + "\\jsypt.exe";
            return PATH;
        }
        /// <summary>
        /// 读取百望云金融版打开路径，没有就调用下载
        /// </summary>
        public void OpenBaiWangYun()
        {
            // Same steps as ReadYunPiaoZhuShou, except that the folder comes from the Install_Dir
            // value and the file started is launcher.exe inside it.
            RunningState = true;
            string regPath = "";
            if (Is64Bit())
            {
                regPath = "SOFTWARE\\WOW6432Node\\BWCClient\\BWCClient";
            }
            else
            {
                regPath = "SOFTWARE\\BWCClient\\BWCClient";
            }

            RegistryKey hkml = Registry.LocalMachine;
            RegistryKey software = hkml.OpenSubKey(regPath);
            if (software != null)
            {
                string regvalue = software.GetValue("Install_Dir").ToString();
                software.Close();
                if (File.Exists(regvalue + "\\launcher.exe"))
                {
                    Process.Start(regvalue + "\\launcher.exe");
                    IntPtr zeroValue = FindWindow(null, "百望云");
                    SetForegroundWindow(zeroValue);//显示一个窗口
                    RunningState = false;
                    return;
                }
            }
            IntPtr zeroValue1 = FindWindow(null, "文件下载");
            if (zeroValue1 == IntPtr.Zero)
            {
                DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/BaiWangYun.exe");
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
            else
            {
                SetForegroundWindow(zeroValue1);//显示一个窗口
            }
            RunningState = false;
        }
        /// <summary>
        /// 读取全电打开路径，没有就调用下载
        /// </summary>
        public void OpenQuanDian()
        {
            // Differs from OpenBaiWangYun only in the registry key, the window title it looks up
            // and the file it downloads.
            RunningState = true;
            string regPath = "";
            if (Is64Bit())
            {
                regPath = "SOFTWARE\\WOW6432Node\\BWEClient\\BWEClient";
            }
            else
            {
                regPath = "SOFTWARE\\BWEClient\\BWEClient";
            }


            RegistryKey hkml = Registry.LocalMachine;
            RegistryKey software = hkml.OpenSubKey(regPath);
            if (software != null)
            {
                string regvalue = software.GetValue("Install_Dir").ToString();
                software.Close();
                if (File.Exists(regvalue + "\\launcher.exe"))
                {
                    Process.Start(regvalue + "\\launcher.exe");
                    IntPtr zeroValue = FindWindow(null, "百望发票");
                    SetForegroundWindow(zeroValue);//显示一个窗口
                    RunningState = false;
                    return;
                }
            }
            IntPtr zeroValue1 = FindWindow(null, "文件下载");
            if (zeroValue1 == IntPtr.Zero)
            {
                DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/BWEClient.exe");
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
            else
            {
                SetForegroundWindow(zeroValue1);//显示一个窗口
            }
            RunningState = false;
        }
        /// <summary>
        /// 读取智云e打开路径，没有就调用下载
        /// </summary>
        public void OpenZhiYunE()
        {
            // Both branches choose the same key, so the lookup does not depend on the system's
            // bitness; the folder comes from the lowercase install_dir value.
            RunningState = true;
            string regPath = "";
            if (Is64Bit())
            {
                regPath = "SOFTWARE\\ZYEP-PC";
            }
            else
            {
                regPath = "SOFTWARE\\ZYEP-PC";
            }


            RegistryKey hkml = Registry.LocalMachine;
            RegistryKey software = hkml.OpenSubKey(regPath);
            if (software != null)
            {
                string regvalue = software.GetValue("install_dir").ToString();
                software.Close();
                if (File.Exists(regvalue + "\\智云e票.exe"))
                {
                    Process.Start(regvalue + "\\智云e票.exe");
                    IntPtr zeroValue = FindWindow(null, "全电开票软件");
                    SetForegroundWindow(zeroValue);//显示一个窗口
                    RunningState = false;
                    return;
                }
            }
            IntPtr zeroValue1 = FindWindow(null, "文件下载");
            if (zeroValue1 == IntPtr.Zero)
            {
                DownloadForm form = new DownloadForm(ApplicationConfig.Main_Url + "/download/ZhiYunE.exe");
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
            else
            {
                SetForegroundWindow(zeroValue1);//显示一个窗口
            }
            RunningState = false;
        }
        /// <summary>
        /// 是否是64位操作系统
        /// </summary>
        /// <returns></returns>
        private bool Is64Bit()
        {
            // Reports the bitness of the operating system, not of the running process.
            if (System.Environment.Is64BitOperatingSystem)
                return true; // 系统是64位；
            else
                return false; // 系统是32位
        }
    }
}
