#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaNfeDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Net;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class MidNotaNfeDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<MID6601.EDM.MID6601>, Data.IDataServiceContext {

        /// <summary>Returns entities of type 'MidNotaNfeLog', without any navigable properties, filtered by the provided serialized 'EntitySearch' hierarchy. The properties in the 'EntitySearch' are associated with entities of type 'MidNotaNfeLog'.</summary>
        /// <param name="serializedEntitySearch" type="string">Type: System.String. The serialized 'Beltaro.Tools.SavedSearch' hierarchy used to filter the query.</param>
        /// <returns type="IQueryable&lt;MidNotaNfeLog&gt;">Type: System.Linq.IQueryable&lt;MidNotaNfeLog&gt;. An System.Linq.IQueryable containing the filtered entities of type 'MidNotaNfeLog'.</returns>
        [MidNotaNfeLogQueryCustomAuthorization()]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearch(string serializedEntitySearch) {

            #region Authorization

            if (this.IsSecure == false) {

                // The inline check only runs when the current operation is not one of this
                // method's two public entry points. In those cases the framework has already
                // applied the authorization attributes, so a second check is skipped. When this
                // method is reached from some other operation, or with no service or authorization
                // context, the automatic attribute is evaluated here. The names are wrapped in
                // commas so that a name which is only a substring of a listed one does not match.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetMidNotaNfeLogByEntitySearch,GetJsonMidNotaNfeLogByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",") == false) {
                    AuthorizationResult authorizationResult = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Marks the service as already authorized, so that nested calls and the inner
                    // service created below skip the check.
                    this.IsSecure = true;
                }
            }

            #endregion

            // The filter is rewritten on a copy, and the caller's string is left as it was.
            string serializedEntitySearchFiltered = serializedEntitySearch;

            // Replacing 'Beltaro/Tools/SavedSearch/Filter/CompositeExpression/Expression@FieldName' fields using RIA camel notation.
            serializedEntitySearchFiltered = EntitySearch.FilterExpressionFields(serializedEntitySearchFiltered, "MidNotaNfeLog", "MidNotaNfeLog", 0, new[] { "CodStatusLog#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioEmail#DataEnvioEmail", "DataEnvioMov#DataEnvioMov", "DataLote#DataLote", "DataRetornoEmail#DataRetornoEmail", "DataRetornoMov#DataRetornoMov", "DescrServico#DescrServico", "DescrServicoTipo#DescrServicoTipo", "DescrStatusLog#DescrStatus", "DescrStatusNota#DescrStatusNota", "Email#Email", "IdNota#IdNota", "IdNotaCc#IdNotaCc", "IdNotaNfeLog#IdNotaNfeLog", "IdServicoDetalhe#IdServicoDetalhe", "IdServicoTipo#IdServicoTipo", "LxGrupoServico#LxGrupoServico", "NrRecibo#NrRecibo", "Obs#Obs", "QtdeEnvio#QtdeEnvio", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno", "Correcao#Correcao", "VersaoSchema#VersaoSchema" });

            // The inner service shares this service's EDM and headers and inherits IsSecure. That
            // is why it does not repeat the authorization performed above.
            var entityService = new Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // Each selected field is copied into this service's own MidNotaNfeLog shape. CodStatus
            // and DescrStatus are exposed as CodStatusLog and DescrStatusLog, which matches the
            // "client#inner" pairs in the field map above. Correcao and VersaoSchema are mapped
            // for filtering but are not copied into the result.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog> entityQuery = entityService.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearchFiltered);

            return entityQuery.Select(beltaroMidNotaNfeLog => new MidNotaNfeLog() {
                    CodStatusLog = beltaroMidNotaNfeLog.CodStatus, 
                    CodStatusNota = beltaroMidNotaNfeLog.CodStatusNota, 
                    DataEnvioEmail = beltaroMidNotaNfeLog.DataEnvioEmail, 
                    DataEnvioMov = beltaroMidNotaNfeLog.DataEnvioMov, 
                    DataLote = beltaroMidNotaNfeLog.DataLote, 
                    DataRetornoEmail = beltaroMidNotaNfeLog.DataRetornoEmail, 
                    DataRetornoMov = beltaroMidNotaNfeLog.DataRetornoMov, 
                    DescrServico = beltaroMidNotaNfeLog.DescrServico, 
                    DescrServicoTipo = beltaroMidNotaNfeLog.DescrServicoTipo, 
                    DescrStatusLog = beltaroMidNotaNfeLog.DescrStatus, 
                    DescrStatusNota = beltaroMidNotaNfeLog.DescrStatusNota, 
                    Email = beltaroMidNotaNfeLog.Email, 
                    IdNota = beltaroMidNotaNfeLog.IdNota, 
                    IdNotaCc = beltaroMidNotaNfeLog.IdNotaCc, 
                    IdNotaNfeLog = beltaroMidNotaNfeLog.IdNotaNfeLog, 
                    IdServicoDetalhe = beltaroMidNotaNfeLog.IdServicoDetalhe, 
                    IdServicoTipo = beltaroMidNotaNfeLog.IdServicoTipo, 
                    LxGrupoServico = beltaroMidNotaNfeLog.LxGrupoServico, 
                    NrRecibo = beltaroMidNotaNfeLog.NrRecibo, 
                    Obs = beltaroMidNotaNfeLog.Obs, 
                    QtdeEnvio = beltaroMidNotaNfeLog.QtdeEnvio, 
                    XmlLote = beltaroMidNotaNfeLog.XmlLote, 
                    XmlRetorno = beltaroMidNotaNfeLog.XmlRetorno
                });
        }

        /// <summary>Returns JSON entities of type 'MidNotaLote', without navigable properties, filtered by the provided serialized 'EntitySearch' hierarchy. The properties in the 'EntitySearch' are associated with entities of type 'MidNotaLote'.</summary>
        /// <param name="serializedEntitySearch" type="string">Type: System.String. The serialized 'Beltaro.Tools.SavedSearch' hierarchy used to filter the query.</param>
        /// <returns type="IQueryable&lt;MidNotaLote&gt;">Type: System.Linq.IQueryable&lt;MidNotaLote&gt;. An System.Linq.IQueryable containing the filtered JSON entities of type 'MidNotaLote'.</returns>
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        [MidNotaLoteQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearch(string serializedEntitySearch) {
            // Delegates to the non-JSON query, so the JSON operation gets the same authorization,
            // field mapping and newest-first ordering. Its own authorization attributes still run
            // first when it is called directly as an operation.
            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>Returns entities of type 'MidNotaLote', without navigable properties, filtered by the provided serialized 'EntitySearch' hierarchy. The properties in the 'EntitySearch' are associated with entities of type 'MidNotaLote'.</summary>
        /// <param name="serializedEntitySearch" type="string">Type: System.String. The serialized 'Beltaro.Tools.SavedSearch' hierarchy used to filter the query.</param>
        /// <returns type="IQueryable&lt;MidNotaLote&gt;">Type: System.Linq.IQueryable&lt;MidNotaLote&gt;. An System.Linq.IQueryable containing the filtered entities of type 'MidNotaLote'.</returns>
        [MidNotaLoteQueryCustomAuthorization()]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearch(string serializedEntitySearch) {

            #region Authorization

            if (this.IsSecure == false) {

                // Works the same way as the log query above: the check is skipped only when this
                // method is itself the current operation, either directly or through its JSON
                // wrapper.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetMidNotaLoteByEntitySearch,GetJsonMidNotaLoteByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",") == false) {
                    AuthorizationResult authorizationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            #endregion

            string serializedEntitySearchFiltered = serializedEntitySearch;

            // Replacing 'Beltaro/Tools/SavedSearch/Filter/CompositeExpression/Expression@FieldName' fields using RIA camel notation.
            serializedEntitySearchFiltered = EntitySearch.FilterExpressionFields(serializedEntitySearchFiltered, "MidNotaLote", "MidNotaLote", 0, new[] { "DataLote#DataLote", "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo", "CnpjCpf#CnpjCpf", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdNotaCc#IdNotaCc", "IdProduto#IdProduto", "IdServico#IdServico", "IdServicoTipo#IdServicoTipo", "IdToken#IdToken", "NfEmissao#NfEmissao", "NomeFantasiaApelido#NomeFantasiaApelido", "XmlLote#XmlLote" });

            // The inner service inherits IsSecure, so it relies on the authorization done above.
            var entityService = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // Orders by IdNotaLote descending so the newest batch comes first. The ordering is
            // applied before the projection, so it runs on the inner entity's key.
            IOrderedQueryable<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote> entityQuery = entityService.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearchFiltered).OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote);

            // Only eight fields are projected. Fields such as CnpjCpf or XmlLote can be used as
            // filters through the field map but are never returned.
            return entityQuery.Select(beltaroMidNotaLote => new MidNotaLote() {
                    DataLote = beltaroMidNotaLote.DataLote, 
                    DescrServicoTipo = beltaroMidNotaLote.DescrServicoTipo, 
                    IdNota = beltaroMidNotaLote.IdNota, 
                    IdNotaLote = beltaroMidNotaLote.IdNotaLote, 
                    IdServicoDetalhe = beltaroMidNotaLote.IdServicoDetalhe, 
                    LxGrupoServico = beltaroMidNotaLote.LxGrupoServico, 
                    LxStatusLote = beltaroMidNotaLote.LxStatusLote, 
                    NrRecibo = beltaroMidNotaLote.NrRecibo
                });
        }

        /// <summary>Returns JSON entities of type 'MidNotaNfeAux', without navigable properties, filtered by the provided serialized 'EntitySearch' hierarchy. The properties in the 'EntitySearch' are associated with entities of type 'MidNotaNfeAux'.</summary>
        /// <param name="serializedEntitySearch" type="string">Type: System.String. The serialized 'Beltaro.Tools.SavedSearch' hierarchy used to filter the query.</param>
        /// <returns type="IEnumerable&lt;MidNotaNfeAux&gt;">Type: System.Collections.Generic.IEnumerable&lt;MidNotaNfeAux&gt;. An System.Collections.Generic.IEnumerable containing the filtered JSON entities of type 'MidNotaNfeAux'.</returns>
        [MidNotaNfeAuxQueryCustomAuthorization()]
        [MidNotaNfeAuxQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeAux> GetJsonMidNotaNfeAuxByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Returns the result of the non-JSON variant unchanged.
            return this.GetMidNotaNfeAuxByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}

#pragma warning restore 1591
