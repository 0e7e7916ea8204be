using CefSharp;

namespace EVLALIO.GalviVan.BrowserControl
{
    /// <summary>
    /// 注册给页面脚本的对象（页面中名为 JsObject）
    /// </summary>
    public class JsCallMethodSlide
    {
    }

    /// <summary>
    /// 页面内下载的处理
    /// </summary>
    public class DownloadHandler : IDownloadHandler
    {
    }
}
