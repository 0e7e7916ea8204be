/*
 * Tests the contact and guide links. The novice guide image dialog, the 微信 support QR code on a
 * detail page and the about tab are checked. The help button is expected to fall back to a message
 * with the phone number once the QQ tag is cleared.
 */
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Contact channels and guides in the side panel and the detail page.</summary>
    public class GuideTests : AppTest
    {
        [Test]
        public void GuidesShowTheirCodesAndPagesAndHelpFallsBackToThePhone()
        {
            var guide = Ui.Answer<WeixinImg>(f => f.Close());
            Click("btn_novice_guide");
            Assert.AreEqual("http://www.taxportal.example/upload/site/weixin_guide.png", guide.Single().ImgUrl);

            Click("btn_product");
            Ui.Click(C("panel_product_center").Controls["product_center0"]);
            Ui.Hover(C("btn_weixin"));
            Assert.IsTrue(C("pnl_erweima").Visible);
            Assert.AreEqual("http://www.taxportal.example/upload/site/weixin_kefu.png", F<PictureBox>("img_erweima").ImageLocation);
            Assert.AreEqual("扫一扫立即咨询", C("lbl_ZiXun_TiShi").Text);

            Click("btn_menu_about");
            Assert.AreEqual("aboutUs", TabName());

            // Clearing the tag sends the help click down the message-box path that shows the phone
            // number.
            C("btn_qq").Tag = "";
            var help = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ok"));
            Click("btn_BangWoBa");
            StringAssert.Contains("0000-0000000", help.Single().msgStr);
        }
    }
}
