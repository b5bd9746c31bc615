/*
 * Builds a filtered query over order item rows and shapes each row as a PosPedidoItem. Search
 * criteria arrive as a serialized list. Excluded filters are adjusted on that list, its fields are
 * mapped to data keys, and it is turned into an Entity SQL filter clause with a shared parameter
 * list. A second, optional criteria string is converted with the same parameter list and joined to
 * the clause with And. The combined clause filters POS_PEDIDO_ITEM, the rows are projected field
 * by field, and a business filter then gets the chance to replace the query before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POSConector.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data.Entity;
using Beltaro.LinqExtensions;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute from the domain services library stops this method from being
        /// exposed as a domain operation, so it is only reachable through other code.
        /// </summary>
        [Ignore()]
        public IQueryable<global::Beltaro.AppPedido.BV.Pedido.PosPedidoItem> GetPosPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string becomes an empty list rather than being deserialized, so
            // later steps see no criteria instead of failing.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Its result is not assigned, so any change it makes is to entitySearch itself; it
            // runs before the data-key step and the clause builder, which both read that list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The data-key copy is used only to build the clause; the untouched entitySearch is
            // what reaches the business filter at the end.
            List<EntitySearch> eSearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(global::Beltaro.AppPedido.BV.Pedido.PosPedidoItem), true);
            // Fills filterClause and parameters in place using the alias "it" for the entity row;
            // the same parameters list is handed to the second converter so both clauses' values
            // reach the single Where call.
            DbContextExtensions.GetEntityQueryExpression(eSearchDataKey, ref filterClause, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // And is inserted only when the first clause has text: an empty clause plus X
                // gives X, and a clause A plus X gives A And X.
                if (!jFilter.IsNullOrEmpty())
                    filterClause += (filterClause.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // With no criteria from either source, the clause becomes "true", so Where gets a
            // predicate that matches every row.
            if (filterClause.IsNullOrEmpty()) filterClause = "true";
            // The filter runs against the raw entity columns before the projection, which is why
            // criteria were mapped to data keys rather than to the projected property names.
            var result = DbContext.POS_PEDIDO_ITEM.Where(filterClause, parameters.ToArray()).Select(entity0 => new global::Beltaro.AppPedido.BV.Pedido.PosPedidoItem()
            {
                // Most properties copy the column of matching name, but a few do not: Cor comes
                // from DESC_ARTIGO_VARIANTE_VALOR_01, DescTamanho from DESC_VARIANTE_RESUMIDO_02,
                // and CodEpc from CODIGO_EPC.
                Aliquota = entity0.ALIQUOTA,
                Cancelado = entity0.CANCELADO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                CodArtigo = entity0.COD_ARTIGO,
                CodCategoria = entity0.COD_CATEGORIA,
                CodigoBarra = entity0.CODIGO_BARRA,
                CodLoja = entity0.COD_LOJA,
                CodSku = entity0.COD_SKU,
                CodSubcategoria = entity0.COD_SUBCATEGORIA,
                Colecao = entity0.COLECAO,
                ControlaSerial = entity0.CONTROLA_SERIAL,
                CooOrigem = entity0.COO_ORIGEM,
                Cor = entity0.DESC_ARTIGO_VARIANTE_VALOR_01,
                CorProduto = entity0.COR_PRODUTO,
                DadosAdicionais = entity0.DADOS_ADICIONAIS,
                DataEntrega = entity0.DATA_ENTREGA,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DescArtigo = entity0.DESC_ARTIGO,
                DescontoItem = entity0.DESCONTO_ITEM,
                DescSku = entity0.DESC_SKU,
                DescTamanho = entity0.DESC_VARIANTE_RESUMIDO_02,
                DocumentoOrigem = entity0.DOCUMENTO_ORIGEM,
                EmbrulhaPresente = entity0.EMBRULHA_PRESENTE,
                Fabricante = entity0.FABRICANTE,
                Fulfillmentid = entity0.FULFILLMENTID,
                Griffe = entity0.GRIFFE,
                GrupoProduto = entity0.GRUPO_PRODUTO,
                IdArtigo = entity0.ID_ARTIGO,
                IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                IdChavePedidoItem = entity0.ID_CHAVE_PEDIDO_ITEM,
                IdEstoqueSaldo = entity0.ID_ESTOQUE_SALDO,
                IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                IdPedido = entity0.ID_PEDIDO,
                IdPedidoItem = entity0.ID_PEDIDO_ITEM,
                IdPedidoItemRef = entity0.ID_PEDIDO_ITEM_REF,
                IdSku = entity0.ID_SKU,
                IdSkuPreco = entity0.ID_SKU_PRECO,
                IdStkDeposito = entity0.ID_STK_DEPOSITO,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE,
                IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL,
                IndicaItemPedido = entity0.INDICA_ITEM_PEDIDO,
                IndicaItemVenda = entity0.INDICA_ITEM_VENDA,
                Item = entity0.ITEM,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                Linha = entity0.LINHA,
                LxHash = entity0.LX_HASH,
                LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
                LxTipoItem = entity0.LX_TIPO_ITEM,
                NsuTef = entity0.NSU_TEF,
                NumeroSerie = entity0.NUMERO_SERIE,
                Pedido = entity0.PEDIDO,
                Peso = entity0.PESO,
                PrecoBrutoItem = entity0.PRECO_BRUTO_ITEM,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                Qtde = entity0.QTDE,
                QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
                QtdeEntregarItem = entity0.QTDE_ENTREGAR_ITEM,
                QtdTicketPresente = entity0.QTD_TICKET_PRESENTE,
                SeqEntrega = entity0.SEQ_ENTREGA,
                SubgrupoProduto = entity0.SUBGRUPO_PRODUTO,
                Tamanho = entity0.TAMANHO,
                UidDocumento = entity0.UID_DOCUMENTO,
                ValorItem = entity0.VALOR_ITEM,
                CodEpc = entity0.CODIGO_EPC,
                EnvioEpc = entity0.ENVIO_EPC,
                DataEnvioEpc = entity0.DATA_ENVIO_EPC,
                QRCode = entity0.QRCODE,
                QtdeEmbalagemPresente = entity0.QTDE_EMBALAGEM_PRESENTE,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                IndicaBrinde = entity0.INDICA_BRINDE,
                CodLojaDestino = entity0.COD_LOJA_DESTINO
            });
            // Passed by ref so the business filter can replace the query itself, and it receives
            // the original criteria list, not the data-key copy.
            SetPosPedidoItemBusinessFilter(ref result, entitySearch);
            return result;
        }
    }
}
