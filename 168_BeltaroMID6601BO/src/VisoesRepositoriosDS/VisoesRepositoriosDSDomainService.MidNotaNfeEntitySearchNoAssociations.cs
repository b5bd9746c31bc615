/*
 * Exposes search queries that return notes and their events as lightweight entities with no
 * associations loaded. Each query deserializes a list of EntitySearch criteria, rewrites them for
 * the target entity type, and builds an Entity SQL predicate string with matching
 * ObjectParameters. That predicate is applied to the ObjectContext set, and the rows are projected
 * into the DTO type. The result is returned as a deferred IQueryable. The Json-prefixed methods
 * delegate to their non-Json counterparts. Those counterparts share the instance's IsSecure flag,
 * so authorization runs at most once per service instance after it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Web.Security;
using System.Data.Objects;

using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Ionic.Zip;
using System.ServiceModel;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {

        #region GetMidNotaNfeByEntitySearchNoAssociations

        /// <summary>
        /// Retorna uma lista de MidNotaNfe correspondentes a um conjunto de critérios de pesquisa, desconsiderando as associações
        /// </summary>
        /// <param name="serializedEntitySearch">Lista serializada de critérios de pesquisa (EntitySearch)</param>
        /// <returns>Lista entidades correspondentes aos critérios de pesquisa</returns>
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorization()]
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once a previous call on this service instance has passed authorization, IsSecure
            // skips the manual check.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no operation context, or when the current
                // operation is neither of the two listed names. Those two operations already carry
                // the authorization attributes. Wrapping both sides in commas prevents partial
                // matches: an operation named "NoAssociations" would search for
                // ",NoAssociations,", which is absent, so the check still runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaNfeByEntitySearchNoAssociations,GetJsonMidNotaNfeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Only the Auto attribute is evaluated here, by calling its Authorize method
                    // directly with this service as the context.
                    var authorizationResult = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query before any filter is built,
                    // surfacing the result's message to the caller.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting the flag means later queries on the same instance, including the
                    // event query below, bypass this block.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which yields an empty filter
            // further down and therefore matches every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

            // The rewritten list, not the deserialized one, drives the filter.
            List<EntitySearch> replacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfe),true);
                
            // Fills filter by reference and appends the ObjectParameters the filter refers to. The
            // string and the parameter list must stay paired when passed to Where.
            replacedFields.GetEntityQueryExpression(ref filter, queryParameters);
            if (filter.IsNullOrEmpty())
            {
                // Entity SQL cannot take an empty predicate; "true" keeps the Where call valid and
                // returns all rows.
                filter = "true";
            }
            // This is the string-based ObjectQuery.Where, so the filter is parsed as Entity SQL at
            // execution time.
            IQueryable<EDM.MID_NOTA_NFE> query = this.ObjectContext.MID_NOTA_NFE.Where(filter, queryParameters.ToArray());

            // The projection is part of the query, so it is translated into the store query rather
            // than run in memory.
            IQueryable<MidNotaNfe> midNotaNfeResults =
                    from midNotaNfe in query
                    select new MidNotaNfe()
                    {
                        // Only scalar columns are copied. Navigation properties on the result stay
                        // unset, which is what distinguishes this query from one that loads
                        // associations.
                        ArquivoRecebido = midNotaNfe.ARQUIVO_RECEBIDO,
                        ChaveAcessoMid = midNotaNfe.CHAVE_ACESSO_MID,
                        ChaveAcessoRecebida = midNotaNfe.CHAVE_ACESSO_RECEBIDA,
                        CodStatus = midNotaNfe.COD_STATUS,
                        DataHoraAutorizacao = midNotaNfe.DATA_HORA_AUTORIZACAO,
                        DataHoraCancelamento = midNotaNfe.DATA_HORA_CANCELAMENTO,
                        DataHoraContingencia = midNotaNfe.DATA_HORA_CONTINGENCIA,
                        DataHoraDenegada = midNotaNfe.DATA_HORA_DENEGADA,
                        DataHoraInutilizacao = midNotaNfe.DATA_HORA_INUTILIZACAO,
                        DataHoraRecepcao = midNotaNfe.DATA_HORA_RECEPCAO,
                        DataHoraRetorno = midNotaNfe.DATA_HORA_RETORNO,
                        DescrStatus = midNotaNfe.DESCR_STATUS,
                        IdCadastroEmissorFk = midNotaNfe.ID_CADASTRO_EMISSOR_FK,
                        IdGpeconFk = midNotaNfe.ID_GPECON_FK,
                        IdNota = midNotaNfe.ID_NOTA,
                        IndicaCancelada = midNotaNfe.INDICA_CANCELADA,
                        IndicaMigracao = midNotaNfe.INDICA_MIGRACAO,
                        JustificativaContingencia = midNotaNfe.JUSTIFICATIVA_CONTINGENCIA,
                        LxStatusHubfiscal = midNotaNfe.LX_STATUS_HUBFISCAL,
                        LxStatusNota = midNotaNfe.LX_STATUS_NOTA,
                        LxTipoAutorizacao = midNotaNfe.LX_TIPO_AUTORIZACAO,
                        NfEmailTerceiro = midNotaNfe.NF_EMAIL_TERCEIRO,
                        NfEmissao = midNotaNfe.NF_EMISSAO,
                        NfNumero = midNotaNfe.NF_NUMERO,
                        NfNumeroFinal = midNotaNfe.NF_NUMERO_FINAL,
                        NfSerie = midNotaNfe.NF_SERIE,
                        ProtocoloAutorizacao = midNotaNfe.PROTOCOLO_AUTORIZACAO,
                        ProtocoloCancelamento = midNotaNfe.PROTOCOLO_CANCELAMENTO,
                        ProtocoloContingencia = midNotaNfe.PROTOCOLO_CONTINGENCIA,
                        ProtocoloDenegada = midNotaNfe.PROTOCOLO_DENEGADA,
                        ProtocoloInutilizacao = midNotaNfe.PROTOCOLO_INUTILIZACAO,
                        XmlDistribuicao = midNotaNfe.XML_DISTRIBUICAO,
                        XmlRecebido = midNotaNfe.XML_RECEBIDO
                    };

            // Nothing has been executed yet; the caller or the domain service pipeline can compose
            // further operators before enumeration.
            return midNotaNfeResults;
        }

        #endregion

        #region GetJsonMidNotaNfeEventoByEntitySearchNoAssociations

        /// <summary>
        /// Retorna uma lista de MidNotaNfeEvento correspondentes a um conjunto de critérios de pesquisa, desconsiderando as associações
        /// </summary>
        /// <param name="serializedEntitySearch">Lista serializada de critérios de pesquisa (EntitySearch)</param>
        /// <returns>Lista entidades correspondentes aos critérios de pesquisa</returns>
        [Query()]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // When called through this operation, Operation.Name is the Json name, which appears
            // in the callee's list. The callee therefore skips its manual check and relies on the
            // attributes declared here.
            return GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion GetJsonMidNotaNfeEventoByEntitySearchNoAssociations

        #region GetMidNotaNfeEventoByEntitySearchNoAssociations

        /// <summary>
        /// Retorna uma lista de MidNotaNfeEvento correspondentes a um conjunto de critérios de pesquisa, desconsiderando as associações
        /// </summary>
        /// <param name="serializedEntitySearch">Lista serializada de critérios de pesquisa (EntitySearch)</param>
        /// <returns>Lista entidades correspondentes aos critérios de pesquisa</returns>
        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Follows the same authorization path as the note query, sharing the same IsSecure
            // flag.
            if (!this.IsSecure)
            {
                // The name list here is specific to the event operations. A note query on the same
                // instance that already set IsSecure still short-circuits this check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaNfeEventoByEntitySearchNoAssociations,GetJsonMidNotaNfeEventoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Uses the event-specific Auto attribute rather than the note one.
                    var authorizationResult = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // As with notes, a missing string means no criteria and an unrestricted query.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

            // The type argument is MidNotaNfeEvento, so criteria are rewritten against the event
            // entity.
            List<EntitySearch> replacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfeEvento),true);
                
            replacedFields.GetEntityQueryExpression(ref filter, queryParameters);
            if (filter.IsNullOrEmpty())
            {
                // Without this, an empty criteria list would leave an invalid empty Entity SQL
                // predicate.
                filter = "true";
            }
            // The filter is applied to MID_NOTA_NFE_EVENTO, so criteria must name that set's
            // members.
            IQueryable<EDM.MID_NOTA_NFE_EVENTO> query = this.ObjectContext.MID_NOTA_NFE_EVENTO.Where(filter, queryParameters.ToArray());

            IQueryable<MidNotaNfeEvento> midNotaNfeEventoResults =
                    from midNotaNfeEvento in query
                    select new MidNotaNfeEvento()
                    {
                        // Copies the four scalar columns only; no related note is attached.
                        IdNota = midNotaNfeEvento.ID_NOTA,
                        IdServicoDetalhe = midNotaNfeEvento.ID_SERVICO_DETALHE,
                        ProtocoloEvento = midNotaNfeEvento.PROTOCOLO_EVENTO,
                        XmlEventoDistribuicao = midNotaNfeEvento.XML_EVENTO_DISTRIBUICAO
                    };

            // Returned deferred, like the note query.
            return midNotaNfeEventoResults;
        }

        #endregion

        #region GetJsonMidNotaNfeLogByEntitySearchNoAssociations

        /// <summary>
        /// Retorna uma lista de MidNotaNfeLog correspondentes a um conjunto de critérios de pesquisa, desconsiderando as associações
        /// </summary>
        /// <param name="serializedEntitySearch">Lista serializada de critérios de pesquisa (EntitySearch)</param>
        /// <returns>Lista entidades correspondentes aos critérios de pesquisa</returns>
        [Query()]
        [MidNotaNfeLogQueryCustomAuthorization()]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the string through unchanged, so the Log query's own criteria handling and
            // authorization decide the result.
            return GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion GetJsonMidNotaNfeLogByEntitySearchNoAssociations
    }
}
