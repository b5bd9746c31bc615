/*
 * Builds a filtered, column-trimmed query over the POS_OPERACAO_VENDA table and returns it as
 * POSOperacaoVenda objects. The caller passes a serialized list of EntitySearch criteria and,
 * optionally, a separate expression string. The criteria give the set of requested properties and,
 * after exclusion and key adjustment, an Entity SQL style filter with its parameters. The optional
 * expression is appended to that filter with "And". The projection then reads each column or
 * writes a fixed default, depending on the requested properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewParametrosLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ParametrosLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation of the
        /// service; other code in the class can still call it.
        /// </summary>
        [Ignore()]
        public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string yields an empty criteria list rather than a
            // deserialization call, so the method still runs and applies no criteria from this
            // source.
            List<Beltaro.Tools.EntitySearch> source = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() :  Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // proj holds the property names the criteria ask for; an empty array means no
            // trimming, and every field below is then marked as wanted.
            string[] proj = Beltaro.Tools.EntitySearch.GetValidProperties(source);
            // Each property gets a pair of flags, hasX and hasNoX, always set to opposite shared
            // collections. For example, with proj = ["CodigoFilial"], hasCodigoFilial is
            // _trueMetaCondition and hasNoCodigoFilial is _falseMetaCondition, while
            // hasAlteraDesconto is _falseMetaCondition and hasNoAlteraDesconto is
            // _trueMetaCondition.
            var hasAlteraDesconto = (proj.Length == 0 || proj.Contains("AlteraDesconto")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoAlteraDesconto = (proj.Length == 0 || proj.Contains("AlteraDesconto")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCadastraCliente = (proj.Length == 0 || proj.Contains("CadastraCliente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCadastraCliente = (proj.Length == 0 || proj.Contains("CadastraCliente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoFilial = (proj.Length == 0 || proj.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilial = (proj.Length == 0 || proj.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoTabPreco = (proj.Length == 0 || proj.Contains("CodigoTabPreco")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoTabPreco = (proj.Length == 0 || proj.Contains("CodigoTabPreco")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDescontoOperacao = (proj.Length == 0 || proj.Contains("DescontoOperacao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescontoOperacao = (proj.Length == 0 || proj.Contains("DescontoOperacao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDescOperacao = (proj.Length == 0 || proj.Contains("DescOperacao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescOperacao = (proj.Length == 0 || proj.Contains("DescOperacao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdOperacaoVenda = (proj.Length == 0 || proj.Contains("IdOperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdOperacaoVenda = (proj.Length == 0 || proj.Contains("IdOperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdTabPreco = (proj.Length == 0 || proj.Contains("IdTabPreco")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdTabPreco = (proj.Length == 0 || proj.Contains("IdTabPreco")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDesconto = (proj.Length == 0 || proj.Contains("LimiteDesconto")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDesconto = (proj.Length == 0 || proj.Contains("LimiteDesconto")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDescontoGerente = (proj.Length == 0 || proj.Contains("LimiteDescontoGerente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDescontoGerente = (proj.Length == 0 || proj.Contains("LimiteDescontoGerente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDescontoItem = (proj.Length == 0 || proj.Contains("LimiteDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDescontoItem = (proj.Length == 0 || proj.Contains("LimiteDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLimiteDescontoItemGerente = (proj.Length == 0 || proj.Contains("LimiteDescontoItemGerente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLimiteDescontoItemGerente = (proj.Length == 0 || proj.Contains("LimiteDescontoItemGerente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasOperacaoVenda = (proj.Length == 0 || proj.Contains("OperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoOperacaoVenda = (proj.Length == 0 || proj.Contains("OperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition;
              
            // Both the expression text and the args list are filled in step by step below, so
            // parameters from both filter sources share one list.
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The exclusion rules from GetExcludedFilters are applied to source before
            // ReplaceFieldToFilterDataKey reads it, so the two calls must stay in this order.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(source, GetExcludedFilters());
            
            List<Beltaro.Tools.EntitySearch> adjustedSource = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(source, typeof(POSOperacaoVenda),  true);
            // The filter text comes back through the ref argument, and its parameters are appended
            // to args.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(adjustedSource, ref entityQueryExpression, args);
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The second expression is translated against the model's DbContext and adds its
                // own parameters to the same args list, so parameter names must not clash with
                // those already added.
                string jEntityExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, args);
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntityExpression))
                    entityQueryExpression += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jEntityExpression;
            }
            // With no criteria at all, the literal "true" makes the Where clause match every row
            // instead of receiving an empty string.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression)) entityQueryExpression = "true";
            // Each field is tested inside the query against the two shared flag collections. When
            // the test fails, a fixed default is written instead of the column: "" for strings,
            // false for the two bool fields, 0 for the ids and null for the decimals.
            IQueryable<POSOperacaoVenda> result = DbContext.POS_OPERACAO_VENDA.Where(entityQueryExpression, args.ToArray()).Select(entity0 => new POSOperacaoVenda{AlteraDesconto = hasAlteraDesconto.Contains(true) || !hasNoAlteraDesconto.Contains(true) ? entity0.ALTERA_DESCONTO : false, CadastraCliente = hasCadastraCliente.Contains(true) || !hasNoCadastraCliente.Contains(true) ? entity0.CADASTRA_CLIENTE : false, CodigoFilial = hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true) ? entity0.CODIGO_FILIAL : "", CodigoTabPreco = hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true) ? entity0.CODIGO_TAB_PRECO : "", DescontoOperacao = hasDescontoOperacao.Contains(true) || !hasNoDescontoOperacao.Contains(true) ? entity0.DESCONTO_OPERACAO : default(decimal?), DescOperacao = hasDescOperacao.Contains(true) || !hasNoDescOperacao.Contains(true) ? entity0.DESC_OPERACAO : "", IdOperacaoVenda = hasIdOperacaoVenda.Contains(true) || !hasNoIdOperacaoVenda.Contains(true) ? entity0.ID_OPERACAO_VENDA : 0, IdTabPreco = hasIdTabPreco.Contains(true) || !hasNoIdTabPreco.Contains(true) ? entity0.ID_TAB_PRECO : 0, LimiteDesconto = hasLimiteDesconto.Contains(true) || !hasNoLimiteDesconto.Contains(true) ? entity0.LIMITE_DESCONTO : default(decimal?), LimiteDescontoGerente = hasLimiteDescontoGerente.Contains(true) || !hasNoLimiteDescontoGerente.Contains(true) ? entity0.LIMITE_DESCONTO_GERENTE : default(decimal?), LimiteDescontoItem = hasLimiteDescontoItem.Contains(true) || !hasNoLimiteDescontoItem.Contains(true) ? entity0.LIMITE_DESCONTO_ITEM : default(decimal?), LimiteDescontoItemGerente = hasLimiteDescontoItemGerente.Contains(true) || !hasNoLimiteDescontoItemGerente.Contains(true) ? entity0.LIMITE_DESCONTO_ITEM_GERENTE : default(decimal?), OperacaoVenda = hasOperacaoVenda.Contains(true) || !hasNoOperacaoVenda.Contains(true) ? entity0.OPERACAO_VENDA : ""});
            // The query is returned unexecuted and only runs when the caller enumerates it or
            // composes it further.
            return result;
        }
	}
}
