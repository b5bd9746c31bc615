/*
 * Builds a filtered, partly populated query over the POS_OPERACAO_VENDA table for the parameters
 * domain service and returns it as POSOperacaoVenda objects. A serialized list of EntitySearch
 * criteria drives two things: which properties the projection fills, and a string Entity SQL
 * predicate that an optional JSON-style expression can extend. Parameters for both predicate parts
 * go into one shared ObjectParameter list, so the combined filter string and its parameter array
 * stay in step. Nothing runs until the caller enumerates the returned IQueryable.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation to clients, so other
        /// server code calls it directly. jEntitySearch defaults to empty, which skips the second
        /// predicate stage.
        /// </summary>
        [Ignore()]
        public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch gives an empty criteria list rather than a
            // deserialization error, so the method then returns every row.
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // validFilters names the properties the criteria ask for. An empty result means no
            // restriction, and every column is filled.
            var validFilters = EntitySearch.GetValidProperties(listEntitySearch);
            // Each property gets a pair of conditions. hasX takes _trueMetaCondition when
            // validFilters is empty or names X, and _falseMetaCondition otherwise. hasNoX always
            // takes the other one. For example, with validFilters ["CodigoFilial"],
            // hasCodigoFilial is _trueMetaCondition, and hasAlteraDesconto is _falseMetaCondition.
            var hasAlteraDesconto = !(validFilters.Length > 0 && !validFilters.Contains("AlteraDesconto")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoAlteraDesconto = !(validFilters.Length > 0 && !validFilters.Contains("AlteraDesconto")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCadastraCliente = !(validFilters.Length > 0 && !validFilters.Contains("CadastraCliente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCadastraCliente = !(validFilters.Length > 0 && !validFilters.Contains("CadastraCliente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoFilial = !(validFilters.Length > 0 && !validFilters.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilial = !(validFilters.Length > 0 && !validFilters.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoTabPreco = !(validFilters.Length > 0 && !validFilters.Contains("CodigoTabPreco")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoTabPreco = !(validFilters.Length > 0 && !validFilters.Contains("CodigoTabPreco")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDescontoOperacao = !(validFilters.Length > 0 && !validFilters.Contains("DescontoOperacao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescontoOperacao = !(validFilters.Length > 0 && !validFilters.Contains("DescontoOperacao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDescOperacao = !(validFilters.Length > 0 && !validFilters.Contains("DescOperacao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescOperacao = !(validFilters.Length > 0 && !validFilters.Contains("DescOperacao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdOperacaoVenda = !(validFilters.Length > 0 && !validFilters.Contains("IdOperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdOperacaoVenda = !(validFilters.Length > 0 && !validFilters.Contains("IdOperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdTabPreco = !(validFilters.Length > 0 && !validFilters.Contains("IdTabPreco")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdTabPreco = !(validFilters.Length > 0 && !validFilters.Contains("IdTabPreco")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDesconto = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDesconto")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDesconto = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDesconto")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDescontoGerente = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDescontoGerente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDescontoGerente = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDescontoGerente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDescontoItem = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDescontoItem = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDescontoItemGerente = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDescontoItemGerente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDescontoItemGerente = !(validFilters.Length > 0 && !validFilters.Contains("LimiteDescontoItemGerente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasOperacaoVenda = !(validFilters.Length > 0 && !validFilters.Contains("OperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoOperacaoVenda = !(validFilters.Length > 0 && !validFilters.Contains("OperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            // filter is filled by reference below. parameters collects the ObjectParameters that
            // the filter text refers to.
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // GetExcludedFilters adjusts the criteria list here, after validFilters has already
            // been computed. The projection choice therefore reflects the criteria as they were
            // before this adjustment.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // Field names in the criteria are mapped to the keys of the POSOperacaoVenda type
            // before the predicate is built.
            var listEntitySearchKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(POSOperacaoVenda), true);
            // Writes the predicate text against the alias "it", starting at index 0, and adds its
            // values to parameters.
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchKey, ref filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // This stage receives the same parameters list, so any parameters it adds join
                // those from the first stage.
                var filterJ = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The second predicate is joined with " And " only when the first one is
                // non-empty. This avoids a leading "And".
                if (!filterJ.IsNullOrEmpty())
                    filter = $"{filter}{(filter.IsNullOrEmpty() ? "" : " And ")}{filterJ}";
            }
            // The string-based Where needs a predicate, so an empty filter becomes "true" and
            // every row matches.
            if (filter.IsNullOrEmpty()) filter = "true";
            // Each column is copied only when hasX contains true or hasNoX does not. Otherwise it
            // gets a fixed default: false for flags, "" for strings, 0 for ids, and null for
            // decimals. The condition collections are captured variables, so the check is part of
            // the query expression that is sent for translation, not an in-memory branch.
            return DbContext.POS_OPERACAO_VENDA.Where(filter, parameters.ToArray()).Select(entity0 => new POSOperacaoVenda
            {
                AlteraDesconto = (hasAlteraDesconto.Contains(true) || !hasNoAlteraDesconto.Contains(true)) ? entity0.ALTERA_DESCONTO : false,
                CadastraCliente = (hasCadastraCliente.Contains(true) || !hasNoCadastraCliente.Contains(true)) ? entity0.CADASTRA_CLIENTE : false,
                CodigoFilial = (hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true)) ? entity0.CODIGO_FILIAL : "",
                CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true)) ? entity0.CODIGO_TAB_PRECO : "",
                DescontoOperacao = (hasDescontoOperacao.Contains(true) || !hasNoDescontoOperacao.Contains(true)) ? entity0.DESCONTO_OPERACAO : (decimal?)null,
                DescOperacao = (hasDescOperacao.Contains(true) || !hasNoDescOperacao.Contains(true)) ? entity0.DESC_OPERACAO : "",
                IdOperacaoVenda = (hasIdOperacaoVenda.Contains(true) || !hasNoIdOperacaoVenda.Contains(true)) ? entity0.ID_OPERACAO_VENDA : 0,
                IdTabPreco = (hasIdTabPreco.Contains(true) || !hasNoIdTabPreco.Contains(true)) ? entity0.ID_TAB_PRECO : 0,
                LimiteDesconto = (hasLimiteDesconto.Contains(true) || !hasNoLimiteDesconto.Contains(true)) ? entity0.LIMITE_DESCONTO : (decimal?)null,
                LimiteDescontoGerente = (hasLimiteDescontoGerente.Contains(true) || !hasNoLimiteDescontoGerente.Contains(true)) ? entity0.LIMITE_DESCONTO_GERENTE : (decimal?)null,
                LimiteDescontoItem = (hasLimiteDescontoItem.Contains(true) || !hasNoLimiteDescontoItem.Contains(true)) ? entity0.LIMITE_DESCONTO_ITEM : (decimal?)null,
                LimiteDescontoItemGerente = (hasLimiteDescontoItemGerente.Contains(true) || !hasNoLimiteDescontoItemGerente.Contains(true)) ? entity0.LIMITE_DESCONTO_ITEM_GERENTE : (decimal?)null,
                OperacaoVenda = (hasOperacaoVenda.Contains(true) || !hasNoOperacaoVenda.Contains(true)) ? entity0.OPERACAO_VENDA : ""
            });
        }
    }
}
