/*
 * Holds one invoice type's remaining count, issuing deadline and write-back status as strings,
 * with a Color for displaying that status.
 */
using System.Drawing;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 一种发票的库存与开票截止信息
    /// </summary>
    public class fpxx
    {
        /// <summary>发票类型编码</summary>
        public string fplxbm { get; set; }
        /// <summary>剩余份数</summary>
        public string sysl { get; set; }
        /// <summary>开票截止日期 yyyy-MM-dd</summary>
        public string jzrq { get; set; }
        /// <summary>反写状态：已反写/未反写/已逾期</summary>
        public string isfanxie { get; set; }
        public Color isfanxiecolor { get; set; }
    }
}
