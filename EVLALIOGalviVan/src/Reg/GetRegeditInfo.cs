/*
 * Finds desktop tax and invoice clients through their registry entries and starts them, or offers
 * a download when they are absent. Each public method opens a registry key, reads an install
 * folder or executable path, checks that the file exists and starts it with Process.Start. The key
 * is chosen by OS bitness, by user versus machine hive, or by the system kernel32 version. When
 * the key, value or file is missing, control falls to a shared fallback: look for a top-level
 * window titled 文件下载 and bring it forward if present, otherwise open a DownloadForm for a fixed
 * address. In most methods an exception during the read or launch also ends in that fallback.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EVLALIO.GalviVan.Reg
{
	/// <summary>
	/// Holds no state besides the download base address, so any instance can run any method in any
	/// order.
	/// </summary>
	internal class GetRegeditInfo
	{
		/// <summary>
		/// Base address for download links; every DownloadForm here is built from it except the one
		/// in ReadRegYqhsPath, which has its own full address.
		/// </summary>
		private string mianurl = "http://www.tax-tools.example";

		/// <summary>
		/// With a null class name, FindWindow matches a top-level window by exact title only; it
		/// returns IntPtr.Zero when none exists, which every fallback tests.
		/// </summary>
		[DllImport("User32.dll", SetLastError = true)]
		private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter,
			string lpszClass, string lpszWindow);

		/// <summary>
		/// Used to bring an already open download window to the front instead of opening another
		/// DownloadForm.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);


		/// <summary>
		/// Maps the major.minor OS version to a label; for example 6.1 gives "Win7", and any pair
		/// not listed, such as 6.3 or 10.0, falls through to "Win10".
		/// </summary>
		private string GetOSVersion()
		{
			string v = System.Environment.OSVersion.Version.Major + "." + System.Environment.OSVersion.Version.Minor;

			if (v.Equals("5.0"))
			{
				return "Win2000";
			}
			else if (v.Equals("5.1"))
			{
				return "WinXP";
			}
			else if (v.Equals("5.2"))
			{
				return "Win2003";
			}
			else if (v.Equals("6.0"))
			{
				return "Win2008";
			}
			else if (v.Equals("6.1"))
			{
				return "Win7";
			}
			else if (v.Equals("6.2"))
			{
				return "Win8，win8.1";
			}
			return "Win10";
		}

		/// <summary>
		/// Reports a 64-bit operating system whether this process runs as 32 or 64 bit; callers use
		/// it to pick the WOW6432Node path, where 32-bit installers register on 64-bit Windows.
		/// </summary>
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
		/// True when kernel32.dll's file version string contains "10.", e.g. "10.0.19041.1" gives
		/// true and "6.1.7601.24545" gives false; ReadRegOrangePath uses this to choose between a
		/// per-user key and a machine uninstall entry.
		/// </summary>
		private bool GetFileVersin()
		{
			//Get the File Version
			System.Diagnostics.FileVersionInfo kernel32Versoin = System.Diagnostics.FileVersionInfo.GetVersionInfo(@"C:\Windows\System32\kernel32.dll");
			if (kernel32Versoin.FileVersion.Contains("10."))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		///     读取注册表 看是否有开票软件   
		/// </summary>
		public void ReadRegKPPath()
		{
			// The 64-bit and 32-bit branches are identical except for the registry path under
			// HKLM.
			if (Is64Bit())
			{
				RegistryKey LocalMachine = Registry.LocalMachine;
				// OpenSubKey returns null when the key is missing; the GetValue call below then
				// throws, and the catch turns that into the download fallback, just as for a
				// missing installdir value.
				RegistryKey rsg = LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\skfpkprj\skfpkprj");
				string kppath = string.Empty;
				string newskkppath = string.Empty;
				try
				{
					kppath = rsg.GetValue("installdir").ToString();
					rsg.Close();

					//判断新开票路径的文件的完整性
					newskkppath = kppath + @"\newskkp.exe";
					// The newer executable is preferred; kp.exe in the same folder is tried only
					// when newskkp.exe is absent.
					if (File.Exists(newskkppath))
					{
						//更换路径启动客户端
						string oldPath = Directory.GetCurrentDirectory();
						// Changing the process-wide current directory makes the started client
						// inherit its install folder as working directory; the finally restores
						// the caller's directory even if Process.Start throws, before the
						// exception reaches the outer catch.
						Directory.SetCurrentDirectory(kppath);
						try
						{
							Process.Start((Directory.GetCurrentDirectory() + @"\newskkp.exe"));
						}
						finally
						{
							Directory.SetCurrentDirectory(oldPath);
						}
					}
					else
					{
						//判断旧开票路径的文件的完整性
						newskkppath = kppath + @"\kp.exe";
						if (File.Exists(newskkppath))
						{
							//更换路径启动客户端
							string oldPath = Directory.GetCurrentDirectory();
							Directory.SetCurrentDirectory(kppath);
							try
							{
								Process.Start((Directory.GetCurrentDirectory() + @"\kp.exe"));
							}
							finally
							{
								Directory.SetCurrentDirectory(oldPath);
							}
						}
						else
						{
							// Neither executable exists: reuse an open window titled 文件下载 if there
							// is one, else show a form that downloads the installer.
							IntPtr windowshwnd = FindWindow(null, "文件下载");
							if (windowshwnd == IntPtr.Zero)
							{
								var downloadfrom = new DownloadForm(mianurl + "/download/kp/skkprj.EXE");
								downloadfrom.Show();
							}
							else
							{
								SetForegroundWindow(windowshwnd);
							}
						}
					}
				}
				catch
				{
					// Any exception above, including a missing key or value or a failed launch,
					// ends here with the same fallback as a missing file.
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/kp/skkprj.EXE");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
				finally
				{
					// Closes the root key on every path; rsg is closed inside the try right after
					// its value is read.
					LocalMachine.Close();
				}
			}
			else
			{
				// Same steps as the 64-bit branch, reading the key without the WOW6432Node
				// segment.
				RegistryKey LocalMachine = Registry.LocalMachine;
				RegistryKey rsg = LocalMachine.OpenSubKey(@"SOFTWARE\skfpkprj\skfpkprj");
				string kppath = string.Empty;
				string newskkppath = string.Empty;
				try
				{
					kppath = rsg.GetValue("installdir").ToString();
					rsg.Close();

					//判断新开票路径的文件的完整性
					newskkppath = kppath + @"\newskkp.exe";
					if (File.Exists(newskkppath))
					{
						//更换路径启动客户端
						string oldPath = Directory.GetCurrentDirectory();
						Directory.SetCurrentDirectory(kppath);
						try
						{
							Process.Start((Directory.GetCurrentDirectory() + @"\newskkp.exe"));
						}
						finally
						{
							Directory.SetCurrentDirectory(oldPath);
						}
					}
					else
					{
						//判断旧开票路径的文件的完整性
						newskkppath = kppath + @"\kp.exe";
						if (File.Exists(newskkppath))
						{
							//更换路径启动客户端
							string oldPath = Directory.GetCurrentDirectory();
							Directory.SetCurrentDirectory(kppath);
							try
							{
								Process.Start((Directory.GetCurrentDirectory() + @"\kp.exe"));
							}
							finally
							{
								Directory.SetCurrentDirectory(oldPath);
							}
						}
						else
						{
							IntPtr windowshwnd = FindWindow(null, "文件下载");
							if (windowshwnd == IntPtr.Zero)
							{
								var downloadfrom = new DownloadForm(mianurl + "/download/kp/skkprj.EXE");
								downloadfrom.Show();
							}
							else
							{
								SetForegroundWindow(windowshwnd);
							}
						}
					}
				}
				catch
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/kp/skkprj.EXE");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
				finally
				{
					LocalMachine.Close();
				}
			}
		}

		/// <summary>
		///     读取注册表 看是否有开票软件   
		/// </summary>
		public void ReadRegJspPath()
		{
			if (Is64Bit())
			{
				RegistryKey LocalMachine = Registry.LocalMachine;
				// The uninstall entry's DisplayIcon value is used as the full path of the
				// executable; if it does not name an existing file, the installer download is
				// offered.
				RegistryKey rsg =
					LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\开票软件");
				string jspPath = string.Empty;
				try
				{
					jspPath = rsg.GetValue("DisplayIcon").ToString();
					rsg.Close();
					if (File.Exists(jspPath))
					{
						Process.Start(jspPath);
					}
					else
					{
						IntPtr windowshwnd = FindWindow(null, "文件下载");
						if (windowshwnd == IntPtr.Zero)
						{
							var downloadfrom = new DownloadForm(mianurl + "/download/kp/jspkp.exe");
							downloadfrom.Show();
						}
						else
						{
							SetForegroundWindow(windowshwnd);
						}
					}
				}
				catch
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/kp/jspkp.exe");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
				finally
				{
					LocalMachine.Close();
				}
			}
			else
			{
				// Same as the 64-bit branch with the native registry path.
				RegistryKey LocalMachine = Registry.LocalMachine;
				RegistryKey rsg =
					LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\开票软件");
				string jspPath = string.Empty;
				try
				{
					jspPath = rsg.GetValue("DisplayIcon").ToString();
					rsg.Close();
					if (File.Exists(jspPath))
					{
						Process.Start(jspPath);
					}
					else
					{
						IntPtr windowshwnd = FindWindow(null, "文件下载");
						if (windowshwnd == IntPtr.Zero)
						{
							var downloadfrom = new DownloadForm(mianurl + "/download/kp/jspkp.exe");
							downloadfrom.Show();
						}
						else
						{
							SetForegroundWindow(windowshwnd);
						}
					}
				}
				catch
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/kp/jspkp.exe");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
				finally
				{
					LocalMachine.Close();
				}
			}
		}

		/// <summary>
		///     读取注册表 看是否有申报软件   
		/// </summary>
		public void ReadRegOrangePath()
		{
			// A kernel32 version containing "10." selects the per-user key; otherwise the machine
			// uninstall entry is read.
			if (GetFileVersin())
			{
				RegistryKey CurrentUser = Registry.CurrentUser;
				RegistryKey rsg = CurrentUser.OpenSubKey(@"SOFTWARE\CNCT\OSSP");

				string ORANGEpath = string.Empty;
				try
				{
					ORANGEpath = rsg.GetValue("OSSPPath").ToString();
					rsg.Close();
					if (File.Exists(ORANGEpath))
					{
						// Swaps the executable name in the stored path for a sibling client in the
						// same folder; the existence check above applies to the stored path, and
						// if the name does not occur the path is started unchanged.
						ORANGEpath = ORANGEpath.Replace("Orange.exe", "Cnct.KJPT.Client.exe");
						Process.Start(ORANGEpath);
					}
					else
					{
						IntPtr windowshwnd = FindWindow(null, "文件下载");
						if (windowshwnd == IntPtr.Zero)
						{
							var downloadfrom = new DownloadForm(mianurl + "/download/qt/jzcs.exe");
							downloadfrom.Show();
						}
						else
						{
							SetForegroundWindow(windowshwnd);
						}
					}
				}
				catch
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/qt/jzcs.exe");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
				finally
				{
					CurrentUser.Close();
				}
			}
			else
			{
				RegistryKey LocalMachine = Registry.LocalMachine;
				RegistryKey rsg = LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Orange2");

				string ORANGEpath = string.Empty;
				try
				{
					ORANGEpath = rsg.GetValue("DisplayIcon").ToString();
					rsg.Close();
					if (File.Exists(ORANGEpath))
					{
						// Same kind of swap on the uninstall entry's DisplayIcon path, replacing a
						// different executable name with the same client name.
						ORANGEpath = ORANGEpath.Replace("Cnct.CUP.UpdateClient.exe", "Cnct.KJPT.Client.exe");
						Process.Start(ORANGEpath);
					}
					else
					{
						IntPtr windowshwnd = FindWindow(null, "文件下载");
						if (windowshwnd == IntPtr.Zero)
						{
							var downloadfrom = new DownloadForm(mianurl + "/download/qt/jzcs.exe");
							downloadfrom.Show();
						}
						else
						{
							SetForegroundWindow(windowshwnd);
						}
					}
				}
				catch
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/qt/jzcs.exe");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
				finally
				{
					LocalMachine.Close();
				}
			}
		}

		/// <summary>
		///     读取注册表 看是否有个人所得税客户端 
		/// </summary>
		public void ReadRegEPEvenuePath()
		{
			// Reads the same per-user key and value as the first branch of ReadRegOrangePath, but
			// starts the stored path as is and offers a different installer.
			RegistryKey CurrentUser = Registry.CurrentUser;
			RegistryKey rsg = CurrentUser.OpenSubKey(@"SOFTWARE\CNCT\OSSP");

			string EPpath = string.Empty;
			try
			{
				EPpath = rsg.GetValue("OSSPPath").ToString();
				rsg.Close();
				if (File.Exists(EPpath))
				{
					Process.Start(EPpath);
				}
				else
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						var downloadfrom = new DownloadForm(mianurl + "/download/qt/grsds.exe");
						downloadfrom.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
			}
			catch
			{
				IntPtr windowshwnd = FindWindow(null, "文件下载");
				if (windowshwnd == IntPtr.Zero)
				{
					var downloadfrom = new DownloadForm(mianurl + "/download/qt/grsds.exe");
					downloadfrom.Show();
				}
				else
				{
					SetForegroundWindow(windowshwnd);
				}
			}
			finally
			{
				CurrentUser.Close();
			}
		}

		/// <summary>
		///     读取注册表 看是否有盈企核税   
		/// </summary>
		public void ReadRegYqhsPath()
		{
			RegistryKey CurrentUser = Registry.CurrentUser;
			RegistryKey rsg = CurrentUser.OpenSubKey(@"SOFTWARE\ServYou\EPPortal_DS3.0");

			string jcpath = string.Empty;
			try
			{
				jcpath = rsg.GetValue("DS_InstalledPath").ToString();
				rsg.Close();

				// The install folder is joined with a backslash and the file name, so the value is
				// expected without a trailing separator; e.g. "D:\App" becomes
				// "D:\App\EPNSRGL.exe".
				if (File.Exists(jcpath + @"\EPNSRGL.exe"))
				{
					Process.Start(jcpath + @"\EPNSRGL.exe");
				}
				else
				{
					IntPtr windowshwnd = FindWindow(null, "文件下载");
					if (windowshwnd == IntPtr.Zero)
					{
						// This download uses its own full address instead of mianurl.
						var form = new DownloadForm("http://downloads.example/software/qt/yqhs.exe");
						form.Show();
					}
					else
					{
						SetForegroundWindow(windowshwnd);
					}
				}
			}
			catch
			{
				IntPtr windowshwnd = FindWindow(null, "文件下载");
				if (windowshwnd == IntPtr.Zero)
				{
					var form = new DownloadForm("http://downloads.example/software/qt/yqhs.exe");
					form.Show();
				}
				else
				{
					SetForegroundWindow(windowshwnd);
				}
			}
			finally
			{
				CurrentUser.Close();
			}
		}

		/// <summary>
		///     读取注册表 看是否有UKEY税务机构开票软件   
		/// </summary>
		public void ReadUkeyPath()
		{
			string path = "";
			// Only the path prefix depends on bitness; the rest of the method is shared.
			if (Is64Bit())
			{
				path = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\增值税发票开票软件（税务UKey版）_is1";
			}
			else
			{
				path = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\增值税发票开票软件（税务UKey版）_is1";
			}
			RegistryKey LocalMachine = Registry.LocalMachine;
			RegistryKey rsg = LocalMachine.OpenSubKey(path);
			// This method has no try/catch: a missing key falls through to the download fallback,
			// but a missing InstallLocation value or a failed launch throws to the caller.
			if (rsg != null)
			{
				string uKeyKpPath = rsg.GetValue("InstallLocation").ToString();
				rsg.Close();
				string execFileName = "UKeyKp.exe";

				// InstallLocation is joined directly to the file name, so it must end with a
				// separator; e.g. "C:\Tools\" gives "C:\Tools\UKeyKp.exe".
				if (File.Exists(uKeyKpPath + execFileName))
				{
					Process.Start(uKeyKpPath + execFileName);
					// Returning after a successful start skips the download fallback below, which
					// every other path reaches.
					return;
				}
			}

			IntPtr windowshwnd = FindWindow(null, "文件下载");
			if (windowshwnd == IntPtr.Zero)
			{
				var downloadfrom = new DownloadForm(mianurl + @"/download/ukey_kp.exe");
				downloadfrom.Show();
			}
			else
			{
				SetForegroundWindow(windowshwnd);
			}
		}

		public void ReadOfdPath()
		{
			string path = "";
			if (Is64Bit())
			{
				path = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\App Paths\gjswzjReader.exe";
			}
			else
			{
				path = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\gjswzjReader.exe";
			}
			RegistryKey LocalMachine = Registry.LocalMachine;
			RegistryKey rsg = LocalMachine.OpenSubKey(path);
			if (rsg != null)
			{
				// The empty value name reads the key's default value, which for an App Paths entry
				// holds the executable's full path; as above, a missing value or a failed launch
				// throws to the caller.
				var ofdPath = rsg.GetValue("").ToString();
				rsg.Close();

				if (File.Exists(ofdPath))
				{
					Process.Start(ofdPath);
					return;
				}
			}

			// Reached when the key is missing or the file does not exist: reuse an open download
			// window or show a new form for the reader installer.
			IntPtr windowshwnd = FindWindow(null, "文件下载");
			if (windowshwnd == IntPtr.Zero)
			{
				var downloadfrom = new DownloadForm(mianurl + @"/download/gjswzjReader.exe");
				downloadfrom.Show();
			}
			else
			{
				SetForegroundWindow(windowshwnd);
			}
		}
	}
}
