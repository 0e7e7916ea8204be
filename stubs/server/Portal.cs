// Stand-in for the hard-coded web hosts (payment, e-invoices, article pages, images, installer
// downloads, uploaded backups), not the real thing. The program reaches it as an HTTP proxy
// (http_proxy=http://127.0.0.1:8732, no_proxy=127.0.0.1,localhost), so each request arrives with
// its original host; requests for other hosts get 404. Answers are computed from the DataSet.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static StandIn.StubServer;

namespace StandIn
{
    public class Portal
    {
        private static readonly string[] Hosts = { "www.taxportal.example", "www.portal.example", "www.download-center.example", "www.backup-server.example", "www.tax-tools.example", "downloads.example" };

        private readonly StubServer server;
        private readonly Random random = new Random();
        private HttpListener listener;
        private byte[] blankPng;

        public Portal(StubServer server)
        {
            this.server = server;
        }

        private DataSet Data
        {
            get { return server.Data; }
        }

        public void Start(int port)
        {
            // Mono 下 http://127.0.0.1:端口/ 会拒绝经代理转来的请求（主机名不同），所以监听 *
            listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Thread thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // 已停止
                }
                ThreadPool.QueueUserWorkItem(state => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            string lower = path.ToLowerInvariant();
            bool get = request.HttpMethod == "GET";
            try
            {
                if (Array.IndexOf(Hosts, request.Url.Host.ToLowerInvariant()) < 0)
                {
                    Send(context, 404, "text/plain", null);
                }
                else if (request.HttpMethod == "POST" && lower == "/api/payment/wxnatpay/index.aspx")
                {
                    Send(context, 200, "application/json", Encoding.UTF8.GetBytes(CreateOrder(ReadForm(request))));
                }
                else if (request.HttpMethod == "POST" && lower == "/api/invoice/query.aspx")
                {
                    Send(context, 200, "application/json", Encoding.UTF8.GetBytes(QueryInvoices(ReadForm(request)["taxno"])));
                }
                else if (get && lower == "/api/invoice/pdf.aspx")
                {
                    byte[] pdf = InvoicePdf(request.QueryString["key"]);
                    Send(context, pdf == null ? 404 : 200, "application/pdf", pdf);
                }
                else if (get && lower == "/invoice/")
                {
                    Send(context, 200, "text/html; charset=utf-8", Html("电子发票查询", "<p>请在客户端“我的电票”中按税号查询并下载电子发票（PDF）。</p>"));
                }
                else if (get && lower == "/galvivan/contentinfo.aspx")
                {
                    byte[] page = ArticlePage(request.QueryString["channel_id"], request.QueryString["article_id"]);
                    Send(context, page == null ? 404 : 200, "text/html; charset=utf-8", page);
                }
                else if (get && lower.StartsWith("/upload/") && File.Exists(UploadedFile(path)))
                {
                    Send(context, 200, "application/octet-stream", File.ReadAllBytes(UploadedFile(path)));
                }
                else if (get && (lower.EndsWith(".png") || lower.EndsWith(".jpg") || lower.EndsWith(".gif")))
                {
                    // Every .png, .jpg or .gif path that reaches this branch gets the same gray
                    // 120×90 PNG, labelled image/png whatever the extension, where a real host
                    // serves the named picture.
                    Send(context, 200, "image/png", BlankPng());
                }
                else if (get && (lower.StartsWith("/download/") || lower.StartsWith("/software/")) && lower.EndsWith(".exe") && IsKnownDownload(path))
                {
                    // Every listed .exe download is answered with the bytes of the StubInstaller
                    // assembly, not the installer that the path names.
                    Send(context, 200, "application/octet-stream", File.ReadAllBytes(typeof(StubInstaller.Program).Assembly.Location));
                }
                else
                {
                    Send(context, 404, "text/plain", null);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("portal: " + request.HttpMethod + " " + request.Url + ": " + e);
                Send(context, 500, "text/plain", null);
            }
        }

        private static void Send(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            try
            {
                HttpListenerResponse response = context.Response;
                response.StatusCode = status;
                body = body ?? Encoding.UTF8.GetBytes(status == 404 ? "404 Not Found" : "");
                response.ContentType = status == 200 ? contentType : "text/plain";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
            catch (Exception)
            {
                // 客户端已断开
            }
        }

        /// <summary>表单正文（UTF-8；程序发来的值未做 URL 编码，照样可解析）。</summary>
        private static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8);
            }
        }

