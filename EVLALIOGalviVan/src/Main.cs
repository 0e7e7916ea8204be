/*
 * Reads a taxpayer's identity from one of two kinds of tax device, stores it in the shared
 * userInfo object and the header labels, then asks the web service for the matching customer
 * record and contracts. GetUkeyInfo and GetSKPBaseInfo are the entry points: each sets
 * userInfo.ThreadIsRunning as a busy flag, reads the device, and on success calls
 * GetCrmSystemCompanyInfoByTaxNo. When the tax-control-disk read fails, it falls back to
 * ShowProcessBar, which prompts for a password or clears everything through ClearSKPInfo. The form
 * also switches tabs, and each tab change lazily loads articles, notices or backups from the web
 * service. Its payment flow posts the chosen products, shows the returned pay link as a QR code
 * and polls the order with timer1 until it is paid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Model;
using NLog;
using System.Runtime.InteropServices;
using NLog.Config;
using NLog.Targets;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using DTcms.Common;
using EVLALIO.GalviVan.PopupForm;
using Microsoft.Win32.SafeHandles;
using System.Management.Instrumentation;
using System.Management;
using Newtonsoft.Json;
using CefSharp;
using System.IO;
using System.Drawing.Imaging;
using ThoughtWorks.QRCode.Codec;
using Ionic.Zip;

namespace EVLALIO.GalviVan
{
    public partial class Main : Form
    {
        #region 获取u盘信息
        /// <summary>
        /// 获取ukey信息
        /// </summary>
        private void GetUkeyInfo()
        {
            // Prompts for the device password, reads the USB key, and on return code "0" copies
            // name, tax number, device number and tax bureau into userInfo before loading the
            // customer record. A wrong password leaves the remaining-attempt count in syNumber, so
            // the next call shows a warning with that count instead of the default hint.
            try
            {
                // Busy flag shared with GetSKPBaseInfo. Within this method it is reset only in the
                // remaining-attempts branch; ShowProcessBar, ClearSKPInfo and timer1_Tick_1 also
                // clear it.
                if (userInfo.ThreadIsRunning) return;
                userInfo.ThreadIsRunning = true;

                UpdatePwd frm = new EVLALIO.GalviVan.PopupForm.UpdatePwd();
                frm.Type = 1;
                // An empty syNumber means no failed attempt has been recorded yet.
                if (syNumber != "")
                {
                    frm.MsgStr = "如需帮助，请点击左侧“一键求助”联系客服";
                    frm.info = string.Format("设备口令验证错误，剩余{0}次机会,请谨慎操作", syNumber);
                }
                else
                {
                    frm.MsgStr = "";
                    frm.info = "如您尚未修改过设备口令，默认设备口令为：88888888";
                }
                // The entered password is stored in ApplicationConfig.UkeyKl before ReadUkey is
                // created. Cancelling returns without reading the device.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ApplicationConfig.UkeyKl = frm.TextBoxValue;
                }
                else
                {
                    frm.Dispose();
                    return;
                }
                frm.Dispose();
                var myukey = new ReadUkey();
                string info = myukey.GetUkeyInfo_New();
                // The response is unwrapped in two steps, business then body. Its tyxx part
                // carries the status, and its ywxx part carries the identity fields.
                info = JsonHelper.GetString(info, "business");
                info = JsonHelper.GetString(info, "body");//获取响应报文体

                string tyxx = JsonHelper.GetString(info, "tyxx");
                string returncode = JsonHelper.GetString(tyxx, "returncode");

                // 0009D1C表示设备口令残次
                if (returncode.IndexOf("0009D1C") >= 0)
                {
                    // Whatever follows the marker is kept as the remaining count; for example,
                    // returncode "0009D1C3" leaves syNumber as "3" for the next prompt.
                    syNumber = returncode.Replace("0009D1C", "");
                    // With one attempt left, the method shows a stronger warning and returns
                    // before resetting the busy flag.
                    if (syNumber == "1")
                    {
                        MsgBox myform= new MsgBox();
                        myform.msgStr = "设备口令验证错误，您仅有最后一次尝试机会。一旦输入错误，设备将被锁死，需携带相关资料到所属税务机关解锁！建议您直接点击左侧“一键求助”联系客服人员。";
                        myform.ShowDialog();
                        return;
                    }
                    
                    userInfo.ThreadIsRunning = false;
                    return;
                }


                // Any other code besides "0" is shown together with returnmsg from tyxx.
                if (returncode != "0")
                {
                    System.Windows.Forms.MessageBox.Show("读取失败！错误代码：" + returncode + ",错误信息：" + JsonHelper.GetString(tyxx, "returnmsg"));
                    return;
                }

                //响应报文体
                string ywxx = JsonHelper.GetString(info, "ywxx");

                userInfo.Nsrmc = JsonHelper.GetString(ywxx, "nsrmc");
                userInfo.Nsrsbh = JsonHelper.GetString(ywxx, "nsrsbh");
                userInfo.Skpbh = JsonHelper.GetString(ywxx, "sksbbh");
                userInfo.Swjgmc = JsonHelper.GetString(ywxx, "swjgmc");
                // The labels are updated through BeginInvoke so the change runs on the UI thread.
                // The update is skipped entirely if the window handle does not exist yet.
                if (this.IsHandleCreated)
                    this.BeginInvoke(new Action(() =>
                    {
                        // Names longer than 14 characters are cut to the first 14 plus "...", so a
                        // 20-character name shows 14 characters and the ellipsis.
                        lbl_CompanyName.Text = userInfo.Nsrmc.Length > 14 ? userInfo.Nsrmc.Substring(0, 14) + "..." : userInfo.Nsrmc;
                    }));

                if (this.IsHandleCreated)
                    this.BeginInvoke(new Action(() =>
                    {
                        lbl_TaxNumber.Text = userInfo.Nsrsbh;
                    }));

                // 745 is passed through as the device type argument; the tax-control-disk path
                // passes 341 instead.
                GetCrmSystemCompanyInfoByTaxNo(745);

            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("税务Ukey读取失败" + exp.ToString());
            }

        }

        /// <summary>
        /// Uses WMI to list the names of all Plug and Play devices and checks whether one matches
        /// SkpDeviceName exactly. If the device is present, the password dialog is shown. If it is
        /// absent, the stored device and customer data are cleared.
        /// </summary>
        private void ShowProcessBar()
        {
            //判断是否存在 no title 设备 
            ManagementObjectSearcher MyDriverSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            ManagementObjectCollection MyCollection = MyDriverSearcher.Get();

            List<string> arr = new List<string>();
            foreach (ManagementObject myobject in MyCollection)
            {
                if (myobject["Name"] != null)
                    arr.Add(myobject["Name"].ToString());
                // Each WMI object is disposed as soon as its name has been copied; the collection
                // and the searcher are disposed after the loop.
                myobject.Dispose();
            }
            MyCollection.Dispose();
            MyDriverSearcher.Dispose();
            int indexArr = arr.IndexOf(SkpDeviceName);
            if (!indexArr.Equals(-1))
            {
                // myIncrease is bound to the dialog's Increase method, so code holding the
                // delegate can drive that dialog.
                myProcessBar = new update_skpkl();

                myIncrease = new IncreaseHandle(myProcessBar.Increase); //把Increase的方法注册给myIncrease
                if (myProcessBar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The entered password goes to skpkl, which GetSKPBaseInfo hands to
                    // ReadSkp.Skpkl on its next run. The busy flag is released so that run is not
                    // blocked.
                    skpkl = myProcessBar.TextBoxValue;
                    userInfo.ThreadIsRunning = false;
                    myProcessBar.Close();
                }
                else
                {
                    myProcessBar.Dispose();
                }
            }
            else
            {
                // With no matching device, this clears newkey and all customer data, and resets
                // the execution counter and the busy flag.
                newkey = "";
                ClearSKPInfo();
                userInfo.ExecutionNumber = 0;
                userInfo.ThreadIsRunning = false;
            }
        }

        /// <summary>
        /// Shows the key-password dialog and stores the entry in ApplicationConfig.Keypwd. It
        /// returns true only when the dialog ends with OK.
        /// </summary>
        private bool update_pwd()
        {
            update_keypwd updatefm = new update_keypwd();

            myIncrease = new IncreaseHandle(updatefm.Increase); //把Increase的方法注册给myIncrease
            if (updatefm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ApplicationConfig.Keypwd = updatefm.TextBoxValue;
                updatefm.Close();
                return true;
            }
            updatefm.Dispose();
            return false;
        }
        #endregion
        /// <summary>
        /// The tax-control-disk counterpart of GetUkeyInfo. It reads with the password held in
        /// skpkl, unwraps business, body and output, and treats "00000000" as success. Any other
        /// code hands over to ShowProcessBar.
        /// </summary>
        private void GetSKPBaseInfo()
        {
            try
            {

                if (userInfo.ThreadIsRunning)
                {
                    return;
                }
                // Set before the read, so a second call during the read returns at once. On the
                // failure path, ShowProcessBar is what releases the flag.
                userInfo.ThreadIsRunning = true;

                ReadSkp readSkp = new ReadSkp();
                readSkp.Skpkl = skpkl;
                string skpInfo = readSkp.GetSkpInfo();
                skpInfo = JsonHelper.GetString(skpInfo, "business");
                skpInfo = JsonHelper.GetString(skpInfo, "body");
                skpInfo = JsonHelper.GetString(skpInfo, "output");
                string returncode = JsonHelper.GetString(skpInfo, "returncode");
                if (returncode == "00000000")
                {
                    userInfo.Nsrmc = JsonHelper.GetString(skpInfo, "nsrmc");
                    userInfo.Nsrsbh = JsonHelper.GetString(skpInfo, "nsrsbh");
                    userInfo.Skpbh = JsonHelper.GetString(skpInfo, "skpbh");
                    userInfo.Swjgmc = JsonHelper.GetString(skpInfo, "swjgmc");

                    if (this.IsHandleCreated)
                        this.BeginInvoke(new System.Action(() =>
                        {
                            lbl_CompanyName.Text = userInfo.Nsrmc.Length > 14 ? userInfo.Nsrmc.Substring(0, 14) + "..." : userInfo.Nsrmc;
                        }));

                    if (this.IsHandleCreated)
                        this.BeginInvoke(new System.Action(() =>
                        {
                            lbl_TaxNumber.Text = userInfo.Nsrsbh;
                        }));

                    // 341 is the device type sent along with the customer update.
                    GetCrmSystemCompanyInfoByTaxNo(341);

                }
                else
                {
                    ShowProcessBar();
                }
            }
            catch (Exception exp)
            {
                // Errors are both written to the NLog logger and shown to the user.
                logs.Log(NLog.LogLevel.Error, "读取税控盘信息：" + exp.ToString());
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }

        }

        #region 通过税号获取客户信息

        /// <summary>
        /// 通过税号获取客户信息
        /// </summary>
        /// <param name="deviceType">设备类型</param>
        private void GetCrmSystemCompanyInfoByTaxNo(int deviceType)
        {

            // Sends the tax number, tax bureau name, application version and device type through
            // the asynchronous call without waiting for it. The customer lookup below runs
            // synchronously.
            myWebService.updatecrmusersAsync(userInfo.Nsrsbh, userInfo.Swjgmc, ApplicationConfig.Version, deviceType);

            // The returned DataSet is read by position: table 0 is the company row, table 1 the
            // invoicing contracts, table 2 and table 3 the other two contract lists.
            var data = myWebService.GetUserInfo(userInfo.Nsrsbh);
            // No data set, no tables or no company row all count as an unknown customer. The flag
            // is set and the message timer is started on the UI thread, then the method returns.
            if (data == null || data.Tables.Count == 0 || data.Tables[0] == null || data.Tables[0].Rows.Count == 0)
            {
                isShowEnterpriseInfoPopup = true;
                this.BeginInvoke(new Action(() =>
                {

                    this.timer_loadMessage.Enabled = true;
                    this.timer_loadMessage.Start();
                }));


                return;
            }

            var f = data.Tables[0];
            // For DiskType 2, the company name from the customer record replaces the name read
            // from the device, both in the label and in userInfo.
            if (userInfo.DiskType == 2)
            {
                this.BeginInvoke(new Action(() =>
                {
                    lbl_CompanyName.Text = f.Rows[0]["khName"].ToString();
                }));
                userInfo.Nsrmc = f.Rows[0]["khName"].ToString();
            }
            userInfo.BwyUserAccount = f.Rows[0]["ACustomer_2129"].ToString();
            this.BeginInvoke(new Action(() =>
            {
                lbl_user_account.Text = "帐号：" + userInfo.BwyUserAccount;
                lbl_user_account.Tag = userInfo.BwyUserAccount;
            }));
            userInfo.dtCompanyInfo = f;
            // A missing or non-numeric id becomes 0.
            userInfo.UserId = Utils.ObjToInt(f.Rows[0]["id"], 0);

            DataTable dt = data.Tables[1];
            userInfo.dtKpContract = dt;

            userInfo.dtJCYContract = data.Tables[2];

            userInfo.dtZZFWContract = data.Tables[3];

            // The unread notice count is loaded only for known customers, after userInfo has been
            // filled.
            this.loadUnreadNoticeNumber();
            // No invoicing contract means the service is treated as expired now with a zero
            // amount. CountDown keeps its previous value.
            if (dt.Rows.Count == 0)
            {

                //没有续费信息免费相当于到期了
                userInfo.ServiceExpire = DateTime.Now;
                userInfo.ServiceAmount = 0;

            }
            else
            {
                // Only the first contract row is used. EndDate is cast directly, so that column
                // must hold a DateTime.
                userInfo.CountDown = Utils.StrToInt(dt.Rows[0]["endays"].ToString(), 0);
                userInfo.ServiceExpire = (DateTime)dt.Rows[0]["EndDate"];
                userInfo.ServiceAmount = Utils.StrToDecimal(
                                                        dt.Rows[0]["Amount"].ToString(), 0);
            }

        }
        #endregion
        /// <summary>
        /// Formats a byte count with one decimal, using 1000-based units when si is true and
        /// 1024-based "i" units otherwise. For example, 1536 with si false gives unit 1024 and exp
        /// 1 (the log ratio is about 1.06), prefix "Ki", and 1536/1024 = 1.5, so the result is "1.5
        /// KiB". Counts below the unit are returned as whole bytes, such as "999 B".
        /// </summary>
        public static String humanReadableByteCount(long bytes, bool si)
        {
            int unit = si ? 1000 : 1024;
            if (bytes < unit) return bytes + " B";
            int exp = (int)(Math.Log(bytes) / Math.Log(unit));
            // exp selects the prefix by index exp - 1, so 1 maps to k/K and 6 to E; a long never
            // reaches 1024 to the seventh power.
            string pre = (si ? "kMGTPE" : "KMGTPE")[exp - 1] + (si ? "" : "i");
            return string.Format("{0:F1} {1}B", bytes / Math.Pow(unit, exp), pre);
        }
        #region 发卡信息
        /// <summary>
        /// 某种发票税种要在对应的发卡信息里，某月附表三已申报，但月销售总额申报表尚未申报。 
        /// </summary>
        private void IsFx()
        {
            // Classifies each date match in userInfo.Jzsj against the current month. The first six
            // characters, read as yyyyMM, count as 已反写 when later than now, 未反写 when equal and 已逾期
            // when earlier. The list is stored in userInfo.FxDetailInfo in the same order as the
            // matches.
            try
            {
                List<string> fkgl = new List<string>();//数据结果集
                int currSj = int.Parse(DateTime.Now.ToString("yyyyMM"));
                int valueSj;
                // A yyyyMM value from the clock always has six digits, so this guard passes in
                // normal use.
                if (!currSj.Equals(0) && currSj.ToString().Length > 5)
                {
                    foreach (Match myMatch in userInfo.Jzsj)
                    {
                        // A match shorter than six characters or not numeric throws here. The
                        // catch below then leaves FxDetailInfo unchanged.
                        valueSj = int.Parse(myMatch.Value.Substring(0, 6));

                        if (valueSj > currSj)
                        {
                            fkgl.Add("已反写");
                        }
                        else if (valueSj == currSj)
                        {
                            fkgl.Add("未反写");
                        }
                        else
                        {
                            fkgl.Add("已逾期");
                        }
                    }
                }
                //避免因为集合大小不一致遍历集合出现角标越界情况
                if (fkgl.Count < userInfo.Jzsj.Count)
                {
                    for (int i = 0; i < userInfo.Jzsj.Count; i++)
                    {
                        fkgl.Add("未知");
                    }
                }

                userInfo.FxDetailInfo = fkgl;
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 判断操作系统是32位还是64位
        /// <summary>
        /// Reports the operating system's bitness, not the current process's.
        /// </summary>
        private bool Is64Bit()
        {
            if (Environment.Is64BitOperatingSystem)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 清空数据库税盘信息


        /// <summary>
        /// Shows the databack dialog with the current userInfo, then blanks the header labels and
        /// resets every identity, contract and amount field. Nothing happens when no tax number is
        /// loaded.
        /// </summary>
        private void ClearSKPInfo()
        {
            try
            {

                if (string.IsNullOrEmpty(userInfo.Nsrsbh))
                {
                    return;
                }

                databack myform = new databack();
                myform.UserInfo = this.userInfo;
                // The dialog is modal and receives userInfo before any field is reset, so it still
                // sees the current company data.
                myform.ShowDialog(this);


                // Control.Invoke runs each label update synchronously on the UI thread before the
                // fields are cleared.
                lbl_CompanyName.Invoke((EventHandler)(delegate
                {
                    lbl_CompanyName.Text = "---";
                }));

                lbl_TaxNumber.Invoke((EventHandler)(delegate
                {
                    lbl_TaxNumber.Text = "---";
                }));
                lbl_user_account.Invoke((EventHandler)(delegate
                {
                    lbl_user_account.Text = "---";
                }));
                userInfo.UserId = 0;
                userInfo.Nsrsbh = "";
                userInfo.Nsrmc = "";
                userInfo.Skpbh = "";
                userInfo.Swjgmc = "";
                userInfo.Swjgdm = "";
                userInfo.BwyUserAccount = "";
                userInfo.ThreadIsRunning = false;
                userInfo.DiskType = 0;
                userInfo.ServiceExpire = DateTime.Now;
                userInfo.ServiceAmount = 0;
                userInfo.CountDown = 0;
                // The contract and company tables are replaced with new empty DataTables rather
                // than null, so code reading Rows afterwards gets zero rows.
                userInfo.dtCompanyInfo = new DataTable();
                userInfo.dtKpContract = new DataTable();
                userInfo.dtZZFWContract = new DataTable();
                userInfo.dtJCYContract = new DataTable();
                user_amount = 0;
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }
        }
        #endregion

        #region 压缩文件
        /// <summary>
        /// Builds one zip from a list of files and folders, naming entries with the system default
        /// encoding. It returns false on any exception, and true after a successful save.
        /// </summary>
        public static bool CompressMulti(List<string> list, string strZipName, bool IsDirStruct)
        {
            try
            {
                using (ZipFile zipfile = new ZipFile(System.Text.Encoding.Default))
                {
                    foreach (string item in list)
                    {
                        string filename = Path.GetFileName(item);
                        if (Directory.Exists(item))
                        {
                            // With IsDirStruct, a folder is placed inside the archive under its
                            // own name; otherwise its contents go to the archive root.
                            if (IsDirStruct)
                            {
                                zipfile.AddDirectory(item, filename);
                            }
                            else
                            {
                                zipfile.AddDirectory(item);
                            }
                        }
                        // Files always go to the archive root. Paths that are neither a file nor a
                        // folder are skipped.
                        if (File.Exists(item))
                        {
                            zipfile.AddFile(item, "");
                        }
                    }
                    zipfile.Save(strZipName);
                    return true;
                }




            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 系统关闭窗体按纽
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 系统最小化窗体按纽
        private void btn_min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region 系统窗体拖动

        /// <summary>
        /// Saves where the cursor sits inside the top bar, so the move handler can keep that
        /// offset.
        /// </summary>
        private void area_top_menu_MouseDown(object sender, MouseEventArgs e)
        {
            windownPoint.X = e.X;
            windownPoint.Y = e.Y;
        }

        private void area_top_menu_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Moves the window by the cursor's shift from the saved point; for example, a
                // cursor 5 px right of the saved X moves the form 5 px right.
                this.Location = new Point(Location.X + e.X - windownPoint.X, Location.Y + e.Y - windownPoint.Y);
            }
        }
        #endregion



        #region 头部菜单切换

        /// <summary>
        /// The hover and leave handlers below toggle a shade image as the button highlight.
        /// </summary>
        private void btn_home_MouseHover(object sender, EventArgs e)
        {
            btn_home.BackgroundImage = EVLALIO.GalviVan.Properties.Resources.bg_shade;
        }

        private void btn_home_MouseLeave(object sender, EventArgs e)
        {
            btn_home.BackgroundImage = null;
        }

        private void btn_product_MouseHover(object sender, EventArgs e)
        {
            btn_product.BackgroundImage = EVLALIO.GalviVan.Properties.Resources.bg_shade;
        }

        private void btn_product_MouseLeave(object sender, EventArgs e)
        {
            btn_product.BackgroundImage = null;
        }


        /// <summary>
        /// The header buttons only select a tab; MainTabControl_SelectedIndexChanged does the
        /// loading.
        /// </summary>
        private void btn_home_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = home;
        }

        private void btn_service_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = service;
        }

        private void btn_product_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = products;
        }

        private void btn_policy_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = qiyejinrong;
        }




        #endregion

        private void label44_Click(object sender, EventArgs e)
        {

        }

        private void label48_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing SelectedTab first runs the notice_list branch of
        /// MainTabControl_SelectedIndexChanged when the tab actually changes. The grid is then
        /// reloaded here with category 56 from page 1.
        /// </summary>
        private void ImgNoticeMore_Click(object sender, EventArgs e)
        {
            label36.Text = "当前位置：首页》通知公告";
            this.MainTabControl.SelectedTab = notice_list;
            dgvnewlist.Visible = true;
            webBrowsernews.Visible = false;
            dgvnewlist.AutoGenerateColumns = false;
            dgvnewlist.RowHeadersVisible = false;
            news_totalcount = 0;
            news_pageindex = 1;
            pictureBox5.Visible = false;
            pic_new_goback_home.Visible = false;

            dgvnewlist.DataSource = myWebService.get_article_list(out news_totalcount, "News", 56, news_pagesize, news_pageindex, "", "sort_id asc,add_time desc");
            // pageinfo receives the total count that get_article_list returned through its out
            // argument.
            pageinfo(news_totalcount, news_pagesize, news_pageindex);
        }

        public void goonline_payment()
        {
            this.MainTabControl.SelectedTab = online_payment;
        }


        private void btn_onlinePayment_Click(object sender, EventArgs e)
        {
            this.MainTabControl.SelectedTab = online_payment;
        }

        /// <summary>
        /// Validates the matched company and amount, then builds ProductList from the checked
        /// products. It posts the order and, if a codeUrl comes back, shows it as a QR code and
        /// starts polling.
        /// </summary>
        private void btn_submitPayment_Click(object sender, EventArgs e)
        {


            // "———" is treated like an empty name, meaning no company was matched.
            if (string.IsNullOrEmpty(lbl_Pay_CompanyName.Text.Trim()) || lbl_Pay_CompanyName.Text == "———")
            {
                MsgBox myform = new MsgBox();
                myform.msgStr = "未能匹配到企业信息，请重新输入！";
                myform.MsgType = 0;
                myform.ShowDialog(this);
                txt_Pay_CompanyName.Focus();
                return;
            }

            if (Utils.StrToDecimal(lbl_Pay_Amount.Text, 0) <= 0)
            {
                MsgBox myform = new MsgBox();
                myform.msgStr = "缴费金额有误，请输入联系管理员！客服咨询电话：\r\n自贡区域：0000-1234567、7654321\r\n内江区域：0000-2345678、8765432";
                myform.MsgType = 0;
                myform.ShowDialog(this);
                txt_Pay_CompanyName.Focus();
                return;
            }

            //    PaymentName|PaymentAmount

            string tradetype = "";

            // Each row of table 3 must have a checkBox_{id} and txtAmount_{id} control in
            // pnl_productList; Find(...)[0] throws if one is missing.
            DataRowCollection drc1 = PaymentUserInfo.Tables[3].Rows;

            for (var i = 0; i < drc1.Count; i++)
            {
                var id = drc1[i]["UserTable239_1779"].ToString();
                CheckBox cb = (CheckBox)this.pnl_productList.Controls.Find("checkBox_" + id, true)[0];

                if (!cb.Checked)
                {
                    continue;
                }
                else
                {
                    int tradeYear = 12;
                    TextBox txt_amount = (TextBox)this.pnl_productList.Controls.Find("txtAmount_" + id, true)[0];
                    // Each entry is id_False_12_amount_type followed by "|"; for example, id 7
                    // with amount 300 gives "7_False_12_300_3|". false.ToString() yields "False",
                    // and the year count is fixed at 12.
                    tradetype += id + "_" + false.ToString() + "_" + tradeYear + "_" + txt_amount.Text + "_" + "3" + "|";
                }
            }


            // When table 1 has rows, the invoicing product is added with id 0 and type 1.
            // decimal.Parse throws if its amount box is not a number.
            if (PaymentUserInfo.Tables[1].Rows.Count > 0)
            {

                CheckBox cb = (CheckBox)this.pnl_productList.Controls.Find("checkBox_KaiPiao", true)[0];
                if (cb.Checked)
                {
                    tradetype += "0" + "_" + false.ToString() + "_" + 12 + "_" + decimal.Parse((this.pnl_productList.Controls.Find("txtAmount_KaiPiao", true)[0] as TextBox).Text) + "_" + "1" + "|";
                }
            }

            // The same rule applies to the table 2 product, which uses type 2.
            if (PaymentUserInfo.Tables[2].Rows.Count > 0)
            {

                CheckBox cb = (CheckBox)this.pnl_productList.Controls.Find("checkBox_CybeVoYun", true)[0];
                if (cb.Checked)
                {
                    tradetype += "0" + "_" + false.ToString() + "_" + 12 + "_" + decimal.Parse((this.pnl_productList.Controls.Find("txtAmount_CybeVoYun", true)[0] as TextBox).Text) + "_" + "2" + "|";
                }
            }


            // Only the trailing separator is removed; for example,
            // "7_False_12_300_3|0_False_12_200_1|" loses only its final "|".
            tradetype = tradetype.TrimEnd(new char[] { '|' });

            string resultMsg = Utils.HttpPost("http://www.taxportal.example/api/payment/wxnatpay/index.aspx", "CompanyName=" + Uri.EscapeDataString(lbl_Pay_CompanyName.Text) + "&payamount=" + lbl_Pay_Amount.Text + "&CompanyTax=" + Uri.EscapeDataString(lbl_Pay_TaxNumber.Text) + "&ProductList=" + tradetype);
            // The view moves to step 2 before the response is checked, so error messages appear on
            // that step.
            tbc_onlinePayment.SelectedTab = payment_step2;
            if (string.IsNullOrEmpty(resultMsg.Trim()))
            {
                MsgBox myform = new MsgBox();
                myform.msgStr = "支付系统出现故障，请联系系统管理人员！电话：\r\n自贡区域：0000-1234567、7654321\r\n内江区域：0000-2345678、8765432";
                myform.MsgType = 0;
                myform.ShowDialog(this);
                txt_Pay_CompanyName.Focus();
            }
            else
            {
                string val = JsonHelper.GetString(resultMsg, "codeUrl");

                if (val != "")
                {

                    // order_no is kept in Pay_order_no for timer1_Tick_1 to poll.
                    Pay_order_no = JsonHelper.GetString(resultMsg, "order_no");
                    QRCodeEncoder qRCodeEncoder = new QRCodeEncoder();
                    // Byte mode, scale 4, version 8 and error correction level M are the fixed QR
                    // settings used for the pay link.
                    qRCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                    qRCodeEncoder.QRCodeScale = 4;
                    qRCodeEncoder.QRCodeVersion = 8;
                    qRCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                    System.Drawing.Image image = qRCodeEncoder.Encode(val, Encoding.Default);
                    pic_pay_img_code.Image = image;

                    timer1.Enabled = true;
                    timer1.Start();
                }
                else
                {
                    MsgBox myform = new MsgBox();
                    myform.msgStr = "支付系统出现故障，请联系系统管理人员！电话：\r\n自贡区域：0000-1234567、7654321\r\n内江区域：0000-2345678、8765432";
                    myform.MsgType = 0;
                    myform.ShowDialog(this);
                    txt_Pay_CompanyName.Focus();
                }
            }
        }

        /// <summary>
        /// Asks the web service on every tick whether the stored order is paid for the shown
        /// company. The timer keeps ticking until that returns true, which clears the input,
        /// releases the busy flag and shows step 3.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            if (myWebService.is_order_payment(Pay_order_no, lbl_Pay_CompanyName.Text))
            {
                txt_Pay_CompanyName.Text = "";
                userInfo.ThreadIsRunning = false;
                tbc_onlinePayment.SelectedTab = payment_step3;
                timer1.Enabled = false;
            }
        }

        #region 主选项卡切换后事件
        /// <summary>
        /// Runs every time the main tab changes and loads that tab's data from the web service. The
        /// home and service tabs load nothing.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTabControl.SelectedTab == home)
            {
            }
            else if (MainTabControl.SelectedTab == service)
            {
            }
            else if (MainTabControl.SelectedTab == products)
            {
                lbl_apply_product_id.Text = "";
                pic_product_center_back.Visible = false;
                int totalcount = 0;

                // Page 1 with a page size of 16 returns at most 16 products.
                DataTable dt = myWebService.get_article_list(out totalcount, "product_center", 0, 16, 1, "", "sort_id asc,add_time desc");

                int i = 0;
                int j = 0;
                int k = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // j and k follow a four-column grid (280 px per column, 110 px per row) that
                    // only positions the hidden id labels. The pictures use their own three-column
                    // layout below.
                    if (i % 4 == 0)
                    {
                        j = 0;
                        if (i > 0)
                            k += 110;
                    }
                    else if (i % 4 == 1)
                        j += 280;
                    else if (i % 4 == 2)
                        j += 280;
                    else if (i % 4 == 3)
                        j += 280;

                    PictureBox p = new PictureBox();

                    p.Name = "product_center" + i.ToString();
                    p.ImageLocation = "http://www.taxportal.example" + dr["img_url"].ToString();
                    // Pictures go three per row, 315 px apart and 110 px down per row; for
                    // example, i = 4 lands at x = 345, y = 165.
                    p.Location = new Point((i % 3) * 315 + 30, Decimal.ToInt32(Math.Floor((decimal)i / 3) * 110) + 55);
                    p.MinimumSize = new Size(270, 100);
                    p.MaximumSize = new Size(270, 100);
                    p.BackColor = Color.Transparent;
                    p.SizeMode = PictureBoxSizeMode.StretchImage;
                    p.Click += new EventHandler(product_center_PictureBox_Click);
                    panel_product_center.Controls.Add(p);

                    System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                    // The hidden label stores the article id, with a name that shares index i with
                    // its picture.
                    label.Name = "product_centerid" + i.ToString();
                    label.Text = dr["id"].ToString();
                    label.Location = new System.Drawing.Point(j + 50, k + 30);
                    label.Visible = false;
                    panel_product_center.Controls.Add(label);

                    i++;
                }
            }
            else if (MainTabControl.SelectedTab == notice_list) //最新消息
            {
                dgvnewlist.Visible = true;
                webBrowsernews.Visible = false;
                dgvnewlist.AutoGenerateColumns = false;
                dgvnewlist.RowHeadersVisible = false;
                news_totalcount = 0;
                news_pageindex = 1;
                pictureBox5.Visible = false;
                pic_new_goback_home.Visible = false;

                // This branch loads category 0, while the notice "more" button loads category 56.
                dgvnewlist.DataSource = myWebService.get_article_list(out news_totalcount, "News", 0, news_pagesize, news_pageindex, "", "sort_id asc,add_time desc");
                pageinfo(news_totalcount, news_pagesize, news_pageindex);
            }
            else if (MainTabControl.SelectedTab == online_payment) //在线缴费
            {
                tbc_onlinePayment.SelectedTab = payment_step1;
                // Without a tax number in userInfo, the tax number label text is used as the
                // payment search text.
                if (string.IsNullOrEmpty(userInfo.Nsrsbh))
                {
                    txt_Pay_CompanyName.Text = lbl_TaxNumber.Text;
                }
                else
                {
                    txt_Pay_CompanyName.Text = userInfo.Nsrsbh;
                }
            }
            else if (MainTabControl.SelectedTab == my_ticket)//开票地址
            {
                List<invoice> listinvoice = new List<invoice>();

                dgvmyinvoicelist.AutoGenerateColumns = false;
                dgvmyinvoicelist.RowHeadersVisible = false;
                // Binding an empty list leaves the invoice grid with no rows.
                dgvmyinvoicelist.DataSource = listinvoice;
            }
            else if (MainTabControl.SelectedTab == intelligent_code)//有问必应
            {
                // Navigates the embedded browser to a fixed address.
                webBrowser2.Navigate("http://znfm.baiwang.com");
            }
            else if (MainTabControl.SelectedTab == qiyejinrong)//政策法规
            {
                lbl_pply_enterprise_finance_id.Text = "";
                pic_enterprise_finance_back.Visible = false;
                int totalcount = 0;

                DataTable dt = myWebService.get_article_list(out totalcount, "enterprise_finance", 0, 16, 1, "", "sort_id asc,add_time desc");

                int i = 0;
                int j = 0;
                int k = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (i % 4 == 0)
                    {
                        j = 0;
                        if (i > 0)
                            k += 110;
                    }
                    else if (i % 4 == 1)
                        j += 280;
                    else if (i % 4 == 2)
                        j += 280;
                    else if (i % 4 == 3)
                        j += 280;

                    PictureBox p = new PictureBox();

                    p.Name = "enterprise_finance" + i.ToString();
                    p.ImageLocation = "http://www.taxportal.example" + dr["img_url"].ToString();
                    // Here the pictures go four per row, 240 px apart and 160 px down; for
                    // example, i = 5 lands at x = 260, y = 215.
                    p.Location = new Point((i % 4) * 240 + 20, Decimal.ToInt32(Math.Floor((decimal)i / 4) * 160) + 55);
                    p.Size = new Size(200, 135);
                    p.BackColor = Color.Transparent;
                    p.SizeMode = PictureBoxSizeMode.StretchImage;
                    p.Click += new EventHandler(enterprise_finance_PictureBox_Click);
                    panel_enterprise_finance.Controls.Add(p);

                    System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                    label.Name = "enterprise_financeid" + i.ToString();
                    label.Text = dr["id"].ToString();
                    label.Location = new System.Drawing.Point(j + 50, k + 30);
                    label.Visible = false;
                    panel_enterprise_finance.Controls.Add(label);

                    i++;
                }
            }
            else if (MainTabControl.SelectedTab == tabreduction)//数据恢复
            {
                tabManReduction.SelectedTab = Local_Restore;

                lbl_pply_enterprise_finance_id.Text = "";
                Dvg_Backup_list.AutoGenerateColumns = false;
                Dvg_Backup_list.RowHeadersVisible = false;
                reduction_totalcount = 0;
                reduction_pageindex = 1;
                // The filter uses the label texts, so the company name is matched as displayed,
                // including any 14-character cut applied when it was set. Single quotes are
                // doubled inside the quoted values, so A'B becomes A''B.
                Dvg_Backup_list.DataSource = myWebService.get_Backups_list(out reduction_totalcount, reduction_pagesize, reduction_pageindex, " backuptype=1 and  companytax='" + lbl_TaxNumber.Text.Replace("'", "''") + "' and companyname='" + lbl_CompanyName.Text.Replace("'", "''") + "'", "id desc");
                reduction_pageinfo(reduction_totalcount, reduction_pagesize, reduction_pageindex);
            }
            else if (MainTabControl.SelectedTab == CompanyCenter)
            {
                loadMemberCenterInfo();
            }
            else if (MainTabControl.SelectedTab == notify)
            {
                // The browser and back buttons are hidden so that only the list shows until a
                // notice is opened.
                this.webB_notify.Visible = false;
                this.pic_notify_list_back.Visible = false;
                this.pic_notify_show_back.Visible = false;
                laoding_notify_list();
            }

        }

        /// <summary>
        /// Rebuilds the notification list by hand: it disposes the old child controls, then adds a
        /// title, a time and a divider per row. Unread rows are drawn in red and read rows in blue.
        /// </summary>
        private void laoding_notify_list()
        {
            // Disposing a child removes it from Controls, which is why the loop below ends once
            // the panel is empty.
            this.dgv_notify_list.Visible = true;
            while (this.dgv_notify_list.Controls.Count > 0) this.dgv_notify_list.Controls[0].Dispose();
            int totalcount = 0;
            // Loads at most ten notices for the current company name, unread first.
            DataTable dt = myWebService.ReadArticleList(out totalcount, "message_notify", 0, 10, 1, "", userInfo.Nsrmc, "isread asc,sort_id asc,add_time desc");
            int top = -23;
            foreach (DataRow dr in dt.Rows)
            {
                // Rows are spaced 35 px apart from a start of -23, so the first title sits at y =
                // 22 with its divider at 37, and the second title at y = 57.
                top += 35;
                // 标题    
                System.Windows.Forms.Label label_title = new System.Windows.Forms.Label();
                label_title.Cursor = System.Windows.Forms.Cursors.Hand;
                // A missing or non-numeric isread value counts as 0, so the row is shown as
                // unread.
                if (Utils.StrToInt(dr["isread"].ToString(), 0) == 0)
                {
                    label_title.Name = "dgv_notify_list_title" + dr["id"].ToString();
                    label_title.Text = dr["title"].ToString();
                    label_title.Location = new System.Drawing.Point(0, top + 10);
                    label_title.Size = new System.Drawing.Size(800, 15);
                    label_title.ForeColor = Color.Red;
                    label_title.Click += new EventHandler(dgv_notify_list_title_Click);
                    this.dgv_notify_list.Controls.Add(label_title);

                    System.Windows.Forms.Label add_time = new System.Windows.Forms.Label();
                    add_time.Name = "dgv_notify_list_add_time" + dr["id"].ToString();
                    add_time.Text = dr["add_time"].ToString();
                    add_time.Location = new System.Drawing.Point(800, top + 10);
                    add_time.Size = new System.Drawing.Size(140, 15);
                    add_time.ForeColor = Color.Red;
                    add_time.Click += new EventHandler(dgv_notify_list_add_time_Click);
                    this.dgv_notify_list.Controls.Add(add_time);
                }
                else
                {
                    label_title.Name = "dgv_notify_list_title" + dr["id"].ToString();
                    label_title.Text = dr["title"].ToString();
                    label_title.Location = new System.Drawing.Point(0, top + 10);
                    label_title.Size = new System.Drawing.Size(800, 15);
                    label_title.ForeColor = Color.Blue;
                    label_title.Click += new EventHandler(dgv_notify_list_title_Click);
                    this.dgv_notify_list.Controls.Add(label_title);

                    System.Windows.Forms.Label add_time = new System.Windows.Forms.Label();
                    add_time.Name = "dgv_notify_list_add_time" + dr["id"].ToString();
                    add_time.Text = dr["add_time"].ToString();
                    add_time.Location = new System.Drawing.Point(800, top + 10);
                    add_time.Size = new System.Drawing.Size(140, 15);
                    add_time.ForeColor = Color.Blue;
                    add_time.Click += new EventHandler(dgv_notify_list_add_time_Click);
                    this.dgv_notify_list.Controls.Add(add_time);
                }
                PictureBox picbottomline = new PictureBox();
                picbottomline.Image = global::EVLALIO.GalviVan.Properties.Resources.list_bottom_line;
                picbottomline.Location = new System.Drawing.Point(0, top + 25);
                picbottomline.Size = new System.Drawing.Size(920, 1);
                picbottomline.SizeMode = PictureBoxSizeMode.StretchImage;
                this.dgv_notify_list.Controls.Add(picbottomline);
            }
        }
        #endregion
    }
}
