/*
 * Serves paged, filtered reads of store order records through a domain service. A caller passes
 * filter criteria as a serialized string plus skip and take counts. The criteria are deserialized
 * and turned into a text predicate with parameters. That predicate is applied to the item table,
 * and the rows are sorted, projected into transfer objects and paged. The second query hands its
 * arguments unchanged to an existing paged query.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	public partial class LjEtlLojaPedidoDomainService
	{
		#region Métodos de consulta

        /// <summary>
        /// HasSideEffects = true makes the RIA Services client send this query by POST, so the
        /// serialized filter travels in the request body.
        /// </summary>
        [Query(HasSideEffects = true)]  
        [LojaPedidoProdutoQueryCustomAuthorization] 
        public IQueryable<LojaPedidoProduto> GetPagedLojaPedidoProduto(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string yields an empty criteria list, which leads to no filtering
            // below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                 ? new List<EntitySearch>()
                                 : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var predicate = string.Empty;
            var listParametros = new List<ObjectParameter>();

            var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoProduto), true);

            // The predicate is filled through ref and the parameter list is appended to; both must
            // reach Where together so each placeholder has its value.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchDataKey, ref predicate, listParametros);

            // With no criteria the generated text stays empty; substituting "true" keeps the Where
            // call valid and matches every row.
            if (predicate.IsNullOrEmpty())
                predicate = "true";

            // Sorting must come before Skip, which LINQ to Entities refuses on an unordered query;
            // it also keeps pages stable between calls.
            var lojapedidoprodutos =
                    ObjectContext.LOJA_PEDIDO_PRODUTO
                     .Where(predicate, listParametros.ToArray())
                        .OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM)
                        .ThenBy(entity0 => entity0.ITEM)
                        .ThenBy(entity0 => entity0.PEDIDO)
                  .Select(entity0 => new LojaPedidoProduto
			      {			         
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
				      Unidade = entity0.UNIDADE,});
	 // Paging stays deferred and runs in the database: skip 20, take 10 returns the 21st to 30th
	 // rows in the sorted order.
	 return lojapedidoprodutos.Skip(skip).Take(take);
	}

        /// <summary>
        /// HasSideEffects = false lets the client issue this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoVendaQueryCustomAuthorization]
        public IQueryable<LojaPedidoVenda> GetJsonPagedLojaPedidoVenda(string serializedEntitySearch, int skip, int take)
        {
            // Filtering and paging come entirely from GetPagedLojaPedidoVenda with the same three
            // arguments.
            return GetPagedLojaPedidoVenda(serializedEntitySearch, skip, take);
        }

        #endregion

	}
}
