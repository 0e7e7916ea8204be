using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace EVLALIO.GalviVan.Model
{
    /// <summary>
    /// One taxpayer account with its invoice state, service expiry and timer counters. Collection
    /// and table members start null unless assigned.
    /// </summary>
    public class User
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// UExpress方式操作过程中的患者标识，CA方式操作过程中的纳税人识别号
        /// </summary>
        public string Nsrsbh { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string Nsrmc { get; set; }

        /// <summary>
        /// 百望云客户端账号
        /// </summary>
        public string BwyUserAccount { get; set; }

        /// <summary>
        /// 开票方式：conn标识开票服务器(公司服务器，可以使用开票相关接口代码)
        /// </summary>
        public string MakeInvoiceWay { get; set; }

        /// <summary>
        /// 税控盘编号
        /// </summary>
        public string Skpbh { get; set; }

        /// <summary>
        /// 税务机关
        /// </summary>
        public string Swjgmc { get; set; }

        /// <summary>
        /// 税务机关代码
        /// </summary>
        public string Swjgdm { get; set; }

        /// <summary>
        /// 发票种类
        /// </summary>
        public List<string> Fplxdm { get; set; }

        /// <summary>
        /// 统计发票张数
        /// </summary>
        public MatchCollection Jzsj { get; set; }

        /// <summary>
        /// 自助购票，发票库存余量
        /// </summary>
        public MatchCollection Zsyfs { get; set; }

        /// <summary>
        /// 当前发票种类发票量详细信息
        /// </summary>
        public List<string> FxDetailInfo { get; set; }

        /// <summary>
        /// 是否主动开票
        /// true:定时器活动
        /// false:定时器停止
        /// </summary>
        public bool ThreadIsRunning { get; set; } = false;

        /// <summary>
        /// 执行次数
        /// </summary>
        public int ExecutionNumber { get; set; }

        /// <summary>
        /// 刷新次数
        /// </summary>
        public int FreshenNumber { get; set; }

        /// <summary>
        /// 客户端到期时间
        /// </summary>
        public DateTime ServiceExpire { get; set; }

        /// <summary>
        /// 客户端金额
        /// </summary>
        public decimal ServiceAmount { get; set; }

        /// <summary>
        /// 定时器：倒计时时间
        /// </summary>
        public int CountDown { get; set; }

        /// <summary>
        /// 客户端基础信息
        /// </summary>
        public DataTable dtCompanyInfo { get; set; }

        /// <summary>
        /// 开票有奖
        /// </summary>
        public DataTable dtKpContract { get; set; }

        /// <summary>
        /// 个税/社保
        /// </summary>
        public DataTable dtZZFWContract { get; set; }

        /// <summary>
        /// 进出口
        /// </summary>
        public DataTable dtJCYContract { get; set; }

        /// <summary>
        /// 微信二维码连接
        /// </summary>
        public string WeixinQRCode { get; set; }

        /// <summary>
        /// 专票存储0表示存量客户  断开时直接读取存储中的内容打印专票  0其他:失败2:成功
        /// </summary>
        public int DiskType { get; set; } = 0;
    }
}
