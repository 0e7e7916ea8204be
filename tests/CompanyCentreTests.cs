/*
 * Tests the company centre, its invoice-stock query, the contact update and the device-password
 * prompts. Each test first plugs a device whose text lines set the invoice stock, as a type
 * followed by a count and a deadline date. The tests then click through the main form and read
 * back labels filled from the stub server. The stock statuses depend on whether a deadline's month
 * falls before, in or after the current month. The SMS code is read back from the server with
 * LastSmsCode. Writes are checked in the server's DataSet under a lock on Data. Dialog answers are
 * registered before the action that opens the dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using EVLALIO.GalviVan.FunctionDll;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The company centre, its invoice stock query and the contact update; the device passwords.</summary>
    public class CompanyCentreTests : AppTest
    {
        /// <summary>
        /// Gives day 15 of the month offset months from now, as yyyyMMdd. For example, an offset of
        /// 0 gives the current yyyyMM followed by 15.
        /// </summary>
        static string Month(int offset)
        {
            return DateTime.Now.AddMonths(offset).ToString("yyyyMM") + "15";
        }

        [Test]
        public void CompanyCentreShowsServicesAndInvoiceStockByDeadlineMonth()
        {
            // Three invoice types with counts 25, 3 and 100, whose deadlines fall last month, this
            // month and next month.
            PlugSkp("skp.fp.004=25," + Month(-1) + "\nskp.fp.007=3," + Month(0) + "\nskp.fp.026=100," + Month(1) + "\n");
            Click("btn_memberCenter");
            Assert.AreEqual("CompanyCenter", TabName());
            Assert.AreEqual("自贡示例科技有限公司", C("lbl_CompanyName_CompanyCenter").Text);
            Assert.AreEqual("661000000001", C("lbl_PlateNumber").Text);
            Assert.AreEqual("280", C("lbl_Amount").Text);
            // The expiry is relative to today because the stub turns the stored day count into a
            // date at each call.
            Assert.AreEqual(DateTime.Today.AddDays(200).ToString("yyyy-MM-dd"), C("lbl_ExpDate").Text);
            StringAssert.StartsWith("税控盘技术维护服务", C("pnl_service_list").Controls[0].Text);
            StringAssert.StartsWith("出口退税云服务", C("pnl_service_list").Controls[1].Text);
            Assert.AreEqual("张会计", C("txt_Name").Text);

            Click("btn_QueryInvoice");
            Control stock = C("panel_invoice");
            // Six controls stand for the three types, and the button showing again marks the end
            // of the query.
            Ui.WaitFor(() => stock.Controls.Count == 6 && C("btn_QueryInvoice").Visible, "three invoice types listed");
            Assert.AreEqual("已逾期", stock.Controls["fanxiezhuangtai1"].Text, "deadline last month");
            Assert.AreEqual("未反写", stock.Controls["fanxiezhuangtai4"].Text, "deadline this month");
            Assert.AreEqual("已反写", stock.Controls["fanxiezhuangtai6"].Text, "deadline next month");
            StringAssert.StartsWith("专用发票：剩余份数 25  开票截止日期：" + DateTime.Now.AddMonths(-1).ToString("yyyy-MM") + "-15", stock.Controls["addinvoice1"].Text);
        }

        [Test]
        public void ContactUpdateNeedsTheSmsCode()
        {
            PlugSkp();
            Click("btn_memberCenter");
            C("txt_Name").Text = "王会计";
            C("txt_mobile").Text = "13800000009";
            Click("btn_sendMsg");
            Assert.IsFalse(C("btn_sendMsg").Enabled, "count down started");
            string code = Harness.Server.LastSmsCode("13800000009");

            // Picks a wrong code that differs from the real one, whatever the real one is.
            C("txt_code").Text = code == "000000" ? "111111" : "000000";
            Click("btn_submit");
            // A wrong code must leave the tab unchanged and show the error label.
            Assert.AreEqual("验证码错误", C("lbl_info").Text);
            Assert.AreEqual("CompanyCenter", TabName());

            C("txt_code").Text = code;
            Click("btn_submit");
            Ui.WaitFor(() => TabName() == "home", "home tab shown after the update");
            // Exactly one person row must now hold the new name and mobile for the company.
            lock (Harness.Server.Data)
                Assert.IsTrue(Harness.Server.Data.Tables["person"].Select("company_id = 1 AND name = '王会计' AND mobile = '13800000009'").Length == 1);
        }

        [Test]
        public void WrongDevicePasswordsAskForThemAndTheRightOnesAreUsed()
        {
            var skpkl = Ui.Answer<update_skpkl>(f => { Ui.Find<TextBox>(f, "txt_pwd").Text = "66666666"; Ui.Press(f, "btn_ok"); });
            // The device's two passwords are changed so that the stored ones fail. The answer
            // registered above types the new device password once.
            Harness.Device(Harness.SkpDevice.Replace("skp.skpkl=88888888", "skp.skpkl=66666666").Replace("skp.keypwd=12345678", "skp.keypwd=87654321") + "skp.fp.007=3," + Month(0) + "\n");
            Ui.WaitFor(() => C("lbl_user_account").Text == "帐号：bw000001", "company read with the typed device password");
            Assert.AreEqual(1, skpkl.Count, "device password asked once");

            // The certificate prompt is cancelled first; pumping for 500 ms then gives a second
            // prompt time to appear.
            var cancelled = Ui.Answer<update_keypwd>(f => Ui.Press(f, "btn_cancel"));
            try
            {
                Click("btn_memberCenter");
                Click("btn_QueryInvoice");
                Ui.WaitFor(() => cancelled.Count == 1 && C("btn_QueryInvoice").Visible, "query ended by cancelling the certificate password");
                Ui.Pump(500);
                Assert.IsFalse(Ui.OpenForms().OfType<update_keypwd>().Any(f => f.Visible), "not asked again after cancelling");

                var keypwd = Ui.Answer<update_keypwd>(f => { Ui.Find<TextBox>(f, "txt_pwd").Text = "87654321"; Ui.Press(f, "btn_ok"); });
                Click("btn_QueryInvoice");
                // With only one type on the device, the panel holds two controls.
                Ui.WaitFor(() => C("panel_invoice").Controls.Count == 2, "stock read with the typed certificate password");
                Assert.AreEqual(1, keypwd.Count, "certificate password asked");
                Assert.AreEqual("未反写", C("panel_invoice").Controls["fanxiezhuangtai4"].Text);
            }
            finally
            {
                // Puts the default certificate password back so that later tests start from the
                // same value.
                ApplicationConfig.Keypwd = "12345678";
            }
        }
    }
}
