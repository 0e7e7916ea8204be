using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using EVLALIO.GalviVan.PopupForm;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Online payment and manager payment, with the billing stand-in answering unpaid.</summary>
    public class PaymentTests : AppTest
    {
        /// <summary>
        /// Takes the newest row of the orders table, the order the flow just posted, under the data
        /// set's lock.
        /// </summary>
        DataRow LastOrder()
        {
            lock (Harness.Server.Data)
                return Harness.Server.Data.Tables["orders"].Rows.Cast<DataRow>().Last();
        }

        [Test]
        public void OnlinePaymentPostsTheTickedProductsShowsTheCodeAndFinishesWhenPaid()
        {
            Click("btn_onlinePayment");
            Assert.AreEqual("online_payment", TabName());
            // An empty tax number shows the dash placeholder instead of a company.
            Assert.AreEqual("———", C("lbl_Pay_CompanyName").Text, "no company for the empty tax number");

            C("txt_Pay_CompanyName").Text = "91510300MA0000001X";
            Assert.AreEqual("自贡示例科技有限公司", C("lbl_Pay_CompanyName").Text);
            Assert.AreEqual("91510300MA0000001X", C("lbl_Pay_TaxNumber").Text);
            Control products = C("pnl_productList");
            // The four product prices add up to 2200, and unticking checkBox_9 takes away the 1200
            // one, leaving 1000.
            Assert.AreEqual("120+1200+280+600", string.Join("+", products.Controls.OfType<TextBox>().Select(t => t.Text)));
            Assert.AreEqual("2200", C("lbl_Pay_Amount").Text);
            ((CheckBox)products.Controls["checkBox_9"]).Checked = false;
            Assert.AreEqual("1000", C("lbl_Pay_Amount").Text);

            // Ticking the agreement opens the contract dialog, which is confirmed.
            var agreement = Ui.Answer<Contract_Details>(f => Ui.Press(f, "btn_ok"));
            F<CheckBox>("ckb_agree").Checked = true;
            StringAssert.Contains("自贡示例科技有限公司", agreement.Single().StrCompanyName);

            Click("btn_submitPayment");
            TabControl steps = F<TabControl>("tbc_onlinePayment");
            Assert.AreEqual("payment_step2", steps.SelectedTab.Name);
            Assert.IsNotNull(F<PictureBox>("pic_pay_img_code").Image, "QR code shown");
            DataRow order = LastOrder();
            // One |-separated entry for each of the three ticked products; 120 + 280 + 600 gives
            // the 1000 stored as payamount.
            Assert.AreEqual("7_False_12_120_3|0_False_12_280_1|0_False_12_600_2", order["ProductList"]);
            Assert.AreEqual("1000", order["payamount"].ToString());

            // 1.5 seconds of pumping lets the status checks run while the order is still unpaid.
            Ui.Pump(1500);
            Assert.AreEqual("payment_step2", steps.SelectedTab.Name, "unpaid stays on step 2");
            Harness.Server.MarkPaid(order["order_no"].ToString());
            Ui.WaitFor(() => steps.SelectedTab.Name == "payment_step3", "paid order reaches step 3");

            // pictureBox58 returns home and resets the payment tabs to step 1.
            Click("pictureBox58");
            Assert.AreEqual("home", TabName());
            Assert.AreEqual("payment_step1", steps.SelectedTab.Name);
        }

        [Test]
        public void ManagerPaymentNeedsLoginThenShowsTheCodeAndFinishesWhenPaid()
        {
            Click("panelclicknum");
            TabControl steps = F<TabControl>("tabControl1");
            Assert.AreEqual("mange_payment", TabName());
            Assert.AreEqual("tabPage4", steps.SelectedTab.Name);

            C("txt_mange_user_name").Text = "zg001";
            // A wrong password brings up one refusal box, clears the password field and keeps the
            // login tab.
            C("txt_mange_pwd").Text = "wrong";
            var refused = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ok"));
            Click("button1");
            Assert.AreEqual(1, refused.Count);
            Assert.AreEqual("", C("txt_mange_pwd").Text, "password cleared");
            Assert.AreEqual("tabPage4", steps.SelectedTab.Name);

            C("txt_mange_pwd").Text = "pass123";
            Click("button1");
            Assert.AreEqual("tabPage1", steps.SelectedTab.Name);

            C("txt_man_pay_CompanyName").Text = "富顺示例餐饮有限公司";
            C("txt_man_pay_amount").Text = "300";
            C("txt_man_pay_tel").Text = "0813-0000000";
            // pictureBox3 posts the order, and the phone number typed above is stored in its row.
            Click("pictureBox3");
            Assert.AreEqual("tabPage2", steps.SelectedTab.Name);
            Assert.IsNotNull(F<PictureBox>("pic_man_pay_img_code").Image);
            DataRow order = LastOrder();
            Assert.AreEqual("0813-0000000", order["tel"]);

            Ui.Pump(1500);
            Assert.AreEqual("tabPage2", steps.SelectedTab.Name, "unpaid stays on step 2");
            Harness.Server.MarkPaid(order["order_no"].ToString());
            Ui.WaitFor(() => steps.SelectedTab.Name == "tabPage3", "paid order finishes");

            // Going home clears the manager payment form.
            Click("pictureBox8");
            Assert.AreEqual("home", TabName());
            Assert.AreEqual("", C("txt_man_pay_CompanyName").Text);
        }
    }
}
