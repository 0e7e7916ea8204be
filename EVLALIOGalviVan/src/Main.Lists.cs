/*
 * Part of the main form that shows three paged lists fetched from the SOAP web service client: the
 * news list, the service-centre articles grouped by category, and the backup records filtered by
 * company. Each list keeps its page index and total in fields of the form. Click handlers change
 * the page index and then reload from the service. The news and backup pagers are rebuilt from
 * scratch on each load. Each clickable page button has a hidden label beside it whose name differs
 * only by prefix, so a handler turns the button name into the label name, finds the label with
 * Controls.Find and reads the page number from it. Article clicks switch tabs and open a portal
 * content page in a browser control, or hand off to gotoContentDetails.
 */
using CefSharp;
using DTcms.Common;
using Microsoft.Win32;
using NLog;
using System;
using System.Data;
using System.Drawing;
using System.IO.Pipes;
using System.ServiceModel;
using System.Windows.Forms;
using EVLALIO.GalviVan.Model;
using System.Web;
using ThoughtWorks.QRCode.Codec;
using System.Management;


namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 主窗体类
    /// </summary>
    public partial class Main : System.Windows.Forms.Form
    {
        #region  ********** 窗体核心方法 ********** 

        /// <summary>
        /// Service client taken once when the form is created. Every list load, backup query and
        /// read record in this file goes through it.
        /// </summary>
        private apiservice.webserviceSoapClient myWebService = FunctionDll.WebService.GetWebService;

        /// <summary>
        /// Stays null unless assigned. While it is null, or its Nsrmc is empty, notification clicks
        /// skip recording the read.
        /// </summary>
        private Model.User userInfo = null;

        #endregion

        #region   ******新闻公告分页使用   ******
        /// <summary>
        /// News paging state. The total is overwritten through the out parameter on each fetch.
        /// news_centSize is also read by reduction_pageinfo, so changing it changes both pagers.
        /// </summary>
        int news_totalcount = 0;
        /// <summary>
        /// Rows requested per news page, passed as the page size to get_article_list and to
        /// pageinfo.
        /// </summary>
        int news_pagesize = 15;
        /// <summary>
        /// One-based current news page. It is decremented, incremented or set from a hidden label
        /// before each reload.
        /// </summary>
        int news_pageindex = 1;
        /// <summary>
        /// Width of the window of numbered page buttons around the current page. With 5 the window
        /// runs from two pages before the current page to two pages after it.
        /// </summary>
        int news_centSize = 5;
        #endregion

        #region  ******融资信息列表分页使用  ******
        /// <summary>
        /// Backup-list paging state. Each handler resets the total to 0 before the service fills it
        /// again through the out parameter.
        /// </summary>
        int reduction_totalcount = 0;
        /// <summary>
        /// Rows per backup page, used for both the query and the pager layout.
        /// </summary>
        int reduction_pagesize = 10;
        /// <summary>
        /// One-based current backup page, changed by the previous, next and numbered-page handlers
        /// before each query.
        /// </summary>
        int reduction_pageindex = 1;
        /// <summary>
        /// Inserted unquoted into the filter as backuptype=, so it has to stay numeric.
        /// </summary>
        int reduction_type = 0;
        #endregion

        #region  ******财税服务分页使用  ******
        /// <summary>
        /// Title of the service category last chosen. It is used in both breadcrumbs and passed on
        /// to gotoContentDetails from the picture click.
        /// </summary>
        string servicecentre_category_title = "";
        /// <summary>
        /// Category id sent to get_article_list. It is 0 until a category is picked or when the
        /// hidden id label is not numeric.
        /// </summary>
        int servicecentre_category = 0;
        /// <summary>
        /// Id of the service article last opened. The detail handlers write it before navigating.
        /// </summary>
        int servicecentre_article_id = 0;
        /// <summary>
        /// Eight service articles per page. Each takes an 80-pixel row in panel_enterprise.
        /// </summary>
        int servicecentre_pagesize = 8;
        /// <summary>
        /// One-based service-centre page. It goes back to 1 whenever a new category is chosen.
        /// </summary>
        int servicecentre_pageindex = 1;

        #endregion


        #region  *************常用功能************
        /// <summary>
        /// 通知
        /// </summary>
        private void dgv_notify_list_title_Click(object sender, EventArgs e)
        {
            // The label's name is a fixed prefix plus the article id, so removing the prefix
            // leaves the id, e.g. "dgv_notify_list_title27" gives "27".
            string id = ((Label)sender).Name.Replace("dgv_notify_list_title", "");
            MainTabControl.SelectedTab = notify;
            this.label37.Focus();

            // Swaps the list view for the detail view by hiding the grid and pager and showing the
            // browser and the back icon.
            dgv_notify_list.Visible = false;
            panel_notify_page.Visible = false;
            webB_notify.Visible = true;
            pic_notify_list_back.Visible = true;
            pic_notify_show_back.Visible = false;

            // The read is recorded only for a user with a company name. A non-numeric id reaches
            // the service as 0. The 14 matches the channel_id used in the URL below.
            if (userInfo != null && !string.IsNullOrEmpty(userInfo.Nsrmc))
            {
                myWebService.add_read_article(Utils.StrToInt(id, 0), 14, userInfo.Nsrmc, userInfo.Nsrsbh);
            }

            // The raw id text is appended, not the parsed integer, so the page shown and the id
            // recorded can differ when the text is not numeric.
            webB_notify.Navigate("http://www.portal.example/galvivan/contentinfo.aspx?channel_id=14&article_id=" + id);

        }

        /// <summary>
        ///  通知
        /// </summary>
        private void dgv_notify_list_add_time_Click(object sender, EventArgs e)
        {
            // Same steps as the title click, but the id comes from the date label's name prefix.
            string id = ((Label)sender).Name.Replace("dgv_notify_list_add_time", "");
            MainTabControl.SelectedTab = notify;
            this.label37.Focus();

            dgv_notify_list.Visible = false;
            panel_notify_page.Visible = false;
            webB_notify.Visible = true;
            pic_notify_list_back.Visible = true;
            pic_notify_show_back.Visible = false;

            if (userInfo != null && !string.IsNullOrEmpty(userInfo.Nsrmc))
            {
                myWebService.add_read_article(Utils.StrToInt(id, 0), 14, userInfo.Nsrmc, userInfo.Nsrsbh);
            }

            webB_notify.Navigate("http://www.portal.example/galvivan/contentinfo.aspx?channel_id=14&article_id=" + id);
        }

        /// <summary>
        /// 咨询问题服务中心 1级分类
        /// </summary>
        private void servicecentre_category_PictureBox_Click(object sender, EventArgs e)
        {
            // Switches to the list tab before loading so the rebuilt rows appear there.
            MainTabControl.SelectedTab = newpage;
            // The picture's name shares a suffix with two hidden labels, e.g.
            // "servicecentre_category3" becomes "servicecentre_category_id3" and
            // "servicecentre_category_title3".
            string category_id_name = ((PictureBox)sender).Name.Replace("servicecentre_category", "servicecentre_category_id");
            string category_title_name = ((PictureBox)sender).Name.Replace("servicecentre_category", "servicecentre_category_title");
            // Controls.Find with true searches every nested control. Indexing [0] throws if no
            // control carries that name.
            Label category_id = ((Label)this.Controls.Find(category_id_name, true)[0]);
            Label category_title = ((Label)this.Controls.Find(category_title_name, true)[0]);
            // A non-numeric id label yields category 0.
            servicecentre_category = Utils.StrToInt(category_id.Text, 0);
            servicecentre_category_title = category_title.Text;
            this.label38.Text = "当前位置：首页》财税服务》" + servicecentre_category_title;
            // Each new category starts on its first page. Without this reset the previous
            // category's page index would carry over.
            servicecentre_pageindex = 1;
            loading_enterprise();
        }

        #endregion



        #region  **************财税服务加载************

        /// <summary>
        /// Disposes each old row (disposing Controls[0] removes it, so the loop ends), fetches one
        /// page for the current category and page, and stacks one 80-pixel panel per row. The pager
        /// is not rebuilt here.
        /// </summary>
        private void loading_enterprise()
        {
            //加载
            while (panel_enterprise.Controls.Count > 0) panel_enterprise.Controls[0].Dispose();
            int totalcount = 0;
            // Fetches the "servicecentre" articles for the chosen category and page with no extra
            // filter. They are sorted by sort_id and then newest add_time first.
            System.Data.DataTable dt = myWebService.get_article_list(out totalcount, "servicecentre", servicecentre_category, servicecentre_pagesize, servicecentre_pageindex, "", "sort_id asc,add_time desc");

            // Starts one row above zero because each iteration adds 80 first: rows land at y = 0,
            // 80, 160 …, so eight rows reach y = 560.
            int layout_y = -80;
            foreach (DataRow row in dt.Rows)
            {
                layout_y = layout_y + 80;

                Panel panel = new Panel();//企业头部
                panel.Location = new Point(0, layout_y);
                panel.Size = new Size(1160, 80);
                panel.BackgroundImage = EVLALIO.GalviVan.Properties.Resources.sigleline1;

                PictureBox pch = new PictureBox();//机构头像
                // The name is prefix plus id. servicecentre_show_PictureBox_Click swaps the prefix
                // to find the hidden id label added below.
                pch.Name = "enterprise_aritlce_show" + row["id"].ToString();
                // img_url is appended to the portal host, so the row's img_url is used as a path
                // on that host.
                pch.ImageLocation = "http://www.portal.example" + row["img_url"].ToString();
                pch.Location = new Point(30, 7);
                pch.Size = new Size(65, 65);
                pch.BackColor = System.Drawing.Color.Transparent;
                pch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                pch.Click += servicecentre_show_PictureBox_Click;
                panel.Controls.Add(pch);

                Label lblTitle = new Label();//标题
                lblTitle.Text = row["title"].ToString();
                // servicecentre_show_title_Click turns this name into the hidden id label's name
                // and also looks the label up by this name for the breadcrumb.
                lblTitle.Name = "enterprise_aritlce_title" + row["id"].ToString();
                lblTitle.Location = new Point(104, 19);
                lblTitle.Font = new Font("宋体", 14, FontStyle.Bold);
                lblTitle.Size = new Size(400, 20);
                lblTitle.Click += servicecentre_show_title_Click;
                panel.Controls.Add(lblTitle);



                Label lblzhaiyao = new Label();//摘要
                lblzhaiyao.Text = row["zhaiyao"].ToString();
                lblzhaiyao.Location = new Point(104, 45);
                lblzhaiyao.Font = new Font("宋体", 12);
                lblzhaiyao.Size = new Size(800, 20);
                panel.Controls.Add(lblzhaiyao);

                

                // Hidden carrier for the id. Handlers find it by name across the whole form, so if
                // two rows share an id, the first match wins.
                Label txtid = new Label();//id
                txtid.Name = "enterprise_aritlce_id" + row["id"].ToString();
                txtid.Text = row["id"].ToString();
                txtid.Visible = false;
                panel.Controls.Add(txtid);


                // Rows are attached only after all their children are added. Their positions come
                // from layout_y, not from docking.
                panel_enterprise.Controls.Add(panel);
            }
        }
        /// <summary>
        /// 分页信息显示
        /// </summary>
        /// <param name="totalcount">记录总数</param>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前页码</param>
        public void enterprise_pageinfo(int totalcount, int pagesize, int pageindex)
        {
        }


        /// <summary>
        /// 上一页
        /// </summary>
        private void page_enterprise_firstBtn_Click(object sender, EventArgs e)
        {
            // Steps back one service page and reloads. The new index is sent to the service as it
            // is.
            servicecentre_pageindex--;
            loading_enterprise();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void page_enterprise_lastBtn_Click(object sender, EventArgs e)
        {
            // Steps forward one service page and reloads the current category.
            servicecentre_pageindex++;
            loading_enterprise();
        }

        /// <summary>
        /// 中间分页按钮
        /// </summary>
        private void page_enterprise_page_Click(object sender, EventArgs e)
        {
            reduction_totalcount = 0;
            // Maps the clicked button to its hidden page label, e.g. "enterprise_page_btn4" to
            // "enterprise_page_lbl4". The label's text is parsed, falling back to page 1.
            string lbl_enterprise_page = ((Button)sender).Name.Replace("enterprise_page_btn", "enterprise_page_lbl");
            Label lbl_enterprise = ((Label)this.Controls.Find(lbl_enterprise_page, true)[0]);
            servicecentre_pageindex = Utils.StrToInt(lbl_enterprise.Text, 1);
            loading_enterprise();
        }




        /// <summary>
        ///  查看详情
        /// </summary>
        private void servicecentre_show_title_Click(object sender, EventArgs e)
        {
            // The title label's id suffix gives the hidden id label's name.
            string art_id_name = ((Label)sender).Name.Replace("enterprise_aritlce_title", "enterprise_aritlce_id");
            Label art_id = ((Label)this.Controls.Find(art_id_name, true)[0]);
            // Looking up the sender's own name finds the clicked label, whose text goes into the
            // breadcrumb.
            Label art_title = ((Label)this.Controls.Find(((Label)sender).Name, true)[0]);
            // Stored so later code in this class can know which service article is open.
            servicecentre_article_id = Utils.StrToInt(art_id.Text, 0);



            MainTabControl.SelectedTab = services_detail;
            // The breadcrumb joins the home page, the service section, the current category title
            // and the article title.
            this.label60.Text = "当前位置：首页》财税服务》" + servicecentre_category_title + "》" + art_title.Text;
            // Opens channel 12's detail page for this article, using the id label's text as it is.
            this.webBrowser_servicecentre.Navigate("http://www.portal.example/galvivan/contentinfo.aspx?channel_id=12&article_id=" + art_id.Text);
        }

        /// <summary>
        ///  申请服务
        /// </summary>
        private void servicecentre_apply_PictureBox_Click(object sender, EventArgs e)
        {
            // Expects a sender named "enterprise_aritlce" plus the id, so the replacement yields
            // the hidden id label's name.
            string art_id_name = ((PictureBox)sender).Name.Replace("enterprise_aritlce", "enterprise_aritlce_id");
            Label art_id = ((Label)this.Controls.Find(art_id_name, true)[0]);
            servicecentre_article_id = Utils.StrToInt(art_id.Text, 0);


            // Passes the module key, channel "12", the section title, the parsed id and an empty
            // category title.
            gotoContentDetails("servicecentre", "12", "财税服务", servicecentre_article_id, "");
        }

        /// <summary>
        ///  图片查看详情
        /// </summary>
        private void servicecentre_show_PictureBox_Click(object sender, EventArgs e)
        {
            // The picture's "enterprise_aritlce_show" prefix is swapped for
            // "enterprise_aritlce_id" to reach the hidden label added in loading_enterprise.
            string art_id_name = ((PictureBox)sender).Name.Replace("enterprise_aritlce_show", "enterprise_aritlce_id");
            Label art_id = ((Label)this.Controls.Find(art_id_name, true)[0]);
            servicecentre_article_id = Utils.StrToInt(art_id.Text, 0);


            // Unlike the apply handler, this one passes the current category title along.
            gotoContentDetails("servicecentre", "12", "财税服务", servicecentre_article_id, servicecentre_category_title);
        }
        #endregion


        #region  **********融资信息发布方法************
        /// <summary>
        /// 分页信息显示
        /// </summary>
        /// <param name="totalcount">记录总数</param>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前页码</param>
        public void reduction_pageinfo(int totalcount, int pagesize, int pageindex)
        {
            // The whole pager is rebuilt on every call, so old buttons and their handlers are
            // dropped first.
            panel_reduction_pagelist.Controls.Clear();
            // No records, or a page size below one, hides the pager.
            if (totalcount < 1 || pagesize < 1)
            {
                panel_reduction_pagelist.Visible = false;
                return;
            }
            // Integer division gives the full pages. Less than one full page hides the pager
            // before the remainder is counted, e.g. 7 records at 10 per page give 0.
            int maxpageindex = totalcount / pagesize;
            if (maxpageindex < 1)
            {
                panel_reduction_pagelist.Visible = false;
                return;
            }
            // Rounds up for a partial last page, e.g. 25 records at 10 per page give 2, then 3.
            if (totalcount % pagesize > 0)
                maxpageindex++;
            // Exactly one page, e.g. 10 records at 10 per page, needs no pager.
            if (maxpageindex <= 1)
            {
                panel_reduction_pagelist.Visible = false;
                return;
            }
            // Horizontal cursor. Each control placed advances it by its width plus a 10-pixel gap.
            int startx = 0;

            //总记录数
            Label lbl_Count = new Label();
            lbl_Count.Name = "reduction_page_count";
            lbl_Count.Location = new Point(startx, 5);
            lbl_Count.MinimumSize = new Size(200, 25);
            lbl_Count.MaximumSize = new Size(200, 25);
            lbl_Count.Text = "共" + totalcount + "记录";
            panel_reduction_pagelist.Controls.Add(lbl_Count);
            startx = startx + 200 + 10;

            //上一页
            Button firstBtn = new Button();
            firstBtn.Name = "reduction_firstBtn";
            firstBtn.Location = new Point(startx, 0);
            firstBtn.MinimumSize = new Size(70, 25);
            firstBtn.MaximumSize = new Size(70, 25);
            firstBtn.Text = "«上一页";
            // On page 1 the button is still drawn but gets no handler and keeps the default
            // colour, so clicking it does nothing.
            if (pageindex > 1)
            {
                firstBtn.Click += new System.EventHandler(reduction_firstBtn_Click);
                firstBtn.BackColor = System.Drawing.Color.Green;
            }
            panel_reduction_pagelist.Controls.Add(firstBtn);
            startx = startx + 70 + 10;

            //第一页
            Button page_firstBtn = new Button();
            // Page 1 always has its own button. Its hidden label "reduction_page_lbl1" is what
            // reduction_page_Click reads after swapping btn for lbl.
            page_firstBtn.Name = "reduction_page_btn1";
            page_firstBtn.Location = new Point(startx, 0);
            page_firstBtn.MinimumSize = new Size(50, 25);
            page_firstBtn.MaximumSize = new Size(50, 25);
            page_firstBtn.Text = "1";
            if (pageindex != 1)
            {
                page_firstBtn.Click += new System.EventHandler(reduction_page_Click);
                page_firstBtn.BackColor = System.Drawing.Color.Green;
            }
            panel_reduction_pagelist.Controls.Add(page_firstBtn);

            Label lbl_firstBtn = new Label();
            lbl_firstBtn.Name = "reduction_page_lbl1";
            lbl_firstBtn.Location = new Point(startx, 0);
            lbl_firstBtn.MinimumSize = new Size(50, 25);
            lbl_firstBtn.MaximumSize = new Size(50, 25);
            lbl_firstBtn.Text = "1";
            lbl_firstBtn.Visible = false;
            panel_reduction_pagelist.Controls.Add(lbl_firstBtn);



            //中间
            int beginnum = pageindex - news_centSize / 2;
            // The window of numbered pages sits between page 1 and the last page. With
            // news_centSize 5, page 7 of 20 gives 5..9, and any page below 5 starts the window at
            // 2, e.g. page 3 gives 2..5.
            if (pageindex < news_centSize) beginnum = 2;
            int endnum = pageindex + (news_centSize - (news_centSize / 2 + 1));
            // Caps the window below the last page, which is drawn separately, e.g. page 19 of 20
            // gives an endnum of 21, capped to 19.
            if (endnum >= maxpageindex) endnum = maxpageindex - 1;

            // From page 5 on, an ellipsis marks the gap after page 1. It is a Button with no
            // handler.
            if (pageindex >= news_centSize)
            {
                startx = startx + 50 + 10;
                Button pagebegincenterlab = new Button();
                pagebegincenterlab.Name = "pagebegincenterreductionlab";
                pagebegincenterlab.Location = new Point(startx, 0);
                pagebegincenterlab.MinimumSize = new Size(50, 25);
                pagebegincenterlab.MaximumSize = new Size(50, 25);
                pagebegincenterlab.Text = "...";
                panel_reduction_pagelist.Controls.Add(pagebegincenterlab);
            }

            // When beginnum is greater than endnum, e.g. 2 and 1 for two pages, the loop draws
            // nothing.
            for (int k = beginnum; k <= endnum; k++)
            {
                // The current page is drawn as a plain button with no handler and no hidden label.
                if (k == pageindex)
                {
                    startx = startx + 50 + 10;
                    Button pageindexlab = new Button();
                    // This name has no number suffix, so no handler would ever parse it.
                    pageindexlab.Name = "pageindexreductionlab";
                    pageindexlab.Location = new Point(startx, 0);
                    pageindexlab.MinimumSize = new Size(50, 25);
                    pageindexlab.MaximumSize = new Size(50, 25);
                    pageindexlab.Text = k.ToString();
                    panel_reduction_pagelist.Controls.Add(pageindexlab);
                }
                else
                {
                    startx = startx + 50 + 10;
                    Button mypageindexlab = new Button();
                    // The name ends in the page number so the shared click handler can derive the
                    // matching hidden label.
                    mypageindexlab.Name = "reduction_page_btn" + k.ToString();
                    mypageindexlab.Location = new Point(startx, 0);
                    mypageindexlab.MinimumSize = new Size(50, 25);
                    mypageindexlab.MaximumSize = new Size(50, 25);
                    mypageindexlab.Text = k.ToString();
                    mypageindexlab.Click += new System.EventHandler(reduction_page_Click);
                    mypageindexlab.BackColor = System.Drawing.Color.Green;
                    panel_reduction_pagelist.Controls.Add(mypageindexlab);


                    // Same position and number as its button, kept invisible as the page number's
                    // source.
                    Label mylbl_reduction_page = new Label();
                    mylbl_reduction_page.Name = "reduction_page_lbl" + k.ToString();
                    mylbl_reduction_page.Location = new Point(startx, 0);
                    mylbl_reduction_page.MinimumSize = new Size(50, 25);
                    mylbl_reduction_page.MaximumSize = new Size(50, 25);
                    mylbl_reduction_page.Text = k.ToString();
                    mylbl_reduction_page.Visible = false;
                    panel_reduction_pagelist.Controls.Add(mylbl_reduction_page);

                }

            }

            // A trailing ellipsis appears when more than 3 pages (5 − 5/2) follow the current one.
            // For example, page 16 of 20 shows it because page 19 is skipped, while page 17 of 20
            // does not.
            if ((maxpageindex - pageindex) > (news_centSize - news_centSize / 2))
            {
                startx = startx + 50 + 10;
                // Unlike the leading ellipsis, this one is a Label.
                Label pageencenterlab = new Label();
                pageencenterlab.Name = "pageendcenterreductionlab";
                pageencenterlab.Location = new Point(startx, 0);
                pageencenterlab.MinimumSize = new Size(50, 25);
                pageencenterlab.MaximumSize = new Size(50, 25);
                pageencenterlab.Text = "...";
                panel_reduction_pagelist.Controls.Add(pageencenterlab);
            }


            //尾页
            startx = startx + 50 + 10;
            Button end_page_btn = new Button();
            // The last page uses the same naming scheme so the shared handler works. It is inert
            // when it is already the current page.
            end_page_btn.Name = "reduction_page_btn" + maxpageindex;
            end_page_btn.Location = new Point(startx, 0);
            end_page_btn.MinimumSize = new Size(50, 25);
            end_page_btn.MaximumSize = new Size(50, 25);
            end_page_btn.Text = maxpageindex.ToString();
            if (pageindex != maxpageindex)
            {
                end_page_btn.Click += new System.EventHandler(reduction_page_Click);
                end_page_btn.BackColor = System.Drawing.Color.Green;
            }
            panel_reduction_pagelist.Controls.Add(end_page_btn);

            // Hidden label carrying the last page number for reduction_page_Click.
            Label end_page_lbl = new Label();
            end_page_lbl.Name = "reduction_page_lbl" + maxpageindex;
            end_page_lbl.Location = new Point(startx, 0);
            end_page_lbl.MinimumSize = new Size(50, 25);
            end_page_lbl.MaximumSize = new Size(50, 25);
            end_page_lbl.Text = maxpageindex.ToString();
            end_page_lbl.Visible = false;
            panel_reduction_pagelist.Controls.Add(end_page_lbl);



            //下一页
            startx = startx + 50 + 10;
            // The next button follows the last page button, 60 pixels further along.
            Button lastBtn = new Button();
            lastBtn.Name = "reduction_lastBtn";
            lastBtn.Location = new Point(startx, 0);
            lastBtn.MinimumSize = new Size(70, 25);
            lastBtn.MaximumSize = new Size(70, 25);
            lastBtn.Text = "下一页»";
            // Wired only while pages remain after the current one.
            if (pageindex < maxpageindex)
            {
                lastBtn.Click += new EventHandler(page_reduction_lastBtn_Click);
                lastBtn.BackColor = System.Drawing.Color.Green;
            }
            panel_reduction_pagelist.Controls.Add(lastBtn);

            //显示页码控件
            panel_reduction_pagelist.Visible = true;
        }


        /// <summary>
        /// 上一页
        /// </summary>
        private void reduction_firstBtn_Click(object sender, EventArgs e)
        {
            // Steps back one backup page, queries again and redraws the pager with the fresh
            // total.
            reduction_totalcount = 0;

            reduction_pageindex--;
            // The filter joins the type with the tax number and company name taken from labels.
            // Single quotes are doubled so the text stays inside its SQL string literals. Rows are
            // newest id first.
            this.Dvg_Backup_list.DataSource = myWebService.get_Backups_list(out reduction_totalcount, reduction_pagesize, reduction_pageindex, " backuptype=" + reduction_type + " and companytax='" + lbl_TaxNumber.Text.Replace("'", "''") + "' and companyname='" + lbl_CompanyName.Text.Replace("'", "''") + "'", "id desc");
            reduction_pageinfo(reduction_totalcount, reduction_pagesize, reduction_pageindex);
        }

        /// <summary>
        /// 中间分页按钮
        /// </summary>
        private void reduction_page_Click(object sender, EventArgs e)
        {
            reduction_totalcount = 0;
            string lbl_reduction_page = ((Button)sender).Name.Replace("reduction_page_btn", "reduction_page_lbl");
            Label lbl_reduction = ((Label)this.Controls.Find(lbl_reduction_page, true)[0]);
            // A non-numeric label text falls back to page 1.
            reduction_pageindex = Utils.StrToInt(lbl_reduction.Text, 1);
            // Same filter and order as the previous and next handlers, so every page comes from
            // the same result set.
            this.Dvg_Backup_list.DataSource = myWebService.get_Backups_list(out reduction_totalcount, reduction_pagesize, reduction_pageindex, " backuptype=" + reduction_type + " and companytax='" + lbl_TaxNumber.Text.Replace("'", "''") + "' and companyname='" + lbl_CompanyName.Text.Replace("'", "''") + "'", "id desc");
            reduction_pageinfo(reduction_totalcount, reduction_pagesize, reduction_pageindex);
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void page_reduction_lastBtn_Click(object sender, EventArgs e)
        {
            reduction_totalcount = 0;
            // Moves forward one page. The button that calls this is wired only when a later page
            // exists.
            reduction_pageindex++;
            this.Dvg_Backup_list.DataSource = myWebService.get_Backups_list(out reduction_totalcount, reduction_pagesize, reduction_pageindex, " backuptype=" + reduction_type + " and companytax='" + lbl_TaxNumber.Text.Replace("'", "''") + "' and companyname='" + lbl_CompanyName.Text.Replace("'", "''") + "'", "id desc");
            // Redrawing the pager updates which buttons are wired for the new page.
            reduction_pageinfo(reduction_totalcount, reduction_pagesize, reduction_pageindex);
        }

        /// <summary>
        /// 融资信息查看详情
        /// </summary>
        private void enterprise_finance_PictureBox_Click(object sender, EventArgs e)
        {
            // Cleared before the details view opens.
            lbl_pply_enterprise_finance_id.Text = "";
            // The picture name's "enterprise_finance" prefix becomes "enterprise_financeid" to
            // find the hidden id label.
            string art_id_name = ((PictureBox)sender).Name.Replace("enterprise_finance", "enterprise_financeid");
            Label art_id = ((Label)this.Controls.Find(art_id_name, true)[0]);
            // Opens channel 15 with the parsed id, 0 if the label text is not numeric, and no
            // category title.
            gotoContentDetails("enterprise_finance", "15", "合作商户", Utils.StrToInt(art_id.Text, 0), "");
        }
        #endregion

        #region ********新闻公告********

        /// <summary>
        /// 上一页
        /// </summary>
        private void new_firstBtn_Click(object sender, EventArgs e)
        {
            // Brings the grid back in case an article was being shown. Turning off column
            // generation keeps only the designer's columns when the DataSource changes.
            this.dgvnewlist.Visible = true;
            this.webBrowsernews.Visible = false;
            dgvnewlist.AutoGenerateColumns = false;
            dgvnewlist.RowHeadersVisible = false;

            // Reset before the call, which writes the real total through the out parameter.
            news_totalcount = 0;

            news_pageindex--;
            // Fetches the "News" module with category 0 and no extra filter, sorted by sort_id and
            // then newest first.
            this.dgvnewlist.DataSource = myWebService.get_article_list(out news_totalcount, "News", 0, news_pagesize, news_pageindex, "", "sort_id asc,add_time desc");
            // The pager is rebuilt from the new total so its buttons match the page just loaded.
            pageinfo(news_totalcount, news_pagesize, news_pageindex);
        }



        /// <summary>
        /// 下一页
        /// </summary>
        private void page_lastBtn_Click(object sender, EventArgs e)
        {
            // Same view reset as the previous-page handler, then one page forward.
            this.dgvnewlist.Visible = true;
            this.webBrowsernews.Visible = false;

            dgvnewlist.AutoGenerateColumns = false;
            dgvnewlist.RowHeadersVisible = false;
            news_totalcount = 0;

            news_pageindex++;
            this.dgvnewlist.DataSource = myWebService.get_article_list(out news_totalcount, "News", 0, news_pagesize, news_pageindex, "", "sort_id asc,add_time desc");
            pageinfo(news_totalcount, news_pagesize, news_pageindex);
        }

        /// <summary>
        /// 中间分页按钮
        /// </summary>
        private void new_page_Click(object sender, EventArgs e)
        {
            this.dgvnewlist.Visible = true;
            this.webBrowsernews.Visible = false;
            dgvnewlist.AutoGenerateColumns = false;
            dgvnewlist.RowHeadersVisible = false;
            news_totalcount = 0;
            // Swaps the button prefix for the label prefix, e.g. "new_page_btn6" to
            // "new_page_lbl6", and parses its text, falling back to page 1.
            string lbl_new_page = ((Button)sender).Name.Replace("new_page_btn", "new_page_lbl");
            Label lbl_new = ((Label)this.Controls.Find(lbl_new_page, true)[0]);
            news_pageindex = Utils.StrToInt(lbl_new.Text, 1);
            this.dgvnewlist.DataSource = myWebService.get_article_list(out news_totalcount, "News", 0, news_pagesize, news_pageindex, "", "sort_id asc,add_time desc");
            pageinfo(news_totalcount, news_pagesize, news_pageindex);
        }

        /// <summary>
        /// 分页信息显示
        /// </summary>
        /// <param name="totalcount">记录总数</param>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前页码</param>
        public void pageinfo(int totalcount, int pagesize, int pageindex)
        {
            while (panel_new_page.Controls.Count > 0) panel_new_page.Controls[0].Dispose();
            // Existing pager controls are disposed one by one first. No records or a bad page size
            // hides the pager.
            if (totalcount < 1 || pagesize < 1)
            {
                panel_new_page.Visible = false;
                return;
            }
            // Same page count as the backup pager: under one full page or exactly one page hides
            // it, and a remainder adds a page.
            int maxpageindex = totalcount / pagesize;
            if (maxpageindex < 1)
            {
                panel_new_page.Visible = false;
                return;
            }
            if (totalcount % pagesize > 0)
                maxpageindex++;
            if (maxpageindex <= 1)
            {
                panel_new_page.Visible = false;
                return;
            }
            // Layout cursor. The count label takes 200 pixels, the arrows 70 each and the page
            // buttons 50 each, each followed by a 10-pixel gap.
            int startx = 0;

            //总记录数
            Label lbl_Count = new Label();
            lbl_Count.Name = "new_page_count";
            lbl_Count.Location = new Point(startx, 5);
            lbl_Count.MinimumSize = new Size(200, 25);
            lbl_Count.MaximumSize = new Size(200, 25);
            lbl_Count.Text = "共" + totalcount + "记录";
            panel_new_page.Controls.Add(lbl_Count);
            startx = startx + 200 + 10;

            //上一页
            Button firstBtn = new Button();
            firstBtn.Name = "new_firstBtn";
            firstBtn.Location = new Point(startx, 0);
            firstBtn.MinimumSize = new Size(70, 25);
            firstBtn.MaximumSize = new Size(70, 25);
            firstBtn.Text = "«上一页";
            if (pageindex > 1)
            {
                // Wired only when an earlier page exists.
                firstBtn.Click += new EventHandler(new_firstBtn_Click);
                firstBtn.BackColor = System.Drawing.Color.Green;
            }
            panel_new_page.Controls.Add(firstBtn);
            startx = startx + 70 + 10;

            //第一页
            Button page_firstBtn = new Button();
            // "new_page_btn1" pairs with the hidden "new_page_lbl1" that new_page_Click reads.
            page_firstBtn.Name = "new_page_btn1";
            page_firstBtn.Location = new Point(startx, 0);
            page_firstBtn.MinimumSize = new Size(50, 25);
            page_firstBtn.MaximumSize = new Size(50, 25);
            page_firstBtn.Text = "1";
            if (pageindex != 1)
            {
                page_firstBtn.Click += new System.EventHandler(new_page_Click);
                page_firstBtn.BackColor = System.Drawing.Color.Green;
            }
            panel_new_page.Controls.Add(page_firstBtn);

            Label lbl_firstBtn = new Label();
            lbl_firstBtn.Name = "new_page_lbl1";
            lbl_firstBtn.Location = new Point(startx, 0);
            lbl_firstBtn.MinimumSize = new Size(50, 25);
            lbl_firstBtn.MaximumSize = new Size(50, 25);
            lbl_firstBtn.Text = "1";
            lbl_firstBtn.Visible = false;
            panel_new_page.Controls.Add(lbl_firstBtn);



            //中间
            int beginnum = pageindex - news_centSize / 2;
            // Same window as the backup pager, e.g. page 7 of 20 shows 5..9, and a page below 5
            // starts the window at 2.
            if (pageindex < news_centSize) beginnum = 2;
            int endnum = pageindex + (news_centSize - (news_centSize / 2 + 1));
            if (endnum >= maxpageindex) endnum = maxpageindex - 1;

            // Leading ellipsis from page 5 on. It is a Button with no handler.
            if (pageindex >= news_centSize)
            {
                startx = startx + 50 + 10;
                Button pagebegincenterlab = new Button();
                pagebegincenterlab.Name = "pagebegincenterlab";
                pagebegincenterlab.Location = new Point(startx, 0);
                pagebegincenterlab.MinimumSize = new Size(50, 25);
                pagebegincenterlab.MaximumSize = new Size(50, 25);
                pagebegincenterlab.Text = "...";
                panel_new_page.Controls.Add(pagebegincenterlab);
            }

            for (int k = beginnum; k <= endnum; k++)
            {
                if (k == pageindex)
                {
                    startx = startx + 50 + 10;
                    Button pageindexlab = new Button();
                    // The current page gets a fixed name with no number, so it is never a click
                    // target.
                    pageindexlab.Name = "pageindexlab";
                    pageindexlab.Location = new Point(startx, 0);
                    pageindexlab.MinimumSize = new Size(50, 25);
                    pageindexlab.MaximumSize = new Size(50, 25);
                    pageindexlab.Text = k.ToString();
                    panel_new_page.Controls.Add(pageindexlab);
                }
                else
                {
                    startx = startx + 50 + 10;
                    Button mypageindexlab = new Button();
                    // Numbered name for the shared handler. A hidden label with the same number is
                    // added alongside.
                    mypageindexlab.Name = "new_page_btn" + k.ToString();
                    mypageindexlab.Location = new Point(startx, 0);
                    mypageindexlab.MinimumSize = new Size(50, 25);
                    mypageindexlab.MaximumSize = new Size(50, 25);
                    mypageindexlab.Text = k.ToString();
                    mypageindexlab.Click += new System.EventHandler(new_page_Click);
                    mypageindexlab.BackColor = System.Drawing.Color.Green;
                    panel_new_page.Controls.Add(mypageindexlab);


                    Label mylbl_new_page = new Label();
                    mylbl_new_page.Name = "new_page_lbl" + k.ToString();
                    mylbl_new_page.Location = new Point(startx, 0);
                    mylbl_new_page.MinimumSize = new Size(50, 25);
                    mylbl_new_page.MaximumSize = new Size(50, 25);
                    mylbl_new_page.Text = k.ToString();
                    mylbl_new_page.Visible = false;
                    panel_new_page.Controls.Add(mylbl_new_page);

                }

            }

            // A trailing ellipsis when more than 3 pages follow the current one, e.g. page 16 of
            // 20.
            if ((maxpageindex - pageindex) > (news_centSize - news_centSize / 2))
            {
                startx = startx + 50 + 10;
                Label pageencenterlab = new Label();
                pageencenterlab.Name = "pageendcenterlab";
                pageencenterlab.Location = new Point(startx, 0);
                pageencenterlab.MinimumSize = new Size(50, 25);
                pageencenterlab.MaximumSize = new Size(50, 25);
                pageencenterlab.Text = "...";
                panel_new_page.Controls.Add(pageencenterlab);
            }


            //尾页
            startx = startx + 50 + 10;
            Button end_page_btn = new Button();
            // The last page button is wired only when it is not the current page.
            end_page_btn.Name = "new_page_btn" + maxpageindex;
            end_page_btn.Location = new Point(startx, 0);
            end_page_btn.MinimumSize = new Size(50, 25);
            end_page_btn.MaximumSize = new Size(50, 25);
            end_page_btn.Text = maxpageindex.ToString();
            if (pageindex != maxpageindex)
            {
                end_page_btn.Click += new System.EventHandler(new_page_Click);
                end_page_btn.BackColor = System.Drawing.Color.Green;
            }
            panel_new_page.Controls.Add(end_page_btn);

            Label end_page_lbl = new Label();
            end_page_lbl.Name = "new_page_lbl" + maxpageindex;
            end_page_lbl.Location = new Point(startx, 0);
            end_page_lbl.MinimumSize = new Size(50, 25);
            end_page_lbl.MaximumSize = new Size(50, 25);
            end_page_lbl.Text = maxpageindex.ToString();
            end_page_lbl.Visible = false;
            panel_new_page.Controls.Add(end_page_lbl);



            //下一页
            startx = startx + 50 + 10;
            Button lastBtn = new Button();
            // Named "lastBtn" without the "new_" prefix. No handler here looks it up by name.
            lastBtn.Name = "lastBtn";
            lastBtn.Location = new Point(startx, 0);
            lastBtn.MinimumSize = new Size(70, 25);
            lastBtn.MaximumSize = new Size(70, 25);
            lastBtn.Text = "下一页»";
            if (pageindex < maxpageindex)
            {
                // Forward navigation goes through page_lastBtn_Click, which increments
                // news_pageindex.
                lastBtn.Click += new EventHandler(page_lastBtn_Click);
                lastBtn.BackColor = System.Drawing.Color.Green;
            }
            panel_new_page.Controls.Add(lastBtn);

            //显示页码控件
            panel_new_page.Visible = true;
        }
        #endregion


    }
}
