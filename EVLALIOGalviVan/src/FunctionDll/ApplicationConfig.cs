/*
 * Holds application-wide settings as constants and two static properties. The properties read and
 * write the private fields _keyPwd and _ukeyKl, which start with fixed defaults and can be
 * reassigned at run time by any caller.
 */
using System;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.FunctionDll
{
    public class ApplicationConfig
    {
        public const string Version = "2.0.4.0"; //应用程序版本号

        public static string Keypwd  //秘钥密码：默认12345678
        {
            get { return _keyPwd; }
            set { _keyPwd = value; }
        }
        /// <summary>
        /// 开票控件临时使用秘钥
        /// </summary>
        public static string UkeyKl
        {
            get { return _ukeyKl; }
            set { _ukeyKl = value; }
        }
        #region 服务地址相关
        /// <summary>
        /// Callers append paths that begin with "/download/" to this base, so it must not end with
        /// a slash.
        /// </summary>
        public const string Main_Url = "http://www.download-center.example"; //应用程序总地址
        public const string Skpkl = "88888888";
        public const string KeFuTel = "\r\n自贡区域：0000-0000000、0000000\r\n内江区域：0000-0000001、0000001";
        #endregion

        //金穗控件错误信息
        public const string ReadingKaiPiaoDevice = "系统暂未检测到开票设备，请先插入开票设备！咨询电话：";

        private static string _keyPwd = "12345678";
        private static string _ukeyKl = "88888888";
    }
}
