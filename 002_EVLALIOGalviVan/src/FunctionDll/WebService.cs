namespace EVLALIO.GalviVan.FunctionDll
{
    /// <summary>
    /// 全局共用的一个Web服务客户端（终结点见App.config）
    /// </summary>
    public class WebService
    {
        private static apiservice.webserviceSoapClient _webService;

        public static apiservice.webserviceSoapClient GetWebService
        {
            get
            {
                if (_webService == null)
                {
                    _webService = new apiservice.webserviceSoapClient();
                }
                return _webService;
            }
        }
    }
}
