/*
 * Tests the FunctionDll library and the Chromium page control directly, without a main window.
 * FunDLL reads its values from the virtual-device file and writes what it draws or starts to a log
 * beside that file; TearDown removes the device file after each test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using EVLALIO.GalviVan.BrowserControl;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The FunctionDll library and the Chromium page control, as their callers use them.</summary>
    public class LibraryTests
    {
        [TearDown]
        public void NoDevice()
        {
            Harness.Device(null);
        }

        [Test]
        public void FunDllReadsTheGoldenTaxDiskDrawsHintsOncePerWindowAndStartsTheFiler()
        {
            string log = Harness.DeviceFile + ".log";
            File.Delete(log);
            // The jsp keys supply tax code, machine number and area code, which GetJspInfo returns
            // in that order. The window key stands for the password window being open.
            Harness.Device("jsp.taxcode=91510300MA0000001X\njsp.machineno=0\njsp.areacode=510300\nwindow=skp\n");
            FunctionDll.FunDLL fun = new FunctionDll.FunDLL();
            CollectionAssert.AreEqual(new[] { "91510300MA0000001X", "0", "510300" }, fun.GetJspInfo(@"C:\"));

            // Two calls while the same window is open draw the hint once. Clearing the window and
            // setting it again allows one more draw, giving 2 log lines.
            fun.ShowPassWord();
            fun.ShowPassWord();
            Harness.Device("window=\n");
            fun.ShowPassWord();
            Harness.Device("window=skp\n");
            fun.ShowPassWord();
            fun.StartBW8();
            string[] lines = File.ReadAllLines(log);
            Assert.AreEqual(2, lines.Count(l => l == "ShowSkpPw 税控盘默认密码为：88888888"), "drawn once per window opening");
            // StartBW8 runs after the hints, so its line is the last one.
            Assert.AreEqual("StartBW8Client", lines.Last());
            Assert.IsFalse(fun.PWRunningState || fun.BWRunningState);
        }

        [Test]
        public void ChromePageControlLoadsAPageAndClosesIt()
        {
            using (Form form = new Form())
            {
                ChromeBrowserControl control = new ChromeBrowserControl();
                form.Controls.Add(control);
                form.Show();
                bool complete = false;
                // IsComplete reports the load state, and the test waits for true.
                control.IsComplete += b => complete = b;
                control.LoadHtml("http://www.taxportal.example/invoice/");
                ChromiumWebBrowser page = control.Controls.OfType<ChromiumWebBrowser>().Single();
                Ui.WaitFor(() => complete, "page loaded");

                control.LoadHtml("http://www.taxportal.example/");
                // Loading a second page replaces the browser child and disposes the old one.
                Assert.IsTrue(page.IsDisposed, "the page it replaces is released");
                page = control.Controls.OfType<ChromiumWebBrowser>().Single();
                // Closing removes the browser child from the control and closes the page.
                control.CloseBrowser();
                Assert.AreEqual(0, control.Controls.Count);
                Assert.IsTrue(page.IsClosed);
            }
        }
    }
}
