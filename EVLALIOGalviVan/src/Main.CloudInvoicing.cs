/*
 * Main's cloud-invoicing handlers: a button click looks up the company's tax number, loads its
 * record from the web service, checks each service row's end date against server time, asks for
 * contact details if none are on file, and then launches the invoicing tool chosen by
 * userInfo.MakeInvoiceWay. Expired or nearly expired rows redirect the user to the online payment
 * tab instead of launching. Smaller handlers copy the account label to the clipboard, confirm the
 * payment agreement checkbox through a contract dialog, and release the form's components.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EVLALIO.GalviVan {
    public partial class Main : Form {
        private void imgbtn_baiWangYun_Click(object sender, EventArgs e) {
            FunctionDll.OpenToolSoftware _OpenTool = new FunctionDll.OpenToolSoftware();
            string _TaxNo = "";
            EVLALIO.GalviVan.MsgBox msgBox = new MsgBox();
            // With no stored tax number the user must type one; closing the dialog with anything
            // but OK aborts the whole click. With a stored number, DiskType 2 is refused before
            // any web call.
            if (string.IsNullOrEmpty(userInfo.Nsrsbh)) {
                using (EVLALIO.GalviVan.PopupForm.InputTaxNoYunKaiPiao _TaxNoYKP = new EVLALIO.GalviVan.PopupForm.InputTaxNoYunKaiPiao()) {
                    if (_TaxNoYKP.ShowDialog() != DialogResult.OK) return;
                    _TaxNo = _TaxNoYKP.TaxNo;
                    _TaxNoYKP.Close();
                }
            } else {
                _TaxNo = userInfo.Nsrsbh;
                if (userInfo.DiskType == 2) {
                    msgBox = new MsgBox();
                    msgBox.msgStr = "很抱歉，暂不支持金税盘用户，支持税控盘、税务Ukey及全电无盘用户！如有疑问，请联系客服，电话：\r\n自贡区域：0000-1000001、1000002\r\n内江区域：0000-2000001、2000002";
                    msgBox.ShowDialog(this);
                    return;
                }
            }

            // The code reads three tables from this result: table 0 holds the company row (khname,
            // ACustomer_2129, id), while tables 1 and 2 hold rows whose end dates are checked
            // below.
            DataSet ds = myWebService.GetUserInfo(_TaxNo);
            if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0) {
                msgBox = new MsgBox();
                msgBox.msgStr = "企业信息不存在或已被删除，请联系服务单位，电话：\r\n自贡区域：0000-1000001、1000002\r\n内江区域：0000-2000001、2000002";
                msgBox.ShowDialog(this);
                return;
            } else {
                lbl_TaxNumber.Text = _TaxNo;
                lbl_CompanyName.Text = ds.Tables[0].Rows[0]["khname"].ToString();
                // The Tag keeps a copy of the account text so the label's Click handler can copy
                // it to the clipboard.
                lbl_user_account.Text = ds.Tables[0].Rows[0]["ACustomer_2129"].ToString();
                lbl_user_account.Tag = ds.Tables[0].Rows[0]["ACustomer_2129"].ToString();
                // DiskType 0, 1 and 2 map to fixed client codes, and any other value falls to the
                // last code. The DiskType 2 case can only be reached when the tax number was typed
                // in, because a stored number with DiskType 2 already returned above.
                int client_type = 0;
                if (userInfo.DiskType == 0) {
                    client_type = 525;
                } else if (userInfo.DiskType == 1) {
                    client_type = 341;
                } else if (userInfo.DiskType == 2) {
                    client_type = 806;
                } else {
                    client_type = 745;
                }
                myWebService.updatecrmusers(Convert.ToString(ds.Tables[0].Rows[0]["khname"]), userInfo.Swjgmc, FunctionDll.ApplicationConfig.Version, client_type);
                // With no rows in tables 1 and 2 there are no dates to check, so the tool is
                // launched at once and the contact check is skipped. If the tool is already
                // running, execution falls through to the loops, which do nothing on empty tables,
                // and the contact check then runs.
                if (ds.Tables[1].Rows.Count == 0 && ds.Tables[2].Rows.Count == 0) {
                    if (!_OpenTool.RunningState) {
                        myWebService.updatecrmusersAsync(_TaxNo, userInfo.Swjgmc, FunctionDll.ApplicationConfig.Version, client_type);
                        if (userInfo.MakeInvoiceWay == "0") {
                            //百望
                            _OpenTool.OpenBaiWangYun();
                        } else if (userInfo.MakeInvoiceWay == "1") {
                            //全电
                            _OpenTool.OpenQuanDian();
                        } else {
                            //智运e
                            _OpenTool.OpenZhiYunE();
                        }

                        return;
                    }
                }
                // Server time is fetched for each row, so dates are compared against the server
                // clock and not the local one. dt is also passed as the fallback argument of
                // ObjectToDateTime.
                foreach (DataRow item in ds.Tables[1].Rows) {
                    DateTime dt = FunctionDll.WebService.GetWebService.GetServerDateTime();
                    DateTime HtEndTime = DTcms.Common.Utils.ObjectToDateTime(item["EndDate"], dt);
                    // Zero or negative remaining days count as expired. The dialog cannot be
                    // skipped, and every path through it ends on the payment tab.
                    if ((HtEndTime - dt).TotalDays <= 0) {
                        msgBox = new MsgBox();
                        msgBox.msgStr = "您的【" + item["ContractName"] + "】服务已经到期，点击下方【立即缴费】可续费您的服务！如有疑问，请联系服务单位电话：\r\n自贡区域：0000-1000001、1000002\r\n内江区域：0000-2000001、2000002";
                        msgBox.MsgType = 2;
                        msgBox.ShowDialog(this);
                        MainTabControl.SelectedTab = online_payment;
                        txt_Pay_CompanyName.Text = _TaxNo;
                        tbc_onlinePayment.SelectedTab = payment_step1;
                        return;
                    } else if ((HtEndTime - dt).TotalDays > 0 && (HtEndTime - dt).TotalDays < 30) {
                        msgBox = new MsgBox();
                        msgBox.msgStr = "您的【" + item["ContractName"] + "】服务还有“" + Convert.ToInt32((HtEndTime - dt).TotalDays) + "天”到期，点击下方【立即缴费】可续费您的服务！如有疑问，请联系服务单位电话：\r\n自贡区域：0000-1000001、1000002\r\n内江区域：0000-2000001、2000002";
                        msgBox.MsgType = 2;
                        msgBox.IsCanTiaoGuo = true;
                        if (msgBox.ShowDialog(this) == DialogResult.OK) {
                            MainTabControl.SelectedTab = online_payment;
                            txt_Pay_CompanyName.Text = _TaxNo;
                            tbc_onlinePayment.SelectedTab = payment_step1;
                            return;
                        }
                    }
                }

                // This loop follows the same rules as the one above, using the UserTable247_2066
                // column as the end date.
                foreach (DataRow item in ds.Tables[2].Rows) {
                    DateTime dt = FunctionDll.WebService.GetWebService.GetServerDateTime();
                    DateTime RzEndTime = DTcms.Common.Utils.ObjectToDateTime(item["UserTable247_2066"], dt);
                    if ((RzEndTime - dt).TotalDays <= 0) {
                        msgBox = new MsgBox();
                        msgBox.msgStr = "您的【" + item["ContractName"] + "】服务已经到期，点击下方【立即缴费】可续费您的服务！如有疑问，请联系服务单位电话：\r\n自贡区域：0000-1000001、1000002\r\n内江区域：0000-2000001、2000002";
                        msgBox.MsgType = 2;
                        msgBox.ShowDialog(this);
                        MainTabControl.SelectedTab = online_payment;
                        txt_Pay_CompanyName.Text = _TaxNo;
                        tbc_onlinePayment.SelectedTab = payment_step1;
                        return;
                    } else if ((RzEndTime - dt).TotalDays > 0 && (RzEndTime - dt).TotalDays < 30) {
                        msgBox = new MsgBox();
                        msgBox.msgStr = "您的【" + item["ContractName"] + "】服务还有“" + Convert.ToInt32((RzEndTime - dt).TotalDays) + "天”到期，点击下方【立即缴费】可续费您的服务！如有疑问，请联系服务单位电话：\r\n自贡区域：0000-1000001、1000002\r\n内江区域：0000-2000001、2000002";
                        msgBox.MsgType = 2;
                        msgBox.IsCanTiaoGuo = true;
                        if (msgBox.ShowDialog(this) == DialogResult.OK) {
                            MainTabControl.SelectedTab = online_payment;
                            txt_Pay_CompanyName.Text = _TaxNo;
                            tbc_onlinePayment.SelectedTab = payment_step1;
                            return;
                        }
                    }
                }


                // The (int) cast unboxes the id column, so that column must hold an Int32.
                DataSet RealPersionDs = myWebService.GetCrmPersonInfo((int)ds.Tables[0].Rows[0]["id"]);
                if (RealPersionDs == null || RealPersionDs.Tables[0] == null || RealPersionDs.Tables[0].Rows.Count == 0) {
                    msgBox = new MsgBox();
                    msgBox.msgStr = "系统中尚无您的联系方式，为了更方便、更高效的为您服务，请完善开票人员信息！";
                    msgBox.MsgType = 0;
                    msgBox.ShowDialog(this);
                    using (EVLALIO.GalviVan.PopupForm.UpdateContactsInfo updateContactsInfo = new EVLALIO.GalviVan.PopupForm.UpdateContactsInfo()) {
                        updateContactsInfo.CrmUserId = (int)ds.Tables[0].Rows[0]["id"];
                        // Only Cancel stops the launch; any other dialog result continues to the
                        // tool check below.
                        if (updateContactsInfo.ShowDialog(this) == DialogResult.Cancel) {
                            return;
                        }
                    }
                }

                // When the tool is already running, nothing is started and the window stays as it
                // is.
                if (!_OpenTool.RunningState) {
                    myWebService.updatecrmusersAsync(_TaxNo, userInfo.Swjgmc, FunctionDll.ApplicationConfig.Version, client_type);
                    if (userInfo.MakeInvoiceWay == "0") {
                        //百望
                        _OpenTool.OpenBaiWangYun();
                    } else if (userInfo.MakeInvoiceWay == "1") {
                        //全电
                        _OpenTool.OpenQuanDian();
                    } else {
                        //智运e
                        _OpenTool.OpenZhiYunE();
                    }
                    // The two-second sleep blocks the UI thread before the form minimizes.
                    System.Threading.Thread.Sleep(2000);
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }
        /// <summary>
        /// The tooltip is created once, on the first hover, and reused after that. Because it is
        /// registered with components, Dispose releases it.
        /// </summary>
        private ToolTip tp;
        private void lbl_user_account_MouseHover(object sender, EventArgs e) {
            if (tp == null) tp = new ToolTip(this.components);
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 300;
            tp.ReshowDelay = 200;
            tp.ShowAlways = true;
            tp.SetToolTip(this.lbl_user_account, "点击复制");
        }
        private void lbl_user_account_Click(object sender, EventArgs e) {
            // Tag is null until the cloud-invoicing click fills it, so a click before that copies
            // nothing.
            if (((Label)sender).Tag != null) Clipboard.SetDataObject(((Label)sender).Tag);
        }

        private void ckb_agree_CheckedChanged(object sender, EventArgs e) {
            if (ckb_agree.Checked) {
                // The label counts as empty when it holds only "—" characters. In that case the
                // box is left checked after the message.
                if (string.IsNullOrEmpty(lbl_Pay_CompanyName.Text) || string.IsNullOrEmpty(lbl_Pay_CompanyName.Text.Replace("—", ""))) {
                    MsgBox msgBox = new MsgBox();
                    msgBox.msgStr = "请输入单位名称或者税号！";
                    msgBox.ShowDialog();
                    return;
                }
                EVLALIO.GalviVan.PopupForm.Contract_Details contract_details = new EVLALIO.GalviVan.PopupForm.Contract_Details();
                contract_details.StrCompanyName = lbl_Pay_CompanyName.Text;
                // Unchecking here raises CheckedChanged again, but with Checked false that second
                // call does nothing.
                if (contract_details.ShowDialog() == DialogResult.Cancel) {
                    ckb_agree.Checked = false;
                }
            }

        }

        /// <summary>
        /// Disposing components also disposes the lazily created tooltip registered with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
