namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;


    /// <summary>
    /// The DomainContext corresponding to the 'AssistenteCriacaoLojaEtlDomainService' DomainService.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewAssistenteCriacaoLojaEtlDomainService")]
    public sealed partial class AssistenteCriacaoLojaEtlDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssistenteCriacaoLojaEtlDomainContext"/> class.
        /// </summary>
        public AssistenteCriacaoLojaEtlDomainContext() : 
                this(new WebDomainClient<IAssistenteCriacaoLojaEtlDomainServiceContract>(new Uri("Beltaro-ETL9003-BO-AssistenteCriacaoLojaEtl-AssistenteCriacaoLojaEtlDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssistenteCriacaoLojaEtlDomainContext"/> class with the specified service URI.
        /// </summary>
        public AssistenteCriacaoLojaEtlDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IAssistenteCriacaoLojaEtlDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssistenteCriacaoLojaEtlDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        public AssistenteCriacaoLojaEtlDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            this.OnCreated();
        }

        public EntitySet<WizardLjLxEtlTipoFilial> WizardLjLxEtlTipoFilials
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WizardLjLxEtlTipoFilial>();
            }
        }

        public EntitySet<WizardPrincipal> WizardPrincipals
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WizardPrincipal>();
            }
        }

        public EntitySet<LookUpLojasVarejo> LookUpLojasVarejos
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpLojasVarejo>();
            }
        }

        public EntityQuery<WizardLjLxEtlTipo> ClearJsonWizardLjLxEtlTipoQuery()
        {
            this.ValidateMethod("ClearJsonWizardLjLxEtlTipoQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipo>("ClearJsonWizardLjLxEtlTipo", null, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> ClearJsonWizardLjLxEtlTipoFilialQuery()
        {
            this.ValidateMethod("ClearJsonWizardLjLxEtlTipoFilialQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("ClearJsonWizardLjLxEtlTipoFilial", null, false, true);
        }

        public EntityQuery<WizardLojasVarejo> ClearJsonWizardLojasVarejoQuery()
        {
            this.ValidateMethod("ClearJsonWizardLojasVarejoQuery", null);
            return base.CreateQuery<WizardLojasVarejo>("ClearJsonWizardLojasVarejo", null, false, true);
        }

        public EntityQuery<WizardPrincipal> ClearJsonWizardPrincipalQuery()
        {
            this.ValidateMethod("ClearJsonWizardPrincipalQuery", null);
            return base.CreateQuery<WizardPrincipal>("ClearJsonWizardPrincipal", null, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> ClearWizardLjLxEtlTipoQuery()
        {
            this.ValidateMethod("ClearWizardLjLxEtlTipoQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipo>("ClearWizardLjLxEtlTipo", null, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> ClearWizardLjLxEtlTipoFilialQuery()
        {
            this.ValidateMethod("ClearWizardLjLxEtlTipoFilialQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("ClearWizardLjLxEtlTipoFilial", null, true, true);
        }

        public EntityQuery<WizardLojasVarejo> ClearWizardLojasVarejoQuery()
        {
            this.ValidateMethod("ClearWizardLojasVarejoQuery", null);
            return base.CreateQuery<WizardLojasVarejo>("ClearWizardLojasVarejo", null, true, true);
        }

        public EntityQuery<WizardPrincipal> ClearWizardPrincipalQuery()
        {
            this.ValidateMethod("ClearWizardPrincipalQuery", null);
            return base.CreateQuery<WizardPrincipal>("ClearWizardPrincipal", null, true, true);
        }

        public EntityQuery<LookUpLojasVarejo> GetAllJsonLookUpLojasVarejoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpLojasVarejoQuery", null);
            return base.CreateQuery<LookUpLojasVarejo>("GetAllJsonLookUpLojasVarejo", null, false, true);
        }

        public EntityQuery<LookUpLojasVarejo> GetAllLookUpLojasVarejoQuery()
        {
            this.ValidateMethod("GetAllLookUpLojasVarejoQuery", null);
            return base.CreateQuery<LookUpLojasVarejo>("GetAllLookUpLojasVarejo", null, true, true);
        }

        public EntityQuery<LookUpLojasVarejo> GetJsonLookUpLojasVarejoQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpLojasVarejoQuery", parameters);
            return base.CreateQuery<LookUpLojasVarejo>("GetJsonLookUpLojasVarejo", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetJsonPagedWizardLjLxEtlTipoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedWizardLjLxEtlTipoQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetJsonPagedWizardLjLxEtlTipo", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetJsonPagedWizardLjLxEtlTipoFilialQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedWizardLjLxEtlTipoFilialQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetJsonPagedWizardLjLxEtlTipoFilial", parameters, false, true);
        }

        public EntityQuery<WizardLojasVarejo> GetJsonPagedWizardLojasVarejoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedWizardLojasVarejoQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetJsonPagedWizardLojasVarejo", parameters, false, true);
        }

        public EntityQuery<WizardPrincipal> GetJsonPagedWizardPrincipalQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedWizardPrincipalQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetJsonPagedWizardPrincipal", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoQuery()
        {
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetJsonWizardLjLxEtlTipo", null, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetJsonWizardLjLxEtlTipoByEntitySearch", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialQuery()
        {
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoFilialQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetJsonWizardLjLxEtlTipoFilial", null, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoFilialByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetJsonWizardLjLxEtlTipoFilialByEntitySearch", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetJsonWizardLjLxEtlTipoFilialNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoFilialNoAssociationsQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetJsonWizardLjLxEtlTipoFilialNoAssociations", null, false, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetJsonWizardLjLxEtlTipoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonWizardLjLxEtlTipoNoAssociationsQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetJsonWizardLjLxEtlTipoNoAssociations", null, false, true);
        }

        public EntityQuery<WizardLojasVarejo> GetJsonWizardLojasVarejoQuery()
        {
            this.ValidateMethod("GetJsonWizardLojasVarejoQuery", null);
            return base.CreateQuery<WizardLojasVarejo>("GetJsonWizardLojasVarejo", null, false, true);
        }

        public EntityQuery<WizardLojasVarejo> GetJsonWizardLojasVarejoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardLojasVarejoByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetJsonWizardLojasVarejoByEntitySearch", parameters, false, true);
        }

        public EntityQuery<WizardLojasVarejo> GetJsonWizardLojasVarejoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardLojasVarejoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetJsonWizardLojasVarejoByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<WizardLojasVarejo> GetJsonWizardLojasVarejoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonWizardLojasVarejoNoAssociationsQuery", null);
            return base.CreateQuery<WizardLojasVarejo>("GetJsonWizardLojasVarejoNoAssociations", null, false, true);
        }

        public EntityQuery<WizardPrincipal> GetJsonWizardPrincipalQuery()
        {
            this.ValidateMethod("GetJsonWizardPrincipalQuery", null);
            return base.CreateQuery<WizardPrincipal>("GetJsonWizardPrincipal", null, false, true);
        }

        public EntityQuery<WizardPrincipal> GetJsonWizardPrincipalByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardPrincipalByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetJsonWizardPrincipalByEntitySearch", parameters, false, true);
        }

        public EntityQuery<WizardPrincipal> GetJsonWizardPrincipalByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonWizardPrincipalByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetJsonWizardPrincipalByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<WizardPrincipal> GetJsonWizardPrincipalNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonWizardPrincipalNoAssociationsQuery", null);
            return base.CreateQuery<WizardPrincipal>("GetJsonWizardPrincipalNoAssociations", null, false, true);
        }

        public EntityQuery<LookUpLojasVarejo> GetLookUpLojasVarejoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpLojasVarejoQuery", parameters);
            return base.CreateQuery<LookUpLojasVarejo>("GetLookUpLojasVarejo", parameters, true, true);
        }

        public EntityQuery<LookUpLojasVarejo> GetLookUpLojasVarejoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpLojasVarejoByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpLojasVarejo>("GetLookUpLojasVarejoByEntitySearch", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetPagedWizardLjLxEtlTipoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedWizardLjLxEtlTipoQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetPagedWizardLjLxEtlTipo", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetPagedWizardLjLxEtlTipoFilialQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedWizardLjLxEtlTipoFilialQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetPagedWizardLjLxEtlTipoFilial", parameters, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetPagedWizardLojasVarejoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedWizardLojasVarejoQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetPagedWizardLojasVarejo", parameters, true, true);
        }

        public EntityQuery<WizardPrincipal> GetPagedWizardPrincipalQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedWizardPrincipalQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetPagedWizardPrincipal", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoQuery()
        {
            this.ValidateMethod("GetWizardLjLxEtlTipoQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetWizardLjLxEtlTipo", null, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetWizardLjLxEtlTipoByEntitySearch", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardLjLxEtlTipoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetWizardLjLxEtlTipoByEntitySearchId", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardLjLxEtlTipoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetWizardLjLxEtlTipoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetWizardLjLxEtlTipoByEntitySearchNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialQuery()
        {
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetWizardLjLxEtlTipoFilial", null, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetWizardLjLxEtlTipoFilialByEntitySearch", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialByEntitySearchIdQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetWizardLjLxEtlTipoFilialByEntitySearchId", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipoFilial> GetWizardLjLxEtlTipoFilialNoAssociationsQuery()
        {
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialNoAssociationsQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipoFilial>("GetWizardLjLxEtlTipoFilialNoAssociations", null, true, true);
        }

        public EntityQuery<WizardLjLxEtlTipo> GetWizardLjLxEtlTipoNoAssociationsQuery()
        {
            this.ValidateMethod("GetWizardLjLxEtlTipoNoAssociationsQuery", null);
            return base.CreateQuery<WizardLjLxEtlTipo>("GetWizardLjLxEtlTipoNoAssociations", null, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoQuery()
        {
            this.ValidateMethod("GetWizardLojasVarejoQuery", null);
            return base.CreateQuery<WizardLojasVarejo>("GetWizardLojasVarejo", null, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLojasVarejoByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetWizardLojasVarejoByEntitySearch", parameters, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardLojasVarejoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetWizardLojasVarejoByEntitySearchId", parameters, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardLojasVarejoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetWizardLojasVarejoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLojasVarejoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardLojasVarejo>("GetWizardLojasVarejoByEntitySearchNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardLojasVarejo> GetWizardLojasVarejoNoAssociationsQuery()
        {
            this.ValidateMethod("GetWizardLojasVarejoNoAssociationsQuery", null);
            return base.CreateQuery<WizardLojasVarejo>("GetWizardLojasVarejoNoAssociations", null, true, true);
        }

        public EntityQuery<WizardPrincipal> GetWizardPrincipalQuery()
        {
            this.ValidateMethod("GetWizardPrincipalQuery", null);
            return base.CreateQuery<WizardPrincipal>("GetWizardPrincipal", null, true, true);
        }

        public EntityQuery<WizardPrincipal> GetWizardPrincipalByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardPrincipalByEntitySearchQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetWizardPrincipalByEntitySearch", parameters, true, true);
        }

        public EntityQuery<WizardPrincipal> GetWizardPrincipalByEntitySearchIdQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardPrincipalByEntitySearchIdQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetWizardPrincipalByEntitySearchId", parameters, true, true);
        }

        public EntityQuery<WizardPrincipal> GetWizardPrincipalByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetWizardPrincipalByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetWizardPrincipalByEntitySearchIdNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardPrincipal> GetWizardPrincipalByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardPrincipalByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<WizardPrincipal>("GetWizardPrincipalByEntitySearchNoAssociations", parameters, true, true);
        }

        public EntityQuery<WizardPrincipal> GetWizardPrincipalNoAssociationsQuery()
        {
            this.ValidateMethod("GetWizardPrincipalNoAssociationsQuery", null);
            return base.CreateQuery<WizardPrincipal>("GetWizardPrincipalNoAssociations", null, true, true);
        }

        public InvokeOperation AddEntitySearchId(Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        public InvokeOperation AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }

        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }

        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }

        public InvokeOperation<int> GetWizardLjLxEtlTipoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoCounting", parameters);
            return this.InvokeOperation<int>("GetWizardLjLxEtlTipoCounting", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> GetWizardLjLxEtlTipoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetWizardLjLxEtlTipoCounting", typeof(int), parameters, true, null, null)));
        }

        public InvokeOperation<int> GetWizardLjLxEtlTipoFilialCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialCounting", parameters);
            return this.InvokeOperation<int>("GetWizardLjLxEtlTipoFilialCounting", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> GetWizardLjLxEtlTipoFilialCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLjLxEtlTipoFilialCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetWizardLjLxEtlTipoFilialCounting", typeof(int), parameters, true, null, null)));
        }

        public InvokeOperation<int> GetWizardLojasVarejoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLojasVarejoCounting", parameters);
            return this.InvokeOperation<int>("GetWizardLojasVarejoCounting", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> GetWizardLojasVarejoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardLojasVarejoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetWizardLojasVarejoCounting", typeof(int), parameters, true, null, null)));
        }

        public InvokeOperation<int> GetWizardPrincipalCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardPrincipalCounting", parameters);
            return this.InvokeOperation<int>("GetWizardPrincipalCounting", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> GetWizardPrincipalCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetWizardPrincipalCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetWizardPrincipalCounting", typeof(int), parameters, true, null, null)));
        }

        public InvokeOperation RemoveEntitySearchId(Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        public InvokeOperation RemoveEntitySearchId(Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }

        protected override EntityContainer CreateEntityContainer()
        {
            return new AssistenteCriacaoLojaEtlDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract for the 'AssistenteCriacaoLojaEtlDomainService' DomainService.
        /// </summary>
        [ServiceContract()]
        public interface IAssistenteCriacaoLojaEtlDomainServiceContract
        {
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/AddEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/AddEntitySearchId", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/AddEntitySearchIdResponse")]
            IAsyncResult BeginAddEntitySearchId(Guid entitySearchId, string searchDefinition, AsyncCallback callback, object asyncState);
            void EndAddEntitySearchId(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLjLxEtlTipoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLjLxEtlTipo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLjLxEtlTipoResponse")]
            [WebGet()]
            IAsyncResult BeginClearJsonWizardLjLxEtlTipo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndClearJsonWizardLjLxEtlTipo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLjLxEtlTipoFilialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLjLxEtlTipoFilial", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLjLxEtlTipoFilialResponse")]
            [WebGet()]
            IAsyncResult BeginClearJsonWizardLjLxEtlTipoFilial(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndClearJsonWizardLjLxEtlTipoFilial(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardLojasVarejoResponse")]
            [WebGet()]
            IAsyncResult BeginClearJsonWizardLojasVarejo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndClearJsonWizardLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardPrincipalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardPrincipal", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearJsonWizardPrincipalResponse")]
            [WebGet()]
            IAsyncResult BeginClearJsonWizardPrincipal(AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndClearJsonWizardPrincipal(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLjLxEtlTipoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLjLxEtlTipo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLjLxEtlTipoResponse")]
            IAsyncResult BeginClearWizardLjLxEtlTipo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndClearWizardLjLxEtlTipo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLjLxEtlTipoFilialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLjLxEtlTipoFilial", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLjLxEtlTipoFilialResponse")]
            IAsyncResult BeginClearWizardLjLxEtlTipoFilial(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndClearWizardLjLxEtlTipoFilial(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardLojasVarejoResponse")]
            IAsyncResult BeginClearWizardLojasVarejo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndClearWizardLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardPrincipalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardPrincipal", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/ClearWizardPrincipalResponse")]
            IAsyncResult BeginClearWizardPrincipal(AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndClearWizardPrincipal(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetAllJsonLookUpLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetAllJsonLookUpLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetAllJsonLookUpLojasVarejoResponse")]
            [WebGet()]
            IAsyncResult BeginGetAllJsonLookUpLojasVarejo(AsyncCallback callback, object asyncState);
            QueryResult<LookUpLojasVarejo> EndGetAllJsonLookUpLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetAllLookUpLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetAllLookUpLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetAllLookUpLojasVarejoResponse")]
            IAsyncResult BeginGetAllLookUpLojasVarejo(AsyncCallback callback, object asyncState);
            QueryResult<LookUpLojasVarejo> EndGetAllLookUpLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonLookUpLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonLookUpLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonLookUpLojasVarejoResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonLookUpLojasVarejo(string propertyName, string serializedPropertyValue, AsyncCallback callback, object asyncState);
            QueryResult<LookUpLojasVarejo> EndGetJsonLookUpLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonMetaDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonMetaData", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonMetaDataResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonMetaData(string entityName, AsyncCallback callback, object asyncState);
            string EndGetJsonMetaData(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLjLxEtlTipoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLjLxEtlTipo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLjLxEtlTipoResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonPagedWizardLjLxEtlTipo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetJsonPagedWizardLjLxEtlTipo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLjLxEtlTipoFilialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLjLxEtlTipoFilial", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLjLxEtlTipoFilialResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonPagedWizardLjLxEtlTipoFilial(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetJsonPagedWizardLjLxEtlTipoFilial(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardLojasVarejoResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonPagedWizardLojasVarejo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetJsonPagedWizardLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardPrincipalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardPrincipal", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonPagedWizardPrincipalResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonPagedWizardPrincipal(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetJsonPagedWizardPrincipal(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetJsonWizardLjLxEtlTipo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoByEntitySearchResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetJsonWizardLjLxEtlTipoByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoByEntitySearchNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetJsonWizardLjLxEtlTipoByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilial", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoFilial(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetJsonWizardLjLxEtlTipoFilial(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialByEntitySearchResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoFilialByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetJsonWizardLjLxEtlTipoFilialByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetJsonWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoFilialNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoFilialNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetJsonWizardLjLxEtlTipoFilialNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLjLxEtlTipoNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLjLxEtlTipoNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetJsonWizardLjLxEtlTipoNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLojasVarejo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetJsonWizardLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoByEntitySearchResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLojasVarejoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetJsonWizardLojasVarejoByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoByEntitySearchNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetJsonWizardLojasVarejoByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardLojasVarejoNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardLojasVarejoNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetJsonWizardLojasVarejoNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipal", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardPrincipal(AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetJsonWizardPrincipal(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalByEntitySearchResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardPrincipalByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetJsonWizardPrincipalByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalByEntitySearchNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardPrincipalByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetJsonWizardPrincipalByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetJsonWizardPrincipalNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonWizardPrincipalNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetJsonWizardPrincipalNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetLookUpLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetLookUpLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetLookUpLojasVarejoResponse")]
            IAsyncResult BeginGetLookUpLojasVarejo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<LookUpLojasVarejo> EndGetLookUpLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetLookUpLojasVarejoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetLookUpLojasVarejoByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetLookUpLojasVarejoByEntitySearchResponse")]
            IAsyncResult BeginGetLookUpLojasVarejoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<LookUpLojasVarejo> EndGetLookUpLojasVarejoByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetMetaDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetMetaData", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetMetaDataResponse")]
            IAsyncResult BeginGetMetaData(string entityName, AsyncCallback callback, object asyncState);
            string EndGetMetaData(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLjLxEtlTipoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLjLxEtlTipo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLjLxEtlTipoResponse")]
            IAsyncResult BeginGetPagedWizardLjLxEtlTipo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetPagedWizardLjLxEtlTipo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLjLxEtlTipoFilialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLjLxEtlTipoFilial", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLjLxEtlTipoFilialResponse")]
            IAsyncResult BeginGetPagedWizardLjLxEtlTipoFilial(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetPagedWizardLjLxEtlTipoFilial(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardLojasVarejoResponse")]
            IAsyncResult BeginGetPagedWizardLojasVarejo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetPagedWizardLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardPrincipalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardPrincipal", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetPagedWizardPrincipalResponse")]
            IAsyncResult BeginGetPagedWizardPrincipal(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetPagedWizardPrincipal(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetWizardLjLxEtlTipo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetWizardLjLxEtlTipoByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchId", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchIdResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetWizardLjLxEtlTipoByEntitySearchId(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetWizardLjLxEtlTipoByEntitySearchIdNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetWizardLjLxEtlTipoByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoCounting", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoCountingResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            int EndGetWizardLjLxEtlTipoCounting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilial", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilial(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetWizardLjLxEtlTipoFilial(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilialByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetWizardLjLxEtlTipoFilialByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchId", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchIdResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilialByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetWizardLjLxEtlTipoFilialByEntitySearchId(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetWizardLjLxEtlTipoFilialByEntitySearchIdNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetWizardLjLxEtlTipoFilialByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialCounting", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialCountingResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilialCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            int EndGetWizardLjLxEtlTipoFilialCounting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoFilialNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoFilialNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipoFilial> EndGetWizardLjLxEtlTipoFilialNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLjLxEtlTipoNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLjLxEtlTipoNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardLjLxEtlTipo> EndGetWizardLjLxEtlTipoNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejo", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoResponse")]
            IAsyncResult BeginGetWizardLojasVarejo(AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetWizardLojasVarejo(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchResponse")]
            IAsyncResult BeginGetWizardLojasVarejoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetWizardLojasVarejoByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchId", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchIdResponse")]
            IAsyncResult BeginGetWizardLojasVarejoByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetWizardLojasVarejoByEntitySearchId(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetWizardLojasVarejoByEntitySearchIdNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetWizardLojasVarejoByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoCounting", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoCountingResponse")]
            IAsyncResult BeginGetWizardLojasVarejoCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            int EndGetWizardLojasVarejoCounting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardLojasVarejoNoAssociationsResponse")]
            IAsyncResult BeginGetWizardLojasVarejoNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardLojasVarejo> EndGetWizardLojasVarejoNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipal", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalResponse")]
            IAsyncResult BeginGetWizardPrincipal(AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetWizardPrincipal(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearch", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchResponse")]
            IAsyncResult BeginGetWizardPrincipalByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetWizardPrincipalByEntitySearch(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchId", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchIdResponse")]
            IAsyncResult BeginGetWizardPrincipalByEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetWizardPrincipalByEntitySearchId(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetWizardPrincipalByEntitySearchIdNoAssociations(Guid entitySearchId, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetWizardPrincipalByEntitySearchIdNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetWizardPrincipalByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetWizardPrincipalByEntitySearchNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalCounting", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalCountingResponse")]
            IAsyncResult BeginGetWizardPrincipalCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            int EndGetWizardPrincipalCounting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalNoAssociations", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/GetWizardPrincipalNoAssociationsResponse")]
            IAsyncResult BeginGetWizardPrincipalNoAssociations(AsyncCallback callback, object asyncState);
            QueryResult<WizardPrincipal> EndGetWizardPrincipalNoAssociations(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/RemoveEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/RemoveEntitySearchId", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/RemoveEntitySearchIdResponse")]
            IAsyncResult BeginRemoveEntitySearchId(Guid entitySearchId, AsyncCallback callback, object asyncState);
            void EndRemoveEntitySearchId(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/AssistenteCriacaoLojaEtlDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }

        internal sealed class AssistenteCriacaoLojaEtlDomainContextEntityContainer : EntityContainer
        {
            public AssistenteCriacaoLojaEtlDomainContextEntityContainer()
            {
                this.CreateEntitySet<LookUpLojasVarejo>(EntitySetOperations.None);
                this.CreateEntitySet<WizardLjLxEtlTipo>(EntitySetOperations.All);
                this.CreateEntitySet<WizardLjLxEtlTipoFilial>(EntitySetOperations.All);
                this.CreateEntitySet<WizardLojasVarejo>(EntitySetOperations.All);
                this.CreateEntitySet<WizardPrincipal>(EntitySetOperations.All);
            }
        }
    }
}
