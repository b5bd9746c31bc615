namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// <para>
    /// This file is intended to contain additional source code that you created to complete the Domain Service.
    /// </para>
    /// </summary>
    public partial class AssistenteCriacaoLojaEtlDomainContext
    {
        /// <summary>
        /// <para>
        /// Connects to the service bus address of the application and sets SendTimeout, ReceiveTimeout, CloseTimeout and OpenTimeout values for the client endpoint binding.
        /// </para>
        /// </summary>
        /// <param name="domainClient">
        /// </param>
        public AssistenteCriacaoLojaEtlDomainContext(System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract> domainClient)
                : 
                base(new System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract>(new Uri(string.Concat(Beltaro.Tools.ApplicationExtension.GetServiceBusAddress(System.Windows.Application.Current, "Beltaro.ETL9003.BO"), "Beltaro-ETL9003-BO-AssistenteCriacaoLojaEtl-AssistenteCriacaoLojaEtlDomainService.svc"), UriKind.RelativeOrAbsolute))){

                ((System.ServiceModel.ChannelFactory)((System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);((System.ServiceModel.ChannelFactory)((System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.ReceiveTimeout = new TimeSpan(8, 0, 0);((System.ServiceModel.ChannelFactory)((System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.CloseTimeout = new TimeSpan(0, 30, 0);((System.ServiceModel.ChannelFactory)((System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.OpenTimeout = new TimeSpan(0, 30, 0);this.OnCreated();
        }
		
		/// <summary>
        /// <para>
        /// Adds the context flow behavior to the client endpoint.
        /// </para>
        /// </summary>
        private void OnCreated()
        {
			// This runs from both the service-bus constructor and the DomainClient constructor.
			// The cast throws InvalidCastException if the context was built with a DomainClient
			// that is not this WebDomainClient type.
			System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract> domainClient = ((System.ServiceModel.DomainServices.Client.WebDomainClient<AssistenteCriacaoLojaEtlDomainContext.IAssistenteCriacaoLojaEtlDomainServiceContract>)this.DomainClient);					
	        // A new behavior instance is created for each context, so each context carries its own
	        // interceptor.
	        ContextFlowEndpointBehavior evaluationInterceptor = new ContextFlowEndpointBehavior();
            // WCF applies endpoint behaviors when the channel is opened, so the behavior must be
            // added here, before the first query or invoke. Adding it after a call has been made
            // would not affect requests already on an open channel.
            domainClient.ChannelFactory.Endpoint.Behaviors.Add(evaluationInterceptor);
        }
		
		/// <summary>
		/// Stays null until a caller assigns it. Nothing in this class sets it or reads it.
		/// </summary>
		private IBusinessContextControl _contextControl = null;
		public IBusinessContextControl BusinessControl
		{
			get { return _contextControl; }
			set { _contextControl = value; }
		}

        /// <summary>
        /// Set the Id passed by parameter to the Application Variables table
        /// </summary>
        /// <param name="entitySearchId">Primary key value corresponding to the selected line.</param>
        /// <param name="searchDefinition">String representation of a list of EntitySearch objects.</param>
        /// <param name="completed">Callback receiving whether the operation ended with an error.</param>
        public void SetEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.Action<bool> completed)
        {
            // The callback receives true when the call failed, so callers must treat the flag as
            // "has error", not "succeeded". The error is shown to the user before the callback
            // runs, and a null callback is allowed.
            AddEntitySearchId(entitySearchId, searchDefinition, result => 
           {
               // The error is shown here on the UI, so callers should not show it again.
               if (result.HasError)
               {
                   Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, result.Error);
                   result.MarkErrorAsHandled();
               }
               if (completed != null)
                   completed(result.HasError);
           }, null);
        }

        /// <summary>
        /// Delete the Primary Key from the Application Variables table
        /// </summary>
        /// <param name="entitySearchId">Primary key value corresponding to the selected line.</param>
        public void DeleteEntitySearchId(System.Guid entitySearchId)
        {
            // The caller gets no completion callback: a failure is only shown to the user, and
            // nothing tells the caller when the removal has finished.
            RemoveEntitySearchId(entitySearchId, result =>
            {
                if (result.HasError)
                {
                    Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, result.Error);
                    result.MarkErrorAsHandled();
                }
            },null);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardPrincipal> GetWizardPrincipalByExample(WizardPrincipal entity)
        {
            // Only the properties set on the example entity become search criteria. An example
            // with nothing set yields an empty criteria list.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The server reads this string back as a list of EntitySearch, so both sides must use
            // the same serializer and element type.
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // This variant loads associated entities as well. The NoAssociations variants take the
            // same serialized criteria and return only the root entities.
            return this.GetWizardPrincipalByEntitySearchQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoByExample(WizardLojasVarejo entity)
        {
            // Same criteria rules as the WizardPrincipal example query: only set properties
            // filter.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardLojasVarejoByEntitySearchQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByExample(WizardLjLxEtlTipo entity)
        {
            // Same criteria rules as the WizardPrincipal example query: only set properties
            // filter.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardLjLxEtlTipoByEntitySearchQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardPrincipal> GetWizardPrincipalByExampleNoAssociations(WizardPrincipal entity)
        {
            // Same serialized criteria as the associated variant, but the server query returns
            // only the entity itself.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardPrincipalByEntitySearchNoAssociationsQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoByExampleNoAssociations(WizardLojasVarejo entity)
        {
            // Same serialized criteria as the associated variant, but without associated entities.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardLojasVarejoByEntitySearchNoAssociationsQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByExampleNoAssociations(WizardLjLxEtlTipo entity)
        {
            // Same serialized criteria as the associated variant, but without associated entities.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardLjLxEtlTipoByEntitySearchNoAssociationsQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByExample(WizardLjLxEtlTipoFilial entity)
        {
            // Same criteria rules as the other example queries: only set properties filter.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardLjLxEtlTipoFilialByEntitySearchQuery(serialized);
        }

        /// <summary>
        /// Create a query using the properties that have value set in the entity instance example.
        /// </summary>
        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByExampleNoAssociations(WizardLjLxEtlTipoFilial entity)
        {
            // Same serialized criteria as the associated variant, but without associated entities.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsQuery(serialized);
        }
    }
}
