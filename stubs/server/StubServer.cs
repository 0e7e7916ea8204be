// Stand-in for the remote side of the program (not the real thing): the SOAP web service
// (SoapService.cs) and the hard-coded web hosts (Portal.cs), both computed from a DataSet read
// from a data file (data.xml, written by DataSet.WriteXml with its inline schema).
//
// Command line:  mono Server.exe [--port 8731] [--portal-port 8732] [--data path/to/data.xml]
// It prints "server ready" when both listen and runs until killed.
//
// Contract end dates move with "now": table contract stores end_days (days from today) and
// GetUserInfo turns it into the end date of today + end_days at each call.
// Writes (backups, read records, persons, companies, orders, uploads) only change the in-memory
// data; the data file is never written back.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace StandIn
{
    /// <summary>
    /// 服务替身：启动 SOAP 服务与网站替身，测试可在进程内使用（Start/Stop/MarkPaid/LastSmsCode/Data）。
    /// 测试读写 Data 时请 lock (server.Data)。
    /// </summary>
    public class StubServer
    {
        private ServiceHost host;
        private Portal portal;
        private string dataFile;
        private readonly Dictionary<string, string> smsCodes = new Dictionary<string, string>();

        /// <summary>全部数据；读写时请 lock (Data)。</summary>
        public DataSet Data { get; private set; }

        /// <summary>UploadFileALL 保存文件的目录（网站替身以 /upload/文件名 提供下载），须在 Start 之前设置。</summary>
        public string UploadDir { get; set; }

        public StubServer()
        {
            UploadDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upload");
        }

        public static int Main(string[] args)
        {
            int port = 8731;
            int portalPort = 8732;
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                if (value != null && args[i] == "--port") port = int.Parse(value);
                else if (value != null && args[i] == "--portal-port") portalPort = int.Parse(value);
                else if (value != null && args[i] == "--data") dataFile = value;
                else
                {
                    Console.Error.WriteLine("usage: Server.exe [--port 8731] [--portal-port 8732] [--data data.xml]");
                    return 2;
                }
            }
            StubServer server = new StubServer();
            server.Start(port, portalPort, dataFile);
            Console.WriteLine("server ready: soap http://127.0.0.1:" + port + "/webservice.asmx, portal proxy http://127.0.0.1:" + portalPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start(int soapPort, int portalPort, string dataFile)
        {
            this.dataFile = dataFile;
            Reset();

            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = 256;
            host = new ServiceHost(new SoapService(this));
            host.AddServiceEndpoint(typeof(EVLALIO.GalviVan.apiservice.webserviceSoap), binding, "http://127.0.0.1:" + soapPort + "/webservice.asmx");
            host.Open();

            portal = new Portal(this);
            portal.Start(portalPort);
        }

        /// <summary>重新读入数据文件，丢弃运行中写入的数据（供测试之间使用）。</summary>
        public void Reset()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(dataFile, XmlReadMode.ReadSchema);
            Data = ds;
            Directory.CreateDirectory(UploadDir);
            WriteSeedUploads();
        }

        public void Stop()
        {
            if (portal != null) portal.Stop();
            if (host != null) host.Abort();
            portal = null;
            host = null;
        }

        /// <summary>把订单标为已支付：仅供测试在进程内调用，网络上没有任何途径能做到。没有该订单时返回 false。</summary>
        public bool MarkPaid(string orderNo)
        {
            lock (Data)
            {
                DataRow[] rows = Data.Tables["orders"].Select("order_no = '" + Esc(orderNo) + "'");
                foreach (DataRow row in rows) row["paid"] = true;
                return rows.Length > 0;
            }
        }

        /// <summary>最后一次发给该手机的验证码，没有时为 null。</summary>
        public string LastSmsCode(string mobile)
        {
            lock (smsCodes)
            {
                string code;
                return smsCodes.TryGetValue(mobile ?? "", out code) ? code : null;
            }
        }

        internal void RememberSmsCode(string mobile, string code)
        {
            lock (smsCodes)
            {
                smsCodes[mobile] = code;
            }
        }

        internal static string Esc(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        internal static int NextId(DataTable table)
        {
            object max = table.Compute("MAX(id)", "");
            return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>
        /// 列表：先按 filter（栏目/类别等）与程序传来的 where 条件筛选、按 order 排序，再分页（pageIndex 从 1 起，pageSize 不大于 0 时不分页）。
        /// 返回的新表带 row_number 列与表名（XmlSerializer 需要表名）。
        /// </summary>
        internal static DataTable Page(DataTable source, string filter, string where, string order, int pageSize, int pageIndex, out int total)
        {
            string expr = filter ?? "";
            if (!string.IsNullOrWhiteSpace(where))
            {
                expr = expr == "" ? where : "(" + expr + ") AND (" + where + ")";
            }
            DataRow[] rows = source.Select(expr, order ?? "");
            total = rows.Length;
            DataTable result = source.Clone();
            result.TableName = source.TableName;
            if (!result.Columns.Contains("row_number")) result.Columns.Add("row_number", typeof(int));
            int skip = pageSize > 0 ? (Math.Max(pageIndex, 1) - 1) * pageSize : 0;
            int take = pageSize > 0 ? pageSize : rows.Length;
            for (int i = skip; i < rows.Length && i < skip + take; i++)
            {
                result.ImportRow(rows[i]);
                result.Rows[result.Rows.Count - 1]["row_number"] = i + 1;
            }
            return result;
        }

        /// <summary>
        /// 数据文件里的云端备份（backuptype=2）若在上传目录里还没有文件，写一个小 zip（内含 skfpdb.db），让还原能下载。
        /// </summary>
        private void WriteSeedUploads()
        {
            foreach (DataRow row in Data.Tables["backups"].Select("backuptype = 2"))
            {
                string file = Path.Combine(UploadDir, Path.GetFileName(row["backpath"].ToString()));
                if (File.Exists(file)) continue;
                using (FileStream stream = File.Create(file))
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry("skfpdb.db").Open(), Encoding.UTF8))
                    {
                        writer.Write("stand-in backup of " + row["companytax"] + " " + row["back_file_name"]);
                    }
                }
            }
        }
    }
}
