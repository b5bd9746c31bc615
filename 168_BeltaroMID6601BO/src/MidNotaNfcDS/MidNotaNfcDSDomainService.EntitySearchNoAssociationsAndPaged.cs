/*
 * Serves filtered searches over MidNotaNfcLog, MidNotaNfcEvento and MidNotaLote rows. Each search
 * hands a serialized search string to a separate domain service for its entity, built on the same
 * EDM context and headers, and projects the results into new objects with a narrower set of
 * properties. Before delegating, a search runs its Auto authorization check unless the current
 * operation is one of its own two names, then rewrites the search through
 * EntitySearch.FilterExpressionFields. IsSecure is state shared by all of them: once set, later
 * calls on the instance skip the check, and it is copied into every inner service. The GetJson
 * methods only forward to their counterparts.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Remoting.Contexts;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;
    using Beltaro.Data;
    using Beltaro.MID6601.BO.MidNotaNfcLogDS;
    using Beltaro.MID6601.BO.MidNotaNfcEventoDS;
    using Beltaro.MID6601.BO.MidNotaLoteDS;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// The ordering and projection are composed onto the inner service's IQueryable and run
        /// only when the caller enumerates the result.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult authorizationResult;


            // IsSecure makes the check run at most once per service instance; after it succeeds,
            // every later search here and every inner service built from this instance start out
            // marked secure.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas so only whole names match. For
                // Operation.Name "GetMidNotaNfcLogByEntitySearchNoAssociations" the probe
                // ",GetMidNotaNfcLogByEntitySearchNoAssociations," is found and the check is
                // skipped, while "GetMidNotaNfcLog" gives ",GetMidNotaNfcLog," and is not found. A
                // null AuthorizationContext, ServiceContext or Operation also falls through to the
                // explicit check.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                    (",GetMidNotaNfcLogByEntitySearchNoAssociations,GetJsonMidNotaNfcLogByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Ignore this operation.
                }
                else
                {
                    // Runs the same Authorize the attribute uses, for calls whose operation is not
                    // one of the two names above or that have no service context.
                    authorizationResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A refusal throws DomainException with the result's message before any
                        // query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only after an Allowed result; a skipped check leaves it unchanged.
                    IsSecure = true;
                }
            }

            string serializedEntitySearch2 = serializedEntitySearch;
            // Each pair gives a field name as seen on this result and, after '#', the inner
            // property. Most are identical, but CodStatusLog and DescrStatusLog pair with
            // CodStatus and DescrStatus, matching the renames in the projection below. The list
            // also names fields such as Correcao, Token and XmlRetorno, which the projection does
            // not copy.
            serializedEntitySearch2 = EntitySearch.FilterExpressionFields(
                serializedEntitySearch2,
                "MidNotaNfcLog",
                "MidNotaNfcLog",
                0,
                "CodStatusLog#CodStatus",
                "CodStatusNota#CodStatusNota",
                "DataEnvioEmail#DataEnvioEmail",
                "DataEnvioMov#DataEnvioMov",
                "DataLote#DataLote",
                "DataRetornoEmail#DataRetornoEmail",
                "DataRetornoMov#DataRetornoMov",
                "DescrServico#DescrServico",
                "DescrServicoTipo#DescrServicoTipo",
                "DescrStatusLog#DescrStatus",
                "DescrStatusNota#DescrStatusNota",
                "EmailEnvio#EmailEnvio",
                "IdNota#IdNota",
                "IdNotaCc#IdNotaCc",
                "IdServicoDetalhe#IdServicoDetalhe",
                "IdToken#IdToken",
                "LxGrupoServico#LxGrupoServico",
                "NrRecibo#NrRecibo",
                "QtdeEnvio#QtdeEnvio",
                "Correcao#Correcao",
                "IdNotaNfcLog#IdNotaNfcLog",
                "IdServicoTipo#IdServicoTipo",
                "Token#Token",
                "VersaoSchema#VersaoSchema",
                "XmlLote#XmlLote",
                "XmlRetorno#XmlRetorno");

            // The inner service shares this instance's EDM context and headers and inherits
            // IsSecure, so its own check sees the outcome of the one above.
            var DomainService_MidNotaNfcLog = new MidNotaNfcLogDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            
            // Rows are ordered by DataRetornoMov ascending, then each becomes a new MidNotaNfcLog
            // holding only the listed properties; every other property keeps its default value.
            var result = 
                from MidNotaNfcLog_Rep1 in DomainService_MidNotaNfcLog.GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch2).OrderBy(MidNotaNfcLog_Rep1 => MidNotaNfcLog_Rep1.DataRetornoMov)
                select new MidNotaNfcLog()
                {
                    CodStatusLog = MidNotaNfcLog_Rep1.CodStatus,
                    CodStatusNota = MidNotaNfcLog_Rep1.CodStatusNota,
                    DataEnvioEmail = MidNotaNfcLog_Rep1.DataEnvioEmail,
                    DataEnvioMov = MidNotaNfcLog_Rep1.DataEnvioMov,
                    DataLote = MidNotaNfcLog_Rep1.DataLote,
                    DataRetornoEmail = MidNotaNfcLog_Rep1.DataRetornoEmail,
                    DataRetornoMov = MidNotaNfcLog_Rep1.DataRetornoMov,
                    DescrServico = MidNotaNfcLog_Rep1.DescrServico,
                    DescrServicoTipo = MidNotaNfcLog_Rep1.DescrServicoTipo,
                    DescrStatusLog = MidNotaNfcLog_Rep1.DescrStatus,
                    DescrStatusNota = MidNotaNfcLog_Rep1.DescrStatusNota,
                    EmailEnvio = MidNotaNfcLog_Rep1.EmailEnvio,
                    IdNota = MidNotaNfcLog_Rep1.IdNota,
                    IdNotaCc = MidNotaNfcLog_Rep1.IdNotaCc,
                    IdServicoDetalhe = MidNotaNfcLog_Rep1.IdServicoDetalhe,
                    IdToken = MidNotaNfcLog_Rep1.IdToken,
                    LxGrupoServico = MidNotaNfcLog_Rep1.LxGrupoServico,
                    NrRecibo = MidNotaNfcLog_Rep1.NrRecibo,
                    QtdeEnvio = MidNotaNfcLog_Rep1.QtdeEnvio
                };
            return result;
        }

        /// <summary>
        /// Forwards to the search below, which does the authorization step itself; only this entry
        /// point is declared free of side effects.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult authorizationResult;


            // Same once-per-instance guard as the log search.
            if (!IsSecure)
            {
                // Same whole-name comma probe as the log search, using this entity's two operation
                // names.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                    (",GetMidNotaNfcEventoByEntitySearchNoAssociations,GetJsonMidNotaNfcEventoByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Ignore this operation.
                }
                else
                {
                    authorizationResult = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            string serializedEntitySearch2 = serializedEntitySearch;
            // All six pairs use the same name on both sides of '#', matching the six properties
            // copied below.
            serializedEntitySearch2 = EntitySearch.FilterExpressionFields(
                serializedEntitySearch2,
                "MidNotaNfcEvento",
                "MidNotaNfcEvento",
                0,
                "DescrServicoTipo#DescrServicoTipo",
                "IdNota#IdNota",
                "IdServicoDetalhe#IdServicoDetalhe",
                "LxGrupoServico#LxGrupoServico",
                "ProtocoloEvento#ProtocoloEvento",
                "XmlEventoDistribuicao#XmlEventoDistribuicao");

            // Shares context and headers and inherits IsSecure, as the log search does.
            var DomainService_MidNotaNfcEvento = new MidNotaNfcEventoDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            
            // No ordering is applied, so the row order is whatever the inner query yields.
            var result = 
                from MidNotaNfcEvento_Rep2 in DomainService_MidNotaNfcEvento.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch2)
                select new MidNotaNfcEvento()
                {
                    DescrServicoTipo = MidNotaNfcEvento_Rep2.DescrServicoTipo,
                    IdNota = MidNotaNfcEvento_Rep2.IdNota,
                    IdServicoDetalhe = MidNotaNfcEvento_Rep2.IdServicoDetalhe,
                    LxGrupoServico = MidNotaNfcEvento_Rep2.LxGrupoServico,
                    ProtocoloEvento = MidNotaNfcEvento_Rep2.ProtocoloEvento,
                    XmlEventoDistribuicao = MidNotaNfcEvento_Rep2.XmlEventoDistribuicao
                };
            return result;
        }

        /// <summary>
        /// Forwards unchanged to the lote search below, which performs the authorization step.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult authorizationResult;


            // Same once-per-instance guard and operation-name probe as the other searches, using
            // the lote operation names.
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && 
                    (",GetMidNotaLoteByEntitySearchNoAssociations,GetJsonMidNotaLoteByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Ignore this operation.
                }
                else
                {
                    authorizationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            string serializedEntitySearch2 = serializedEntitySearch;
            // Besides the eight properties copied below, the list names fields such as CnpjCpf,
            // IdProduto and NfEmissao, which the projection does not copy.
            serializedEntitySearch2 = EntitySearch.FilterExpressionFields(
                serializedEntitySearch2,
                "MidNotaLote",
                "MidNotaLote",
                0,
                "DataLote#DataLote",
                "DescrServicoTipo#DescrServicoTipo",
                "IdNota#IdNota",
                "IdNotaLote#IdNotaLote",
                "IdServicoDetalhe#IdServicoDetalhe",
                "LxGrupoServico#LxGrupoServico",
                "LxStatusLote#LxStatusLote",
                "NrRecibo#NrRecibo",
                "CnpjCpf#CnpjCpf",
                "DescGrupoEconomico#DescGrupoEconomico",
                "DescrProduto#DescrProduto",
                "DescrServico#DescrServico",
                "IdCadastro#IdCadastro",
                "IdGpecon#IdGpecon",
                "IdMidPfj#IdMidPfj",
                "IdNotaCc#IdNotaCc",
                "IdProduto#IdProduto",
                "IdServico#IdServico",
                "IdServicoTipo#IdServicoTipo",
                "IdToken#IdToken",
                "NfEmissao#NfEmissao",
                "NomeFantasiaApelido#NomeFantasiaApelido",
                "XmlLote#XmlLote");

            // Shares context and headers and inherits IsSecure, as the other searches do.
            var DomainService_MidNotaLote = new MidNotaLoteDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            
            // Sorted by IdNotaLote descending, so rows with IdNotaLote 7, 12 and 9 come out as 12,
            // 9, 7.
            var result = 
                from MidNotaLote_Rep2 in DomainService_MidNotaLote.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch2).OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote)
                select new MidNotaLote()
                {
                    DataLote = MidNotaLote_Rep2.DataLote,
                    DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo,
                    IdNota = MidNotaLote_Rep2.IdNota,
                    IdNotaLote = MidNotaLote_Rep2.IdNotaLote,
                    IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe,
                    LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico,
                    LxStatusLote = MidNotaLote_Rep2.LxStatusLote,
                    NrRecibo = MidNotaLote_Rep2.NrRecibo
                };
            return result;
        }

        /// <summary>
        /// Delegates to GetMidNotaNfcByEntitySearch and carries the MidNotaNfc attributes shared
        /// with the NoAssociations variant below.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// skip and take go through unchanged to GetPagedMidNotaNfcAux. Unlike the other searches
        /// here, the result type is IEnumerable rather than IQueryable.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MidNotaNfcAuxQueryCustomAuthorization]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaNfcAux> GetJsonPagedMidNotaNfcAux(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNfcAux(serializedEntitySearch, skip, take);
        }
    }    
}
