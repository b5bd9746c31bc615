/*
 * Serves one page of point-of-sale sales operations from POS_OPERACAO_VENDA as POSOperacaoVenda
 * objects, copying only the properties the caller asks for. A serialized list of EntitySearch
 * criteria supplies both the row filter and the list of wanted properties, and an optional second
 * expression string adds more filter conditions. Both filters share one parameter list and are
 * joined into a single Entity SQL predicate. The query is sorted by OPERACAO_VENDA, projected,
 * paged with Skip and Take, and returned without being run.
 */
namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// Class ParametrosLojaDomainService.
    /// </summary>
    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of sales operations, filling only the requested properties.
        /// </summary>
        [Ignore()] 
        public System.Linq.IQueryable<POSOperacaoVenda> GetPagedPOSOperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") 
        { 
            var localData = this; 
            // A null or empty serialized string skips deserialization and yields an empty criteria
            // list, so no filter is built from it and every property is filled.
            System.Collections.Generic.List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>(): SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch); 
            // An empty array here means no property restriction: every has/hasNo pair below then
            // takes the included setting.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch); 
            // Each property gets a pair of opposite meta conditions that the projection reads with
            // Contains(true). For example, with validProperties = ["CodigoFilial"],
            // hasCodigoFilial gets _trueMetaCondition and hasNoCodigoFilial gets
            // _falseMetaCondition, while hasAlteraDesconto gets _falseMetaCondition and
            // hasNoAlteraDesconto gets _trueMetaCondition. AlteraDesconto is then filled with its
            // placeholder false instead of the column value. The pairs are captured collections,
            // so the include test becomes part of the translated query.
            var hasAlteraDesconto = validProperties.Length == 0 || validProperties.Contains("AlteraDesconto") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoAlteraDesconto = validProperties.Length == 0 || validProperties.Contains("AlteraDesconto") ? _falseMetaCondition : _trueMetaCondition; 
            var hasCadastraCliente = validProperties.Length == 0 || validProperties.Contains("CadastraCliente") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoCadastraCliente = validProperties.Length == 0 || validProperties.Contains("CadastraCliente") ? _falseMetaCondition : _trueMetaCondition; 
            var hasCodigoFilial = validProperties.Length == 0 || validProperties.Contains("CodigoFilial") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoCodigoFilial = validProperties.Length == 0 || validProperties.Contains("CodigoFilial") ? _falseMetaCondition : _trueMetaCondition; 
            var hasCodigoTabPreco = validProperties.Length == 0 || validProperties.Contains("CodigoTabPreco") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoCodigoTabPreco = validProperties.Length == 0 || validProperties.Contains("CodigoTabPreco") ? _falseMetaCondition : _trueMetaCondition; 
            var hasDescontoOperacao = validProperties.Length == 0 || validProperties.Contains("DescontoOperacao") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoDescontoOperacao = validProperties.Length == 0 || validProperties.Contains("DescontoOperacao") ? _falseMetaCondition : _trueMetaCondition; 
            var hasDescOperacao = validProperties.Length == 0 || validProperties.Contains("DescOperacao") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoDescOperacao = validProperties.Length == 0 || validProperties.Contains("DescOperacao") ? _falseMetaCondition : _trueMetaCondition; 
            var hasIdOperacaoVenda = validProperties.Length == 0 || validProperties.Contains("IdOperacaoVenda") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoIdOperacaoVenda = validProperties.Length == 0 || validProperties.Contains("IdOperacaoVenda") ? _falseMetaCondition : _trueMetaCondition; 
            var hasIdTabPreco = validProperties.Length == 0 || validProperties.Contains("IdTabPreco") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoIdTabPreco = validProperties.Length == 0 || validProperties.Contains("IdTabPreco") ? _falseMetaCondition : _trueMetaCondition; 
            var hasLimiteDesconto = validProperties.Length == 0 || validProperties.Contains("LimiteDesconto") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoLimiteDesconto = validProperties.Length == 0 || validProperties.Contains("LimiteDesconto") ? _falseMetaCondition : _trueMetaCondition; 
            var hasLimiteDescontoGerente = validProperties.Length == 0 || validProperties.Contains("LimiteDescontoGerente") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoLimiteDescontoGerente = validProperties.Length == 0 || validProperties.Contains("LimiteDescontoGerente") ? _falseMetaCondition : _trueMetaCondition; 
            var hasLimiteDescontoItem = validProperties.Length == 0 || validProperties.Contains("LimiteDescontoItem") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoLimiteDescontoItem = validProperties.Length == 0 || validProperties.Contains("LimiteDescontoItem") ? _falseMetaCondition : _trueMetaCondition; 
            var hasLimiteDescontoItemGerente = validProperties.Length == 0 || validProperties.Contains("LimiteDescontoItemGerente") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoLimiteDescontoItemGerente = validProperties.Length == 0 || validProperties.Contains("LimiteDescontoItemGerente") ? _falseMetaCondition : _trueMetaCondition; 
            var hasOperacaoVenda = validProperties.Length == 0 || validProperties.Contains("OperacaoVenda") ? _trueMetaCondition : _falseMetaCondition; 
            var hasNoOperacaoVenda = validProperties.Length == 0 || validProperties.Contains("OperacaoVenda") ? _falseMetaCondition : _trueMetaCondition; 
            /*DATA [INICIO] - GetPagedPOSOperacaoVenda*/ 
            string filter = string.Empty; 
            // Both filter builders add their ObjectParameters to this one list, so the predicate's
            // parameter names and values stay together when passed to Where.
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); 
            // Excluded filters are adjusted before field names are mapped to data keys and before
            // the expression is built, so the exclusions act on the caller's original criteria.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters()); 
            var tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(POSOperacaoVenda), true); 
            // Fills filter by reference and appends to parameters; filter stays empty when there
            // are no usable criteria.
            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filter, parameters); 
            IQueryable<POSOperacaoVenda> query; 
            if (!jEntitySearch.IsNullOrEmpty()) { 
                // The expression is converted against the data model from GetEDM and may append
                // its own parameters to the shared list.
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters); 
                // " And " is added only when both parts are non-empty. Two criteria give "A And
                // B", and a lone jFilter is used as it stands.
                if (!jFilter.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter; 
            }
            // The string Where needs a predicate, so an empty filter becomes "true" and matches
            // every row.
            if (filter.IsNullOrEmpty()) filter = "true";
            // Ordering comes before Skip and Take so that page boundaries are stable. For example,
            // skip 20 with take 10 returns the 21st to 30th rows in OPERACAO_VENDA order. A
            // property left out of the request gets a placeholder instead of its column value:
            // false for flags, "" for strings, 0 for ids and null for the decimal limits and
            // discount.
            query = localData.DbContext.POS_OPERACAO_VENDA.Where(filter, parameters.ToArray()) 
                        .OrderBy(entity0 => entity0.OPERACAO_VENDA) 
                        .Select(entity0 => new POSOperacaoVenda() { 
                            AlteraDesconto = ((hasAlteraDesconto.Contains(true) || !hasNoAlteraDesconto.Contains(true)) ? (entity0.ALTERA_DESCONTO) : (false)),
                            CadastraCliente = ((hasCadastraCliente.Contains(true) || !hasNoCadastraCliente.Contains(true)) ? (entity0.CADASTRA_CLIENTE) : (false)),
                            CodigoFilial = ((hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true)) ? (entity0.CODIGO_FILIAL) : ("")),
                            CodigoTabPreco = ((hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true)) ? (entity0.CODIGO_TAB_PRECO) : ("")),
                            DescontoOperacao = ((hasDescontoOperacao.Contains(true) || !hasNoDescontoOperacao.Contains(true)) ? (entity0.DESCONTO_OPERACAO) : ((decimal?)null)),
                            DescOperacao = ((hasDescOperacao.Contains(true) || !hasNoDescOperacao.Contains(true)) ? (entity0.DESC_OPERACAO) : ("")),
                            IdOperacaoVenda = ((hasIdOperacaoVenda.Contains(true) || !hasNoIdOperacaoVenda.Contains(true)) ? (entity0.ID_OPERACAO_VENDA) : (0)),
                            IdTabPreco = ((hasIdTabPreco.Contains(true) || !hasNoIdTabPreco.Contains(true)) ? (entity0.ID_TAB_PRECO) : (0)),
                            LimiteDesconto = ((hasLimiteDesconto.Contains(true) || !hasNoLimiteDesconto.Contains(true)) ? (entity0.LIMITE_DESCONTO) : ((decimal?)null)),
                            LimiteDescontoGerente = ((hasLimiteDescontoGerente.Contains(true) || !hasNoLimiteDescontoGerente.Contains(true)) ? (entity0.LIMITE_DESCONTO_GERENTE) : ((decimal?)null)),
                            LimiteDescontoItem = ((hasLimiteDescontoItem.Contains(true) || !hasNoLimiteDescontoItem.Contains(true)) ? (entity0.LIMITE_DESCONTO_ITEM) : ((decimal?)null)),
                            LimiteDescontoItemGerente = ((hasLimiteDescontoItemGerente.Contains(true) || !hasNoLimiteDescontoItemGerente.Contains(true)) ? (entity0.LIMITE_DESCONTO_ITEM_GERENTE) : ((decimal?)null)),
                            OperacaoVenda = ((hasOperacaoVenda.Contains(true) || !hasNoOperacaoVenda.Contains(true)) ? (entity0.OPERACAO_VENDA) : (""))}).Skip(skip).Take(take); 
            // The query is deferred: filtering, projection and paging run only when the caller
            // enumerates it.
            return query; 
            /*DATA [FIM] - GetPagedPOSOperacaoVenda*/ 
        } 
    }
}
