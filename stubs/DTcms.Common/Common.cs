// Stand-in for the DTcms.Common helper library (not available here): the conversions, the order
// number, the form POST and the JSON lookup that the program calls, JSON handed on to Newtonsoft.Json.
using System;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DTcms.Common
{
    public static class Utils
    {
        public static int StrToInt(string str, int defValue)
        {
            int value;
            return int.TryParse((str ?? "").Trim(), out value) ? value : defValue;
        }

        public static int ObjToInt(object obj, int defValue)
        {
            return obj == null ? defValue : StrToInt(obj.ToString(), defValue);
        }

        public static decimal StrToDecimal(string str, decimal defValue)
        {
            decimal value;
            return decimal.TryParse((str ?? "").Trim(), out value) ? value : defValue;
        }

        public static DateTime ObjectToDateTime(object obj, DateTime defValue)
        {
            DateTime value;
            return obj != null && DateTime.TryParse(obj.ToString(), out value) ? value : defValue;
        }

        /// <summary>A unique name from the time to the millisecond and a random tail.</summary>
        public static string GetOrderNumber()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random().Next(1000, 9999);
        }

        /// <summary>POSTs form data as UTF-8 and returns the reply text, or "" when the request fails.</summary>
        public static string HttpPost(string url, string postData)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, postData);
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }

    public static class JsonHelper
    {
        /// <summary>The value under key in a JSON object as text (objects as JSON), or "" when absent.</summary>
        public static string GetString(string json, string key)
        {
            try
            {
                JToken token = JObject.Parse(json)[key];
                if (token == null || token.Type == JTokenType.Null) return "";
                return token.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
