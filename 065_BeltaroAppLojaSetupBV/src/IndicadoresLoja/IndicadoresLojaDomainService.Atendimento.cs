using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    /// <summary>
    /// The searches of services (LJV_ATENDIMENTO) with their items and of the items
    /// (LJV_ATENDIMENTO_ITEM), as the entity-search-id and by-example queries call them.
    /// </summary>
    public partial class IndicadoresLojaDomainService
    {
        /// <summary>
        /// The services meeting the search, each with its items (LjvAtendimentoItemList).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entities = GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList();
            foreach (var entity in entities)
            {
                string idAtendimento = entity.IdAtendimento;
                entity.LjvAtendimentoItemList = GetLjvAtendimentoItemQuery("true", new List<ObjectParameter>())
                    .Where(item => item.IdAtendimento == idAtendimento).ToList();
            }
            return entities.AsQueryable();
        }

        /// <summary>
        /// The service items meeting the search, each with its service (LjvAtendimento).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var items = GetLjvAtendimentoItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList();
            foreach (var item in items)
                item.LjvAtendimento = GetLjvAtendimentoByKey(item.IdAtendimento);
            return items.AsQueryable();
        }

        /// <summary>
        /// The service items meeting the search (the client's criteria and the JSON filter, joined
        /// with And), without their service.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> listObjParams = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAtendimentoItem), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearches, ref entityFilter, listObjParams, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listObjParams);
                if (!jFilter.IsNullOrEmpty())
                    entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            return GetLjvAtendimentoItemQuery(entityFilter, listObjParams);
        }

        IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemQuery(string entityFilter, List<ObjectParameter> listObjParams)
        {
            return this.DbContext.LJV_ATENDIMENTO_ITEM.Where(entityFilter, listObjParams.ToArray())
                .Select(entity => new LjvAtendimentoItem
                {
                    IdAtendimentoItem1 = entity.ID_ATENDIMENTO_ITEM,
                    IdAtendimentoItemRef = entity.ID_ATENDIMENTO_ITEM_REF,
                    IdAtendimento = entity.ID_ATENDIMENTO,
                    IdBeltaro = entity.ID_BELTARO,
                    IdSku = entity.ID_SKU,
                    IdSkuPreco = entity.ID_SKU_PRECO,
                    IdStkDeposito = entity.ID_STK_DEPOSITO,
                    IdMotivoCancelamento = entity.ID_MOTIVO_CANCELAMENTO,
                    IdPedido = entity.ID_PEDIDO,
                    IndicaItemPedido = entity.INDICA_ITEM_PEDIDO,
                    IndicaItemVenda = entity.INDICA_ITEM_VENDA,
                    IndicaItemFiscal = entity.INDICA_ITEM_FISCAL,
                    SeqItem = entity.SEQ_ITEM,
                    SeqItemEcf = entity.SEQ_ITEM_ECF,
                    CodigoBarra = entity.CODIGO_BARRA,
                    NumeroSerie = entity.NUMERO_SERIE,
                    LxTipoItem = entity.LX_TIPO_ITEM,
                    QtdeItem = entity.QTDE_ITEM,
                    PrecoBrutoItem = entity.PRECO_BRUTO_ITEM,
                    DescontoItem = entity.DESCONTO_ITEM,
                    ValorItem = entity.VALOR_ITEM,
                    ItemCancelado = entity.ITEM_CANCELADO,
                    ItemCanceladoEcf = entity.ITEM_CANCELADO_ECF,
                    PorcentagemItemRateio = entity.PORCENTAGEM_ITEM_RATEIO,
                    ValorDescontoSubtotalRateio = entity.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                    ValorAcrescimoSubtotalRateio = entity.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
                    ValorLiquidoPago = entity.VALOR_LIQUIDO_PAGO,
                    CodCfop = entity.COD_CFOP,
                    CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                    CodFiscalOrigem = entity.COD_FISCAL_ORIGEM,
                    IdCaixaRecebimento = entity.ID_CAIXA_RECEBIMENTO,
                    IndicaPresente = entity.INDICA_PRESENTE,
                    CooOrigem = entity.COO_ORIGEM,
                    EcfOrigem = entity.ECF_ORIGEM,
                    LxHash = entity.LX_HASH,
                    IdSkuSolicitado = entity.ID_SKU_SOLICITADO,
                    DocumentoOrigem = entity.DOCUMENTO_ORIGEM,
                    CodCest = entity.COD_CEST,
                    SeqKit = entity.SEQ_KIT,
                    CodLojaDestino = entity.COD_LOJA_DESTINO
                });
        }
    }
}
