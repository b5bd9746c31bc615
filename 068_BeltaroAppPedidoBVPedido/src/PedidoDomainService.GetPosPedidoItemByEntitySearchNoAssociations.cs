/*
 * Builds a query over pedido item rows and projects each row into a flat PosPedidoItem without
 * filling any related entities. The criteria come from two places: a serialized list of
 * EntitySearch and an optional separate expression string. Both are turned into one predicate
 * string that shares a single parameter list, and that predicate is applied through the dynamic
 * Where. The projected query is then narrowed by SetPosPedidoItemBusinessFilter and returned
 * without being executed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MobService.Service;
using Beltaro.POSConector.BM;
using System.Data.Entity.Migrations;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using System.Net.Http;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        public IQueryable<PosPedidoItem> GetPosPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list rather than failing, so with no
            // jEntitySearch either the query falls through to the "true" filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string Filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // This step runs on the raw list before any field replacement, and entitySearch is the
            // same list later handed to SetPosPedidoItemBusinessFilter.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps the search fields to data keys of the PosPedidoItem type; only this derived
            // list feeds the predicate text, while the business filter still receives
            // entitySearch.
            List<EntitySearch> esFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoItem), true);
            // Appends predicate text to Filter through ref and adds its values to parameters; "it"
            // is the alias the generated text uses for the current row.
            esFields.GetEntityQueryExpression(ref Filter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameter list, so values from this expression are added
                // alongside those from the structured search and all reach the Where call
                // together.
                string queryj = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The connector is added only when Filter already holds text: an empty Filter plus
                // "X" gives "X", while "A" plus "X" gives "A And X".
                if (!queryj.IsNullOrEmpty()) Filter += (Filter.IsNullOrEmpty() ? "" : " And ") + queryj;
            }

            // With no criteria from either source, the literal "true" lets the dynamic Where match
            // every row instead of receiving an empty predicate.
            if (Filter.IsNullOrEmpty())
                Filter = "true";

            // The query stays deferred, so nothing reaches the database here. Most columns map by
            // name, but Cor takes DESC_ARTIGO_VARIANTE_VALOR_01, DescTamanho takes
            // DESC_VARIANTE_RESUMIDO_02 and CodEpc takes CODIGO_EPC. No navigation properties are
            // set.
            IQueryable<Pedido.PosPedidoItem> result = this.DbContext.POS_PEDIDO_ITEM.Where(Filter, parameters.ToArray()).Select(entity => new Pedido.PosPedidoItem()
            {
                Aliquota = entity.ALIQUOTA,
                Cancelado = entity.CANCELADO,
                ChequeCartao = entity.CHEQUE_CARTAO,
                CodArtigo = entity.COD_ARTIGO,
                CodCategoria = entity.COD_CATEGORIA,
                CodigoBarra = entity.CODIGO_BARRA,
                CodLoja = entity.COD_LOJA,
                CodSku = entity.COD_SKU,
                CodSubcategoria = entity.COD_SUBCATEGORIA,
                Colecao = entity.COLECAO,
                ControlaSerial = entity.CONTROLA_SERIAL,
                CooOrigem = entity.COO_ORIGEM,
                Cor = entity.DESC_ARTIGO_VARIANTE_VALOR_01,
                CorProduto = entity.COR_PRODUTO,
                DadosAdicionais = entity.DADOS_ADICIONAIS,
                DataEntrega = entity.DATA_ENTREGA,
                DataHoraTef = entity.DATA_HORA_TEF,
                DescArtigo = entity.DESC_ARTIGO,
                DescontoItem = entity.DESCONTO_ITEM,
                DescSku = entity.DESC_SKU,
                DescTamanho = entity.DESC_VARIANTE_RESUMIDO_02,
                DocumentoOrigem = entity.DOCUMENTO_ORIGEM,
                EmbrulhaPresente = entity.EMBRULHA_PRESENTE,
                Fabricante = entity.FABRICANTE,
                Fulfillmentid = entity.FULFILLMENTID,
                Griffe = entity.GRIFFE,
                GrupoProduto = entity.GRUPO_PRODUTO,
                IdArtigo = entity.ID_ARTIGO,
                IdChavePedido = entity.ID_CHAVE_PEDIDO,
                IdChavePedidoItem = entity.ID_CHAVE_PEDIDO_ITEM,
                IdEstoqueSaldo = entity.ID_ESTOQUE_SALDO,
                IdMotivoCancelamento = entity.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = entity.ID_MOTIVO_DESCONTO,
                IdPedido = entity.ID_PEDIDO,
                IdPedidoItem = entity.ID_PEDIDO_ITEM,
                IdPedidoItemRef = entity.ID_PEDIDO_ITEM_REF,
                IdSku = entity.ID_SKU,
                IdSkuPreco = entity.ID_SKU_PRECO,
                IdStkDeposito = entity.ID_STK_DEPOSITO,
                IdVendedor = entity.ID_VENDEDOR,
                IndicaEntregaFutura = entity.INDICA_ENTREGA_FUTURA,
                IndicaItemEcommerce = entity.INDICA_ITEM_ECOMMERCE,
                IndicaItemFiscal = entity.INDICA_ITEM_FISCAL,
                IndicaItemPedido = entity.INDICA_ITEM_PEDIDO,
                IndicaItemVenda = entity.INDICA_ITEM_VENDA,
                Item = entity.ITEM,
                LimiteDesconto = entity.LIMITE_DESCONTO,
                Linha = entity.LINHA,
                LxHash = entity.LX_HASH,
                LxTipoAtendimento = entity.LX_TIPO_ATENDIMENTO,
                LxTipoItem = entity.LX_TIPO_ITEM,
                NsuTef = entity.NSU_TEF,
                NumeroSerie = entity.NUMERO_SERIE,
                Pedido = entity.PEDIDO,
                Peso = entity.PESO,
                PrecoBrutoItem = entity.PRECO_BRUTO_ITEM,
                PrecoLiquido = entity.PRECO_LIQUIDO,
                Qtde = entity.QTDE,
                QtdeDevolvida = entity.QTDE_DEVOLVIDA,
                QtdeEntregarItem = entity.QTDE_ENTREGAR_ITEM,
                QtdTicketPresente = entity.QTD_TICKET_PRESENTE,
                SeqEntrega = entity.SEQ_ENTREGA,
                SubgrupoProduto = entity.SUBGRUPO_PRODUTO,
                Tamanho = entity.TAMANHO,
                UidDocumento = entity.UID_DOCUMENTO,
                ValorItem = entity.VALOR_ITEM,
                CodEpc = entity.CODIGO_EPC,
                EnvioEpc = entity.ENVIO_EPC,
                DataEnvioEpc = entity.DATA_ENVIO_EPC,
                QRCode = entity.QRCODE,
                QtdeEmbalagemPresente = entity.QTDE_EMBALAGEM_PRESENTE,
                CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                IndicaBrinde = entity.INDICA_BRINDE,
                CodLojaDestino = entity.COD_LOJA_DESTINO
            });

            // Passed by ref so the method can replace the query with a further filtered one; it
            // gets the original entitySearch rather than esFields.
            SetPosPedidoItemBusinessFilter(ref result, entitySearch);

            // Still an IQueryable, so a caller can compose sorting or paging onto it before it
            // executes.
            return result;
        }

    }
}
