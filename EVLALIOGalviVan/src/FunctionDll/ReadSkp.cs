/*
 * Queries a tax disk through the native OperateDisk export. GetSkpInfo builds a GBK-declared XML
 * request that carries the disk password from Skpkl and the certificate password from
 * configuration. It receives the XML reply in a 65536-character buffer and converts it to JSON
 * with Json.NET. A caller can set Skpkl before calling to try another password.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

namespace EVLALIO.GalviVan.FunctionDll
{
    /// <summary>
    /// 读取税控盘信息
    /// </summary>
    public class ReadSkp
    {
        private const int MaxRequestLenght = 65536; //返回报文最大长度

        [DllImport("TaxDisk.dll", EntryPoint = "OperateDisk")]
        private static extern int OperateDisk(string input, StringBuilder output);

        /// <summary>
        /// 税控盘口令（默认88888888，口令错误时由用户重新输入）
        /// </summary>
        public string Skpkl { get; set; } = ApplicationConfig.Skpkl;

        /// <summary>
        /// 税控盘信息查询（SKPXXCX）
        /// </summary>
        /// <returns>响应报文转成的JSON：business/body/output 下有 returncode、nsrmc、nsrsbh、skpbh、swjgmc</returns>
        public string GetSkpInfo()
        {
            string inputinfo = @"<?xml version=""1.0"" encoding=""gbk""?><business comment=""税控盘信息查询"" id=""SKPXXCX""><body yylxdm=""1""><input><skpkl>" + Skpkl + @"</skpkl><keypwd>" + ApplicationConfig.Keypwd + @"</keypwd></input></body></business>";
            // The native call writes the reply into this preallocated buffer, whose capacity
            // bounds the reply it can hold.
            StringBuilder outputinfo = new StringBuilder(MaxRequestLenght);
            OperateDisk(inputinfo, outputinfo);

            //返回值处理
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(outputinfo.ToString());
            return JsonConvert.SerializeXmlNode(xmlDoc);
        }
    }
}
