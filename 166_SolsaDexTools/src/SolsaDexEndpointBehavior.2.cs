using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace SolsaDex.Tools
{
    public class SolsaDexEndpointBehavior : IEndpointBehavior
    {
        public String User { get; set; }

        public String Company { get; set; }

        public String Token { get; set; }

        public SolsaDexEndpointBehavior(String user, String company, String token)
        {
            User = user;
            Company = company;
            Token = token;
        }

        public void AddBindingParameters(ServiceEndpoint endpoInt32, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoInt32, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new SolsaDexMessageInspector(User, Company, Token));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoInt32, EndpointDispatcher endpoInt32Dispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoInt32)
        {
        }
    }
}
