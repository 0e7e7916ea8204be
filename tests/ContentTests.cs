using System.Data;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Notices, message centre, service articles, products and partner merchants.</summary>
    public class ContentTests : AppTest
    {
        /// <summary>
        /// Holds the data set's lock while counting, so the count is not taken while other code
        /// holding the same lock changes the tables.
        /// </summary>
        int ReadRecords()
        {
            lock (Harness.Server.Data)
                return Harness.Server.Data.Tables["read_record"].Rows.Count;
        }

        [Test]
        public void NoticeListPagesOpensANoticeMarksItReadAndGoesBack()
        {
            PlugSkp();
            // The unread count is waited for separately because PlugSkp only waits for the
            // company, account and contract fields.
            Ui.WaitFor(() => C("lbl_UnreadMessages_Number").Text == "通知公告（25）", "unread count");
            Click("lbl_UnreadMessages_Number");
            DataGridView list = F<DataGridView>("dgvnewlist");
            Assert.AreEqual("notice_list", TabName());
            // The first page holds 15 of the notices.
            Assert.AreEqual(15, list.Rows.Count);
            Control pager = C("panel_new_page");
            Assert.IsTrue(pager.Visible);
            Assert.AreEqual("共20记录", Ui.Find<Label>(pager, "new_page_count").Text);

            // lastBtn jumps to the last page, which holds the remaining 7, so 15 + 7 = 22 notices
            // in the channel.
            Ui.Click(Ui.Find<Button>(pager, "lastBtn"));
            Assert.AreEqual(7, list.Rows.Count, "page 2 of the whole notice channel (22 notices)");

            int records = ReadRecords();
            // The test treats any row whose Column1 id is above 102 as unread and opens the first
            // one, so the read-record count and the unread label both change by one.
            int unread = list.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["Column1"].Value > 102).Index;
            // Clicking the link cell swaps the grid for the built-in browser showing the notice.
            Ui.CellClick(list, "dataGridViewLinkColumn1", unread);
            Assert.IsFalse(list.Visible);
            Assert.IsTrue(C("webBrowsernews").Visible);
            Assert.AreEqual(records + 1, ReadRecords());
            // Reading one notice takes the unread count from 25 to 24.
            Ui.WaitFor(() => C("lbl_UnreadMessages_Number").Text == "通知公告（24）", "unread count after reading");

            // pictureBox5 is the back button from the notice view to the list.
            Click("pictureBox5");
            Assert.IsTrue(list.Visible);
            Assert.IsFalse(C("webBrowsernews").Visible);
        }

        [Test]
        public void MessageCentreShowsUnreadInRedAndATitleOpensAndMarksIt()
        {
            PlugSkp();
            // The tab is selected directly instead of through a menu click.
            F<TabControl>("MainTabControl").SelectedTab = (TabPage)C("notify");
            Control list = C("dgv_notify_list");
            // Only labels whose names start with the title prefix are counted, because the list
            // panel holds other labels as well.
            Label[] titles = list.Controls.OfType<Label>().Where(l => l.Name.StartsWith("dgv_notify_list_title")).ToArray();
            Assert.AreEqual(6, titles.Length);
            Label[] unread = titles.Where(l => l.ForeColor == System.Drawing.Color.Red).ToArray();
            Assert.AreEqual(5, unread.Length, "one of the six was read before");
            // Unread notices are listed first, so the first title is also the first red one.
            Assert.AreSame(unread[0], titles[0], "unread first");

            int records = ReadRecords();
            Ui.Click(titles[0]);
            Assert.AreEqual(records + 1, ReadRecords());
            Assert.IsTrue(C("webB_notify").Visible);
            Assert.IsFalse(list.Visible);

            // The private list loader is called by reflection to rebuild the labels. The label is
            // then looked up again by name, because the old reference may no longer be in the
            // panel.
            Ui.Call(main, "laoding_notify_list");
            Label first = list.Controls.OfType<Label>().Single(l => l.Name == titles[0].Name);
            Assert.AreEqual(System.Drawing.Color.Blue, first.ForeColor, "read notice shown in blue");
        }

        [Test]
        public void ServiceCategoryListsArticlesAndAnArticleOpensWithShareCode()
        {
            // The category title is read before the click so that the breadcrumb can be compared
            // with it.
            string category = C("pnl_serviceContent").Controls["servicecentre_category_title0"].Text;
            Ui.Click(C("pnl_serviceContent").Controls["servicecentre_category0"]);
            Assert.AreEqual("newpage", TabName());
            Assert.AreEqual("当前位置：首页》财税服务》" + category, C("label38").Text);
            Control articles = C("panel_enterprise");
            Assert.AreEqual(8, articles.Controls.Count, "first page of 8 articles");

            // Each article tile holds one picture named with the prefix and the article id, so
            // stripping the prefix from a name such as enterprise_aritlce_show57 leaves the id
            // "57".
            PictureBox picture = articles.Controls[0].Controls.OfType<PictureBox>().Single();
            string id = picture.Name.Replace("enterprise_aritlce_show", "");
            Ui.Click(picture);
            Assert.AreEqual("services_detail", TabName());
            Assert.AreEqual("当前位置：首页》财税服务》" + category, C("label60").Text);
            // Service articles carry the share tag "12_" plus their id; products use "13_".
            Assert.AreEqual("12_" + id, C("btn_fenxiang").Tag);

            // Hovering over the share button shows the panel with the drawn QR code.
            Ui.Hover(C("btn_fenxiang"));
            Assert.IsTrue(C("pnl_erweima").Visible);
            Assert.IsNotNull(F<PictureBox>("img_erweima").Image, "share QR code drawn");

            // The back picture returns to the list tab the article was opened from.
            Click("pic_enterprise_back");
            Assert.AreEqual("newpage", TabName());
        }

        [Test]
        public void ProductAndPartnerTilesOpenTheirDetails()
        {
            Click("btn_product");
            Control products = C("panel_product_center");
            Assert.AreEqual(6, products.Controls.OfType<PictureBox>().Count(p => p.Name.StartsWith("product_center")));
            Ui.Click(products.Controls["product_center0"]);
            Assert.AreEqual("services_detail", TabName());
            Assert.AreEqual("当前位置：首页》产品中心", C("label60").Text);
            StringAssert.StartsWith("13_", C("btn_fenxiang").Tag.ToString());

            // Partner merchants sit on the qiyejinrong tab; coming back from a partner detail must
            // land there again.
            F<TabControl>("MainTabControl").SelectedTab = (TabPage)C("qiyejinrong");
            Control partners = C("panel_enterprise_finance");
            Assert.AreEqual(5, partners.Controls.OfType<PictureBox>().Count(p => p.Name.StartsWith("enterprise_finance")));
            Ui.Click(partners.Controls["enterprise_finance0"]);
            Assert.AreEqual("当前位置：首页》合作商户", C("label60").Text);
            Click("pic_enterprise_back");
            Assert.AreEqual("qiyejinrong", TabName());
        }

        [Test]
        public void PagersShowOnlyWhenThereIsMoreThanOnePage()
        {
            F<TabControl>("MainTabControl").SelectedTab = (TabPage)C("notice_list");
            Control news = C("panel_new_page");
            // The arguments are read as record count, page size and current page, as the messages
            // show. With 15 records of 15 per page there is a single page, so the pager is hidden.
            main.pageinfo(15, 15, 1);
            Assert.IsFalse(news.Visible, "exactly one page");
            // 16 records make two pages, and the button for the last page reads "2".
            main.pageinfo(16, 15, 1);
            Assert.IsTrue(news.Visible);
            Assert.AreEqual("2", Ui.Find<Button>(news, "new_page_btn2").Text, "last page button");
            // 150 records of 15 per page make 10 pages. Page 6 sits in the middle, so ellipses
            // appear on both sides of the shown page buttons.
            main.pageinfo(150, 15, 6);
            Assert.AreEqual(2, news.Controls.OfType<Control>().Count(c => c.Text == "..."), "gaps on both sides of the middle pages");
            Assert.AreEqual("6", Ui.Find<Button>(news, "pageindexlab").Text);

            F<TabControl>("MainTabControl").SelectedTab = (TabPage)C("tabreduction");
            Control backups = C("panel_reduction_pagelist");
            // With no records, the backup pager stays hidden.
            main.reduction_pageinfo(0, 10, 1);
            Assert.IsFalse(backups.Visible);
            // 21 records of 10 per page make 3 pages, so page 3 is the last one. Its previous
            // button is green and its next button is not.
            main.reduction_pageinfo(21, 10, 3);
            Assert.AreEqual("3", Ui.Find<Button>(backups, "reduction_page_btn3").Text);
            Assert.IsTrue(Ui.Find<Button>(backups, "reduction_firstBtn").BackColor == System.Drawing.Color.Green, "previous page enabled");
            Assert.IsFalse(Ui.Find<Button>(backups, "reduction_lastBtn").BackColor == System.Drawing.Color.Green, "no next page on the last one");
        }
    }
}
