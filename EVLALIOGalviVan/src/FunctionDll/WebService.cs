/*
 * Holds one lazily created SOAP client for the whole program and attaches a behavior to its
 * endpoint. The behavior registers itself as a message inspector. Before each request it clears
 * the current synchronization context, and when the reply arrives it restores the saved context.
 * The saved context passes from BeforeSendRequest to AfterReceiveReply as the correlation state.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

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
                    // Added before any call, because endpoint behaviors are applied when the
                    // channel opens.
                    _webService.Endpoint.Behaviors.Add(new WithoutUiContext());
                }
                return _webService;
            }
        }

        /// <summary>
        /// Mono：界面线程上的同步调用若带着界面线程的同步上下文，请求的后续处理会排到正在等待的界面线程上而卡死；
        /// 调用期间去掉同步上下文，收到回复后恢复。
        /// </summary>
        private class WithoutUiContext : IEndpointBehavior, IClientMessageInspector
        {
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                // Returned as correlation state, which the client runtime hands back to
                // AfterReceiveReply for this same request.
                return context;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                SynchronizationContext.SetSynchronizationContext((SynchronizationContext)correlationState);
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // Only the client runtime is hooked; the other interface members do nothing.
                clientRuntime.MessageInspectors.Add(this);
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
