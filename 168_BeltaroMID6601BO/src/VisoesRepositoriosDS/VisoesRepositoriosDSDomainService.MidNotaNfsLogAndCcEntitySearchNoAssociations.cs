/*
 * Exposes query operations that turn a serialized list of search criteria into a filtered,
 * projected query over note event and note log tables, plus a JSON-named entry point for the Cc
 * entity. The event and log queries first run an automatic authorization check, then deserialize
 * the criteria, build a string predicate with its parameter list, apply it to the object context
 * set and project each row into a service-layer type. The JSON-named methods only delegate; their
 * query attribute declares no side effects, unlike the methods they call. IsSecure is state shared
 * across calls: once set, later calls on the same instance skip the check.
 */
using System.Linq;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {


    /// <summary> Provides data operations (queries, updates, authorization rules, static resources, custom operations, etc...) for bounded contexts and injects customizations (pre/post-operations code snippets and custom authorization validators) into the server code.
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext {
    
        /// <summary> Gets MidNotaNfsEventos by searchExpression.
        /// Create authorization creating an file [class].custom.cs and implementing the method MidNotaNfsEventoQueryCustomAuthorization within and a IAuthorizationCustom implementation.
        /// </summary>
        [MidNotaNfsEventoQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<MidNotaNfsEvento> GetMidNotaNfsEventoByEntitySearchNoAssociations(string serializedEntitySearch)  {
            // Once an earlier call on this instance has passed authorization, the check is not
            // repeated.
            if (!this.IsSecure) {
                // Without an authorization context or a current operation there is no operation
                // name to test, so the query proceeds unchecked.
                if (!(this.AuthorizationContext == null) && !(this.ServiceContext == null) && !(this.ServiceContext.Operation == null)) {
                    //Generated check to avoid custom and automatic authorization when is called from another operation of same domain service
                    if (!",GetMidNotaNfsEventoByEntitySearchNoAssociations,GetJsonMidNotaNfsEventoByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) {
                        // Reached only when the operation name is neither this method nor its JSON
                        // wrapper. The name is wrapped in commas so the match is exact: an
                        // operation named GetMidNotaNfsEvento gives ",GetMidNotaNfsEvento,", which
                        // the list does not contain, so it is authorized here. A call running as
                        // GetJsonMidNotaNfsEventoByEntitySearchNoAssociations is skipped.
                        System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = new MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                            // A denial stops the method before any criteria are parsed and passes
                            // the result's message to the caller as a domain exception.
                            throw new System.ServiceModel.DomainServices.Server.DomainException(securityResult.ErrorMessage);
                        }
                        // Set only after an Allowed result, so later calls on this instance skip
                        // the block above.
                        this.IsSecure = true;
                    }	
                }
            }
            // A null or empty string yields an empty criteria list, which ends in an unfiltered
            // query below.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string stringExpression = "";
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameterList = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The list returned by ReplaceFieldToFilterDataKey for the MidNotaNfsEvento type, not
            // the deserialized list, drives the filter built next.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListReplacing = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfsEvento), true);
            // Writes the predicate text into stringExpression against the alias it, and collects
            // values into parameterList, which Where receives alongside the text.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplacing, ref stringExpression, parameterList, "", "it", 0);
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(stringExpression)) {
                // Where cannot take an empty predicate; true matches every row, so no criteria
                // returns the whole table.
                stringExpression = "true";
            }            
            // Builds a deferred Entity SQL filter on the object set; the database is not queried
            // until the result is enumerated.
            global::System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_NFS_EVENTO> query = this.ObjectContext.MID_NOTA_NFS_EVENTO.Where(stringExpression, parameterList.ToArray());
            // Only these scalar columns are copied into the service type, so nothing beyond them
            // is selected or loaded.
            System.Linq.IQueryable<global::Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsEvento> queryReturn = query.Select(entity0 => new MidNotaNfsEvento() {
                IdNota = entity0.ID_NOTA, 
                IdServicoDetalhe = entity0.ID_SERVICO_DETALHE, 
                ProtocoloEvento = entity0.PROTOCOLO_EVENTO, 
                XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO}
            );
            // Returned unexecuted, so the framework can compose further operators such as sorting
            // or paging before it runs.
            return queryReturn;
        }
        
        /// <summary> Gets MidNotaNfsLogs by searchExpression. It is decorated with HasSideEffets=false attribute.
        /// Create authorization creating an file [class].custom.cs and implementing the method MidNotaNfsLogQueryCustomAuthorization within and a IAuthorizationCustom implementation.
        /// </summary>
        [MidNotaNfsLogQueryCustomAuthorization()]
        [MidNotaNfsLogQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public global::System.Linq.IQueryable<MidNotaNfsLog> GetJsonMidNotaNfsLogByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Returns the same query as the full method. When invoked under its own name, the
            // inner method's name list contains this operation, so the automatic check inside is
            // skipped and the attributes on this method govern instead.
            return this.GetMidNotaNfsLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary> Gets MidNotaNfsLogs by searchExpression.
        /// Create authorization creating an file [class].custom.cs and implementing the method MidNotaNfsLogQueryCustomAuthorization within and a IAuthorizationCustom implementation.
        /// </summary>
        [MidNotaNfsLogQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [MidNotaNfsLogQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<MidNotaNfsLog> GetMidNotaNfsLogByEntitySearchNoAssociations(string serializedEntitySearch)  {
            // Same per-instance shortcut as the event query.
            if (!this.IsSecure) {
                // Without an authorization context or a current operation, the query proceeds
                // unchecked.
                if (!(this.AuthorizationContext == null) && !(this.ServiceContext == null) && !(this.ServiceContext.Operation == null)) {
                    //Generated check to avoid custom and automatic authorization when is called from another operation of same domain service
                    if (!",GetMidNotaNfsLogByEntitySearchNoAssociations,GetJsonMidNotaNfsLogByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) {
                        // Runs only when the operation is neither the log method nor its JSON
                        // wrapper, by the same exact comma-delimited match.
                        System.ComponentModel.DataAnnotations.AuthorizationResult securityResult = new MidNotaNfsLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                            // A denial ends the call before the criteria string is touched.
                            throw new System.ServiceModel.DomainServices.Server.DomainException(securityResult.ErrorMessage);
                        }
                        // Later calls on this instance skip the check.
                        this.IsSecure = true;
                    }	
                }
            }
            // An empty or null criteria string gives an empty list and so an unfiltered query.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string stringExpression = "";
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameterList = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The criteria pass through ReplaceFieldToFilterDataKey for the MidNotaNfsLog type
            // before the expression is built from them.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListReplacing = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfsLog), true);
            // Fills stringExpression and parameterList together, so the text and its parameters
            // stay paired for the Where call.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplacing, ref stringExpression, parameterList, "", "it", 0);
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(stringExpression)) {
                // Substitutes a predicate that matches every log row when no filter was produced.
                stringExpression = "true";
            }            
            // Deferred filter over the log object set; nothing runs until enumeration.
            global::System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_NFS_LOG> query = this.ObjectContext.MID_NOTA_NFS_LOG.Where(stringExpression, parameterList.ToArray());
            // Copies only these scalar log columns, including the XML payload fields, into the
            // service type.
            System.Linq.IQueryable<global::Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsLog> queryReturn = query.Select(entity0 => new MidNotaNfsLog() {
                DataEnvioEmail = entity0.DATA_ENVIO_EMAIL, 
                DataEnvioMov = entity0.DATA_ENVIO_MOV, 
                DataLote = entity0.DATA_LOTE, 
                DataRetornoEmail = entity0.DATA_RETORNO_EMAIL, 
                DataRetornoMov = entity0.DATA_RETORNO_MOV, 
                IdNotaFk = entity0.ID_NOTA_FK, 
                IdNotaNfsLog = entity0.ID_NOTA_NFS_LOG, 
                IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, 
                NrRecibo = entity0.NR_RECIBO, 
                Obs = entity0.OBS, 
                QtdeEnvio = entity0.QTDE_ENVIO, 
                XmlLote = entity0.XML_LOTE, 
                XmlRetorno = entity0.XML_RETORNO}
            );
            // The query is returned unexecuted for the framework to compose and run.
            return queryReturn;
        }

        /// <summary> Gets MidNotaCc by searchExpression.
        /// Create authorization creating an file [class].custom.cs and implementing the method MidNotaCcQueryCustomAuthorization within and a IAuthorizationCustom implementation.
        /// </summary>
        [MidNotaCcQueryCustomAuthorization()]
        [MidNotaCcQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public global::System.Linq.IQueryable<MidNotaCc> GetJsonMidNotaCcByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Passes the serialized criteria through unchanged to
            // GetMidNotaCcByEntitySearchNoAssociations.
            return this.GetMidNotaCcByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
