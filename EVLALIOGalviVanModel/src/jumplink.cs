using System;

namespace EVLALIO.GalviVan.Model
{
    /// <summary>
    /// A link target. Which of UrlLink, ChannelId or ArticleId applies is chosen by Type; the other
    /// fields are left unused.
    /// </summary>
    public class JumpLink
    {
        /// <summary>
        /// 类型: 栏目/文章/其他网址
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 打开地址
        /// </summary>
        public string UrlLink { get; set; }

        /// <summary>
        /// 栏目ID
        /// </summary>
        public int ChannelId { get; set; }

        /// <summary>
        /// 文章ID
        /// </summary>
        public int ArticleId { get; set; }
    }
}
