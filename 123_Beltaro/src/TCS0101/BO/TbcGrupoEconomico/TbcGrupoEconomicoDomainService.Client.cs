#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TbcGrupoEconomico {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TbcGrupoEconomicoDomainContext' class.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTbcGrupoEconomicoDomainService")]
    public sealed class TbcGrupoEconomicoDomainContext : DomainContext {
        
        /// <summary>
        /// The 'ITbcGrupoEconomicoDomainServiceContract' interface.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITbcGrupoEconomicoDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server's exactly, or WCF cannot
            /// route the message. They are identifiers, not addresses that get contacted.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/AddEntitySearchIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method: it only rethrows a fault that occurred during the call.
            /// </summary>
            void EndAddEntitySearchId(IAsyncResult result);

            /// <summary>
            /// The fault contract lets server errors arrive as DomainServiceFault rather than as a
            /// generic communication failure.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearEconomicGroupViewDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearEconomicGroupView", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearEconomicGroupViewResponse")]
            IAsyncResult BeginClearEconomicGroupView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a QueryResult wrapping the entities, which the client loads
            /// into EconomicGroupViews.
            /// </summary>
            QueryResult<EconomicGroupView> EndClearEconomicGroupView(IAsyncResult result);

            /// <summary>
            /// WebGet allows this operation over HTTP GET, which is why the matching query passes
            /// false for side effects.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonEconomicGroupViewDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonEconomicGroupView", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonEconomicGroupViewResponse")]
            IAsyncResult BeginClearJsonEconomicGroupView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type matches the non-Json Clear operation; only the transport verb
            /// differs.
            /// </summary>
            QueryResult<EconomicGroupView> EndClearJsonEconomicGroupView(IAsyncResult result);

            /// <summary>
            /// GET-enabled operation for TbcGrupoEconomico.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonTbcGrupoEconomico", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonTbcGrupoEconomicoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonTbcGrupoEconomicoDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearJsonTbcGrupoEconomico(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entities go into the TbcGrupoEconomicos set.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndClearJsonTbcGrupoEconomico(IAsyncResult result);

            /// <summary>
            /// GET-enabled operation for TcsUsuarioGpecon.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonTcsUsuarioGpeconResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearJsonTcsUsuarioGpeconDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearJsonTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results go into the TcsUsuarioGpecon set inside the container.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndClearJsonTcsUsuarioGpecon(IAsyncResult result);

            /// <summary>
            /// No WebGet attribute, so only POST reaches this operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearTbcGrupoEconomico", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearTbcGrupoEconomicoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearTbcGrupoEconomicoDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTbcGrupoEconomico(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the Json Clear variant.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndClearTbcGrupoEconomico(IAsyncResult result);

            /// <summary>
            /// POST-only operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearTcsUsuarioGpeconResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/ClearTcsUsuarioGpeconDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsUsuarioGpecon rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndClearTcsUsuarioGpecon(IAsyncResult result);

            /// <summary>
            /// Attribute order does not matter; WebGet below still makes this operation
            /// GET-enabled.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllJsonLookUpTcsMoedaIndicador" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllJsonLookUpTcsMoedaIndicadorResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllJsonLookUpTcsMoedaIndicador" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllJsonLookUpTcsMoedaIndicador(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns currency/indicator lookups.
            /// </summary>
            QueryResult<LookUpTcsMoedaIndicador> EndGetAllJsonLookUpTcsMoedaIndicador(IAsyncResult result);

            /// <summary>
            /// POST-only counterpart.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllLookUpTcsMoedaIndicadorD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllLookUpTcsMoedaIndicador" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllLookUpTcsMoedaIndicadorResponse")]
            IAsyncResult BeginGetAllLookUpTcsMoedaIndicador(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same lookup type as the GET variant.
            /// </summary>
            QueryResult<LookUpTcsMoedaIndicador> EndGetAllLookUpTcsMoedaIndicador(IAsyncResult result);

            /// <summary>
            /// GET-enabled user lookup.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllJsonLookUpTcsUsuarioResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllJsonLookUpTcsUsuarioDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllJsonLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns user lookups.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetAllJsonLookUpTcsUsuario(IAsyncResult result);

            /// <summary>
            /// POST-only user lookup.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllLookUpTcsUsuarioDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllLookUpTcsUsuario", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetAllLookUpTcsUsuarioResponse")]
            IAsyncResult BeginGetAllLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same lookup type as the GET variant.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetAllLookUpTcsUsuario(IAsyncResult result);

            /// <summary>
            /// POST-only view query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupView", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetEconomicGroupView(IAsyncResult result);

            /// <summary>
            /// The search string is the first argument, before the async callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySearchResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupViewByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities filtered by the search.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetEconomicGroupViewByEntitySearch(IAsyncResult result);

            /// <summary>
            /// The Guid parameter is serialized as a Guid, not as a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySea" +
                "rchId", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySearchIdResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEnti" +
                "tySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupViewByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities for a stored search.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetEconomicGroupViewByEntitySearchId(IAsyncResult result);

            /// <summary>
            /// Id-based NoAssociations operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySea" +
                "rchIdNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySearchId" +
                "NoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEnti" +
                "tySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupViewByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same entity type as the variant with associations.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetEconomicGroupViewByEntitySearchIdNoAssociations(IAsyncResult result);

            /// <summary>
            /// String-based NoAssociations operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEntitySearchNo" +
                "AssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewByEnti" +
                "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupViewByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetEconomicGroupViewByEntitySearchNoAssociations(IAsyncResult result);

            /// <summary>
            /// The counting operation returns a plain int, not a QueryResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewCounting" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewCoun" +
                "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupViewCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int result is surfaced through InvokeOperation&lt;int&gt;.Value.
            /// </summary>
            int EndGetEconomicGroupViewCounting(IAsyncResult result);

            /// <summary>
            /// Parameterless NoAssociations operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewNoAssoci" +
                "ations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewNoAssociationsRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetEconomicGroupViewNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetEconomicGroupViewNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetEconomicGroupViewNoAssociations(IAsyncResult result);

            /// <summary>
            /// GET-enabled view query.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupViewResponse")]
            IAsyncResult BeginGetJsonEconomicGroupView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetJsonEconomicGroupView(IAsyncResult result);

            /// <summary>
            /// GET-enabled search, with the string carried in the URL.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "ByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "ByEntitySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupViewByEnti" +
                "tySearchResponse")]
            IAsyncResult BeginGetJsonEconomicGroupViewByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetJsonEconomicGroupViewByEntitySearch(IAsyncResult result);

            /// <summary>
            /// GET-enabled NoAssociations search.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "ByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "ByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "ByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetJsonEconomicGroupViewByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetJsonEconomicGroupViewByEntitySearchNoAssociations(IAsyncResult result);

            /// <summary>
            /// GET-enabled parameterless NoAssociations query.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "NoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonEconomicGroupView" +
                "NoAssociationsResponse")]
            IAsyncResult BeginGetJsonEconomicGroupViewNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// View entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetJsonEconomicGroupViewNoAssociations(IAsyncResult result);

            /// <summary>
            /// GET-enabled property lookup.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonLookUpTcsMoedaIndicador" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonLookUpTcsMoedaIndicador" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonLookUpTcsMoedaIndicadorResponse")]
            IAsyncResult BeginGetJsonLookUpTcsMoedaIndicador(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Currency/indicator lookups.
            /// </summary>
            QueryResult<LookUpTcsMoedaIndicador> EndGetJsonLookUpTcsMoedaIndicador(IAsyncResult result);

            /// <summary>
            /// GET-enabled user property lookup.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonLookUpTcsUsuarioDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonLookUpTcsUsuarioResponse" +
                "")]
            IAsyncResult BeginGetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User lookups.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetJsonLookUpTcsUsuario(IAsyncResult result);

            /// <summary>
            /// GET-enabled metadata call returning a string.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonMetaDataDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonMetaDataResponse")]
            IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A string result, not entities, so nothing is loaded into a set.
            /// </summary>
            string EndGetJsonMetaData(IAsyncResult result);

            /// <summary>
            /// GET-enabled paging: search, skip and take all go in the URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedEconomicGroupView" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedEconomicGroupViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedEconomicGr" +
                "oupViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedEconomicGroupView(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of view entities.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetJsonPagedEconomicGroupView(IAsyncResult result);

            /// <summary>
            /// GET-enabled paging for groups.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedTbcGrupoEcono" +
                "micoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedTbcGrupoEconomico", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedTbcGrupoEconomicoRe" +
                "sponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTbcGrupoEconomico(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetJsonPagedTbcGrupoEconomico(IAsyncResult result);

            /// <summary>
            /// GET-enabled paging for user-group rows.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedTcsUsuarioG" +
                "peconDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonPagedTcsUsuarioGpeconR" +
                "esponse")]
            IAsyncResult BeginGetJsonPagedTcsUsuarioGpecon(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of user-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetJsonPagedTcsUsuarioGpecon(IAsyncResult result);

            /// <summary>
            /// GET-enabled group query.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomico", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoResponse")]
            IAsyncResult BeginGetJsonTbcGrupoEconomico(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetJsonTbcGrupoEconomico(IAsyncResult result);

            /// <summary>
            /// GET-enabled group search.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoByEnt" +
                "itySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoByEntityS" +
                "earchResponse")]
            IAsyncResult BeginGetJsonTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetJsonTbcGrupoEconomicoByEntitySearch(IAsyncResult result);

            /// <summary>
            /// GET-enabled NoAssociations group search.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoByEnt" +
                "itySearchNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoByEntityS" +
                "earchNoAssociationsResponse")]
            IAsyncResult BeginGetJsonTbcGrupoEconomicoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetJsonTbcGrupoEconomicoByEntitySearchNoAssociations(IAsyncResult result);

            /// <summary>
            /// GET-enabled parameterless NoAssociations group query.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoNo" +
                "Associations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTbcGrupoEconomicoNoAsso" +
                "ciationsResponse")]
            IAsyncResult BeginGetJsonTbcGrupoEconomicoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetJsonTbcGrupoEconomicoNoAssociations(IAsyncResult result);

            /// <summary>
            /// GET-enabled user-group query.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpec" +
                "onDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpeconResponse")]
            IAsyncResult BeginGetJsonTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpecon(IAsyncResult result);

            /// <summary>
            /// GET-enabled user-group search.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpecon" +
                "ByEntitySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpeconByEnti" +
                "tySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpec" +
                "onByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsUsuarioGpeconByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpeconByEntitySearch(IAsyncResult result);

            /// <summary>
            /// GET-enabled NoAssociations user-group search.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpec" +
                "onByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpec" +
                "onByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpec" +
                "onByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetJsonTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpeconByEntitySearchNoAssociations(IAsyncResult result);

            /// <summary>
            /// GET-enabled parameterless NoAssociations user-group query.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpecon" +
                "NoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpeconNoAs" +
                "sociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetJsonTcsUsuarioGpec" +
                "onNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetJsonTcsUsuarioGpeconNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpeconNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST lookup with three string parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsMoedaIndicador" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsMoedaIndicadorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsMoedaIndica" +
                "dorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsMoedaIndicador(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Currency/indicator lookups.
            /// </summary>
            QueryResult<LookUpTcsMoedaIndicador> EndGetLookUpTcsMoedaIndicador(IAsyncResult result);

            /// <summary>
            /// POST lookup by search.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsMoedaIndica" +
                "dorByEntitySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsMoedaIndicadorB" +
                "yEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsMoedaIndica" +
                "dorByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsMoedaIndicadorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Currency/indicator lookups.
            /// </summary>
            QueryResult<LookUpTcsMoedaIndicador> EndGetLookUpTcsMoedaIndicadorByEntitySearch(IAsyncResult result);

            /// <summary>
            /// POST user lookup with three parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsUsuario", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsUsuarioResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsUsuarioDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User lookups.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuario(IAsyncResult result);

            /// <summary>
            /// POST user lookup by search.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsUsuarioByEnti" +
                "tySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsUsuarioByEntityS" +
                "earchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetLookUpTcsUsuarioByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User lookups.
            /// </summary>
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuarioByEntitySearch(IAsyncResult result);

            /// <summary>
            /// POST metadata call.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetMetaDataDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetMetaDataResponse")]
            IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A string result.
            /// </summary>
            string EndGetMetaData(IAsyncResult result);

            /// <summary>
            /// POST paging for views.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedEconomicGroupView" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedEconomicGroupViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedEconomicGroupV" +
                "iewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedEconomicGroupView(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of views.
            /// </summary>
            QueryResult<EconomicGroupView> EndGetPagedEconomicGroupView(IAsyncResult result);

            /// <summary>
            /// POST paging for groups.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedTbcGrupoEconomico" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedTbcGrupoEconomicoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedTbcGrupoEconomicoD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTbcGrupoEconomico(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of groups.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetPagedTbcGrupoEconomico(IAsyncResult result);

            /// <summary>
            /// POST paging for user-group rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedTcsUsuarioGpecon" +
                "", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedTcsUsuarioGpeconResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetPagedTcsUsuarioGpecon" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsUsuarioGpecon(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of user-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetPagedTcsUsuarioGpecon(IAsyncResult result);

            /// <summary>
            /// POST group query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomico", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomico(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetTbcGrupoEconomico(IAsyncResult result);

            /// <summary>
            /// POST group search.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEntitySearc" +
                "hResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoBy" +
                "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetTbcGrupoEconomicoByEntitySearch(IAsyncResult result);

            /// <summary>
            /// POST group query by stored id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEntit" +
                "ySearchId", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEntitySearc" +
                "hIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoBy" +
                "EntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomicoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetTbcGrupoEconomicoByEntitySearchId(IAsyncResult result);

            /// <summary>
            /// POST NoAssociations group query by id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEntit" +
                "ySearchIdNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEnti" +
                "tySearchIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoBy" +
                "EntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomicoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetTbcGrupoEconomicoByEntitySearchIdNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST NoAssociations group search.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEntit" +
                "ySearchNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoByEnti" +
                "tySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoBy" +
                "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomicoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetTbcGrupoEconomicoByEntitySearchNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST group count.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoCount" +
                "ing", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoCountingRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoCou" +
                "ntingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomicoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int count.
            /// </summary>
            int EndGetTbcGrupoEconomicoCounting(IAsyncResult result);

            /// <summary>
            /// POST parameterless NoAssociations group query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoNoAssociation" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTbcGrupoEconomicoNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTbcGrupoEconomicoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Group entities.
            /// </summary>
            QueryResult<TbcGrupoEconomico> EndGetTbcGrupoEconomicoNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST user-group query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetTcsUsuarioGpecon(IAsyncResult result);

            /// <summary>
            /// POST user-group search.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearch", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconByEntity" +
                "SearchResponse")]
            IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearch(IAsyncResult result);

            /// <summary>
            /// POST user-group query by stored id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchId", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconByEntity" +
                "SearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearchId(IAsyncResult result);

            /// <summary>
            /// POST NoAssociations user-group query by id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGp" +
                "econByEntitySearchIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearchIdNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST NoAssociations user-group search.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchNoAssociations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGp" +
                "econByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconBy" +
                "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearchNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST user-group count.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconCount" +
                "ing", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconCountingRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconCou" +
                "ntingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsUsuarioGpeconCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int count.
            /// </summary>
            int EndGetTcsUsuarioGpeconCounting(IAsyncResult result);

            /// <summary>
            /// POST parameterless NoAssociations user-group query.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconNo" +
                "Associations", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/GetTcsUsuarioGpeconNoAsso" +
                "ciationsResponse")]
            IAsyncResult BeginGetTcsUsuarioGpeconNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// User-group rows.
            /// </summary>
            QueryResult<TcsUsuarioGpecon> EndGetTcsUsuarioGpeconNoAssociations(IAsyncResult result);

            /// <summary>
            /// POST removal of a stored search.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/RemoveEntitySearchIdD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/RemoveEntitySearchIdResponse")]
            IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void result; it only rethrows faults.
            /// </summary>
            void EndRemoveEntitySearchId(IAsyncResult result);

            /// <summary>
            /// Receives the pending inserts, updates and deletes from the sets that allow them. The
            /// read-only lookup sets never contribute entries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TbcGrupoEconomicoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TbcGrupoEconomicoDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TbcGrupoEconomicoDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned entries carry server-side results, such as generated values or
            /// conflicts, back to the client.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TbcGrupoEconomicoDomainContext"/> class.
        /// </summary>
        public TbcGrupoEconomicoDomainContext() : 
                this(new WebDomainClient<ITbcGrupoEconomicoDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TbcGrupoEconomico-TbcGrupoEconomicoDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TbcGrupoEconomicoDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri to the Web service hosting the domain service.</param>
        public TbcGrupoEconomicoDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITbcGrupoEconomicoDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TbcGrupoEconomicoDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to be used by the context.</param>
        public TbcGrupoEconomicoDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{EconomicGroupView}"/> that can be used to query and update <see cref="EconomicGroupView"/> instances.
        /// </summary>
        public EntitySet<EconomicGroupView> EconomicGroupViews {
            // Returns the set the container created. It never creates a new set, so every call
            // returns the same tracked entities.
            get {
                return this.EntityContainer.GetEntitySet<EconomicGroupView>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TbcGrupoEconomico}"/> that can be used to query and update <see cref="TbcGrupoEconomico"/> instances.
        /// </summary>
        public EntitySet<TbcGrupoEconomico> TbcGrupoEconomicos {
            // Shared set: entities loaded by any TbcGrupoEconomico query end up here.
            get {
                return this.EntityContainer.GetEntitySet<TbcGrupoEconomico>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{LookUpTcsMoedaIndicador}"/> that can be used to query and update <see cref="LookUpTcsMoedaIndicador"/> instances.
        /// </summary>
        public EntitySet<LookUpTcsMoedaIndicador> LookUpTcsMoedaIndicadors {
            // Read-only set; its entities cannot be added or removed.
            get {
                return this.EntityContainer.GetEntitySet<LookUpTcsMoedaIndicador>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet{LookUpTcsUsuario}"/> that can be used to query and update <see cref="LookUpTcsUsuario"/> instances.
        /// </summary>
        public EntitySet<LookUpTcsUsuario> LookUpTcsUsuarios {
            // Read-only set for user lookups.
            get {
                return this.EntityContainer.GetEntitySet<LookUpTcsUsuario>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'ClearEconomicGroupView' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> ClearEconomicGroupViewQuery() {
            this.ValidateMethod("ClearEconomicGroupViewQuery", null);
            // The third argument marks the query as having side effects. RIA then sends it as a
            // POST and never serves it from an HTTP cache, which matters because a Clear operation
            // changes server state. The fourth argument lets callers compose Where, OrderBy, Skip
            // or Take onto the query before loading it.
            return this.CreateQuery<EconomicGroupView>("ClearEconomicGroupView", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'ClearJsonEconomicGroupView' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> ClearJsonEconomicGroupViewQuery() {
            this.ValidateMethod("ClearJsonEconomicGroupViewQuery", null);
            // The third argument here is false, so the query goes out as an HTTP GET, matching the
            // WebGet attribute on the contract. Changing it to true without removing WebGet, or
            // the reverse, makes the request verb disagree with the service contract.
            return this.CreateQuery<EconomicGroupView>("ClearJsonEconomicGroupView", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'ClearJsonTbcGrupoEconomico' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> ClearJsonTbcGrupoEconomicoQuery() {
            this.ValidateMethod("ClearJsonTbcGrupoEconomicoQuery", null);
            // Like the other Json variants, this is sent as a side-effect-free GET, so browsers or
            // proxies may cache its responses.
            return this.CreateQuery<TbcGrupoEconomico>("ClearJsonTbcGrupoEconomico", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'ClearJsonTcsUsuarioGpecon' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> ClearJsonTcsUsuarioGpeconQuery() {
            this.ValidateMethod("ClearJsonTcsUsuarioGpeconQuery", null);
            // GET query with no parameters. Any filtering must be composed onto the returned
            // query, because the operation itself takes none.
            return this.CreateQuery<TcsUsuarioGpecon>("ClearJsonTcsUsuarioGpecon", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'ClearTbcGrupoEconomico' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> ClearTbcGrupoEconomicoQuery() {
            this.ValidateMethod("ClearTbcGrupoEconomicoQuery", null);
            // Non-Json Clear query sent with side effects (POST); it pairs with the contract
            // operation that has no WebGet attribute.
            return this.CreateQuery<TbcGrupoEconomico>("ClearTbcGrupoEconomico", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'ClearTcsUsuarioGpecon' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> ClearTcsUsuarioGpeconQuery() {
            this.ValidateMethod("ClearTcsUsuarioGpeconQuery", null);
            // Same POST shape as ClearTbcGrupoEconomicoQuery, but for TcsUsuarioGpecon rows. The
            // results load into a set that allows all operations, so they can be edited and
            // submitted afterwards.
            return this.CreateQuery<TcsUsuarioGpecon>("ClearTcsUsuarioGpecon", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> to query <see cref="LookUpTcsMoedaIndicador"/> entities using the 'GetAllJsonLookUpTcsMoedaIndicador' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsMoedaIndicador> GetAllJsonLookUpTcsMoedaIndicadorQuery() {
            this.ValidateMethod("GetAllJsonLookUpTcsMoedaIndicadorQuery", null);
            // GET query for every currency/indicator lookup row. The rows land in a read-only set.
            return this.CreateQuery<LookUpTcsMoedaIndicador>("GetAllJsonLookUpTcsMoedaIndicador", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuario}"/> to query <see cref="LookUpTcsUsuario"/> entities using the 'GetAllJsonLookUpTcsUsuario' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsUsuario}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuarioQuery() {
            this.ValidateMethod("GetAllJsonLookUpTcsUsuarioQuery", null);
            // GET query for every user lookup row. The rows land in the read-only LookUpTcsUsuario
            // set.
            return this.CreateQuery<LookUpTcsUsuario>("GetAllJsonLookUpTcsUsuario", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> to query <see cref="LookUpTcsMoedaIndicador"/> entities using the 'GetAllLookUpTcsMoedaIndicador' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsMoedaIndicador> GetAllLookUpTcsMoedaIndicadorQuery() {
            this.ValidateMethod("GetAllLookUpTcsMoedaIndicadorQuery", null);
            // POST counterpart of GetAllJsonLookUpTcsMoedaIndicadorQuery. Both return the same
            // entity type into the same set, so rows with the same key from either call merge into
            // one instance.
            return this.CreateQuery<LookUpTcsMoedaIndicador>("GetAllLookUpTcsMoedaIndicador", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuario}"/> to query <see cref="LookUpTcsUsuario"/> entities using the 'GetAllLookUpTcsUsuario' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsUsuario}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsUsuario> GetAllLookUpTcsUsuarioQuery() {
            this.ValidateMethod("GetAllLookUpTcsUsuarioQuery", null);
            // POST counterpart of GetAllJsonLookUpTcsUsuarioQuery, loading into the same read-only
            // set.
            return this.CreateQuery<LookUpTcsUsuario>("GetAllLookUpTcsUsuario", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetEconomicGroupView' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetEconomicGroupViewQuery() {
            this.ValidateMethod("GetEconomicGroupViewQuery", null);
            // Loads EconomicGroupView rows without parameters, as a POST. The results can be
            // edited because the set allows all operations.
            return this.CreateQuery<EconomicGroupView>("GetEconomicGroupView", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetEconomicGroupViewByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetEconomicGroupViewByEntitySearchQuery(string serializedEntitySearch) {
            // Parameter names must equal the server method's parameter names exactly, because they
            // are sent by name. Renaming "serializedEntitySearch" on only one side breaks the
            // call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // ValidateMethod checks the parameters against the validation rules known for the
            // operation before anything is sent, so invalid input throws here synchronously rather
            // than failing later on the server.
            this.ValidateMethod("GetEconomicGroupViewByEntitySearchQuery", parameters);
            // The search travels as an opaque string. Its format is set by the server, and this
            // code neither builds nor checks it.
            return this.CreateQuery<EconomicGroupView>("GetEconomicGroupViewByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetEconomicGroupViewByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetEconomicGroupViewByEntitySearchIdQuery(System.Guid entitySearchId) {
            // The Guid is boxed into the dictionary as a value. Guid.Empty is sent like any other
            // id, and nothing here rejects it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetEconomicGroupViewByEntitySearchIdQuery", parameters);
            // Runs a search that was stored earlier by id, for example through AddEntitySearchId.
            // What happens for an id never stored, or already removed, is decided by the server.
            return this.CreateQuery<EconomicGroupView>("GetEconomicGroupViewByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetEconomicGroupViewByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetEconomicGroupViewByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // Same id-based search as GetEconomicGroupViewByEntitySearchIdQuery but calling the
            // NoAssociations operation. The two differ only in the server operation name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetEconomicGroupViewByEntitySearchIdNoAssociationsQuery", parameters);
            // Both flags are true: the query is sent as a POST and can be composed further on the
            // client.
            return this.CreateQuery<EconomicGroupView>("GetEconomicGroupViewByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetEconomicGroupViewByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetEconomicGroupViewByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // String-search variant of the NoAssociations query. A null string is added to the
            // dictionary without error; whether the server accepts it is up to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetEconomicGroupViewByEntitySearchNoAssociationsQuery", parameters);
            // POST; pairs with the contract's
            // BeginGetEconomicGroupViewByEntitySearchNoAssociations.
            return this.CreateQuery<EconomicGroupView>("GetEconomicGroupViewByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetEconomicGroupViewNoAssociations' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetEconomicGroupViewNoAssociationsQuery() {
            // Parameterless NoAssociations load sent as a POST.
            this.ValidateMethod("GetEconomicGroupViewNoAssociationsQuery", null);
            return this.CreateQuery<EconomicGroupView>("GetEconomicGroupViewNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetJsonEconomicGroupView' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetJsonEconomicGroupViewQuery() {
            this.ValidateMethod("GetJsonEconomicGroupViewQuery", null);
            // GET version of GetEconomicGroupViewQuery. The same entities load into the same
            // EconomicGroupViews set, so either call refreshes rows with matching keys.
            return this.CreateQuery<EconomicGroupView>("GetJsonEconomicGroupView", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetJsonEconomicGroupViewByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetJsonEconomicGroupViewByEntitySearchQuery(string serializedEntitySearch) {
            // Because this operation uses GET, the serialized search is carried in the request
            // URL. Very long search strings can exceed URL length limits that a POST body would
            // not hit.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonEconomicGroupViewByEntitySearchQuery", parameters);
            // The false third argument selects GET, matching WebGet on the contract.
            return this.CreateQuery<EconomicGroupView>("GetJsonEconomicGroupViewByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetJsonEconomicGroupViewByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetJsonEconomicGroupViewByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // GET with the search in the URL, like the other Json search queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonEconomicGroupViewByEntitySearchNoAssociationsQuery", parameters);
            // GET query calling the Json NoAssociations operation.
            return this.CreateQuery<EconomicGroupView>("GetJsonEconomicGroupViewByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetJsonEconomicGroupViewNoAssociations' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetJsonEconomicGroupViewNoAssociationsQuery() {
            this.ValidateMethod("GetJsonEconomicGroupViewNoAssociationsQuery", null);
            // Parameterless GET query for the Json NoAssociations operation.
            return this.CreateQuery<EconomicGroupView>("GetJsonEconomicGroupViewNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> to query <see cref="LookUpTcsMoedaIndicador"/> entities using the 'GetJsonLookUpTcsMoedaIndicador' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsMoedaIndicador> GetJsonLookUpTcsMoedaIndicadorQuery(string propertyName, string serializedPropertyValue) {
            // Lookup by one property: propertyName names the field and serializedPropertyValue
            // carries its value as a string. Both go to the server unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // The dictionary holds two distinct keys. Dictionary.Add would throw on a repeated
            // key, so adding a parameter with an existing name fails at runtime.
            this.ValidateMethod("GetJsonLookUpTcsMoedaIndicadorQuery", parameters);
            // GET lookup; both strings travel in the URL.
            return this.CreateQuery<LookUpTcsMoedaIndicador>("GetJsonLookUpTcsMoedaIndicador", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuario}"/> to query <see cref="LookUpTcsUsuario"/> entities using the 'GetJsonLookUpTcsUsuario' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsUsuario}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsUsuario> GetJsonLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue) {
            // Same two-argument shape as the currency/indicator lookup, but for users.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsUsuarioQuery", parameters);
            // GET; the results go into the read-only LookUpTcsUsuario set.
            return this.CreateQuery<LookUpTcsUsuario>("GetJsonLookUpTcsUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetJsonPagedEconomicGroupView' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetJsonPagedEconomicGroupViewQuery(string serializedEntitySearch, int skip, int take) {
            // skip and take are sent as given, with no range check here. For example, skip 40 and
            // take 20 would request the third page of 20 rows if the server applies them as an
            // offset and a count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are boxed ints. Negative values are not rejected on the client.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedEconomicGroupViewQuery", parameters);
            // GET paging query. These are server-side paging parameters, separate from any Skip or
            // Take composed onto the returned query on the client.
            return this.CreateQuery<EconomicGroupView>("GetJsonPagedEconomicGroupView", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetJsonPagedTbcGrupoEconomico' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetJsonPagedTbcGrupoEconomicoQuery(string serializedEntitySearch, int skip, int take) {
            // Same search, skip and take shape as the EconomicGroupView paging query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTbcGrupoEconomicoQuery", parameters);
            // GET paging query for TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetJsonPagedTbcGrupoEconomico", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetJsonPagedTcsUsuarioGpecon' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetJsonPagedTcsUsuarioGpeconQuery(string serializedEntitySearch, int skip, int take) {
            // Paging parameters for user-to-group rows follow the same rules as the other paged
            // queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsUsuarioGpeconQuery", parameters);
            // GET paging query for TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetJsonPagedTcsUsuarioGpecon", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetJsonTbcGrupoEconomico' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoQuery() {
            this.ValidateMethod("GetJsonTbcGrupoEconomicoQuery", null);
            // Parameterless GET load of TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetJsonTbcGrupoEconomico", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetJsonTbcGrupoEconomicoByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoByEntitySearchQuery(string serializedEntitySearch) {
            // Search string goes into the URL for this GET query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTbcGrupoEconomicoByEntitySearchQuery", parameters);
            // GET; pairs with the contract's BeginGetJsonTbcGrupoEconomicoByEntitySearch.
            return this.CreateQuery<TbcGrupoEconomico>("GetJsonTbcGrupoEconomicoByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetJsonTbcGrupoEconomicoByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTbcGrupoEconomicoByEntitySearchNoAssociationsQuery", parameters);
            // GET NoAssociations search.
            return this.CreateQuery<TbcGrupoEconomico>("GetJsonTbcGrupoEconomicoByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetJsonTbcGrupoEconomicoNoAssociations' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTbcGrupoEconomicoNoAssociationsQuery", null);
            // Parameterless GET NoAssociations load.
            return this.CreateQuery<TbcGrupoEconomico>("GetJsonTbcGrupoEconomicoNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetJsonTcsUsuarioGpecon' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconQuery() {
            this.ValidateMethod("GetJsonTcsUsuarioGpeconQuery", null);
            // Parameterless GET load of TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpecon", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetJsonTcsUsuarioGpeconByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsUsuarioGpeconByEntitySearchQuery", parameters);
            // GET search over TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpeconByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetJsonTcsUsuarioGpeconByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsUsuarioGpeconByEntitySearchNoAssociationsQuery", parameters);
            // GET NoAssociations search over TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpeconByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetJsonTcsUsuarioGpeconNoAssociations' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsUsuarioGpeconNoAssociationsQuery", null);
            // Parameterless GET NoAssociations load of TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpeconNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> to query <see cref="LookUpTcsMoedaIndicador"/> entities using the 'GetLookUpTcsMoedaIndicador' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicadorQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // The non-Json lookup also takes a serialized search, so it can combine the property
            // match with a saved filter. The order of Add calls does not matter because parameters
            // are matched by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsMoedaIndicadorQuery", parameters);
            // POST, so all three strings travel in the request body rather than the URL.
            return this.CreateQuery<LookUpTcsMoedaIndicador>("GetLookUpTcsMoedaIndicador", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> to query <see cref="LookUpTcsMoedaIndicador"/> entities using the 'GetLookUpTcsMoedaIndicadorByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsMoedaIndicador}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsMoedaIndicador> GetLookUpTcsMoedaIndicadorByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsMoedaIndicadorByEntitySearchQuery", parameters);
            // Search-only currency/indicator lookup, sent as a POST.
            return this.CreateQuery<LookUpTcsMoedaIndicador>("GetLookUpTcsMoedaIndicadorByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuario}"/> to query <see cref="LookUpTcsUsuario"/> entities using the 'GetLookUpTcsUsuario' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsUsuario}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioQuery", parameters);
            // Three-parameter user lookup sent as a POST.
            return this.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuario}"/> to query <see cref="LookUpTcsUsuario"/> entities using the 'GetLookUpTcsUsuarioByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{LookUpTcsUsuario}"/> instance.
        /// </returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioByEntitySearchQuery", parameters);
            // Search-only user lookup sent as a POST.
            return this.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EconomicGroupView}"/> to query <see cref="EconomicGroupView"/> entities using the 'GetPagedEconomicGroupView' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{EconomicGroupView}"/> instance.
        /// </returns>
        public EntityQuery<EconomicGroupView> GetPagedEconomicGroupViewQuery(string serializedEntitySearch, int skip, int take) {
            // Non-Json paging: the same parameters as the Json variant, sent in a POST body.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedEconomicGroupViewQuery", parameters);
            // POST paging query for EconomicGroupView.
            return this.CreateQuery<EconomicGroupView>("GetPagedEconomicGroupView", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetPagedTbcGrupoEconomico' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetPagedTbcGrupoEconomicoQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTbcGrupoEconomicoQuery", parameters);
            // POST paging query for TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetPagedTbcGrupoEconomico", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetPagedTcsUsuarioGpecon' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetPagedTcsUsuarioGpeconQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsUsuarioGpeconQuery", parameters);
            // POST paging query for TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetPagedTcsUsuarioGpecon", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetTbcGrupoEconomico' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetTbcGrupoEconomicoQuery() {
            this.ValidateMethod("GetTbcGrupoEconomicoQuery", null);
            // Parameterless POST load of TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetTbcGrupoEconomico", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetTbcGrupoEconomicoByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTbcGrupoEconomicoByEntitySearchQuery", parameters);
            // POST search over TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetTbcGrupoEconomicoByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetTbcGrupoEconomicoByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTbcGrupoEconomicoByEntitySearchIdQuery", parameters);
            // POST query for a stored search id over TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetTbcGrupoEconomicoByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetTbcGrupoEconomicoByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTbcGrupoEconomicoByEntitySearchIdNoAssociationsQuery", parameters);
            // POST query for a stored search id, calling the NoAssociations operation.
            return this.CreateQuery<TbcGrupoEconomico>("GetTbcGrupoEconomicoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetTbcGrupoEconomicoByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTbcGrupoEconomicoByEntitySearchNoAssociationsQuery", parameters);
            // POST NoAssociations search over TbcGrupoEconomico.
            return this.CreateQuery<TbcGrupoEconomico>("GetTbcGrupoEconomicoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TbcGrupoEconomico}"/> to query <see cref="TbcGrupoEconomico"/> entities using the 'GetTbcGrupoEconomicoNoAssociations' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TbcGrupoEconomico}"/> instance.
        /// </returns>
        public EntityQuery<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociationsQuery() {
            this.ValidateMethod("GetTbcGrupoEconomicoNoAssociationsQuery", null);
            // Parameterless POST NoAssociations load.
            return this.CreateQuery<TbcGrupoEconomico>("GetTbcGrupoEconomicoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetTcsUsuarioGpecon' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconQuery() {
            this.ValidateMethod("GetTcsUsuarioGpeconQuery", null);
            // Parameterless POST load of TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpecon", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetTcsUsuarioGpeconByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchQuery", parameters);
            // POST search over TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetTcsUsuarioGpeconByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchIdQuery", parameters);
            // POST query for a stored search id over TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetTcsUsuarioGpeconByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchIdNoAssociationsQuery", parameters);
            // POST query for a stored search id, calling the NoAssociations operation.
            return this.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetTcsUsuarioGpeconByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchNoAssociationsQuery", parameters);
            // POST NoAssociations search over TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities using the 'GetTcsUsuarioGpeconNoAssociations' operation.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TcsUsuarioGpecon}"/> instance.
        /// </returns>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconNoAssociationsQuery() {
            this.ValidateMethod("GetTcsUsuarioGpeconNoAssociationsQuery", null);
            // Parameterless POST NoAssociations load of TcsUsuarioGpecon.
            return this.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will always be null.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState) {
            // Stores a search definition under a caller-chosen Guid. The same Guid can later be
            // passed to the ByEntitySearchId queries, so the id must be kept until the search is
            // removed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) means the operation returns nothing, and the true flag sends it as a
            // POST. The callback runs when the call completes, including on failure, so it should
            // check HasError.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will always be null.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            // Overload without a callback: completion and errors must be observed on the returned
            // InvokeOperation, for example through its Completed event.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Same call with null callback and user state. The request is started either way.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'GetEconomicGroupViewCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<int> GetEconomicGroupViewCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Returns the number of EconomicGroupView rows matching the search. This lets a pager
            // size itself without loading the rows: a count of 45 with take 20 gives three pages.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetEconomicGroupViewCounting", parameters);
            // The count is sent as a POST, although it only reads data on the client side.
            return this.InvokeOperation<int>("GetEconomicGroupViewCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetEconomicGroupViewCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<int> GetEconomicGroupViewCounting(string serializedEntitySearch) {
            // Overload without a callback for the same count. Value is only meaningful after the
            // operation completes without error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetEconomicGroupViewCounting", parameters);
            // The cast depends on the operation having been created for typeof(int). Changing the
            // return type argument without changing the cast throws InvalidCastException.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetEconomicGroupViewCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // Metadata for the named entity comes back as a string, whose format is set by the
            // server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The false flag sends this as a GET, matching WebGet on the contract's
            // BeginGetJsonMetaData.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName) {
            // Overload without a callback for the GET metadata call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The cast must match typeof(string) above.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // POST counterpart of GetJsonMetaData with the same parameter and return type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<string> GetMetaData(string entityName) {
            // Overload without a callback for the POST metadata call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'GetTbcGrupoEconomicoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<int> GetTbcGrupoEconomicoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Count of TbcGrupoEconomico rows for a search, sent as a POST.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTbcGrupoEconomicoCounting", parameters);
            return this.InvokeOperation<int>("GetTbcGrupoEconomicoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetTbcGrupoEconomicoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<int> GetTbcGrupoEconomicoCounting(string serializedEntitySearch) {
            // Overload without a callback; read Value only after completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTbcGrupoEconomicoCounting", parameters);
            // The cast must match typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTbcGrupoEconomicoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'GetTcsUsuarioGpeconCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<int> GetTcsUsuarioGpeconCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Count of TcsUsuarioGpecon rows for a search, sent as a POST.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioGpeconCounting", parameters);
            return this.InvokeOperation<int>("GetTcsUsuarioGpeconCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetTcsUsuarioGpeconCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will contain the operation's return value.</returns>
        public InvokeOperation<int> GetTcsUsuarioGpeconCounting(string serializedEntitySearch) {
            // Overload without a callback for the same count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioGpeconCounting", parameters);
            // The cast must match typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsUsuarioGpeconCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="callback">The <see cref="Action{T}"/> instance that will be
        /// executed when the operation's results are available.</param>
        /// <param name="userState">The user-defined object that is passed to the callback.
        /// Can be accessed later by using the <see cref="InvokeOperation.UserState"/> property.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will always be null.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState) {
            // Removes a search stored by AddEntitySearchId. Queries by that id afterwards depend
            // on the server's handling of an unknown id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Void POST operation; failures are reported only through the returned operation or
            // the callback.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the operation. The <see cref="InvokeOperation{T}.Value"/>
        /// property will always be null.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId) {
            // Overload without a callback for removal.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // The request starts immediately; nothing waits for it to finish.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for use by this <see cref="DomainContext"/> instance.
        /// </summary>
        /// <returns>A new <see cref="TbcGrupoEconomicoDomainContextEntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to get the container it tracks entities in.
            // Returning another container type would drop the set configuration built above.
            return new TbcGrupoEconomicoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer that can be used by the <see cref="TbcGrupoEconomicoDomainContext"/>
        /// for tracking the <see cref="EconomicGroupView"/>, <see cref="TbcGrupoEconomico"/>, <see cref="LookUpTcsMoedaIndicador"/>, <see cref="LookUpTcsUsuario"/> and <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        internal sealed class TbcGrupoEconomicoDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Builds the five entity sets this context tracks. Every type that any query here
            /// returns must have a set, or loading those entities into the context fails.
            /// </summary>
            public TbcGrupoEconomicoDomainContextEntityContainer() {
                // EconomicGroupView and TbcGrupoEconomico allow insert, edit and delete, so
                // changes to them go into the change set sent by SubmitChanges.
                this.CreateEntitySet<EconomicGroupView>(EntitySetOperations.All);
                this.CreateEntitySet<TbcGrupoEconomico>(EntitySetOperations.All);
                // The lookup sets use EntitySetOperations.None, so they are read-only on the
                // client. Adding, removing or editing a LookUpTcsMoedaIndicador throws instead of
                // being queued for SubmitChanges.
                this.CreateEntitySet<LookUpTcsMoedaIndicador>(EntitySetOperations.None);
                // LookUpTcsUsuario is read-only for the same reason: lookup rows can be loaded and
                // read but never submitted.
                this.CreateEntitySet<LookUpTcsUsuario>(EntitySetOperations.None);
                // TcsUsuarioGpecon allows all operations even though the context exposes no
                // EntitySet property for it. Code reaches it through
                // EntityContainer.GetEntitySet<TcsUsuarioGpecon>().
                this.CreateEntitySet<TcsUsuarioGpecon>(EntitySetOperations.All);
            }
        }
    }
}

#pragma warning restore 1591
