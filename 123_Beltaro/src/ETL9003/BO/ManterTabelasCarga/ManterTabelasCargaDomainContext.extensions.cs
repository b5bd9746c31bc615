/*
 * Completes the domain context with client setup and two helpers. A constructor rebuilds the
 * WebDomainClient from the service bus address and lengthens the binding timeouts. OnCreated adds
 * a ContextFlowEndpointBehavior. Two wrappers add or remove an entity search id and show any
 * error.
 */
using Beltaro.Tools;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
    public sealed partial class ManterTabelasCargaDomainContext
    {
        /// <summary>
        /// The domainClient argument is not used: the client is always rebuilt from the service bus
        /// address for "Beltaro.ETL9003.BO" followed by the .svc name. RelativeOrAbsolute lets that
        /// address be a full URI or a path relative to the application.
        /// </summary>
        public ManterTabelasCargaDomainContext(WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract> domainClient) : base(new WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract>(
                new Uri(Application.Current.GetServiceBusAddress("Beltaro.ETL9003.BO") + "Beltaro-ETL9003-BO-ManterTabelasCarga-ManterTabelasCargaDomainService.svc", UriKind.RelativeOrAbsolute)))
        {
            ((WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            ((WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(8, 0, 0);
            ((WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.CloseTimeout = new TimeSpan(0, 30, 0);
            ((WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 30, 0);
            // The timeouts above are already set: 30 minutes for open, send and close, and 8 hours
            // for receive. This constructor chains straight to base, so it must call OnCreated
            // itself.
            OnCreated();
        }
        partial void OnCreated()
        {
            var wdc = (WebDomainClient<ManterTabelasCargaDomainContext.IManterTabelasCargaDomainServiceContract>)this.DomainClient;
            // Runs during construction, before any operation opens a channel. That matters because
            // WCF applies endpoint behaviors when the factory opens.
            wdc.ChannelFactory.Endpoint.Behaviors.Add(new Beltaro.Tools.ContextFlowEndpointBehavior());
        }
        public void SetEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<bool> completed)
        {
            this.AddEntitySearchId(entitySearchId, searchDefinition,
                (result) =>
                {
                    if (result.HasError)
                    {
                        Application.Current.ShowException(result.Error);
                        // Marking the error handled stops the operation from throwing after this
                        // callback returns.
                        result.MarkErrorAsHandled();
                    }

                    // completed receives result.HasError: true means the add failed, and false
                    // means it succeeded.
                    if(completed!= null)
                        completed(result.HasError);
                }
                , null);
            
        }
        /// <summary>
        /// Unlike SetEntitySearchId, this gives the caller no completion notice; errors are only
        /// shown and marked handled.
        /// </summary>
        public void DeleteEntitySearchId(System.Guid entitySearchId)
        {
            this.RemoveEntitySearchId(entitySearchId,
                (result) =>
                {
                    if (result.HasError)
                    {
                        Application.Current.ShowException(result.Error);
                        result.MarkErrorAsHandled();
                    }
                }
                , null);
            
        }
        
    }
}
