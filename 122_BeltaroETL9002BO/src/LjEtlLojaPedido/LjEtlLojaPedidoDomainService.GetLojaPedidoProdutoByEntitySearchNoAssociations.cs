/*
 * Exposes domain service queries that filter rows by a serialized search and return flat entities.
 * The product query deserializes a list of search criteria and turns them into filter text plus a
 * matching list of object parameters. It applies that filter to the LOJA_PEDIDO_PRODUTO set and
 * projects each row into a LojaPedidoProduto that holds only column values, with no related
 * entities. The JSON sale query simply delegates to
 * GetLojaPedidoVendaByEntitySearchNoAssociations.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;


#pragma warning disable 1591, 0108

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Queries
        
		/// <summary>
        /// Returns the LojaPedidoProduto instances that match the given serialized entity search.
        /// </summary>
        /// <param name='serializedEntitySearch'>Serialized entity search.</param>
        /// <returns>A query of LojaPedidoProduto entities without related entities.</returns>
		[LojaPedidoProdutoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string skips deserialization and yields an empty criteria list. Any
            // other input must deserialize to a List<EntitySearch>, or the cast fails.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var parameterList = new List<ObjectParameter>();
            var filterQuery = string.Empty;
            // If the deserializer returns null, filterQuery stays empty and the step below turns
            // it into the match-everything filter.
            if (entitySearchList != null)
            {
                // Maps the search fields onto LojaPedidoProduto's data keys before any filter text
                // is built.
                var replacedFieldsToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoProduto), true);
                // Fills filterQuery by reference and appends the parameters it refers to into
                // parameterList. Both must reach the same Where call so each reference in the text
                // resolves.
                replacedFieldsToFilterDataKey.GetEntityQueryExpression(ref filterQuery, parameterList);
            }
            if (filterQuery.IsNullOrEmpty())
            {
                // With no criteria there is no filter text, so the literal "true" makes Where
                // return every row.
                filterQuery = "true";
            }
            // The string overload of Where composes the text filter into the database query,
            // binding the collected parameters as an array.
            var iqueryable = this.ObjectContext.LOJA_PEDIDO_PRODUTO.Where(filterQuery, parameterList.ToArray());
			// The projection is part of the query, so only the listed columns are read. Each
			// uppercase column is copied to the matching property, and no associations are loaded.
			return iqueryable.Select(entity0 => new LojaPedidoProduto { 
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
Unidade = entity0.UNIDADE});
        }
        
		/// <summary>
        /// Returns the LojaPedidoVenda instances that match the given serialized entity search.
        /// </summary>
        /// <param name='serializedEntitySearch'>Serialized entity search.</param>
        /// <returns>A query of LojaPedidoVenda entities without related entities.</returns>
        [LojaPedidoVendaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
          // Returns the delegated IQueryable unchanged, so any further composition by the caller
          // still runs as part of that query.
          return this.GetLojaPedidoVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

        #endregion
    }
}
