/*
 * This is the startup side of the Main form. It declares the native OperateDisk entry point, the
 * device-name constants and the state the handlers share. The constructor gives userInfo empty
 * strings and empty tables so reads before a device is detected see empty values rather than null,
 * prepares the popup timer and sets up file logging. Main_Load loads the service-company info,
 * banners, service categories and unread count, then starts ReadDiskLoop. Every three seconds that
 * background loop looks for a tax device, sets userInfo.DiskType and refreshes or clears the
 * company data. Timers rotate banners, poll a manager payment and show the enterprise popup once
 * when its flag is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DTcms.Common;
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Model;
using EVLALIO.GalviVan.PopupForm;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 进度条推进委托
    /// </summary>
    public delegate void IncreaseHandle(int nValue);

    public partial class Main : Form
    {
        /// <summary>
        /// 税控盘接口：输入/输出均为XML报文
        /// </summary>
        [DllImport("TaxDisk.dll", EntryPoint = "OperateDisk")]
        private static extern int OperateDisk(string input, StringBuilder output);

        private const int MaxRequestLenght = 65536;
        /// <summary>
        /// These are compared exactly against the WMI Name of each Plug and Play device, so only an
        /// identical name counts as found.
        /// </summary>
        private const string SkpDeviceName = "NISEC TCG-01 USB Device";
        private const string UkeyDeviceName = "Tax UKey USB Device";
        /// <summary>
        /// Relative image paths and the invoice API paths from the web service are appended to this
        /// base.
        /// </summary>
        private const string PortalUrl = "http://www.taxportal.example";

        private int ycount = 0;
        private bool isshownot = true;
        private string syNumber = "";
        private update_skpkl myProcessBar;
        private IncreaseHandle myIncrease;
        private string skpkl = ApplicationConfig.Skpkl;
        private string newkey = "";
        private decimal user_amount = 0;
        private DataSet PaymentUserInfo;
        private string Pay_order_no = "";
        private Point windownPoint;
        private string strMobile = "";
        private bool isSendMsg = false;
        private int countDown = 0;
        private bool IsContainSKPRunning = false;
        private Thread readDiskThread;
        private Logger logs;
        /// <summary>
        /// Read by timer_loadMessage_Tick, which shows the enterprise-info popup only when this is
        /// true and clears it so the popup appears once.
        /// </summary>
        private bool isShowEnterpriseInfoPopup = false;
        private System.Windows.Forms.Timer timer_loadMessage;

        // 首页轮播图
        private List<JumpLink> bannerLinks = new List<JumpLink>();
        /// <summary>
        /// Kept parallel to bannerLinks (same index for link and image); an entry is null when that
        /// image failed to download.
        /// </summary>
        private List<Image> bannerImages = new List<Image>();
        private int bannerIndex = 0;
        // 内容详情返回的选项卡
        private TabPage detailsReturnTab;

        public Main()
        {
            InitializeComponent();

            userInfo = new Model.User();
            userInfo.Nsrsbh = "";
            userInfo.Nsrmc = "";
            userInfo.Skpbh = "";
            userInfo.Swjgmc = "";
            userInfo.Swjgdm = "";
            userInfo.BwyUserAccount = "";
            userInfo.WeixinQRCode = "";
            userInfo.dtCompanyInfo = new DataTable();
            userInfo.dtKpContract = new DataTable();
            userInfo.dtZZFWContract = new DataTable();
            userInfo.dtJCYContract = new DataTable();

            // The timer is added to components so it is disposed with the form. It is not started
            // here, and each tick stops it again.
            timer_loadMessage = new System.Windows.Forms.Timer(this.components);
            timer_loadMessage.Interval = 100;
            timer_loadMessage.Tick += new EventHandler(timer_loadMessage_Tick);

            // This replaces the whole NLog configuration with one file target for all levels,
            // writing one log file per day under logs in the application folder.
            LoggingConfiguration config = new LoggingConfiguration();
            config.AddRuleForAllLevels(new FileTarget("file") { FileName = "${basedir}/logs/${shortdate}.log" });
            LogManager.Configuration = config;
            logs = LogManager.GetCurrentClassLogger();
        }

        /// <summary>
        /// Order matters at the end: IsContainSKPRunning is set before the thread starts so the
        /// loop's condition holds on its first check. The loop runs in the background so it does
        /// not keep the process alive at exit.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            lba_ver.Text = ApplicationConfig.Version;
            // Backup listing defaults to type 1, the local backups.
            reduction_type = 1;

            //服务单位信息
            string info = myWebService.GetServiceCompanyInfo();
            lbl_ServiceCompany.Text = JsonHelper.GetString(info, "name");
            lbl_ServiceTel.Text = JsonHelper.GetString(info, "tel");
            lbl_ServiceUrl.Tag = JsonHelper.GetString(info, "url");
            lbl_ServiceUrl.Text = "网址：" + lbl_ServiceUrl.Tag;
            btn_qq.Tag = JsonHelper.GetString(info, "qq");
            btn_weixin.Tag = JsonHelper.GetString(info, "weixin");
            userInfo.WeixinQRCode = JsonHelper.GetString(info, "weixin_qrcode");
            img_gongzhonghao.ImageLocation = PortalUrl + userInfo.WeixinQRCode;

            //首页轮播图
            foreach (DataRow dr in myWebService.get_banner_list(1).Rows)
            {
                JumpLink link = new JumpLink();
                link.Type = Utils.ObjToInt(dr["link_type"], 0);
                link.ChannelId = Utils.ObjToInt(dr["channel_id"], 0);
                link.ArticleId = Utils.ObjToInt(dr["article_id"], 0);
                link.UrlLink = dr["link_url"].ToString();
                bannerLinks.Add(link);
                bannerImages.Add(LoadImage(PortalUrl + dr["img_url"].ToString()));
            }
            // The click handler is attached even with no banners; both it and timer2_Tick return
            // early when the list is empty. The carousel timer starts only when at least one
            // banner exists.
            panel_index_pic_list.Click += new EventHandler(panel_index_pic_list_Click);
            if (bannerLinks.Count > 0)
            {
                panel_index_pic_list.BackgroundImage = bannerImages[0];
                timer2.Start();
            }

            loading_servicecentre_category();
            loadUnreadNoticeNumber();

            IsContainSKPRunning = true;
            readDiskThread = new Thread(ReadDiskLoop);
            readDiskThread.IsBackground = true;
            readDiskThread.SetApartmentState(ApartmentState.STA);
            readDiskThread.Start();
        }

        /// <summary>
        /// Any failure, whether network or invalid image data, returns null so one bad banner does
        /// not stop the rest from loading. The MemoryStream is left open because GDI+ needs the
        /// stream for as long as the Image is in use.
        /// </summary>
        private static Image LoadImage(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return Image.FromStream(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 财税服务分类（首页财税服务区）
        /// </summary>
        private void loading_servicecentre_category()
        {
            // At most five categories are shown. Each 120-pixel picture is placed at x = i * 130,
            // leaving a 10-pixel gap, so i = 2 sits at x 260. Hidden labels hold the category id
            // and title and share the picture's index suffix, the same name-pairing pattern
            // product_center_PictureBox_Click uses to find its article id.
            DataTable dt = myWebService.get_category_list("servicecentre", 0);
            for (int i = 0; i < dt.Rows.Count && i < 5; i++)
            {
                PictureBox p = new PictureBox();
                p.Name = "servicecentre_category" + i;
                p.ImageLocation = PortalUrl + dt.Rows[i]["img_url"].ToString();
                p.Location = new Point(i * 130, 10);
                p.Size = new Size(120, 145);
                p.BorderStyle = BorderStyle.FixedSingle;
                p.SizeMode = PictureBoxSizeMode.StretchImage;
                p.Cursor = Cursors.Hand;
                p.Click += new EventHandler(servicecentre_category_PictureBox_Click);
                pnl_serviceContent.Controls.Add(p);
                p.BringToFront();

                Label category_id = new Label();
                category_id.Name = "servicecentre_category_id" + i;
                category_id.Text = dt.Rows[i]["id"].ToString();
                category_id.Visible = false;
                pnl_serviceContent.Controls.Add(category_id);

                Label category_title = new Label();
                category_title.Name = "servicecentre_category_title" + i;
                category_title.Text = dt.Rows[i]["title"].ToString();
                category_title.Visible = false;
                pnl_serviceContent.Controls.Add(category_title);
            }
        }

        /// <summary>
        /// 读盘线程：每3秒检测一次开票设备
        /// </summary>
        private void ReadDiskLoop()
        {
            // Each pass lists all device names. The SKP device wins over the UKey, and only when
            // neither is present is the ReadJsp tax code checked on the drive root of the current
            // directory, for example C:\. A new non-empty code sets type 2, updates the label
            // through BeginInvoke and loads the company info. An empty code while a tax number is
            // held clears the device data. Every exception is logged and the loop sleeps three
            // seconds after each pass, even a failed one.
            while (IsContainSKPRunning)
            {
                try
                {
                    List<string> names = new List<string>();
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity"))
                    using (ManagementObjectCollection found = searcher.Get())
                        foreach (ManagementObject myobject in found)
                        {
                            if (myobject["Name"] != null)
                                names.Add(myobject["Name"].ToString());
                            // Each WMI object is disposed as soon as its name is read.
                            myobject.Dispose();
                        }
                    if (names.Contains(SkpDeviceName))
                    {
                        userInfo.DiskType = 1;
                        GetSKPBaseInfo();
                    }
                    else if (names.Contains(UkeyDeviceName))
                    {
                        userInfo.DiskType = 3;
                        GetUkeyInfo();
                    }
                    else
                    {
                        string taxCode = new ReadJsp().GetJspInfo(Path.GetPathRoot(Environment.CurrentDirectory))[0];
                        if (taxCode != "")
                        {
                            if (userInfo.Nsrsbh != taxCode)
                            {
                                userInfo.DiskType = 2;
                                userInfo.Nsrsbh = taxCode;
                                this.BeginInvoke(new Action(() =>
                                {
                                    lbl_TaxNumber.Text = taxCode;
                                }));
                                GetCrmSystemCompanyInfoByTaxNo(806);
                            }
                        }
                        else if (!string.IsNullOrEmpty(userInfo.Nsrsbh))
                        {
                            newkey = "";
                            ClearSKPInfo();
                        }
                    }
                }
                catch (Exception exp)
                {
                    logs.Log(NLog.LogLevel.Error, "读取开票设备：" + exp.ToString());
                }
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// The timer stops itself first so it cannot fire again while the modal popup is open, and
        /// the flag is cleared before showing so the popup appears once per request. On OK, company
        /// info is reloaded with a code chosen by DiskType: 1 gives 341, 2 gives 806, anything else
        /// 745.
        /// </summary>
        private void timer_loadMessage_Tick(object sender, EventArgs e)
        {
            timer_loadMessage.Stop();
            if (!isShowEnterpriseInfoPopup)
            {
                return;
            }
            isShowEnterpriseInfoPopup = false;
            EnterpriseInfo frm = new EnterpriseInfo();
            frm.UserInfo = userInfo;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                GetCrmSystemCompanyInfoByTaxNo(userInfo.DiskType == 1 ? 341 : userInfo.DiskType == 2 ? 806 : 745);
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            if (bannerLinks.Count == 0)
            {
                return;
            }
            // The index wraps with modulo, so three banners cycle 0, 1, 2, 0. A null image leaves
            // the panel without a background.
            bannerIndex = (bannerIndex + 1) % bannerLinks.Count;
            panel_index_pic_list.BackgroundImage = bannerImages[bannerIndex];
        }

        private void panel_index_pic_list_Click(object sender, EventArgs e)
        {
            if (bannerLinks.Count == 0)
            {
                return;
            }
            // Acts on the banner currently displayed. Type 1 picks a tab by channel id (12, 14,
            // 15) or runs the about handler (17). Type 2 opens the article. Type 3 starts the
            // address with the shell. Any other type or channel does nothing.
            JumpLink link = bannerLinks[bannerIndex];
            if (link.Type == 1) //栏目
            {
                if (link.ChannelId == 12)
                    MainTabControl.SelectedTab = service;
                else if (link.ChannelId == 14)
                    MainTabControl.SelectedTab = notify;
                else if (link.ChannelId == 15)
                    MainTabControl.SelectedTab = qiyejinrong;
                else if (link.ChannelId == 17)
                    btn_menu_about_Click(sender, e);
            }
            else if (link.Type == 2) //文章
            {
                notify_show(link.ChannelId, link.ArticleId);
            }
            else if (link.Type == 3) //其他网址
            {
                Process.Start(link.UrlLink);
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // The web service is polled with the stored order number and the entered company name
            // until it reports payment; then polling stops and the result page, tabPage3, is
            // shown.
            if (myWebService.is_man_order_payment(Pay_order_no, txt_man_pay_CompanyName.Text))
            {
                timer3.Stop();
                tabControl1.SelectedTab = tabPage3;
            }
        }

        /// <summary>
        /// 未读通知公告数量
        /// </summary>
        private void loadUnreadNoticeNumber()
        {
            // The web call runs on the calling thread, and the label is updated through
            // BeginInvoke so this also works from background threads. If the window handle does
            // not exist yet, the count is dropped because BeginInvoke needs a handle.
            int number = myWebService.GetUnreadNoticeNumber(userInfo.Nsrsbh);
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    lbl_UnreadMessages_Number.Text = "通知公告（" + number + "）";
                }));
        }

        /// <summary>
        /// 企业中心信息
        /// </summary>
        private void loadMemberCenterInfo()
        {
            // Without a device tax number, the company fields show "----" instead of stale values.
            bool hasCompany = !string.IsNullOrEmpty(userInfo.Nsrsbh);
            lbl_CompanyName_CompanyCenter.Text = hasCompany ? userInfo.Nsrmc : "----";
            lbl_CompanyTaxNo_CompanyCenter.Text = hasCompany ? userInfo.Nsrsbh : "----";
            lbl_PlateNumber.Text = string.IsNullOrEmpty(userInfo.Skpbh) ? "----" : userInfo.Skpbh;
            lbl_Taxation.Text = string.IsNullOrEmpty(userInfo.Swjgmc) ? "----" : userInfo.Swjgmc;
            lbl_Amount.Text = hasCompany ? userInfo.ServiceAmount.ToString() : "----";
            lbl_ExpDate.Text = hasCompany ? userInfo.ServiceExpire.ToString("yyyy-MM-dd") : "----";

            //我的服务
            pnl_service_list.Controls.Clear();
            int top = 0;
            // Contracts from both tables are listed 25 pixels apart. Each table's end date comes
            // from EndDate when that column exists, otherwise from the other column. An unreadable
            // date falls back to DateTime.MinValue and shows as 0001-01-01.
            foreach (DataTable dt in new DataTable[] { userInfo.dtKpContract, userInfo.dtJCYContract })
            {
                string endColumn = dt.Columns.Contains("EndDate") ? "EndDate" : "UserTable247_2066";
                foreach (DataRow dr in dt.Rows)
                {
                    Label lbl = new Label();
                    lbl.AutoSize = true;
                    lbl.Location = new Point(0, top);
                    lbl.Text = dr["ContractName"] + "  到期时间：" + Utils.ObjectToDateTime(dr[endColumn], DateTime.MinValue).ToString("yyyy-MM-dd");
                    pnl_service_list.Controls.Add(lbl);
                    top += 25;
                }
            }

            //联系人
            if (userInfo.UserId > 0)
            {
                DataSet person = myWebService.GetCrmPersonInfo(userInfo.UserId);
                if (person != null && person.Tables.Count > 0 && person.Tables[0].Rows.Count > 0)
                {
                    txt_Name.Text = person.Tables[0].Rows[0]["name"].ToString();
                    txt_mobile.Text = person.Tables[0].Rows[0]["mobile"].ToString();
                    txt_qq.Text = person.Tables[0].Rows[0]["qq"].ToString();
                }
            }
        }

        /// <summary>
        /// 打开内容详情
        /// </summary>
        private void gotoContentDetails(string channel_name, string channel_id, string channel_title, int article_id, string category_title)
        {
            // The current tab is remembered before switching so pic_enterprise_back_Click returns
            // to it. The share button's Tag is channel id and article id joined by an underscore,
            // for example "13_42".
            detailsReturnTab = MainTabControl.SelectedTab;
            MainTabControl.SelectedTab = services_detail;
            this.label60.Text = "当前位置：首页》" + channel_title + (string.IsNullOrEmpty(category_title) ? "" : "》" + category_title);
            this.webBrowser_servicecentre.Navigate("http://www.portal.example/galvivan/contentinfo.aspx?channel_id=" + channel_id + "&article_id=" + article_id);
            btn_fenxiang.Tag = channel_id + "_" + article_id;
            pic_enterprise_back.Visible = true;
        }

        /// <summary>
        /// 产品中心查看详情
        /// </summary>
        private void product_center_PictureBox_Click(object sender, EventArgs e)
        {
            lbl_apply_product_id.Text = "";
            // The article id is found by name pairing: product_center3 maps to the hidden label
            // product_centerid3, searched recursively through all child controls. Text that is not
            // a number becomes article 0.
            string art_id_name = ((PictureBox)sender).Name.Replace("product_center", "product_centerid");
            Label art_id = ((Label)this.Controls.Find(art_id_name, true)[0]);
            gotoContentDetails("product_center", "13", "产品中心", Utils.StrToInt(art_id.Text, 0), "");
        }
    }
}
