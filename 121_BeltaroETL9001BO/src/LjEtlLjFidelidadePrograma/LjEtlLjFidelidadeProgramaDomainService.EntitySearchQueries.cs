/*
 * Returns loyalty-point and loyalty-program rows filtered by a serialized list of search criteria.
 * Each search method first runs an explicit authorization check unless the shared IsSecure flag is
 * already set or the current service operation is one of the method's own entry points. It then
 * deserializes the criteria, maps their fields for the target type, and builds an Entity SQL
 * predicate with parameters. Table rows are then projected into result objects. The Json methods
 * only delegate, so they share the same checks and filtering. Queries are deferred and run when
 * the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.OleDb;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Schema;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        [Query(HasSideEffects = true)]
        [LjFidelidadePontoQueryCustomAuthorizationAuto()]
        [LjFidelidadePontoQueryCustomAuthorization()]
        public IQueryable<LjFidelidadePonto> GetLjFidelidadePontoByEntitySearch(string serializedEntitySearch)
        {
            AuthorizationResult authorizationResult;
            if (!IsSecure)
            {
                // The explicit check runs when any context is missing or the operation name is not
                // in the list. Both the list and the name are wrapped in commas so only whole
                // names match; for example, an operation "GetLjFidelidadePonto" becomes
                // ",GetLjFidelidadePonto,", which is not found, so the check runs.
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !(",GetLjFidelidadePontoByEntitySearch,GetJsonLjFidelidadePontoByEntitySearch,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A result other than Allowed throws a DomainException carrying its message,
                    // so no query is built.
                    authorizationResult = (new LjFidelidadePontoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // This is set only after a passing explicit check, and later calls on the same
                    // instance skip the whole block.
                    IsSecure = true;
                }
            }

            // Null or empty input gives an empty criteria list, which leads to the "true"
            // predicate below and so returns every row.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String esqlCommand = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The mapped list feeds only the predicate builder; the unmapped list is kept for
            // later steps.
            List<EntitySearch> entitySearchsRaplacedField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjFidelidadePonto), true);
            // Fills esqlCommand through ref and appends the matching ObjectParameter values that
            // the predicate refers to.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchsRaplacedField, ref esqlCommand, objectParameters);
            if (esqlCommand.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that matches every row, so Where is never
                // given an empty string.
                esqlCommand = "true";
            }

            // This Where overload takes an Entity SQL text predicate plus parameters, so the built
            // string and parameter names must agree.
            var innerQuery = ObjectContext.LJ_FIDELIDADE_PONTO
                                          .Where(esqlCommand, objectParameters.ToArray());

            // The projection copies columns into result objects and stays a deferred query until
            // enumerated.
            var query = from entity0 in innerQuery
                        select new LjFidelidadePonto()
                        {
                            CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                            CodigoCliente = entity0.CODIGO_CLIENTE,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DataUltMovtoPontuacao = entity0.DATA_ULT_MOVTO_PONTUACAO,
                            DataUltMovtoResgate = entity0.DATA_ULT_MOVTO_RESGATE,
                            FilialUltMovtoPontuacao = entity0.FILIAL_ULT_MOVTO_PONTUACAO,
                            FilialUltMovtoResgate = entity0.FILIAL_ULT_MOVTO_RESGATE,
                            SaldoIxrano = entity0.SALDO_IXRANO,
                        };
;

            return query;

        }

        /// <summary>
        /// Delegates unchanged. The inner method's name list includes this method's name, so the
        /// explicit check is skipped here as well when the contexts are present.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto()]
        [LjFidelidadeProgramaQueryCustomAuthorization()]
        public IQueryable<LjFidelidadePrograma> GetJsonLjFidelidadeProgramaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLjFidelidadeProgramaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto()]
        [LjFidelidadeProgramaQueryCustomAuthorization()]
        public IQueryable<LjFidelidadePrograma> GetLjFidelidadeProgramaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult authorizationResult;
            if (!IsSecure)
            {
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !(",GetLjFidelidadeProgramaByEntitySearchNoAssociations,GetJsonLjFidelidadeProgramaByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    authorizationResult = (new LjFidelidadeProgramaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // The criteria are handled the same way as in the point query: empty input means all
            // rows, and the mapped list drives the predicate.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String esqlCommand = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchsRaplacedField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjFidelidadePrograma), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchsRaplacedField, ref esqlCommand, objectParameters);
            if (esqlCommand.IsNullOrEmpty())
            {
                esqlCommand = "true";
            }

            var innerQuery = ObjectContext.LJ_FIDELIDADE_PROGRAMA
                                          .Where(esqlCommand, objectParameters.ToArray());

            // Rows are ordered by transfer date before the business filter and search hook see the
            // query.
            var query = from entity0 in innerQuery
                        orderby entity0.DATA_PARA_TRANSFERENCIA
                        select new LjFidelidadePrograma()
                        {
                            // FiltroRep builds a key filter from the program code. For code 15,
                            // StringConvert yields a right-justified, space-padded "15", which
                            // Trim turns into "COD_FIDELIDADE_PROGRAMA=15". TabelaRep names the
                            // source table.
                            CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                            DataFimPontuacao = entity0.DATA_FIM_PONTUACAO,
                            DataFimResgate = entity0.DATA_FIM_RESGATE,
                            DataInicioPontuacao = entity0.DATA_INICIO_PONTUACAO,
                            DataInicioResgate = entity0.DATA_INICIO_RESGATE,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DescPrograma = entity0.DESC_PROGRAMA,
                            FormulaPontuacao = entity0.FORMULA_PONTUACAO,
                            FormulaResgate = entity0.FORMULA_RESGATE,
                            LxTipoResgate = entity0.LX_TIPO_RESGATE,
                            QtdeDiasExpiraIxrano = entity0.QTDE_DIAS_EXPIRA_IXRANO,
                            QtdeMultiploResgate = entity0.QTDE_MULTIPLO_RESGATE,
                            ReciboConcessao = entity0.RECIBO_CONCESSAO,
                            ReciboResgate = entity0.RECIBO_RESGATE,
                            SaldoMinimoResgate = entity0.SALDO_MINIMO_RESGATE,
                            FiltroRep = ("COD_FIDELIDADE_PROGRAMA=" + SqlFunctions.StringConvert((decimal?)entity0.COD_FIDELIDADE_PROGRAMA).Trim()),
                            TabelaRep = "LJ_FIDELIDADE_PROGRAMA",
                        };
;

            // Receives the original unmapped criteria and the query by ref, so it may replace the
            // query.
            SetLjFidelidadeProgramaBusinessFilter(ref query, entitySearchs);
            // Runs after the business filter, also by ref; the value returned is whatever query
            // these two steps leave.
            LjFidelidadePrograma.OnSearching(ref query, true, entitySearchs);

            return query;

        }

        /// <summary>
        /// Delegates to the no-associations point search with the same serialized criteria.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjFidelidadePontoQueryCustomAuthorizationAuto()]
        [LjFidelidadePontoQueryCustomAuthorization()]
        public IQueryable<LjFidelidadePonto> GetJsonLjFidelidadePontoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLjFidelidadePontoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
