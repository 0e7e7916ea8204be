/*
 * Tests the cloud invoicing button and the tool launchers. A tax number is typed into a dialog,
 * and the contract state then leads to payment, contact completion or a tool start. Programs are
 * started through copies of Installer.exe found by registry keys. Launches are detected through
 * the installer log that Harness points the program at.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using EVLALIO.GalviVan.PopupForm;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Cloud invoicing with its contract checks, and the launchers of installed tools.</summary>
    public class LaunchTests : AppTest
    {
        /// <summary>
        /// Registers the answer before the click, because the dialog opens during the click.
        /// </summary>
        static List<InputTaxNoYunKaiPiao> TypeTaxNumber(string taxNo)
        {
            return Ui.Answer<InputTaxNoYunKaiPiao>(f => { Ui.Find<TextBox>(f, "txt_taxno").Text = taxNo; Ui.Press(f, "btn_ok"); });
        }

        [Test]
        public void CloudInvoicingWithATypedTaxNumberDownloadsAndRunsTheTool()
        {
            // Removing the tool forces a download before it can run.
            File.Delete(Path.Combine(Harness.Dir, "ZhiYunE.exe"));
            TypeTaxNumber("91510300MA0000001X");
            Click("imgbtn_baiWangYun");
            Assert.AreEqual("自贡示例科技有限公司", C("lbl_CompanyName").Text);
            // With a typed tax number the account label shows the bare account, with no "帐号："
            // prefix.
            Assert.AreEqual("bw000001", C("lbl_user_account").Text);
            Ui.WaitFor(() => Harness.InstallerLog().Contains("ZhiYunE.exe ran"), "downloaded tool started");
            Assert.IsTrue(File.Exists(Path.Combine(Harness.Dir, "ZhiYunE.exe")), "installer downloaded beside the program");

            // Installer.exe copied under the expected name plays the installed client, and the
            // registry value points the launcher at its folder.
            string bwc = Path.Combine(Harness.Dir, "bwc");
            Directory.CreateDirectory(bwc);
            File.Copy(Path.Combine(Harness.Dir, "Installer.exe"), Path.Combine(bwc, "launcher.exe"), true);
            Harness.Registry(@"SOFTWARE\WOW6432Node\BWCClient\BWCClient", "Install_Dir", bwc);
            EVLALIO.GalviVan.FunctionDll.OpenToolSoftware tool = new EVLALIO.GalviVan.FunctionDll.OpenToolSoftware();
            tool.OpenBaiWangYun();
            Ui.WaitFor(() => Harness.InstallerLog().Contains("launcher.exe ran"), "installed tool started");
            Assert.IsFalse(tool.RunningState, "no longer busy once the tool is started");
        }

        [Test]
        public void ContractExpiryLeadsToPaymentOrLetsTheUserSkipToContactCompletion()
        {
            // This tax number's contract has expired; btn_ljjf goes on to payment.
            TypeTaxNumber("91510322MA0000003Z");
            var expired = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ljjf"));
            Click("imgbtn_baiWangYun");
            StringAssert.Contains("服务已经到期", expired.Single().msgStr);
            Assert.AreEqual("online_payment", TabName());
            Assert.AreEqual("富顺示例餐饮有限公司", C("lbl_Pay_CompanyName").Text);

            Click("btn_home");
            TypeTaxNumber("91511000MA0000002Y");
            var renew = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ljjf"));
            Click("imgbtn_baiWangYun");
            // The expected day count is computed the same way as the message: at 18:00, (today +
            // 12 days − now) is 11.25 days, which Convert.ToInt32 rounds to 11.
            StringAssert.Contains("还有“" + Convert.ToInt32((DateTime.Today.AddDays(12) - DateTime.Now).TotalDays) + "天”到期", renew.Single().msgStr);
            Assert.AreEqual("online_payment", TabName());

            Click("btn_home");
            TypeTaxNumber("91511000MA0000002Y");
            var contacts = Ui.Answer<UpdateContactsInfo>(f => Ui.Press(f, "btn_cancel"));
            var noContact = new List<MsgBox>();
            // The outer box arms a watcher for the next box, excluding itself with g != f, and
            // then presses skip. The message about missing invoicing staff is caught after the
            // contact form is cancelled.
            Ui.Answer<MsgBox>(f =>
            {
                noContact = Ui.Answer<MsgBox>(g => Ui.Press(g, "btn_ok"), g => g != f);
                Ui.Press(f, "btn_tiaoguo");
            });
            Click("imgbtn_baiWangYun");
            StringAssert.Contains("完善开票人员信息", noContact.Single().msgStr);
            Assert.AreEqual(2, contacts.Single().CrmUserId);
            Assert.AreEqual("home", TabName());
            // After the contact form is cancelled, the flow returns home without starting
            // anything.
            Assert.AreEqual("", Harness.InstallerLog(), "nothing launched after cancelling the contact form");
        }

        [Test]
        public void LoginStartsTheInstalledInvoicingProgramOrDownloadsItsInstaller()
        {
            // No install directory is registered yet, so the login button downloads and runs the
            // installer.
            PlugSkp();
            Click("btn_loginKpSystem");
            Ui.WaitFor(() => Harness.InstallerLog().Contains("skkprj.EXE ran"), "installer downloaded and run");

            string kp = Path.Combine(Harness.Dir, "kp");
            Directory.CreateDirectory(kp);
            File.Copy(Path.Combine(Harness.Dir, "Installer.exe"), Path.Combine(kp, "newskkp.exe"), true);
            // Once the registry names a folder holding newskkp.exe, the same button starts that
            // program.
            Harness.Registry(@"SOFTWARE\WOW6432Node\skfpkprj\skfpkprj", "installdir", kp);
            Click("btn_loginKpSystem");
            Ui.WaitFor(() => Harness.InstallerLog().Contains("newskkp.exe ran"), "installed program started");
        }

        [Test]
        public void FailedInstallerDownloadSaysSoAndClosesTheDownload()
        {
            var error = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ok"));
            // The download this button starts is expected to fail, showing an error box and
            // closing the download window.
            Click("btn_FocusKp");
            Ui.WaitFor(() => error.Count == 1, "download error shown");
            StringAssert.StartsWith("下载安装包时出现错误", error[0].msgStr);
            Ui.WaitFor(() => !Ui.OpenForms().OfType<DownloadForm>().Any(), "download window closed");
        }
    }
}
