/*
 * Reads a tax UKey through the native GetUkeyInfo export. The device password from
 * ApplicationConfig.UkeyKl goes in, and the XML reply comes back in a 65536-character buffer that
 * Json.NET converts to JSON. The password is read at call time, so changing the config value
 * before a call takes effect for that call.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

namespace EVLALIO.GalviVan.FunctionDll
{
    /// <summary>
    /// 读取税务UKey信息
    /// </summary>
    public class ReadUkey
    {
        private const int MaxRequestLenght = 65536; //返回报文最大长度

        [DllImport("TaxUKey.dll", EntryPoint = "GetUkeyInfo")]
        private static extern int GetUkeyInfo(string kl, StringBuilder output);

        /// <summary>
        /// 用设备口令（ApplicationConfig.UkeyKl）读取税务UKey信息
        /// </summary>
        /// <returns>响应报文转成的JSON：business/body 下有 tyxx（returncode、returnmsg）和 ywxx（nsrmc、nsrsbh、sksbbh、swjgmc）</returns>
        public string GetUkeyInfo_New()
        {
            StringBuilder outputinfo = new StringBuilder(MaxRequestLenght);
            GetUkeyInfo(ApplicationConfig.UkeyKl, outputinfo);

            //返回值处理
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(outputinfo.ToString());
            return JsonConvert.SerializeXmlNode(xmlDoc);
        }
    }
}
