// Test harness: starts the server stand-in, points the program at it and at a virtual-device file,
// and drives the program's forms as a user would (clicks, typed text, dialogs answered).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace Tests
{
    [SetUpFixture]
    public class Harness
    {
        public static string Dir = TestContext.CurrentContext.TestDirectory;
        public static string DeviceFile = Path.Combine(Dir, "device.txt");
        public static StandIn.StubServer Server;

        public const string SkpDevice = "pnp=NISEC TCG-01 USB Device\nskp.nsrsbh=91510300MA0000001X\nskp.nsrmc=自贡示例科技有限公司\nskp.skpbh=661000000001\nskp.swjgmc=国家税务总局自贡市示例区税务局\nskp.skpkl=88888888\nskp.keypwd=12345678\n";

        [OneTimeSetUp]
        public void StartStandIns()
        {
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:8732");
            Environment.SetEnvironmentVariable("no_proxy", "127.0.0.1,localhost");
            Environment.SetEnvironmentVariable("TAX_DEVICE_FILE", DeviceFile);
            Environment.SetEnvironmentVariable("INSTALLER_LOG", Path.Combine(Dir, "installer.log"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Dir, "registry"));
            Directory.CreateDirectory(Path.Combine(Dir, "yunduan"));
            Server = new StandIn.StubServer();
            Server.UploadDir = Path.Combine(Dir, "upload");
            Server.Start(8731, 8732, Path.Combine(Dir, "data.xml"));
        }

        [OneTimeTearDown]
        public void StopStandIns()
        {
            Server.Stop();
            Application.Exit();
        }

        public static void Registry(string key, string name, string value)
        {
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key))
                k.SetValue(name, value);
        }

        public static string InstallerLog()
        {
            string log = Path.Combine(Dir, "installer.log");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        public static void Device(string content)
        {
            if (content == null)
                File.Delete(DeviceFile);
            else
                File.WriteAllText(DeviceFile, content);
        }
    }

    /// <summary>One started main window per test, closed afterwards.</summary>
    public abstract class AppTest
    {
        protected EVLALIO.GalviVan.Main main;

        [SetUp]
        public void OpenMain()
        {
            Harness.Server.Reset();
            File.Delete(Path.Combine(Harness.Dir, "installer.log"));
            Harness.Device(null);
            // a fresh WinForms context for each window, as the program has under Application.Run
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            main = new EVLALIO.GalviVan.Main();
            main.Show();
            Ui.Pump(100);
        }

        [TearDown]
        public void TearDown()
        {
            CloseMain();
            Ui.Answering.ForEach(t => t.Dispose());
            Ui.Answering.Clear();
            Harness.Device(null);
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
        }

        /// <summary>Closes the main window as the user does, once the device loop has finished its round.</summary>
        protected void CloseMain()
        {
            if (main.IsDisposed)
                return;
            // Closing aborts the device loop; an abort in the middle of a service call would leave the
            // shared client broken for the next tests.
            Ui.Set(main, "IsContainSKPRunning", false);
            Thread loop = Ui.Get<Thread>(main, "readDiskThread");
            Ui.WaitFor(() =>
            {
                // dialogs the test left open (e.g. a password asked again) would hold the loop
                foreach (Form f in Ui.OpenForms().Where(f => f != main && f.Visible && !(f is EVLALIO.GalviVan.databack)))
                    f.BeginInvoke(new Action(f.Close));
                return !loop.IsAlive;
            }, "device loop stopped");
            Ui.Answer<EVLALIO.GalviVan.databack>(f => { });
            main.Close();
            main.Dispose();
        }

        protected T F<T>(string field) { return Ui.Get<T>(main, field); }
        protected Control C(string field) { return Ui.Get<Control>(main, field); }
        protected void Click(string field) { Ui.Click(C(field)); }
        protected string TabName() { return F<TabControl>("MainTabControl").SelectedTab.Name; }

        /// <summary>Plugs in the 税控盘 and waits until the main window shows its company.</summary>
        protected void PlugSkp(string extra = "")
        {
            Harness.Device(Harness.SkpDevice + extra);
            Ui.WaitFor(() => C("lbl_user_account").Text == "帐号：bw000001" && C("lbl_CompanyName").Text == "自贡示例科技有限公司"
                && F<EVLALIO.GalviVan.Model.User>("userInfo").ServiceExpire != default(DateTime), "company of the 税控盘 and its contracts read");
        }
    }

    public static class Ui
    {
        /// <summary>Watchers still waiting for their dialog; a test's leftovers are stopped after it.</summary>
        public static List<System.Windows.Forms.Timer> Answering = new List<System.Windows.Forms.Timer>();
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, Any).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(Control c)
        {
            Call(c, "OnClick", EventArgs.Empty);
        }

        public static void Hover(Control c)
        {
            Call(c, "OnMouseHover", EventArgs.Empty);
        }

        public static void CellClick(DataGridView grid, string column, int row)
        {
            Call(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void WaitFor(Func<bool> condition, string what, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms)
                    Assert.Fail("timed out waiting for: " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the next form of type T that opens (on any thread, modal or not): act runs on the
        /// form's thread. Returns a list that holds the form once it was seen.
        /// </summary>
        public static List<T> Answer<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            List<T> seen = new List<T>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            Answering.Add(timer);
            timer.Tick += (s, e) =>
            {
                T form = OpenForms().OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null)
                    return;
                timer.Stop();
                seen.Add(form);
                if (form.InvokeRequired)
                    form.BeginInvoke(act, form);
                else
                    act(form);
            };
            timer.Start();
            return seen;
        }

        /// <summary>Closes the next message box of Windows Forms itself (MessageBox.Show) and keeps its text.</summary>
        public static List<string> AnswerMessageBox()
        {
            List<string> texts = new List<string>();
            Answer<Form>(f => { texts.Add(Get<string>(f, "msgbox_text")); f.Close(); }, f => f.GetType().Name == "MessageBoxForm");
            return texts;
        }

        /// <summary>Presses the named button of a dialog.</summary>
        public static void Press(Form form, string button)
        {
            Click(Find<Control>(form, button));
        }

        public static List<Form> OpenForms()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToList();
            }
            catch (InvalidOperationException)
            {
                return new List<Form>();
            }
        }
    }
}
