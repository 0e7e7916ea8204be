/*
 * These are the Main form's event handlers. They move the user between tab pages and open the
 * backup-restore dialog. They launch the invoicing software that matches the detected device, and
 * show notices in an embedded browser. They build the online-payment product list and total its
 * ticked amounts, and list and download the company's electronic invoices. The manager payment
 * flow steps tabControl1 from tabPage4 (login) to tabPage1 (form) to tabPage2 (QR code);
 * timer3_Tick then moves it to tabPage3 once the order is paid. Several handlers read the shared
 * userInfo, which ReadDiskLoop fills. An empty Nsrsbh stops the invoice query and the invoice
 * search with a prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DTcms.Common;
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Reg;
using Newtonsoft.Json;
using ThoughtWorks.QRCode.Codec;

namespace EVLALIO.GalviVan
{
    public partial class Main : Form
    {
        /// <summary>
        /// The same channel id goes into the article address and into add_read_article, so the read
        /// mark is recorded under the channel the article was shown from.
        /// </summary>
        private const int NewsChannelId = 1;

        #region 一键还原
        /// <summary>
        /// Only a click on a data row inside the huanyuan column opens the dialog; header clicks
        /// (RowIndex -1) and clicks on other columns return at once. The dialog is modal, so the
        /// main form waits until the restore dialog closes.
        /// </summary>
        private void Dvg_Backup_list_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || Dvg_Backup_list.Columns[e.ColumnIndex] != huanyuan)
            {
                return;
            }
            DataGridViewRow row = Dvg_Backup_list.Rows[e.RowIndex];
            datareduction frm = new datareduction();
            frm.id = row.Cells["id"].Value.ToString();
            frm.CompanyTax = row.Cells["companytax"].Value.ToString();
            frm.companyname = row.Cells["companyname"].Value.ToString();
            frm.ShowDialog(this);
        }

        private void btn_LocalRestore_Click(object sender, EventArgs e)
        {
            loading_backup_list(1, btn_LocalRestore, btn_CloudRestore);
        }

        private void btn_CloudRestore_Click(object sender, EventArgs e)
        {
            loading_backup_list(2, btn_CloudRestore, btn_LocalRestore);
        }

        /// <summary>
        /// Each call starts a new listing: it resets the total and the page to 1 and keeps the
        /// backup type (1 local, 2 cloud) in reduction_type. Single quotes in the displayed tax
        /// number and name are doubled before going into the filter literal, so O'Neil becomes
        /// O''Neil. Rows come newest first ("id desc"), and the web service fills
        /// reduction_totalcount through the out parameter before the pager is drawn. The clicked
        /// button turns blue, and setting UseVisualStyleBackColor on the other button puts back its
        /// default look.
        /// </summary>
        private void loading_backup_list(int type, Button current, Button other)
        {
            reduction_type = type;
            reduction_totalcount = 0;
            reduction_pageindex = 1;
            this.Dvg_Backup_list.DataSource = myWebService.get_Backups_list(out reduction_totalcount, reduction_pagesize, reduction_pageindex, " backuptype=" + reduction_type + " and companytax='" + lbl_TaxNumber.Text.Replace("'", "''") + "' and companyname='" + lbl_CompanyName.Text.Replace("'", "''") + "'", "id desc");
            reduction_pageinfo(reduction_totalcount, reduction_pagesize, reduction_pageindex);
            current.BackColor = Color.FromArgb(2, 171, 255);
            other.UseVisualStyleBackColor = true;
        }
        #endregion

        #region 企业中心
        /// <summary>
        /// A device tax number is required. The query runs GetSKPJkGpInfo on a background STA
        /// thread so the form stays responsive, and IsBackground means that thread does not keep
        /// the process alive at exit. The button is hidden before the thread starts.
        /// </summary>
        private void btn_QueryInvoice_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(userInfo.Nsrsbh))
            {
                ShowMsg("请插入开票设备！");
                return;
            }
            btn_QueryInvoice.Visible = false;
            isshownot = true;
            Thread thread = new Thread(GetSKPJkGpInfo);
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private void btn_memberCenter_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = CompanyCenter;
        }

        private void btn_Recovery_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = tabreduction;
        }

        private void pictureBox18_Click_1(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = CompanyCenter;
        }
        #endregion

        #region 开票软件、帮助
        /// <summary>
        /// DiskType is set by ReadDiskLoop: 1 for the SKP device, 2 for a tax code read through
        /// ReadJsp, 3 for the UKey. Each value opens its own software path. Any other value,
        /// including 0 before a device is found, shows the device-reading message with the service
        /// phone number.
        /// </summary>
        private void btn_loginKpSystem_Click(object sender, EventArgs e)
        {
            GetRegeditInfo reg = new GetRegeditInfo();
            if (userInfo.DiskType == 1)
                reg.ReadRegKPPath();
            else if (userInfo.DiskType == 2)
                reg.ReadRegJspPath();
            else if (userInfo.DiskType == 3)
                reg.ReadUkeyPath();
            else
                ShowMsg(ApplicationConfig.ReadingKaiPiaoDevice + ApplicationConfig.KeFuTel);
        }

        private void btn_ofd_Click(object sender, EventArgs e)
        {
            new GetRegeditInfo().ReadOfdPath();
        }

        /// <summary>
        /// btn_qq.Tag is filled in Main_Load from the service-company info. When it is empty, the
        /// phone number is shown instead of starting the QQ action.
        /// </summary>
        private void btn_BangWoBa_Click(object sender, EventArgs e)
        {
            if (btn_qq.Tag != null && btn_qq.Tag.ToString() != "")
                btn_qq_Click(btn_qq, e);
            else
                ShowMsg("如需帮助，请联系客服：" + ApplicationConfig.KeFuTel);
        }

        /// <summary>
        /// The Tag holds the web address loaded in Main_Load; Process.Start opens it with the
        /// shell's default handler. An empty Tag does nothing.
        /// </summary>
        private void lbl_ServiceUrl_Click(object sender, EventArgs e)
        {
            if (lbl_ServiceUrl.Tag != null && lbl_ServiceUrl.Tag.ToString() != "")
                Process.Start(lbl_ServiceUrl.Tag.ToString());
        }
        #endregion

        #region 通知公告
        /// <summary>
        /// Column1 holds the article id, and an unreadable value becomes 0. The list and pager are
        /// hidden and the browser and its back picture are shown. The read mark is sent only when a
        /// company name is known. The unread count is refreshed after that in either case.
        /// </summary>
        private void dgvnewlist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            int id = Utils.ObjToInt(dgvnewlist.Rows[e.RowIndex].Cells["Column1"].Value, 0);
            dgvnewlist.Visible = false;
            panel_new_page.Visible = false;
            webBrowsernews.Visible = true;
            pictureBox5.Visible = true;
            webBrowsernews.Navigate("http://www.portal.example/galvivan/contentinfo.aspx?channel_id=" + NewsChannelId + "&article_id=" + id);
            if (!string.IsNullOrEmpty(userInfo.Nsrmc))
            {
                myWebService.add_read_article(id, NewsChannelId, userInfo.Nsrmc, userInfo.Nsrsbh);
            }
            loadUnreadNoticeNumber();
        }

        /// <summary>
        /// Going back hides the article view and redraws the pager from the stored news paging
        /// values, so the list returns to the page it was on.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            webBrowsernews.Visible = false;
            pictureBox5.Visible = false;
            dgvnewlist.Visible = true;
            pageinfo(news_totalcount, news_pagesize, news_pageindex);
        }
        #endregion

        #region 返回
        private void pic_new_goback_home_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        private void pic_product_center_back_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        private void pic_servicecentre_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        private void pic_enterprise_finance_back_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        private void pic_invoice_back_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        /// <summary>
        /// gotoContentDetails records the tab that was open before the details view, so Back
        /// returns there; home is the fallback while nothing has been recorded.
        /// </summary>
        private void pic_enterprise_back_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = detailsReturnTab ?? home;
        }
        #endregion

        #region 在线缴费
        /// <summary>
        /// The payment wizard is reset to step 1 before leaving, so the next visit starts at the
        /// beginning.
        /// </summary>
        private void pictureBox58_Click(object sender, EventArgs e)
        {
            tbc_onlinePayment.SelectedTab = payment_step1;
            MainTabControl.SelectedTab = home;
        }

        /// <summary>
        /// Every text change rebuilds the product list from scratch. Trimmed empty text skips the
        /// lookup, and the labels fall back to dashes. Table 0 gives the customer name and tax
        /// number. Table 3 adds one product per row, keyed by a column value. Tables 1 and 2 add
        /// only their first row, under the fixed keys KaiPiao and CybeVoYun.
        /// </summary>
        private void txt_Pay_CompanyName_TextChanged(object sender, EventArgs e)
        {
            pnl_productList.Controls.Clear();
            string text = txt_Pay_CompanyName.Text.Trim();
            PaymentUserInfo = text == "" ? null : myWebService.GetUserInfo(text);
            if (PaymentUserInfo == null || PaymentUserInfo.Tables[0].Rows.Count == 0)
            {
                lbl_Pay_CompanyName.Text = "———";
                lbl_Pay_TaxNumber.Text = "————";
                lbl_Pay_Amount.Text = "————";
                return;
            }
            lbl_Pay_CompanyName.Text = PaymentUserInfo.Tables[0].Rows[0]["khName"].ToString();
            lbl_Pay_TaxNumber.Text = PaymentUserInfo.Tables[0].Rows[0]["TaxNo"].ToString();

            // top starts at 10 and add_product adds 30 per product, so rows sit at y = 10, 40, 70
            // and so on.
            int top = 10;
            foreach (DataRow dr in PaymentUserInfo.Tables[3].Rows)
            {
                add_product(dr["UserTable239_1779"].ToString(), dr, ref top);
            }
            if (PaymentUserInfo.Tables[1].Rows.Count > 0)
            {
                add_product("KaiPiao", PaymentUserInfo.Tables[1].Rows[0], ref top);
            }
            if (PaymentUserInfo.Tables[2].Rows.Count > 0)
            {
                add_product("CybeVoYun", PaymentUserInfo.Tables[2].Rows[0], ref top);
            }
            sum_pay_amount(sender, e);
        }

        /// <summary>
        /// Each product gets a ticked checkbox at x 20 and a read-only amount box at x 500, sharing
        /// the id suffix ("checkBox_" + id and "txtAmount_" + id). sum_pay_amount depends on that
        /// shared suffix to pair them. An amount that does not parse is shown as 0. Every checkbox
        /// re-runs the total whenever it is ticked or unticked.
        /// </summary>
        private void add_product(string id, DataRow dr, ref int top)
        {
            CheckBox cb = new CheckBox();
            cb.Name = "checkBox_" + id;
            cb.Text = dr["ContractName"].ToString();
            cb.Checked = true;
            cb.AutoSize = true;
            cb.Location = new Point(20, top);
            cb.CheckedChanged += new EventHandler(sum_pay_amount);
            pnl_productList.Controls.Add(cb);

            TextBox txt = new TextBox();
            txt.Name = "txtAmount_" + id;
            txt.Text = Utils.StrToDecimal(dr["Amount"].ToString(), 0).ToString();
            txt.ReadOnly = true;
            txt.Location = new Point(500, top);
            txt.Width = 100;
            pnl_productList.Controls.Add(txt);
            top += 30;
        }

        /// <summary>
        /// For every ticked checkbox, the matching amount box is found by swapping the name prefix.
        /// For example, ticked amounts 100 and 250 give 350. Text that does not parse adds 0.
        /// </summary>
        private void sum_pay_amount(object sender, EventArgs e)
        {
            decimal sum = 0;
            foreach (Control c in pnl_productList.Controls)
            {
                if (c is CheckBox && ((CheckBox)c).Checked)
                {
                    sum += Utils.StrToDecimal(pnl_productList.Controls[c.Name.Replace("checkBox_", "txtAmount_")].Text, 0);
                }
            }
            lbl_Pay_Amount.Text = sum.ToString();
        }
        #endregion

        #region 管理人员缴费
        /// <summary>
        /// The manager payment tab always opens on the login page, tabPage4.
        /// </summary>
        private void panelclicknum_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = mange_payment;
            tabControl1.SelectedTab = tabPage4;
        }

        /// <summary>
        /// Both fields must be filled. The user name is trimmed but the password is sent as typed.
        /// A match moves on to the payment form. Empty input and failed lookups both show the same
        /// error and clear the password.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (txt_mange_user_name.Text.Trim() != "" && txt_mange_pwd.Text != "")
            {
                DataTable dt = myWebService.get_manager_User_Info(txt_mange_user_name.Text.Trim(), txt_mange_pwd.Text);
                if (dt != null && dt.Rows.Count > 0)
                {
                    tabControl1.SelectedTab = tabPage1;
                    return;
                }
            }
            ShowMsg("管理人员或操作密码错误！");
            txt_mange_pwd.Text = "";
        }

        /// <summary>
        /// A company name and a positive amount are required; non-numeric text parses as 0 and is
        /// rejected. Every field is URL-escaped into the form body. An empty codeUrl in the JSON
        /// reply is treated as failure.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            if (txt_man_pay_CompanyName.Text.Trim() == "" || Utils.StrToDecimal(txt_man_pay_amount.Text, 0) <= 0)
            {
                ShowMsg("请填写企业/单位名称和缴费金额！");
                return;
            }
            string resultMsg = Utils.HttpPost("http://www.taxportal.example/api/payment/wxnatpay/index.aspx", "CompanyName=" + Uri.EscapeDataString(txt_man_pay_CompanyName.Text) + "&payamount=" + Uri.EscapeDataString(txt_man_pay_amount.Text) + "&CompanyTax=" + Uri.EscapeDataString(txt_man_pay_tax.Text) + "&tel=" + Uri.EscapeDataString(txt_man_pay_tel.Text) + "&address=" + Uri.EscapeDataString(txt_man_pay_address.Text) + "&remark=" + Uri.EscapeDataString(txt_man_pay_remark.Text));
            string val = JsonHelper.GetString(resultMsg, "codeUrl");
            if (val == "")
            {
                ShowMsg("支付系统出现故障，请联系系统管理人员！电话：\r\n自贡区域：0000-1234567、7654321\r\n内江区域：0000-2345678、8765432");
                return;
            }
            // order_no is stored for timer3_Tick, which polls with it until the order is reported
            // paid.
            Pay_order_no = JsonHelper.GetString(resultMsg, "order_no");
            // The payment link is drawn as a byte-mode QR code at scale 4, version 8, with error
            // correction level M. Then the QR page is shown and polling starts.
            QRCodeEncoder qRCodeEncoder = new QRCodeEncoder();
            qRCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            qRCodeEncoder.QRCodeScale = 4;
            qRCodeEncoder.QRCodeVersion = 8;
            qRCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            pic_man_pay_img_code.Image = qRCodeEncoder.Encode(val, Encoding.Default);
            tabControl1.SelectedTab = tabPage2;
            timer3.Start();
        }

        /// <summary>
        /// All payment fields are cleared and the manager tab goes back to the login page, so the
        /// next visit asks for the login again.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            txt_man_pay_CompanyName.Text = "";
            txt_man_pay_tax.Text = "";
            txt_man_pay_tel.Text = "";
            txt_man_pay_address.Text = "";
            txt_man_pay_amount.Text = "";
            txt_man_pay_remark.Text = "";
            tabControl1.SelectedTab = tabPage4;
            MainTabControl.SelectedTab = home;
        }
        #endregion

        #region 我的电票
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = my_ticket;
        }

        /// <summary>
        /// The device tax number is posted and the JSON reply is read as a list of invoice. A null
        /// result is replaced with an empty list so the grid always binds to a list.
        /// </summary>
        private void pic_invoice_seach_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(userInfo.Nsrsbh))
            {
                ShowMsg("请插入开票设备！");
                return;
            }
            string result = Utils.HttpPost(PortalUrl + "/api/invoice/query.aspx", "taxno=" + userInfo.Nsrsbh);
            dgvmyinvoicelist.DataSource = JsonConvert.DeserializeObject<List<invoice>>(result) ?? new List<invoice>();
        }

        /// <summary>
        /// A click on any cell of a row toggles that row's key checkbox. Convert.ToBoolean treats a
        /// null cell as false, so an unset row becomes ticked.
        /// </summary>
        private void dgvmyinvoicelist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCell cell = dgvmyinvoicelist.Rows[e.RowIndex].Cells["key"];
            cell.Value = !Convert.ToBoolean(cell.Value);
        }

        /// <summary>
        /// Only rows whose key cell is true are downloaded; if none are ticked, a prompt is shown
        /// and nothing happens.
        /// </summary>
        private void pic_invoice_download_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvmyinvoicelist.Rows)
            {
                if (Convert.ToBoolean(row.Cells["key"].Value))
                    rows.Add(row);
            }
            if (rows.Count == 0)
            {
                ShowMsg("请勾选要下载的电子发票！");
                return;
            }
            // The save folder is asked for only once. It is taken from the directory of the chosen
            // file name and kept in txtSaveTextBox, and the file name itself is not used.
            if (txtSaveTextBox.Text == "")
            {
                saveFileDialog1.FileName = "电子发票";
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                    return;
                txtSaveTextBox.Text = Path.GetDirectoryName(saveFileDialog1.FileName);
            }
            // Each PDF is fetched one after another on the UI thread and named FP_DM_FP_HM.pdf,
            // for example 044001_12345678.pdf. A failed download throws out of the loop, which
            // stops any remaining downloads and skips the completion message.
            using (WebClient client = new WebClient())
            {
                foreach (DataGridViewRow row in rows)
                {
                    client.DownloadFile(PortalUrl + "/api/invoice/pdf.aspx?key=" + row.Cells["PDF_KEY"].Value, Path.Combine(txtSaveTextBox.Text, row.Cells["FP_DM"].Value + "_" + row.Cells["FP_HM"].Value + ".pdf"));
                }
            }
            ShowMsg("下载完成，共" + rows.Count + "张电子发票。");
        }

        private void lbl_invoices_link_Click(object sender, EventArgs e)
        {
            Process.Start(PortalUrl + "/invoice/");
        }
        #endregion

        private void area_top_menu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void intelligent_code_Click(object sender, EventArgs e)
        {

        }

        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Every message in this form goes through this modal box with MsgType 0, so the caller
        /// waits until it is closed.
        /// </summary>
        private void ShowMsg(string msg)
        {
            MsgBox myform = new MsgBox();
            myform.msgStr = msg;
            myform.MsgType = 0;
            myform.ShowDialog(this);
        }
    }
}
