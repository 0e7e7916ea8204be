namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 证书口令输入框（带进度条，进度由 Increase 推进）
    /// </summary>
    public class update_keypwd : update_skpkl
    {
        public update_keypwd() : base("证书口令", "证书口令验证未通过，请重新输入")
        {
        }
    }
}
