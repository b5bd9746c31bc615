// SolsaDex.Tools' client message inspector (missing from the tree), which SolsaDexEndpointBehavior adds to a client's
// runtime with the user, company and token it was given: it sends them on every call as the HTTP headers that
// Beltaro.Tools.ContextFlowMessageInspector sends and the services read (CurrentUser, CurrentCompany, AuthorizationToken).
namespace SolsaDex.Tools
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;

    public class SolsaDexMessageInspector : IClientMessageInspector
    {
        public String User { get; set; }

        public String Company { get; set; }

        public String Token { get; set; }

        public SolsaDexMessageInspector(String user, String company, String token)
        {
            User = user;
            Company = company;
            Token = token;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object property;
            HttpRequestMessageProperty httpRequestProperty;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                httpRequestProperty = (HttpRequestMessageProperty)property;
            else
            {
                httpRequestProperty = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
            }

            httpRequestProperty.Headers["CurrentUser"] = User;
            httpRequestProperty.Headers["CurrentCompany"] = Company;
            httpRequestProperty.Headers["AuthorizationToken"] = Token;

            return null;
        }
    }
}
