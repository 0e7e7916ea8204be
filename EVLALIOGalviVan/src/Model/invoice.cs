/*
 * A data class that Json.NET fills by property name from the invoice query reply. PDF_KEY builds
 * each download address, and FP_DM with FP_HM builds its file name.
 */
namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 我的电票列表中的一张电子发票
    /// </summary>
    public class invoice
    {
        public string KPRQ { get; set; }
        public string GMF_MC { get; set; }
        public string GMF_NSRSBH { get; set; }
        public string XSF_MC { get; set; }
        public string XSF_NSRSBH { get; set; }
        public string FP_DM { get; set; }
        public string FP_HM { get; set; }
        public string JSHJ { get; set; }
        public string ORDER_NUM { get; set; }
        public string PDF_KEY { get; set; }
    }
}