        /// <summary>微信支付下单替身：记一张未支付订单，返回二维码内容与订单号；缺单位名称或金额时回空正文。</summary>
        private string CreateOrder(NameValueCollection form)
        {
            decimal amount;
            string company = (form["CompanyName"] ?? "").Trim();
            if (company == "" || !decimal.TryParse(form["payamount"], out amount) || amount <= 0)
            {
                return "";
            }
            lock (Data)
            {
                string orderNo;
                string codeUrl;
                lock (random)
                {
                    orderNo = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(100, 1000);
                    // The code URL only copies the form of a WeChat Pay link, with a random hex
                    // tail, so scanning it pays nothing and the order stays unpaid.
                    codeUrl = "weixin://wxpay/bizpayurl?pr=" + random.Next(0x1000000, int.MaxValue).ToString("x");
                }
                DataTable orders = Data.Tables["orders"];
                DataRow row = orders.NewRow();
                row["order_no"] = orderNo;
                row["CompanyName"] = company;
                row["CompanyTax"] = form["CompanyTax"] ?? "";
                row["payamount"] = amount;
                row["ProductList"] = form["ProductList"] ?? "";
                row["tel"] = form["tel"] ?? "";
                row["address"] = form["address"] ?? "";
                row["remark"] = form["remark"] ?? "";
                row["code_url"] = codeUrl;
                row["paid"] = false;
                row["add_time"] = DateTime.Now;
                orders.Rows.Add(row);
                return new JObject(new JProperty("codeUrl", codeUrl), new JProperty("order_no", orderNo)).ToString(Formatting.None);
            }
        }

        /// <summary>该税号（购方或销方）的电子发票，JSON 数组。</summary>
        private string QueryInvoices(string taxNo)
        {
            lock (Data)
            {
                int total;
                string key = Esc((taxNo ?? "").Trim());
                DataTable result = Page(Data.Tables["invoice"], "GMF_NSRSBH = '" + key + "' OR XSF_NSRSBH = '" + key + "'", "", "KPRQ desc", 0, 1, out total);
                result.Columns.Remove("row_number");
                return JsonConvert.SerializeObject(result);
            }
        }

        /// <summary>一页的最小 PDF，写发票代码、号码、金额等（仅 ASCII）。</summary>
        private byte[] InvoicePdf(string key)
        {
            DataRow row;
            lock (Data)
            {
                DataRow[] rows = Data.Tables["invoice"].Select("PDF_KEY = '" + Esc(key) + "'");
                if (rows.Length == 0) return null;
                row = rows[0];
            }
            string[] lines =
            {
                "Electronic invoice (stand-in)",
                "Code " + row["FP_DM"] + "  Number " + row["FP_HM"],
                "Date " + row["KPRQ"] + "  Total " + row["JSHJ"],
                "Buyer tax no " + row["GMF_NSRSBH"] + "  Seller tax no " + row["XSF_NSRSBH"],
                "Order " + row["ORDER_NUM"],
            };
            StringBuilder text = new StringBuilder("BT /F1 14 Tf 50 780 Td 20 TL");
            foreach (string line in lines)
            {
                text.Append(" (" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*");
            }
            text.Append(" ET");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder xref = new StringBuilder("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < objects.Length; i++)
            {
                xref.Append(pdf.Length.ToString("D10") + " 00000 n \n");
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int start = pdf.Length;
            pdf.Append(xref + "trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + start + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        private byte[] ArticlePage(string channelId, string articleId)
        {
            int channel;
            int id;
            if (!int.TryParse(channelId, out channel) || !int.TryParse(articleId, out id))
            {
                return null;
            }
            lock (Data)
            {
                DataRow[] rows = Data.Tables["article"].Select("id = " + id + " AND channel_id = " + channel);
                if (rows.Length == 0) return null;
                // The page shows only the title, the date and the zhaiyao field as escaped text,
                // where the site's page shows the whole article.
                return Html(rows[0]["title"].ToString(), "<p>" + ((DateTime)rows[0]["add_time"]).ToString("yyyy-MM-dd") + "</p><div>" + HttpUtility.HtmlEncode(rows[0]["zhaiyao"].ToString()) + "</div>");
            }
        }

        private static byte[] Html(string title, string body)
        {
            string t = HttpUtility.HtmlEncode(title);
            return Encoding.UTF8.GetBytes("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + t + "</title></head><body><h1>" + t + "</h1>" + body + "</body></html>\n");
        }

        private string UploadedFile(string path)
        {
            return Path.Combine(server.UploadDir, Path.GetFileName(path));
        }

        private bool IsKnownDownload(string path)
        {
            lock (Data)
            {
                return Data.Tables["download"].Select("path = '" + Esc(path) + "'").Length > 0;
            }
        }

        private byte[] BlankPng()
        {
            if (blankPng == null)
            {
                using (Bitmap bitmap = new Bitmap(120, 90))
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.Gainsboro);
                    }
                    bitmap.Save(stream, ImageFormat.Png);
                    blankPng = stream.ToArray();
                }
            }
            return blankPng;
        }
    }
}
