/*
 * Exposes a search query over order product rows and a second query name that forwards to the
 * order sale search. The product search turns a serialized list of EntitySearch criteria into a
 * text where clause plus ObjectParameter values, filters the LOJA_PEDIDO_PRODUTO set with them and
 * projects each row into a LojaPedidoProduto object. Filtering and projection stay an IQueryable,
 * so the database work runs only when the caller enumerates the result.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido {
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext {

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST, so a long serialized
        /// search travels in the request body rather than in the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPedidoProdutoQueryCustomAuthorization()]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, which in turn leaves the where
            // clause empty and returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            // Criteria field names are rewritten against the LojaPedidoProduto type before the
            // clause is built.
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoProduto), true);
            // Fills whereClause by reference and appends the matching parameters; both must be
            // passed together to Where below.
            entitySearchList.GetEntityQueryExpression(ref whereClause, entityParameters);

            // An empty string is not a usable predicate, so the literal "true" keeps all rows when
            // no criteria apply.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The string filter runs on the entity columns before the projection, so criteria name
            // storage fields and the server applies them.
            return ObjectContext.LOJA_PEDIDO_PRODUTO.Where(whereClause, entityParameters.ToArray()).Select(entity0 => new LojaPedidoProduto() {
                Aliquota = entity0.ALIQUOTA,
                Cancelado = entity0.CANCELADO,
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                Conferido = entity0.CONFERIDO,
                CorProdutoFk = entity0.COR_PRODUTO_FK,
                DadosAdicionais = entity0.DADOS_ADICIONAIS,
                DataEntrega = entity0.DATA_ENTREGA,
                DataInclusao = entity0.DATA_INCLUSAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DecimaisPrecUnit = entity0.DECIMAIS_PREC_UNIT,
                DecimaisQtde = entity0.DECIMAIS_QTDE,
                DescontoItem = entity0.DESCONTO_ITEM,
                DescrProduto = entity0.DESCR_PRODUTO,
                EmbrulhaPresente = entity0.EMBRULHA_PRESENTE,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE,
                Item = entity0.ITEM,
                LxHash = entity0.LX_HASH,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                OutrasDespesas = entity0.OUTRAS_DESPESAS,
                Pedido = entity0.PEDIDO,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                ProdutoFk = entity0.PRODUTO_FK,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                QtdeConferida = entity0.QTDE_CONFERIDA,
                QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
                QtdeEntregue = entity0.QTDE_ENTREGUE,
                QtdePendenteDeRemessa = entity0.QTDE_PENDENTE_DE_REMESSA,
                QtdeTerceiro = entity0.QTDE_TERCEIRO,
                QtdeVenda = entity0.QTDE_VENDA,
                SeqEntrega = entity0.SEQ_ENTREGA,
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                Tamanho = entity0.TAMANHO,
                Unidade = entity0.UNIDADE
            });
        }

        /// <summary>
        /// Returns exactly what GetLojaPedidoVendaByEntitySearch gives for the same string, under
        /// its own authorization attribute and with HasSideEffects = false.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoVendaQueryCustomAuthorization()]
        public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVendaByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaPedidoVendaByEntitySearch(serializedEntitySearch);
        }
    }
}
