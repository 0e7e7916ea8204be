// Stand-in for the remote SOAP web service (webservice.asmx), not the real thing: every answer is
// computed from the DataSet of StubServer (data file + what was written since start).
// SendMsg is the SMS gateway stand-in: it prints the code to stdout instead of sending a message.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using EVLALIO.GalviVan.apiservice;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static StandIn.StubServer;

namespace StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false, Namespace = "http://tempuri.org/")]
    public class SoapService : webserviceSoap
    {
        private readonly StubServer server;
        private readonly Random random = new Random();

        public SoapService(StubServer server)
        {
            this.server = server;
        }

        private DataSet Data
        {
            get { return server.Data; }
        }

        private int ChannelId(string channelName)
        {
            DataRow[] rows = Data.Tables["channel"].Select("name = '" + Esc(channelName) + "'");
            return rows.Length > 0 ? (int)rows[0]["id"] : -1;
        }

        /// <summary>栏目条件，类别大于 0 时再加类别。</summary>
        private string ArticleFilter(string channelName, int categoryId)
        {
            string filter = "channel_id = " + ChannelId(channelName);
            return categoryId > 0 ? filter + " AND category_id = " + categoryId : filter;
        }

        /// <summary>阅读记录条件：按企业名称或税号（程序有时把名称当税号传）。</summary>
        private static string ReaderFilter(string companyOrTax)
        {
            return "(companyname = '" + Esc(companyOrTax) + "' OR taxno = '" + Esc(companyOrTax) + "')";
        }

        private DataRow[] FindCompanies(string taxNoOrName)
        {
            string key = Esc((taxNoOrName ?? "").Trim());
            return Data.Tables["company"].Select("TaxNo = '" + key + "' OR khName = '" + key + "'", "id asc");
        }

        private static string Reply(string status, string msg)
        {
            return new JObject(new JProperty("status", status), new JProperty("msg", msg)).ToString(Formatting.None);
        }

        /// <summary>核对验证码：须与最后一次发给该手机的相同。</summary>
        private bool CheckCode(string mobile, string code)
        {
            string sent = server.LastSmsCode((mobile ?? "").Trim());
            return sent != null && sent == (code ?? "").Trim();
        }

        public string HelloWorld(string info)
        {
            return "Hello " + info;
        }

        public int CheckUpdata(string Version)
        {
            // This operation only throws NotSupportedException, which WCF hands back to the client
            // as a SOAP fault instead of the int that the service contract declares; the other
            // operations that throw the same way behave alike.
            throw new NotSupportedException("CheckUpdata is not used by the program");
        }

        public string getverpath()
        {
            throw new NotSupportedException("getverpath is not used by the program");
        }

        public DataTable get_category_list(string channel_name, int parent_id)
        {
            lock (Data)
            {
                int total;
                return Page(Data.Tables["category"], "channel_id = " + ChannelId(channel_name) + " AND parent_id = " + parent_id, "", "sort_id asc,id asc", 0, 1, out total);
            }
        }

        public DataTable get_Backups_list(out int totalcount, int Page_size, int Page_index, string Strwhere, string Orderby)
        {
            lock (Data)
            {
                return Page(Data.Tables["backups"], "", Strwhere, Orderby, Page_size, Page_index, out totalcount);
            }
        }

        public DataTable get_Top_Backups_list(int topnum, string Strwhere, string Orderby)
        {
            lock (Data)
            {
                int total;
                return Page(Data.Tables["backups"], "", Strwhere, Orderby, topnum, 1, out total);
            }
        }

        public bool add_Backups(string backpath, int backuptype, string back_file_name, string companyname, string companytax)
        {
            lock (Data)
            {
                DataTable table = Data.Tables["backups"];
                table.Rows.Add(NextId(table), backpath, backuptype, back_file_name, companyname, companytax, DateTime.Now);
                return true;
            }
        }

        /// <summary>该企业今天是否已备份。</summary>
        public bool is_add_Backups(string companyname)
        {
            lock (Data)
            {
                foreach (DataRow row in Data.Tables["backups"].Select("companyname = '" + Esc(companyname) + "'"))
                {
                    if ((DateTime)row["add_time"] >= DateTime.Today) return true;
                }
                return false;
            }
        }

        public DataTable get_article_list(out int totalcount, string Channel_name, int Category_id, int Page_size, int Page_index, string Strwhere, string Orderby)
        {
            lock (Data)
            {
                return Page(Data.Tables["article"], ArticleFilter(Channel_name, Category_id), Strwhere, Orderby, Page_size, Page_index, out totalcount);
            }
        }

        /// <summary>文章列表加 isread 列（该企业读过为 1），再按条件排序分页。</summary>
        public DataTable ReadArticleList(out int totalcount, string Channel_name, int Category_id, int Page_size, int Page_index, string Strwhere, string companyname, string Orderby)
        {
            lock (Data)
            {
                DataTable articles = Data.Tables["article"].Copy();
                articles.Columns.Add("isread", typeof(int));
                foreach (DataRow row in articles.Rows)
                {
                    row["isread"] = Data.Tables["read_record"].Select("article_id = " + row["id"] + " AND " + ReaderFilter(companyname)).Length > 0 ? 1 : 0;
                }
                return Page(articles, ArticleFilter(Channel_name, Category_id), Strwhere, Orderby, Page_size, Page_index, out totalcount);
            }
        }

        public bool add_read_article(int artilce_id, int channel_id, string companyname, string strTaxNo)
        {
            lock (Data)
            {
                DataTable table = Data.Tables["read_record"];
                string filter = "article_id = " + artilce_id + " AND companyname = '" + Esc(companyname) + "' AND taxno = '" + Esc(strTaxNo) + "'";
                if (table.Select(filter).Length == 0)
                {
                    table.Rows.Add(artilce_id, channel_id, companyname ?? "", strTaxNo ?? "", DateTime.Now);
                }
                return true;
            }
        }

        /// <summary>通知与公告中该企业（税号或名称）未读的条数。</summary>
        public int GetUnreadNoticeNumber(string TaxNo)
        {
            int totalcount;
            return GetUnreadMsgInfo(out totalcount, TaxNo).Rows.Count;
        }

        public DataTable GetUnreadMsgInfo(out int totalcount, string TaxNo)
        {
            lock (Data)
            {
                string filter = "(channel_id = " + ChannelId("message_notify") + " OR channel_id = " + ChannelId("News") + ")";
                foreach (DataRow row in Data.Tables["read_record"].Select(ReaderFilter(TaxNo)))
                {
                    filter += " AND id <> " + row["article_id"];
                }
                return Page(Data.Tables["article"], filter, "", "add_time desc", 0, 1, out totalcount);
            }
        }

        public DataTable get_banner_list(int Aid)
        {
            lock (Data)
            {
                int total;
                return Page(Data.Tables["banner"], "aid = " + Aid, "", "sort_id asc,id asc", 0, 1, out total);
            }
        }

        public string get_article_model(int Id, string Channel_name)
        {
            throw new NotSupportedException("get_article_model is not used by the program");
        }

        /// <summary>订单是否已支付：只有测试在进程内调用 StubServer.MarkPaid 才会变成已支付。</summary>
        public bool is_order_payment(string order_no, string CompanyName)
        {
            lock (Data)
            {
                return Data.Tables["orders"].Select("order_no = '" + Esc(order_no) + "' AND CompanyName = '" + Esc(CompanyName) + "' AND paid = true").Length > 0;
            }
        }

        public bool is_man_order_payment(string order_no, string CompanyName)
        {
            return is_order_payment(order_no, CompanyName);
        }

        public bool updatecrmusers(string TaxNo, string sssj, string Version, int deviceType)
        {
            lock (Data)
            {
                DataRow[] rows = FindCompanies(TaxNo);
                foreach (DataRow row in rows)
                {
                    row["sssj"] = sssj ?? "";
                    row["Version"] = Version ?? "";
                    row["DeviceType"] = deviceType;
                    row["update_time"] = DateTime.Now;
                }
                return rows.Length > 0;
            }
        }

        public DataTable GetUserInfo_old(string sqlwhere)
        {
            throw new NotSupportedException("GetUserInfo_old is not used by the program");
        }

        /// <summary>
        /// 按税号或企业名称取客户：[0] 企业，[1] 开票服务合同（EndDate、endays），[2] 进出口/云服务合同（UserTable247_2066 为到期日），
        /// [3] 其他服务产品（UserTable239_1779 为产品编号）。到期日 = 今天 + end_days。没有匹配的企业时各表为空。
        /// </summary>
        public DataSet GetUserInfo(string strTaxNoOrCompanyName)
        {
            lock (Data)
            {
                DataTable company = Data.Tables["company"].Clone();
                company.TableName = "company";
                DataTable kp = new DataTable("kp_contract");
                kp.Columns.Add("ContractName", typeof(string));
                kp.Columns.Add("EndDate", typeof(DateTime));
                kp.Columns.Add("endays", typeof(int));
                kp.Columns.Add("Amount", typeof(decimal));
                DataTable jcy = new DataTable("jcy_contract");
                jcy.Columns.Add("ContractName", typeof(string));
                jcy.Columns.Add("UserTable247_2066", typeof(DateTime));
                jcy.Columns.Add("Amount", typeof(decimal));
                DataTable zzfw = new DataTable("zzfw_contract");
                zzfw.Columns.Add("UserTable239_1779", typeof(int));
                zzfw.Columns.Add("ContractName", typeof(string));
                zzfw.Columns.Add("Amount", typeof(decimal));

                DataRow[] found = FindCompanies(strTaxNoOrCompanyName);
                if (found.Length > 0)
                {
                    company.ImportRow(found[0]);
                    foreach (DataRow row in Data.Tables["contract"].Select("company_id = " + found[0]["id"], "end_days desc"))
                    {
                        int days = (int)row["end_days"];
                        // End dates are rebuilt from today on each call, so a contract with
                        // end_days 30 shows an end date 30 days ahead every day and never draws
                        // nearer to expiry as time passes.
                        DateTime end = DateTime.Today.AddDays(days);
                        int kind = (int)row["kind"];
                        if (kind == 1) kp.Rows.Add(row["ContractName"], end, days, row["Amount"]);
                        else if (kind == 2) jcy.Rows.Add(row["ContractName"], end, row["Amount"]);
                        else zzfw.Rows.Add(row["product_id"], row["ContractName"], row["Amount"]);
                    }
                }
                DataSet result = new DataSet("userinfo");
                result.Tables.AddRange(new DataTable[] { company, kp, jcy, zzfw });
                return result;
            }
        }

        public DataTable get_manager_User_Info(string userName, string userPwd)
        {
            lock (Data)
            {
                int total;
                DataTable result = Page(Data.Tables["manager"], "user_name = '" + Esc(userName) + "' AND password = '" + Esc(userPwd) + "' AND is_lock = 0", "", "id asc", 0, 1, out total);
                result.Columns.Remove("password");
                return result;
            }
        }

        public bool apply_trial(int article_id, int channel_id, string title, string CompanyName, string TaxNumber, string tel)
        {
            throw new NotSupportedException("apply_trial is not used by the program");
        }

        public bool is_apply_trial(int article_id, int channel_id, string CompanyName)
        {
            throw new NotSupportedException("is_apply_trial is not used by the program");
        }

        public string UploadFile(string imgData)
        {
            throw new NotSupportedException("UploadFile is not used by the program");
        }

        /// <summary>保存上传的文件（base64），网站替身以 /upload/文件名 提供下载。</summary>
        public string UploadFileALL(string FileData, string FileName)
        {
            string name = Path.GetFileName(FileName ?? "");
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(FileData ?? "");
            }
            catch (FormatException)
            {
                return Reply("0", "文件数据格式错误");
            }
            if (name == "" || bytes.Length == 0)
            {
                return Reply("0", "文件为空");
            }
            File.WriteAllBytes(Path.Combine(server.UploadDir, name), bytes);
            return new JObject(new JProperty("status", "1"), new JProperty("path", "/upload/" + name), new JProperty("name", name)).ToString(Formatting.None);
        }

        public DataTable GetUserInfoByTaxCode(string strTaxNo)
        {
            throw new NotSupportedException("GetUserInfoByTaxCode is not used by the program");
        }

        /// <summary>短信网关替身：生成 6 位验证码，记下并打印到标准输出。</summary>
        public string SendMsg(string strMobile)
        {
            string mobile = (strMobile ?? "").Trim();
            if (mobile.Length != 11 || mobile[0] != '1' || !long.TryParse(mobile, out long number))
            {
                return Reply("0", "手机号码格式不正确");
            }
            string code;
            lock (random)
            {
                code = random.Next(0, 1000000).ToString("D6");
            }
            server.RememberSmsCode(mobile, code);
            Console.WriteLine("SMS to " + mobile + ": " + code);
            return Reply("1", "验证码已发送");
        }

        /// <summary>登记新客户（企业 + 联系人），验证码须正确，税号已登记时拒绝。</summary>
        public string AddACustomer(string strCode, string strCompanyName, string strTaxNo, int DiskType, string lxrName, string lxrMobile, string txQQ975, string skpbh, string strVer)
        {
            lock (Data)
            {
                if (!CheckCode(lxrMobile, strCode))
                {
                    return Reply("0", "验证码错误");
                }
                if (string.IsNullOrWhiteSpace(strTaxNo) || string.IsNullOrWhiteSpace(strCompanyName))
                {
                    return Reply("0", "企业名称和税号不能为空");
                }
                if (Data.Tables["company"].Select("TaxNo = '" + Esc(strTaxNo.Trim()) + "'").Length > 0)
                {
                    return Reply("0", "该税号已登记");
                }
                DataTable company = Data.Tables["company"];
                int id = NextId(company);
                DataRow row = company.NewRow();
                row["id"] = id;
                row["khName"] = strCompanyName.Trim();
                row["TaxNo"] = strTaxNo.Trim();
                row["ACustomer_2129"] = "bw" + id.ToString("D6");
                row["DiskType"] = DiskType;
                row["skpbh"] = skpbh ?? "";
                row["Version"] = strVer ?? "";
                row["update_time"] = DateTime.Now;
                company.Rows.Add(row);
                DataTable person = Data.Tables["person"];
                person.Rows.Add(NextId(person), id, lxrName ?? "", lxrMobile, txQQ975 ?? "");
                return Reply("1", "登记成功");
            }
        }

        public DataSet GetCrmPersonInfo(int crm_client_id)
        {
            lock (Data)
            {
                int total;
                DataSet result = new DataSet("crmperson");
                result.Tables.Add(Page(Data.Tables["person"], "company_id = " + crm_client_id, "", "id asc", 0, 1, out total));
                return result;
            }
        }

        /// <summary>服务单位信息（JSON：name、tel、url、qq、weixin、weixin_qrcode）。</summary>
        public string GetServiceCompanyInfo()
        {
            lock (Data)
            {
                DataRow row = Data.Tables["site"].Rows[0];
                JObject json = new JObject();
                foreach (string key in new string[] { "name", "tel", "url", "qq", "weixin", "weixin_qrcode" })
                {
                    json[key] = row[key].ToString();
                }
                return json.ToString(Formatting.None);
            }
        }

        /// <summary>修改联系人：验证码须正确；该企业已有此手机号的联系人则更新，否则新增。</summary>
        public string UpdatePerson(string strCode, int acustomerId, string strName, string strMobile, string strQQ)
        {
            lock (Data)
            {
                if (!CheckCode(strMobile, strCode))
                {
                    return Reply("0", "验证码错误");
                }
                if (Data.Tables["company"].Select("id = " + acustomerId).Length == 0)
                {
                    return Reply("0", "企业信息不存在");
                }
                DataTable person = Data.Tables["person"];
                DataRow[] rows = person.Select("company_id = " + acustomerId + " AND mobile = '" + Esc(strMobile) + "'");
                if (rows.Length > 0)
                {
                    rows[0]["name"] = strName ?? "";
                    rows[0]["qq"] = strQQ ?? "";
                    return Reply("1", "联系人信息已更新");
                }
                person.Rows.Add(NextId(person), acustomerId, strName ?? "", strMobile, strQQ ?? "");
                return Reply("1", "联系人信息已保存");
            }
        }

        public DateTime GetServerDateTime()
        {
            return DateTime.Now;
        }
    }
}
