/*
 * Exposes paged, filterable queries over store-sale product and promotion records through a domain
 * service. GetPagedLojaVendaProduto turns a serialized list of search criteria into a
 * parameterized string predicate. It then filters and sorts the LOJA_VENDA_PRODUTO entities,
 * projects them into LojaVendaProduto objects and returns one page. The JSON promotion method only
 * forwards its arguments to another paged query.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using SolsaDex.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
 
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
        // - Selection Methods:
        // "Paged" method used to support data services grid paging and queries with large amount of data.
        /// <comments>Gets paged products from object data source.</comments>
        /// <param name='serializedEntitySearch'>serialized entity search</param>
        /// <param name='skip'>Records to skip</param>
        /// <param name='take'>Records to take</param>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization]
        public IQueryable<LojaVendaProduto> GetPagedLojaVendaProduto(string serializedEntitySearch, int skip, int take) {
            List<EntitySearch> entitySearches;
            // A null or empty search string yields an empty criteria list, so the query later
            // falls back to an unfiltered predicate.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                entitySearches = new List<EntitySearch>();
            } else {
                entitySearches = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are mapped against the LojaVendaProduto type before the predicate is
            // built, and only the returned list is used from here on.
            List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LojaVendaProduto), true);
            // Both outputs are filled in place: the ref string receives the predicate text and the
            // list collects the parameter values that text refers to.
            ObjectContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) {
                // An empty clause is replaced with the literal true, so a search without criteria
                // matches every row.
                whereClause = "true";
            }
            // The four-key sort gives a fixed row order, which Skip and Take need so that
            // consecutive pages neither repeat nor drop rows. LINQ to Entities also rejects Skip
            // on an unordered query.
            IQueryable<LOJA_VENDA_PRODUTO> query = base.ObjectContext.LOJA_VENDA_PRODUTO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.TICKET);
            // The projection, Skip and Take are composed onto the query rather than applied in
            // memory. For example, skip 40 and take 20 return rows 41 to 60 of the sorted,
            // filtered set.
            IQueryable<LojaVendaProduto> query2 = (from entity0 in query
                select new LojaVendaProduto
                {
                    Aliquota = entity0.ALIQUOTA,
                    CodigoBarraFk = entity0.CODIGO_BARRA_FK,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CorProdutoFk = entity0.COR_PRODUTO_FK,
                    Custo = entity0.CUSTO,
                    DataEntrega = entity0.DATA_ENTREGA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataVenda = entity0.DATA_VENDA,
                    DescontoItem = entity0.DESCONTO_ITEM,
                    FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                    FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
                    IdVendedor = entity0.ID_VENDEDOR,
                    IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                    Ipi = entity0.IPI,
                    Item = entity0.ITEM,
                    ItemExcluido = entity0.ITEM_EXCLUIDO,
                    NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                    PrecoLiquido = entity0.PRECO_LIQUIDO,
                    ProdutoFk = entity0.PRODUTO_FK,
                    Qtde = entity0.QTDE,
                    QtdeCancelada = entity0.QTDE_CANCELADA,
                    Tamanho = entity0.TAMANHO,
                    Ticket = entity0.TICKET,
                    ValorTotal = entity0.VALOR_TOTAL
                }).Skip(skip).Take(take);
            // Nothing has executed yet; the database is queried only when the caller enumerates
            // the result.
            return query2;
        }

        /// <comments>Json paged version because DomainService do not accept in the same DataContext
        /// two DomainServiceMethods with the same return type.</comments>
        [Query(HasSideEffects = false)]
        [LojaVendaPromocaoQueryCustomAuthorization]
        public IQueryable<LojaVendaPromocao> GetJsonPagedLojaVendaPromocao(string serializedEntitySearch, int skip, int take) {
            // Forwards all three arguments unchanged and returns the same query, exposed here as a
            // query marked without side effects.
            return GetPagedLojaVendaPromocao(serializedEntitySearch, skip, take);
        }
    }
}
