/*
 * Tests the main window's device loop by writing or deleting the virtual-device file. The tests
 * cover a 税控盘 read that shows the company, the labels reset on removal, a UKey password retry and
 * a company missing from CRM. Dialogs that the loop opens are answered by watchers registered
 * before the device changes.
 */
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using EVLALIO.GalviVan.PopupForm;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The device loop reads a plugged-in tax device and clears the company when it is removed.</summary>
    public class DeviceTests : AppTest
    {
        /// <summary>
        /// key=value lines in the same form as Harness.SkpDevice. The kl value is the password the
        /// test types on its second try, and tries starts the count that the dialog reports.
        /// </summary>
        const string UkeyDevice = "pnp=Tax UKey USB Device\nukey.nsrsbh=91510321MA0000004A\nukey.nsrmc=荣县示例建材有限公司\nukey.sksbbh=537000000004\nukey.swjgmc=国家税务总局荣县税务局\nukey.kl=12344321\nukey.tries=5\n";

        [Test]
        public void SkpPluggedInShowsCompanyAccountAndUnreadNotices()
        {
            Click("lbl_user_account");   // no account read yet: nothing to copy
            PlugSkp();
            Assert.AreEqual("自贡示例科技有限公司", C("lbl_CompanyName").Text);
            Assert.AreEqual("91510300MA0000001X", C("lbl_TaxNumber").Text);
            Ui.WaitFor(() => C("lbl_UnreadMessages_Number").Text == "通知公告（25）", "unread notice count");
            // A 税控盘 is recorded as disk type 1.
            Assert.AreEqual(1, F<EVLALIO.GalviVan.Model.User>("userInfo").DiskType);
        }

        [Test]
        public void RemovedDeviceBacksUpAndResetsLabels()
        {
            PlugSkp();
            // The no-op answer only records that the backup dialog opened.
            var backup = Ui.Answer<databack>(f => { });
            // Deleting the device file is how an unplugged device looks to the loop.
            Harness.Device(null);
            Ui.WaitFor(() => C("lbl_CompanyName").Text == "---", "labels reset");
            Assert.AreEqual(1, backup.Count, "backup dialog shown");
            Assert.AreEqual("---", C("lbl_TaxNumber").Text);
            Assert.AreEqual("---", C("lbl_user_account").Text);
        }

        [Test]
        public void UkeyWrongPasswordShowsTriesLeftThenRightOneReadsCompany()
        {
            string info = null;
            // The first dialog gets a wrong password.
            var first = Ui.Answer<UpdatePwd>(f => { Ui.Find<TextBox>(f, "txt_pwd").Text = "00000000"; Ui.Press(f, "btn_ok"); });
            Harness.Device(UkeyDevice);
            Ui.WaitFor(() => first.Count == 1, "password dialog");
            // The second watcher is registered only after the first dialog was seen, so each
            // watcher answers a separate opening of the password dialog.
            var second = Ui.Answer<UpdatePwd>(f => { info = f.info; Ui.Find<TextBox>(f, "txt_pwd").Text = "12344321"; Ui.Press(f, "btn_ok"); });
            Ui.WaitFor(() => second.Count == 1, "password dialog again");
            Ui.WaitFor(() => C("lbl_TaxNumber").Text == "91510321MA0000004A", "UKey company shown");
            // One wrong try out of 5 leaves 4, and the second dialog's info text says so.
            StringAssert.Contains("剩余4次", info);
            Assert.AreEqual("帐号：bw000004", C("lbl_user_account").Text);
        }

        [Test]
        public void CompanyMissingFromCrmOpensEnterpriseInfoForm()
        {
            var form = Ui.Answer<EnterpriseInfo>(f => { Ui.Press(f, "btn_cancel"); });
            // Only the tax number is swapped for one the CRM data lacks, so the rest of the 税控盘
            // read stays the same.
            Harness.Device(Harness.SkpDevice.Replace("91510300MA0000001X", "91510399MA0000009Q"));
            Ui.WaitFor(() => form.Count == 1, "enterprise info form");
            Assert.AreEqual("91510399MA0000009Q", form[0].UserInfo.Nsrsbh);
        }
    }
}
