/*
 * Reads invoice stock and monitoring data from a tax disk device and draws one row per invoice
 * type on the main form, and also handles the form's contact-update, news, sharing and about
 * pages. GetSKPJkGpInfo sends two XML requests per invoice type through OperateDisk, converts each
 * reply to JSON and reads its return code. It collects the good results in a list, then queues
 * label creation onto the UI thread with BeginInvoke. The contact page works in two steps:
 * btn_sendMsg_Click must succeed and set isSendMsg before btn_submit_Click will call UpdatePerson.
 * The remaining handlers switch tabs, open pages or show QR images built from control Tag values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using EVLALIO.GalviVan.FunctionDll;
using System.Data;
using System.Xml;
using Newtonsoft.Json;
using DTcms.Common;
using System.Runtime.InteropServices;
using EVLALIO.GalviVan.PopupForm;
using System.Text;
using System.Threading;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.IO;
using EVLALIO.GalviVan.Properties;
using System.ServiceModel.Dispatcher;

namespace EVLALIO.GalviVan
{
    public partial class Main : Form
    {
        /// <summary>
        /// Makes two device calls per invoice type: a stock query (GPXXCX), then a monitoring query
        /// (JKSJCX). Types whose calls both return 00000000 are listed. The panel is then cleared
        /// and, if flag is still true, refilled with a label pair per listed type. The obj argument
        /// is used only when the method calls itself again after a password update. UI changes go
        /// through Invoke or BeginInvoke, while the device calls run on the calling thread.
        /// </summary>
        private void GetSKPJkGpInfo(object obj)
        {
            try
            {
                // Stays true unless a dialog was shown or a password update was started. When
                // false, the panel is still cleared but no rows are drawn.
                bool flag = true;

                // Each drawn row adds 30 before placing its labels, so starting at -20 puts the
                // first row at y=10, the second at 40, the third at 70.
                ycount = -20;
                // Types are queried in this order. Each type adds at most one entry to fpxxlist,
                // so the rows appear in this order too, with 026 first.
                string[] fplxarry = ("026,004,005,006,007,025").Split(',');
                var fpxxlist = new List<fpxx>();
                foreach (var fplx in fplxarry)
                {
                    //购票信息查询
                    string inputinfogp = @"<?xml version=""1.0"" encoding=""gbk""?><business comment=""购票信息查询"" id=""GPXXCX""><body yylxdm=""1""><input><nsrsbh>" + userInfo.Nsrsbh + @"</nsrsbh><skpbh>" + userInfo.Skpbh + @"</skpbh><skpkl>" + ApplicationConfig.Skpkl + @"</skpkl><keypwd>" + ApplicationConfig.Keypwd + @"</keypwd><fplxdm>" + fplx + @"</fplxdm></input></body></business>";
                    // OperateDisk writes the device's reply XML into this builder, and the reply
                    // is read from it afterwards. MaxRequestLenght is the builder's starting
                    // capacity.
                    StringBuilder outputinfogp = new StringBuilder(MaxRequestLenght);
                    OperateDisk(inputinfogp, outputinfogp);

                    //返回值处理
                    XmlDocument xmldocgp = new XmlDocument();
                    xmldocgp.LoadXml(outputinfogp.ToString());
                    // The reply XML is turned into JSON with Json.NET. The three GetString calls
                    // then walk down business, body and output to reach the fields.
                    string gpjks = JsonConvert.SerializeXmlNode(xmldocgp);
                    gpjks = JsonHelper.GetString(gpjks, "business");
                    gpjks = JsonHelper.GetString(gpjks, "body");
                    gpjks = JsonHelper.GetString(gpjks, "output");
                    string returncodegp = JsonHelper.GetString(gpjks, "returncode");//返回码
                    // The remaining count is taken from the stock reply, not the monitoring reply,
                    // and is kept as a string until it is drawn.
                    string zsyfs = JsonHelper.GetString(gpjks, "zsyfs");//剩余份数

                    // The monitoring query for a type runs only when its stock query returned
                    // 00000000. Any other code either skips the type or, further down, triggers a
                    // password update and, unless it is cancelled, a restart.
                    if (returncodegp == "00000000")
                    {
                        //监控数据查询
                        string inputinfojk = @"<?xml version=""1.0"" encoding=""gbk""?><business comment=""监控数据查询"" id=""JKSJCX""><body yylxdm=""1""><input><nsrsbh>" + userInfo.Nsrsbh + @"</nsrsbh><skpbh>" + userInfo.Skpbh + @"</skpbh><skpkl>" + ApplicationConfig.Skpkl + @"</skpkl><keypwd>" + ApplicationConfig.Keypwd + @"</keypwd><fplxdm>" + fplx + @"</fplxdm></input></body></business>";
                        StringBuilder outputinfojk = new StringBuilder(MaxRequestLenght);
                        OperateDisk(inputinfojk, outputinfojk);

                        //返回值处理
                        xmldocgp.LoadXml(outputinfojk.ToString());
                        string jks = JsonConvert.SerializeXmlNode(xmldocgp);
                        jks = JsonHelper.GetString(jks, "business");
                        jks = JsonHelper.GetString(jks, "body");
                        jks = JsonHelper.GetString(jks, "output");
                        returncodegp = JsonHelper.GetString(jks, "returncode");//返回码
                        if (returncodegp == "00000000")
                        {
                            var kpjzsj = JsonHelper.GetString(jks, "kpjzsj");//开票截止时间

                            // Both sides are yyyyMM numbers, so ordering them as integers orders
                            // the months. The year digits lead, so December of one year is smaller
                            // than January of the next.
                            int dqq = int.Parse(DateTime.Now.ToString("yyyyMM"));
                            // This assumes the device returned at least six leading digits in
                            // kpjzsj. A shorter or non-numeric value throws, and the catch below
                            // then shows the error and drops the whole refresh, including types
                            // already read.
                            int yxq = int.Parse(kpjzsj.Substring(0, 6));
                            // Later month: green 已反写. Same month: black 未反写. Earlier month: red
                            // 已逾期. The initial 未知 is always replaced by one of these branches.
                            string ysyfx = "未知";
                            Color tscolor = Color.Black;
                            if (yxq > dqq)
                            {
                                tscolor = Color.Green;
                                ysyfx = "已反写";
                            }
                            else if (yxq == dqq)
                                ysyfx = "未反写";
                            else
                            {
                                tscolor = Color.Red;
                                ysyfx = "已逾期";
                            }
                            fpxx fpxxinfo = new fpxx();
                            fpxxinfo.fplxbm = fplx;
                            fpxxinfo.sysl = zsyfs;
                            // Cuts kpjzsj into digits 1–4, 5–6 and 7–8 and joins them with
                            // hyphens, giving yyyy-MM-dd. A value shorter than eight characters
                            // throws here and ends in the catch.
                            fpxxinfo.jzrq = kpjzsj.Substring(0, 4) + "-" + kpjzsj.Substring(4, 2) + "-" + kpjzsj.Substring(6, 2);
                            fpxxinfo.isfanxiecolor = tscolor;
                            fpxxinfo.isfanxie = ysyfx;


                            if (returncodegp == "00000000")
                            {
                                fpxxlist.Add(fpxxinfo);
                            }

                        }
                        else if (returncodegp == "0000000A")
                        {
                            // The returned message text decides the handling: a driver notice, a
                            // retry-count notice, or a generic error.
                            string msg = JsonHelper.GetString(jks, "returnmsg");
                            if (msg.IndexOf("没有安装") > -1)
                            {
                                // isshownot is cleared once the dialog is shown, so this code
                                // displays it at most once until isshownot is set again. Invoke
                                // blocks this method until the modal dialog closes.
                                if (isshownot)
                                {
                                    flag = false;
                                    isshownot = false;
                                    MsgBox msgstr = new MsgBox() { msgStr = ("您尚未安装驱动程序，请使用一键求助联系服务单位或电话。\r\n客服电话：000-00000000"), ljxfBtnVisibleState = false };
                                    this.Invoke(new Action(() => msgstr.ShowDialog(this)));
                                }
                            }
                            else if (msg.IndexOf("次重试机会") > -1)
                            {
                                flag = false;
                                MessageBox.Show(msg);
                                // A message containing 次重试机会 leads to a password update and then a
                                // full restart of the scan through recursion, which ends this scan,
                                // as the branch near the end of the loop does. Cancelling the
                                // password dialog ends the scan without a restart.
                                if (update_pwd())
                                {
                                    GetSKPJkGpInfo(obj);
                                    return;
                                }
                                break;
                            }
                            else
                            {
                                // Same one-time pattern as the driver notice, but with a generic
                                // error text.
                                if (isshownot)
                                {
                                    flag = false;
                                    isshownot = false;
                                    MsgBox msgstr = new MsgBox() { msgStr = ("软件异常，请反馈服务单位。\r\n客服电话：000-00000000"), ljxfBtnVisibleState = false };
                                    this.Invoke(new Action(() => msgstr.ShowDialog(this)));
                                }
                            }
                        }
                        else if (returncodegp == "00000016" || returncodegp == "00000014")
                        {
                            //不退出
                        }
                        else
                        {
                            // Any monitoring code not handled above lands here, except 00000016
                            // and 00000014. The type is skipped, and the one-time error dialog is
                            // shown.
                            if (isshownot)
                            {
                                isshownot = false;
                                flag = false;
                                MsgBox msgstr = new MsgBox() { msgStr = ("软件异常，请反馈服务单位。\r\n客服电话：\r\n自贡区域：0000-0000000、0000000\r\n内江区域：0000-0000000、0000000"), ljxfBtnVisibleState = false };
                                this.Invoke(new Action(() => msgstr.ShowDialog(this)));
                            }
                        }
                        // Waits 200 ms after each type's monitoring call before the next type's
                        // stock call. The pause is skipped for types whose stock query did not
                        // return 00000000.
                        Thread.Sleep(200);
                    }
                    else if (returncodegp != "00000016" && returncodegp != "00000002")
                    {
                        // A stock code other than 00000000, 00000016 or 00000002 stops the scan.
                        // If update_pwd returns true, the whole scan starts over from the first
                        // type. If it returns false, the loop breaks and flag stays false, so the
                        // panel is only cleared.
                        flag = false;
                        if (update_pwd())
                        {
                            GetSKPJkGpInfo(obj);
                            return;
                        }
                        break;
                    }
                }

                // The clear is queued before any row is queued. The UI thread runs BeginInvoke
                // callbacks in order, so old rows are removed before new ones are added.
                this.BeginInvoke(new Action(() =>
                {
                    panel_invoice.Controls.Clear();
                }));




                if (flag)
                {
                    // The text label is 360 wide at x=0, and the status label sits at x=360 with
                    // width 120. Both share the row's y from ycount.
                    int lbl_width = 360;
                    foreach (var fpxxinfo in fpxxlist)
                    {
                        if (fpxxinfo.fplxbm == "004")//专票
                        {
                            // Nothing is queued if the window handle does not exist yet or is
                            // already destroyed.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() =>
                                {
                                    // ycount is changed inside the UI callback, so each row gets
                                    // the next slot in the order its callback runs.
                                    ycount = ycount + 30;
                                    System.Windows.Forms.Label addlab1 = new System.Windows.Forms.Label();
                                    addlab1.Name = "addinvoice1";
                                    // 0 is passed as the default for a sysl that cannot be read as
                                    // a number.
                                    int remaining = Utils.StrToInt(fpxxinfo.sysl, 0);
                                    string kong = "";


                                    // Adds 4 minus the digit count in spaces, so the date starts
                                    // at about the same place across rows. 25 has two digits and
                                    // gets two spaces; 7 gets three; 12345 gets none.
                                    for (int o = 4; o > remaining.ToString().Length; o--)
                                    {
                                        kong += " ";
                                    }
                                    addlab1.Text = "专用发票：剩余份数 " + remaining.ToString() + kong + "开票截止日期：" + fpxxinfo.jzrq;
                                    addlab1.Location = new System.Drawing.Point(0, ycount);
                                    addlab1.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    addlab1.Width = lbl_width;
                                    // Each label is added in a further queued callback, so it
                                    // joins the panel after the current callback returns.
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(addlab1);
                                        }));
                                    System.Windows.Forms.Label lblfxzt = new System.Windows.Forms.Label();
                                    lblfxzt.Name = "fanxiezhuangtai1";
                                    lblfxzt.Text = fpxxinfo.isfanxie;
                                    lblfxzt.ForeColor = fpxxinfo.isfanxiecolor;
                                    // The status label takes its text and colour from the month
                                    // comparison made during the scan.
                                    lblfxzt.Location = new System.Drawing.Point(lbl_width, ycount);
                                    lblfxzt.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    lblfxzt.Width = 120;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(lblfxzt);
                                        }));
                                }));

                        }
                        else if (fpxxinfo.fplxbm == "005")//机动车票
                        {
                            // Same layout as the 004 row, with the 机动车票 caption and control names
                            // ending in 2.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() =>
                                {
                                    ycount = ycount + 30;
                                    System.Windows.Forms.Label addlab2 = new System.Windows.Forms.Label();
                                    addlab2.Name = "addinvoice2";
                                    int remaining = Utils.StrToInt(fpxxinfo.sysl, 0);
                                    string kong = "";


                                    for (int o = 4; o > remaining.ToString().Length; o--)
                                    {
                                        kong += " ";
                                    }
                                    addlab2.Text = "机动车票：剩余份数 " + remaining.ToString() + kong + "开票截止日期：" + fpxxinfo.jzrq;
                                    addlab2.Location = new System.Drawing.Point(0, ycount);
                                    addlab2.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    addlab2.Width = lbl_width;


                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(addlab2);
                                        }));
                                    System.Windows.Forms.Label lblfxzt = new System.Windows.Forms.Label();
                                    lblfxzt.Name = "fanxiezhuangtai2";
                                    lblfxzt.Text = fpxxinfo.isfanxie;
                                    lblfxzt.ForeColor = fpxxinfo.isfanxiecolor;
                                    lblfxzt.Location = new System.Drawing.Point(lbl_width, ycount);
                                    lblfxzt.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    lblfxzt.Width = 120;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(lblfxzt);
                                        }));
                                }));
                        }
                        else if (fpxxinfo.fplxbm == "006")//二手车
                        {
                            // Same layout, with the 二手车票 caption and control names ending in 3.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() =>
                                {
                                    ycount = ycount + 30;
                                    System.Windows.Forms.Label addlab3 = new System.Windows.Forms.Label();
                                    addlab3.Name = "addinvoice3";
                                    int remaining = Utils.StrToInt(fpxxinfo.sysl, 0);
                                    string kong = "";


                                    for (int o = 4; o > remaining.ToString().Length; o--)
                                    {
                                        kong += " ";
                                    }
                                    addlab3.Text = "二手车票：剩余份数 " + remaining.ToString() + kong + "开票截止日期：" + fpxxinfo.jzrq;
                                    addlab3.Location = new System.Drawing.Point(0, ycount);
                                    addlab3.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    addlab3.Width = lbl_width;


                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(addlab3);
                                        }));
                                    System.Windows.Forms.Label lblfxzt = new System.Windows.Forms.Label();
                                    lblfxzt.Name = "fanxiezhuangtai3";
                                    lblfxzt.Text = fpxxinfo.isfanxie;
                                    lblfxzt.ForeColor = fpxxinfo.isfanxiecolor;
                                    lblfxzt.Location = new System.Drawing.Point(lbl_width, ycount);
                                    lblfxzt.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    lblfxzt.Width = 120;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(lblfxzt);
                                        }));
                                }));
                        }
                        else if (fpxxinfo.fplxbm == "007")//普通发票
                        {
                            // Same layout, with the 普通发票 caption and control names ending in 4.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() =>
                                {
                                    ycount = ycount + 30;
                                    System.Windows.Forms.Label addlab4 = new System.Windows.Forms.Label();
                                    addlab4.Name = "addinvoice4";
                                    int remaining = Utils.StrToInt(fpxxinfo.sysl, 0);
                                    string kong = "";


                                    for (int o = 4; o > remaining.ToString().Length; o--)
                                    {
                                        kong += " ";
                                    }
                                    addlab4.Text = "普通发票：剩余份数 " + remaining.ToString() + kong + "开票截止日期：" + fpxxinfo.jzrq;
                                    addlab4.Location = new System.Drawing.Point(0, ycount);
                                    addlab4.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    addlab4.Width = lbl_width;


                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(addlab4);
                                        }));
                                    System.Windows.Forms.Label lblfxzt = new System.Windows.Forms.Label();
                                    lblfxzt.Name = "fanxiezhuangtai4";
                                    lblfxzt.Text = fpxxinfo.isfanxie;
                                    lblfxzt.ForeColor = fpxxinfo.isfanxiecolor;
                                    lblfxzt.Location = new System.Drawing.Point(lbl_width, ycount);
                                    lblfxzt.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    lblfxzt.Width = 120;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(lblfxzt);
                                        }));
                                }));
                        }
                        else if (fpxxinfo.fplxbm == "025")//卷式票
                        {
                            // Same layout, with the 卷式发票 caption and control names ending in 5.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() =>
                                {
                                    ycount = ycount + 30;
                                    System.Windows.Forms.Label addlab5 = new System.Windows.Forms.Label();
                                    addlab5.Name = "addinvoice5";
                                    int remaining = Utils.StrToInt(fpxxinfo.sysl, 0);
                                    string kong = "";


                                    for (int o = 4; o > remaining.ToString().Length; o--)
                                    {
                                        kong += " ";
                                    }
                                    addlab5.Text = "卷式发票：剩余份数 " + remaining.ToString() + kong + "开票截止日期：" + fpxxinfo.jzrq;
                                    addlab5.Location = new System.Drawing.Point(0, ycount);
                                    addlab5.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    addlab5.Width = lbl_width;


                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(addlab5);
                                        }));
                                    System.Windows.Forms.Label lblfxzt = new System.Windows.Forms.Label();
                                    lblfxzt.Name = "fanxiezhuangtai5";
                                    lblfxzt.Text = fpxxinfo.isfanxie;
                                    lblfxzt.ForeColor = fpxxinfo.isfanxiecolor;
                                    lblfxzt.Location = new System.Drawing.Point(lbl_width, ycount);
                                    lblfxzt.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    lblfxzt.Width = 120;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(lblfxzt);
                                        }));
                                }));
                        }
                        else if (fpxxinfo.fplxbm == "026")//电子发票
                        {
                            // Same layout, with the 电子发票 caption and control names ending in 6.
                            // Because 026 is queried first, this row is the top one when present.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() =>
                                {
                                    ycount = ycount + 30;
                                    System.Windows.Forms.Label addlab6 = new System.Windows.Forms.Label();
                                    addlab6.Name = "addinvoice6";
                                    int remaining = Utils.StrToInt(fpxxinfo.sysl, 0);
                                    string kong = "";


                                    for (int o = 4; o > remaining.ToString().Length; o--)
                                    {
                                        kong += " ";
                                    }
                                    addlab6.Text = "电子发票：剩余份数 " + remaining.ToString() + kong + "开票截止日期：" + fpxxinfo.jzrq;
                                    addlab6.Location = new System.Drawing.Point(0, ycount);
                                    addlab6.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    addlab6.Width = lbl_width;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(addlab6);
                                        }));
                                    System.Windows.Forms.Label lblfxzt = new System.Windows.Forms.Label();
                                    lblfxzt.Name = "fanxiezhuangtai6";
                                    lblfxzt.Text = fpxxinfo.isfanxie;
                                    lblfxzt.ForeColor = fpxxinfo.isfanxiecolor;
                                    lblfxzt.Location = new System.Drawing.Point(lbl_width, ycount);
                                    lblfxzt.Font = new System.Drawing.Font("宋体", 14, FontStyle.Regular, GraphicsUnit.Pixel);
                                    lblfxzt.Width = 120;
                                    if (this.IsHandleCreated)
                                        this.BeginInvoke(new Action(() =>
                                        {
                                            panel_invoice.Controls.Add(lblfxzt);
                                        }));
                                }));
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                // Any failure shows the full exception text, and no rows are drawn for that scan.
                // This includes device replies that are not valid XML and malformed dates.
                System.Windows.Forms.MessageBox.Show(exp.ToString());
            }
            // The query button is shown again on every exit path, including after an exception;
            // after a recursive retry the innermost call shows it. Once the window is closed there
            // is nothing to show.
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(() =>
                {
                    btn_QueryInvoice.Visible = true;
                }));
        }



        /// <summary>
        /// Requests a verification code for the mobile number typed in. If the request is accepted,
        /// the send button is locked for a 60-second countdown.
        /// </summary>
        private void btn_sendMsg_Click(object sender, EventArgs e)
        {
            //发送验证

            strMobile = txt_mobile.Text;


            // A blank or whitespace-only number only moves focus back to the field. No message is
            // shown and no request is made.
            if (string.IsNullOrEmpty(strMobile.Trim()))
            {

                txt_mobile.Focus();

            }
            else
            {
                // A status of "0" shows the service's msg and leaves the button usable. Any other
                // status is treated as sent.
                string result = WebService.GetWebService.SendMsg(strMobile);
                string status = JsonHelper.GetString(result, "status");
                if (status == "0")
                {
                    MsgBox msgstr = new MsgBox();
                    msgstr.msgStr = JsonHelper.GetString(result, "msg");
                    msgstr.ShowDialog(this);
                }
                else
                {
                    // Marks that a code was requested; btn_submit_Click refuses to submit until
                    // this is true.
                    isSendMsg = true;
                    // A new timer is made for each successful send. The button is disabled so no
                    // second countdown can start until this one finishes.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 1000;
                    timer.Enabled = true;
                    btn_sendMsg.Enabled = false;
                    // The first tick comes one second later and shows 59. After 60 ticks, about
                    // one minute, the button is restored.
                    countDown = 60;
                    timer.Tick += new EventHandler(T_countDown_Tick);
                }
            }




        }

        /// <summary>
        /// Runs once a second for the timer created in btn_sendMsg_Click. The sender is that timer,
        /// and it is stopped and disposed when the count hits zero.
        /// </summary>
        private void T_countDown_Tick(object sender, EventArgs e)
        {
            countDown--;
            btn_sendMsg.Text = "重新发送（" + countDown + "）";
            if (countDown == 0)
            {
                btn_sendMsg.Text = "发送验证码";
                btn_sendMsg.Enabled = true;
                ((System.Windows.Forms.Timer)sender).Enabled = false;
                ((System.Windows.Forms.Timer)sender).Dispose();
            }




        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first problem. It then sends the
        /// verification code and contact details through UpdatePerson. It is async only so that the
        /// success message can wait without freezing the window.
        /// </summary>
        private async void btn_submit_Click(object sender, EventArgs e)
        {
            // Without a taxpayer number read from a device, the form fields are not checked at
            // all.
            if (string.IsNullOrEmpty(userInfo.Nsrsbh))
            {
                MsgBox msgstr = new MsgBox();
                msgstr.msgStr = ("请插入开票设备！");
                msgstr.ShowDialog(this);
                return;
            }


            // Name and mobile problems show a red lbl_info text. An empty code only moves focus,
            // with no message.
            if (string.IsNullOrEmpty(txt_Name.Text.Trim()))
            {
                lbl_info.ForeColor = Color.Red;
                lbl_info.Text = "请输入联系人姓名！";
                lbl_info.Visible = true;
                txt_Name.Focus();

            }
            else if (string.IsNullOrEmpty(txt_mobile.Text.Trim()))
            {
                lbl_info.ForeColor = Color.Red;
                lbl_info.Text = "请输入联系人手机号！";
                lbl_info.Visible = true;
                txt_mobile.Focus();
            }
            else if (string.IsNullOrEmpty(txt_code.Text.Trim()))
            {
                txt_code.Focus();
            }
            else if (!isSendMsg)
            {
                // This handler does not reset isSendMsg, so one successful send lets later submits
                // through.
                MessageBox.Show("请先获取验证码!");
            }
            else
            {         
                btn_submit.Enabled = false;
                // The call is made directly on the UI thread, so the window does not respond until
                // it returns. Only the code is trimmed before sending; name, mobile and the
                // optional qq field go as typed.
                string result = WebService.GetWebService.UpdatePerson(txt_code.Text.Trim(),userInfo.UserId, txt_Name.Text, txt_mobile.Text, txt_qq.Text);
                string status = JsonHelper.GetString(result, "status");
                string msg = JsonHelper.GetString(result, "msg");
                // Status "0" shows the service's msg in red. Otherwise the msg is shown in green.
                // In both cases the button is enabled again.
                if (status == "0")
                {                   
                    lbl_info.ForeColor = Color.Red;
                    lbl_info.Text = msg;
                    lbl_info.Visible = true;
                    btn_submit.Enabled = true;
                    
                }
                else
                {
                    lbl_info.Visible = true;
                    lbl_info.ForeColor = Color.Green;
                    lbl_info.Text = msg;
                    btn_submit.Enabled = true;
                    // The green message stays on screen for two seconds before the home tab is
                    // selected; the window keeps painting and answering meanwhile.
                    await System.Threading.Tasks.Task.Delay(2000);
                    // If the window is closed during the delay, this line still runs when the
                    // delay ends.
                    this.MainTabControl.SelectedTab = this.home;
                    
                }                               
            }
        }







        private void btn_TuiJian_ShangHu_Click(object sender, EventArgs e)
        {
            this.MainTabControl.SelectedTab = this.qiyejinrong;
        }

        private void pnl_productList_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel light grey (238,238,238) line on all four sides of a fixed 886×150
            // rectangle. If the panel's size changes, this rectangle must be changed with it.
            Color flatColor = Color.FromArgb(238, 238, 238);
            Rectangle Border = new Rectangle(0, 0, 886, 150);
            ControlPaint.DrawBorder(e.Graphics, Border, flatColor, 1, ButtonBorderStyle.Solid,
                flatColor, 1, ButtonBorderStyle.Solid, flatColor, 1, ButtonBorderStyle.Solid, flatColor, 1, ButtonBorderStyle.Solid);
        }

        

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared before the read thread is stopped.
            IsContainSKPRunning = false;
            // Any exception from stopping the thread is swallowed so that closing carries on.
            try
            {
                if (readDiskThread != null)
                {
                    readDiskThread.Abort();
                }
            }
            catch (Exception)
            {

            }
            // Nothing more happens when no taxpayer number is known. Otherwise the main window
            // hides and the backup form opens modally with the current userInfo. Closing waits
            // until that form is dismissed.
            if (string.IsNullOrEmpty(userInfo.Nsrsbh))
            {
                
            }
            else
            {
                this.Hide();
                databack backupForm = new databack();
                backupForm.UserInfo = userInfo;
                backupForm.ShowDialog(this);
                
            }

        }

        private void lbl_UnreadMessages_Number_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = notice_list;
        }
        private void btn_qq_Click(object sender, EventArgs e)
        {
            // The clicked PictureBox's Tag supplies the account number for the message link.
            // Process.Start hands the link to whatever handler is registered for its scheme. A
            // null Tag throws here.
            string url = "tencent://message/?uin=" + ((PictureBox)sender).Tag.ToString() + "&Site=fdfdf&Menu=yes";
            Process.Start(url);
        }

        private void btn_weixin_MouseHover(object sender, EventArgs e)
        {
            lbl_ZiXun_TiShi.Text = "扫一扫立即咨询";
            // The Tag holds a path that is appended to the site address. ImageLocation then loads
            // the image from the resulting URL.
            img_erweima.ImageLocation = "http://www.taxportal.example" + ((PictureBox)sender).Tag.ToString();
            pnl_erweima.Visible = true;
        }


        private void btn_weixin_MouseLeave(object sender, EventArgs e)
        {
            pnl_erweima.Visible = false;
        }

        private void btn_fenxiang_MouseHover(object sender, EventArgs e)
        {

            lbl_ZiXun_TiShi.Text = "扫一扫立即分享";
            pnl_erweima.Visible = true;
            // The Tag must be channel and article joined by an underscore; for example "12_345"
            // gives channel_id "12" and id "345". A Tag without an underscore throws.
            string id = ((PictureBox)sender).Tag.ToString().Split('_')[1];
            string channel_id = ((PictureBox)sender).Tag.ToString().Split('_')[0];
            QRCodeEncoder ImgTwoCode = new QRCodeEncoder();
            ImgTwoCode.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;//编码方式(注意：BYTE能支持中文，ALPHA_NUMERIC扫描出来的都是数字)

            // A scale of 4 sets the pixel size of each module in the generated image.
            ImgTwoCode.QRCodeScale = 4;//大小(值越大生成的二维码图片像素越高)
            ImgTwoCode.QRCodeVersion = 0;//版本0为自动识别版本
            ImgTwoCode.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;//纠错级别
            // The QR content is the same article URL that notify_show opens, built from the Tag's
            // channel and article ids.
            Image image = ImgTwoCode.Encode("http://www.taxportal.example/galvivan/contentinfo.aspx?channel_id=" + channel_id + "&article_id=" + id);

            // The picture box keeps the generated image. A new image is created on every hover
            // and the one it replaces is released.
            img_erweima.Image?.Dispose();
            img_erweima.Image = image;

            // The generated image is stretched to the picture box's size, whatever pixel size the
            // encoder produced.
            img_erweima.SizeMode = PictureBoxSizeMode.StretchImage;

        }

        private void btn_fenxiang_MouseLeave(object sender, EventArgs e)
        {
            pnl_erweima.Visible = false;
        }



        //====== 资讯展示、查看========
        public void notify_show(int channel_id, int article_id)
        {
            // Switches the notify tab from list view to article view. It hides the grid, pager and
            // list back icon, and shows the browser and its back icon.
            this.MainTabControl.SelectedTab = notify;
            this.label37.Focus();
            dgv_notify_list.Visible = false;
            panel_notify_page.Visible = false;
            webB_notify.Visible = true;
            pic_notify_list_back.Visible = false;
            pic_notify_show_back.Visible = true;
            // The read is recorded only when user info exists and the taxpayer name is not an
            // empty string. The page is loaded in either case.
            if(userInfo !=null){
                if (userInfo.Nsrmc != "")
                {
                    myWebService.add_read_article(article_id, channel_id, userInfo.Nsrmc, userInfo.Nsrsbh);
                }
            }
            // Loads the article into webB_notify from the channel and article ids passed in.
            webB_notify.Navigate("http://www.taxportal.example/galvivan/contentinfo.aspx?channel_id=" + channel_id + "&article_id=" + article_id);


        }

        private void btn_novice_guide_Click(object sender, EventArgs e)
        {
            // Builds the image URL from the site address plus the path in userInfo.WeixinQRCode,
            // then shows it in a modal dialog.
            WeixinImg weixinImg = new WeixinImg();
            weixinImg.ImgUrl = "http://www.taxportal.example" + userInfo.WeixinQRCode;
            weixinImg.ShowDialog(this);
        }



        private void btn_menu_about_MouseHover(object sender, EventArgs e)
        {
            // Shows a shaded background on hover; MouseLeave removes it by setting the background
            // image to null.
            btn_menu_about.BackgroundImage = Resources.bg_shade;
        }

        private void btn_menu_about_MouseLeave(object sender, EventArgs e)
        {
            btn_menu_about.BackgroundImage = null;
        }

        private void btn_menu_about_Click(object sender, EventArgs e)
        {
            this.MainTabControl.SelectedTab = aboutUs;
            // Opens the about tab and loads a fixed article page, built from hard-coded channel
            // and article ids, into wb_about.
            wb_about.Navigate("http://www.taxportal.example/galvivan/contentinfo.aspx?channel_id=" + 17 + "&article_id=" + 1);
        }
    }

    
}
