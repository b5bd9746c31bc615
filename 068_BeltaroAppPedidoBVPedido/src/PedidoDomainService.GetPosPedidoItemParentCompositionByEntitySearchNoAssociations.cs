/*
 * Builds a queryable list of order-item projections from the POS_PEDIDO_ITEM set, filtered by
 * search criteria supplied as strings. A serialized list of search entries is deserialized,
 * adjusted for excluded filters and rewritten for the parent composition. It is then turned into a
 * filter string plus parameters. An optional second expression is converted into more conditions
 * on the same parameter list and joined with " And ". The combined filter goes to a dynamic Where,
 * and each row is copied column by column into the projection type.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Only scalar columns are copied and no association is filled. Most properties map to the
        /// column of the matching name, but Cor and DescTamanho read the variant description
        /// columns.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoItemParentComposition> GetPosPedidoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so the later steps run with no criteria
            // instead of trying to deserialize nothing.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string Filter = string.Empty;
            // Both filter builders add to this one list, and it is passed as a single array to
            // Where, so it must hold every parameter that either part of the filter refers to.
            List<ObjectParameter> listObjParams = new List<ObjectParameter>();
            // The return value, if any, is not kept, so any effect lands on the list passed in.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // Only the returned list feeds the filter builder below; the list adjusted above is
            // not used directly after this.
            List<EntitySearch> listEntitySearchTemp = EntitySearch.ReplaceParentCompositionDataKey(listEntitySearch, "POS_PEDIDO", "POS_PEDIDO_ITEM", "", typeof(PosPedidoItemParentComposition), typeof(PosPedidoVendedor), typeof(PosPedidoPgto), typeof(PosPedidoEntrega), typeof(PosPedidoVendaPromocao), typeof(PosPedidoDesconto));

            // Filter is passed by ref so the builder can write the condition text while adding the
            // matching parameters to listObjParams.
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchTemp, ref Filter, listObjParams);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listObjParams);
                // Example: Filter "A" and jFilter "B" give "A And B"; an empty Filter with jFilter
                // "B" gives just "B".
                if (!jFilter.IsNullOrEmpty())
                    Filter += (Filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // When neither source yields a condition, "true" makes Where keep every row rather
            // than receive an empty expression.
            if (Filter.IsNullOrEmpty()) Filter = "true";

            return DbContext.POS_PEDIDO_ITEM.Where(Filter, listObjParams.ToArray()).Select(it => new PosPedidoItemParentComposition()
            {
                Aliquota = it.ALIQUOTA,
				Cancelado = it.CANCELADO,
				ChequeCartao = it.CHEQUE_CARTAO,
				CodArtigo = it.COD_ARTIGO,
				CodCategoria = it.COD_CATEGORIA,
				CodigoBarra = it.CODIGO_BARRA,
				CodLoja = it.COD_LOJA,
				CodSku = it.COD_SKU,
				CodSubcategoria = it.COD_SUBCATEGORIA,
				Colecao = it.COLECAO,
				ControlaSerial = it.CONTROLA_SERIAL,
				CooOrigem = it.COO_ORIGEM,
				Cor = it.DESC_ARTIGO_VARIANTE_VALOR_01,
				CorProduto = it.COR_PRODUTO,
				DadosAdicionais = it.DADOS_ADICIONAIS,
				DataEntrega = it.DATA_ENTREGA,
				DataHoraTef = it.DATA_HORA_TEF,
				DescArtigo = it.DESC_ARTIGO,
				DescontoItem = it.DESCONTO_ITEM,
				DescSku = it.DESC_SKU,
				DescTamanho = it.DESC_VARIANTE_RESUMIDO_02,
				DocumentoOrigem = it.DOCUMENTO_ORIGEM,
				EmbrulhaPresente = it.EMBRULHA_PRESENTE,
				Fabricante = it.FABRICANTE,
				Fulfillmentid = it.FULFILLMENTID,
				Griffe = it.GRIFFE,
				GrupoProduto = it.GRUPO_PRODUTO,
				IdArtigo = it.ID_ARTIGO,
				IdChavePedido = it.ID_CHAVE_PEDIDO,
				IdChavePedidoItem = it.ID_CHAVE_PEDIDO_ITEM,
				IdEstoqueSaldo = it.ID_ESTOQUE_SALDO,
				IdMotivoCancelamento = it.ID_MOTIVO_CANCELAMENTO,
				IdMotivoDesconto = it.ID_MOTIVO_DESCONTO,
				IdPedido = it.ID_PEDIDO,
				IdPedidoItem = it.ID_PEDIDO_ITEM,
				IdPedidoItemRef = it.ID_PEDIDO_ITEM_REF,
				IdSku = it.ID_SKU,
				IdSkuPreco = it.ID_SKU_PRECO,
				IdStkDeposito = it.ID_STK_DEPOSITO,
				IdVendedor = it.ID_VENDEDOR,
				IndicaEntregaFutura = it.INDICA_ENTREGA_FUTURA,
				IndicaItemEcommerce = it.INDICA_ITEM_ECOMMERCE,
				IndicaItemFiscal = it.INDICA_ITEM_FISCAL,
				IndicaItemPedido = it.INDICA_ITEM_PEDIDO,
				IndicaItemVenda = it.INDICA_ITEM_VENDA,
				Item = it.ITEM,
				LimiteDesconto = it.LIMITE_DESCONTO,
				Linha = it.LINHA,
				LxHash = it.LX_HASH,
				LxTipoAtendimento = it.LX_TIPO_ATENDIMENTO,
				LxTipoItem = it.LX_TIPO_ITEM,
				NsuTef = it.NSU_TEF,
				NumeroSerie = it.NUMERO_SERIE,
				Pedido = it.PEDIDO,
				Peso = it.PESO,
				PrecoBrutoItem = it.PRECO_BRUTO_ITEM,
				PrecoLiquido = it.PRECO_LIQUIDO,
				Qtde = it.QTDE,
				QtdeDevolvida = it.QTDE_DEVOLVIDA,
				QtdeEntregarItem = it.QTDE_ENTREGAR_ITEM,
				QtdTicketPresente = it.QTD_TICKET_PRESENTE,
				SeqEntrega = it.SEQ_ENTREGA,
				SubgrupoProduto = it.SUBGRUPO_PRODUTO,
				Tamanho = it.TAMANHO,
				UidDocumento = it.UID_DOCUMENTO,
				ValorItem = it.VALOR_ITEM,
				CodEpc = it.CODIGO_EPC,
				EnvioEpc = it.ENVIO_EPC,
				DataEnvioEpc = it.DATA_ENVIO_EPC,
				QRCode = it.QRCODE,
				QtdeEmbalagemPresente = it.QTDE_EMBALAGEM_PRESENTE,
				CodClassifFiscal = it.COD_CLASSIF_FISCAL,
				IndicaBrinde = it.INDICA_BRINDE,
				CodLojaDestino = it.COD_LOJA_DESTINO,
            });
        }
    }
}
