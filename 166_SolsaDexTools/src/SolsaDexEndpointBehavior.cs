/*
 * Client endpoint behavior that adds a SolsaDexMessageInspector carrying the user, company and
 * token to each client runtime it is applied to. The binding, dispatch and validation hooks do
 * nothing.
 */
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

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }
        
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // The three values are read when the behavior is applied, so changing the properties
            // afterwards does not reach an inspector already added.
            clientRuntime.MessageInspectors.Add(new SolsaDexMessageInspector(User, Company, Token));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
