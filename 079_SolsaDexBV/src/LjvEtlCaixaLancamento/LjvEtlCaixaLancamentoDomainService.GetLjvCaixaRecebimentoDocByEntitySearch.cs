/*
 * Returns the cash-receipt document rows that match a caller's filters, as a query the caller can
 * still extend, after an authorization check. The check is skipped when IsSecure is set or when
 * the framework is already running this same operation. A serialized list of search criteria is
 * then turned into one condition string and a shared parameter list. The second filter string, if
 * present, is translated and joined with And. Rows are read from DbContext with that condition and
 * projected into LjvCaixaRecebimentoDoc.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The query is deferred, so the database is hit only when the caller enumerates the
        /// result.
        /// </summary>
        [LjvCaixaRecebimentoDocQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimentoDoc> GetLjvCaixaRecebimentoDocByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs here only when the framework has not already applied the
            // attribute for this same operation, and no caller has set IsSecure.
            if (!this.IsSecure
                && (this.AuthorizationContext == null
                    || !(this.ServiceContext != null && this.ServiceContext.Operation != null)
                    || !(this.ServiceContext.Operation.Name == "GetLjvCaixaRecebimentoDocByEntitySearch")))
            {
                // The attribute is created by hand and given this service, so the same rule
                // applies on direct calls.
                var authorizationResult = new LjvCaixaRecebimentoDocQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Throwing here stops the method before any filter is parsed or query built.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

            }

            // Desse modo, não é instanciado uma lista de EntitySearch nulo quando serializedEntitySearch = string.Empty
            List<Beltaro.Tools.EntitySearch> entitySearchObject = serializedEntitySearch.IsNullOrEmpty()
                                                                    ? new List<EntitySearch>() :
                                                                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string condicao = string.Empty;

            // This one list gets the parameters from both filter steps, and all of them reach the
            // single Where call.
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchObject, GetExcludedFilters());

            var tipos = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObject, typeof(LjvCaixaRecebimentoDoc), true);
            // Writes the criteria condition into condicao by reference and appends its values to
            // parametros.
            tipos.GetEntityQueryExpression(ref condicao, parametros);

            // Caso tenha um filtro jEntitySearch, converter para Esql realizando o processo de tradução dos dados
            // fornecidos e adiciona a expressão final da pesquisa
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Gets the same parametros list, so any values it adds go into the shared
                // parameter array.
                var expressaoJSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parametros);

                if (!expressaoJSql.IsNullOrEmpty())
                {
                    // If condicao is "A" and the expression is "B", the result is "A And B"; an
                    // empty condicao gives just "B".
                    condicao += (condicao.IsNullOrEmpty() ? "" : " And ") + expressaoJSql;
                }
            }

            // With no criteria and no expression, Where still receives a condition, and it matches
            // every row.
            if (condicao.IsNullOrEmpty())
                condicao = "true";

            // Each row is paired with its related LJV_CAIXA_RECEBIMENTO, and IdCaixaRecebimento
            // comes from that related record rather than from the row itself.
            return DbContext.LJV_CAIXA_RECEBIMENTO_DOC.Where(condicao, parametros.ToArray())
                .Select(entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.LJV_CAIXA_RECEBIMENTO
                })
                .Select(item => new LjvCaixaRecebimentoDoc
                {
                    ChequeCartao = item.entity0.CHEQUE_CARTAO,
                    DataHoraTef = item.entity0.DATA_HORA_TEF,
                    IdBandeiraTef = item.entity0.ID_BANDEIRA_TEF,
                    IdCaixaRecebimento = item.entity0Al1.ID_CAIXA_RECEBIMENTO,
                    IdCaixaRecebimentoDoc = item.entity0.ID_CAIXA_RECEBIMENTO_DOC,
                    IdRedeControladora = item.entity0.ID_REDE_CONTROLADORA,
                    LxCodTefRede = item.entity0.LX_COD_TEF_REDE,
                    NsuTef = item.entity0.NSU_TEF,
                    ValorDesconto = item.entity0.VALOR_DESCONTO,
                    ValorEncargo = item.entity0.VALOR_ENCARGO,
                    ValorOriginal = item.entity0.VALOR_ORIGINAL,
                    ValorTotal = item.entity0.VALOR_TOTAL,
                    Vencimento = item.entity0.VENCIMENTO
                });
        }
    }
}
