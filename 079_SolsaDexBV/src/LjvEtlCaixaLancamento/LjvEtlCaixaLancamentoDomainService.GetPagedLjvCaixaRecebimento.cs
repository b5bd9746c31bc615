/*
 * Builds one page of cash-receipt records as a deferred query. It first authorizes the caller
 * itself when no secured operation context covers this query. It then turns a serialized search
 * list, plus an optional second expression string, into one Entity SQL filter with shared
 * parameters. Matching rows are mapped with their parent launch's id, sorted by receipt id and cut
 * to the requested page.
 */
using SolsaDex.BM;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlCaixaLancamento {
    /// <summary>
    /// Contêm as regras de negócio do objeto.
    /// </summary>
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext {

        #region Auto-generated methods

        #region Queries

        #region Pagination

        [LjvCaixaRecebimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimento> GetPagedLjvCaixaRecebimento(string serializedEntitySearch,
			int skip, int take, string jEntitySearch = "") {

            //Executa Autorização automatica caso a query não esteja associada a configurações de segurança (Modo UserOnly).
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvCaixaRecebimento"))) {
                // The attribute check runs here only when the service is not secure and either
                // there is no authorization context or the current operation is not this query.
                // Any result other than Allowed throws a DomainException with that result's
                // message.
                var ret = new LjvCaixaRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(ret.ErrorMessage);
            }

            // A null or empty string gives an empty list, so the search adds no condition.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>(); 
            // Excluded filters are adjusted before field names are swapped for LjvCaixaRecebimento
            // data keys. The expression builder then fills filter through ref and adds to the
            // parameter list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters()); 
            List<EntitySearch> keyedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaRecebimento), true); 
            DbContextExtensions.GetEntityQueryExpression(keyedEntitySearch, ref filter, parameter);
string sqlFilter;
            if (!jEntitySearch.IsNullOrEmpty()) {
                // This call receives the same parameter list, so its parameters sit beside those
                // of the search list. A non-empty result is joined to the filter with " And ".
                sqlFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameter);
                if (!sqlFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + sqlFilter;
            }
            // Using "true" keeps the Where call valid when there are no conditions, so every row
            // matches.
            if (filter.IsNullOrEmpty()) filter = "true";
            // LINQ to Entities requires OrderBy before Skip. For example, skip 20 and take 10
            // return the 21st to 30th receipts by ID_CAIXA_RECEBIMENTO.
            return DbContext.LJV_CAIXA_RECEBIMENTO.Where(filter, parameter.ToArray()).Select(x => new {
                entity0 = x,
                Al1 = x.LJV_CAIXA_LANCAMENTO
            }).OrderBy(item => item.entity0.ID_CAIXA_RECEBIMENTO).Select(item => new LjvCaixaRecebimento {
                IdAdmCartao = item.entity0.ID_ADM_CARTAO,
                IdCaixaLancamento = item.Al1.ID_CAIXA_LANCAMENTO,
                IdCaixaRecebimento = item.entity0.ID_CAIXA_RECEBIMENTO,
                IdCrmPfj = item.entity0.ID_CRM_PFJ,
                IdMoedaIndicador = item.entity0.ID_MOEDA_INDICADOR,
                LxCodTefRede = item.entity0.LX_COD_TEF_REDE,
                ValorDesconto = item.entity0.VALOR_DESCONTO,
                ValorEncargo = item.entity0.VALOR_ENCARGO,
                ValorOriginal = item.entity0.VALOR_ORIGINAL,
                ValorTotal = item.entity0.VALOR_TOTAL
            }).Skip(skip).Take(take);

        }
        #endregion
        #endregion

        #endregion
    }
}
