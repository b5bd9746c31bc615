namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

#if !SILVERLIGHT
    using System.Web;
#endif
    
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
    
        // Queries
    
        [QueryAttribute(HasSideEffects = true)]
        [NVEXMLQueryCustomAuthorizationAuto()]
        [NVEXMLQueryCustomAuthorization()]
        public IEnumerable<NVEXML> GetNVEXMLByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetNVEXMLByEntitySearchNoAssociations,GetJsonNVEXMLByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new NVEXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<NVEXML> result2 = new List<NVEXML>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto()]
        [FiltroNotaEntradaQueryCustomAuthorization()]
        public IEnumerable<FiltroNotaEntrada> GetJsonFiltroNotaEntradaByEntitySearch(string serializedEntitySearch)
        {
            return GetFiltroNotaEntradaByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto()]
        [FiltroNotaEntradaQueryCustomAuthorization()]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetFiltroNotaEntradaByEntitySearch,GetJsonFiltroNotaEntradaByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new FiltroNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<FiltroNotaEntrada> result2 = new List<FiltroNotaEntrada>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto()]
        [FiltroNotaEntradaQueryCustomAuthorization()]
        public IEnumerable<FiltroNotaEntrada> GetJsonFiltroNotaEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetFiltroNotaEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto()]
        [FiltroNotaEntradaQueryCustomAuthorization()]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetFiltroNotaEntradaByEntitySearchNoAssociations,GetJsonFiltroNotaEntradaByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new FiltroNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<FiltroNotaEntrada> result2 = new List<FiltroNotaEntrada>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto()]
        [RetornoConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<RetornoConsultaCadastral> GetJsonRetornoConsultaCadastralByEntitySearch(string serializedEntitySearch)
        {
            return GetRetornoConsultaCadastralByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto()]
        [RetornoConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetRetornoConsultaCadastralByEntitySearch,GetJsonRetornoConsultaCadastralByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new RetornoConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<RetornoConsultaCadastral> result2 = new List<RetornoConsultaCadastral>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto()]
        [RetornoConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<RetornoConsultaCadastral> GetJsonRetornoConsultaCadastralByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetRetornoConsultaCadastralByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto()]
        [RetornoConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetRetornoConsultaCadastralByEntitySearchNoAssociations,GetJsonRetornoConsultaCadastralByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new RetornoConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<RetornoConsultaCadastral> result2 = new List<RetornoConsultaCadastral>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaCadastralQueryCustomAuthorizationAuto()]
        [DadosConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaCadastral> GetJsonDadosConsultaCadastralByEntitySearch(string serializedEntitySearch)
        {
            return GetDadosConsultaCadastralByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaCadastralQueryCustomAuthorizationAuto()]
        [DadosConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosConsultaCadastralByEntitySearch,GetJsonDadosConsultaCadastralByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosConsultaCadastral> result2 = new List<DadosConsultaCadastral>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaCadastralQueryCustomAuthorizationAuto()]
        [DadosConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaCadastral> GetJsonDadosConsultaCadastralByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetDadosConsultaCadastralByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaCadastralQueryCustomAuthorizationAuto()]
        [DadosConsultaCadastralQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosConsultaCadastralByEntitySearchNoAssociations,GetJsonDadosConsultaCadastralByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosConsultaCadastral> result2 = new List<DadosConsultaCadastral>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaBilhetagemQueryCustomAuthorizationAuto()]
        [DadosConsultaBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaBilhetagem> GetJsonDadosConsultaBilhetagemByEntitySearch(string serializedEntitySearch)
        {
            return GetDadosConsultaBilhetagemByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaBilhetagemQueryCustomAuthorizationAuto()]
        [DadosConsultaBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosConsultaBilhetagemByEntitySearch,GetJsonDadosConsultaBilhetagemByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosConsultaBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosConsultaBilhetagem> result2 = new List<DadosConsultaBilhetagem>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaBilhetagemQueryCustomAuthorizationAuto()]
        [DadosConsultaBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaBilhetagem> GetJsonDadosConsultaBilhetagemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetDadosConsultaBilhetagemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaBilhetagemQueryCustomAuthorizationAuto()]
        [DadosConsultaBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosConsultaBilhetagemByEntitySearchNoAssociations,GetJsonDadosConsultaBilhetagemByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosConsultaBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosConsultaBilhetagem> result2 = new List<DadosConsultaBilhetagem>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosRetornoBilhetagemQueryCustomAuthorizationAuto()]
        [DadosRetornoBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosRetornoBilhetagem> GetJsonDadosRetornoBilhetagemByEntitySearch(string serializedEntitySearch)
        {
            return GetDadosRetornoBilhetagemByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosRetornoBilhetagemQueryCustomAuthorizationAuto()]
        [DadosRetornoBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosRetornoBilhetagemByEntitySearch,GetJsonDadosRetornoBilhetagemByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosRetornoBilhetagem> result2 = new List<DadosRetornoBilhetagem>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosRetornoBilhetagemQueryCustomAuthorizationAuto()]
        [DadosRetornoBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosRetornoBilhetagem> GetJsonDadosRetornoBilhetagemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetDadosRetornoBilhetagemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosRetornoBilhetagemQueryCustomAuthorizationAuto()]
        [DadosRetornoBilhetagemQueryCustomAuthorization()]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosRetornoBilhetagemByEntitySearchNoAssociations,GetJsonDadosRetornoBilhetagemByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosRetornoBilhetagem> result2 = new List<DadosRetornoBilhetagem>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [ObsFiscoDetQueryCustomAuthorizationAuto()]
        [ObsFiscoDetQueryCustomAuthorization()]
        public IEnumerable<ObsFiscoDet> GetJsonObsFiscoDetByEntitySearch(string serializedEntitySearch)
        {
            return GetObsFiscoDetByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [ObsFiscoDetQueryCustomAuthorizationAuto()]
        [ObsFiscoDetQueryCustomAuthorization()]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetObsFiscoDetByEntitySearch,GetJsonObsFiscoDetByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new ObsFiscoDetQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<ObsFiscoDet> result2 = new List<ObsFiscoDet>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [ObsFiscoDetQueryCustomAuthorizationAuto()]
        [ObsFiscoDetQueryCustomAuthorization()]
        public IEnumerable<ObsFiscoDet> GetJsonObsFiscoDetByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetObsFiscoDetByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [ObsFiscoDetQueryCustomAuthorizationAuto()]
        [ObsFiscoDetQueryCustomAuthorization()]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetObsFiscoDetByEntitySearchNoAssociations,GetJsonObsFiscoDetByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new ObsFiscoDetQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<ObsFiscoDet> result2 = new List<ObsFiscoDet>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaNFQueryCustomAuthorizationAuto()]
        [DadosConsultaNFQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaNF> GetJsonDadosConsultaNFByEntitySearch(string serializedEntitySearch)
        {
            return GetDadosConsultaNFByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaNFQueryCustomAuthorizationAuto()]
        [DadosConsultaNFQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (AuthorizationContext == null || ((ServiceContext == null) || (ServiceContext.Operation == null) || !",GetDadosConsultaNFByEntitySearch,GetJsonDadosConsultaNFByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var result = new DadosConsultaNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }

            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            IEnumerable<DadosConsultaNF> result2 = new List<DadosConsultaNF>();
            return result2;
        }

        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaNFQueryCustomAuthorizationAuto()]
        [DadosConsultaNFQueryCustomAuthorization()]
        public IEnumerable<DadosConsultaNF> GetJsonDadosConsultaNFByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetDadosConsultaNFByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
