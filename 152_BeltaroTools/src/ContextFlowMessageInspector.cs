/*
 * Client-side WCF message inspector that writes context into the HTTP headers of every outgoing
 * request. It adds the current transaction, user, company, authorization token, access group and
 * application ids, all taken from Application.Current.
 */
using System.ServiceModel;
using System.Windows.Controls;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Windows;

namespace Beltaro.Tools
{
    public class ContextFlowMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// Nothing is read back from replies.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            string transactionInfo = string.Empty;
            IApplicationMainModule mainModule = Application.Current.GetMainModule();
            if (!mainModule.IsNullOrEmpty())
                transactionInfo = mainModule.GetCurrentTransaction();
                            
            HttpRequestMessageProperty httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

            // TransactionInfo is added only when the main module reports one; the id headers below
            // are always written, and an unset id still sends the text of a default Guid.
            if (!transactionInfo.IsNullOrEmpty())
                httpRequestProperty.Headers["TransactionInfo"] = transactionInfo;

            httpRequestProperty.Headers["CurrentUser"] = Application.Current.GetCurrentUserId().GetValueOrDefault().ToString();
            httpRequestProperty.Headers["CurrentCompany"] = Application.Current.GetCurrentCompanyId().GetValueOrDefault().ToString();
            httpRequestProperty.Headers["AuthorizationToken"] = Application.Current.GetAuthorizationToken().GetValueOrDefault().ToString();
            httpRequestProperty.Headers["AccessGroup"] = Application.Current.GetAccessGroupId().GetValueOrDefault().ToString();
            httpRequestProperty.Headers["Application"] = Application.Current.GetApplicationId().GetValueOrDefault().ToString();

            // No correlation state is needed, since AfterReceiveReply does nothing with it.
            return null;
        }
    }
}
