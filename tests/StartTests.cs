/*
 * Checks the main window just after start: the home tab, version, service company and URL labels,
 * the contact button tag, the banner image and the running timer.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The main window starts with the home page, version and side panel from the service.</summary>
    public class StartTests : AppTest
    {
        [Test]
        public void MainWindowShowsHomeVersionSidePanelAndRotatingBanners()
        {
            Assert.AreEqual("home", TabName());
            Assert.AreEqual("2.0.4.0", C("lba_ver").Text);
            Assert.AreEqual("示例财税服务有限公司", C("lbl_ServiceCompany").Text);
            StringAssert.StartsWith("网址：http://", C("lbl_ServiceUrl").Text);
            Assert.IsNotEmpty(C("btn_qq").Tag.ToString());
            Assert.IsNotNull(C("panel_index_pic_list").BackgroundImage);
            Assert.IsTrue(F<Timer>("timer2").Enabled);
            // Length times five equals five only when exactly one control of that name sits
            // directly in the panel, since Find skips nested children.
            Assert.AreEqual(5, C("pnl_serviceContent").Controls.Find("servicecentre_category4", false).Length * 5);
        }
    }
}
