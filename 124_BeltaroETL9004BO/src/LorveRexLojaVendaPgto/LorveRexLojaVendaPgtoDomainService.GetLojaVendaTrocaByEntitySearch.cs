/*
 * Answers a search query for exchange-sale items. It first authorizes the caller unless the
 * instance is already marked secure. It then turns a serialized list of search criteria into an
 * Entity SQL filter with parameters and runs it against LOJA_VENDA_TROCA. Each row becomes a
 * LojaVendaTroca holding nested lists of its origin and OMS rows, matched on ticket, filial, item
 * and sale date. The query is returned unexecuted, so it runs only when the caller enumerates it.
 */
#region Auto generated code

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region LorveRexLojaVendaPgtoDomainService

    public partial class LorveRexLojaVendaPgtoDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext
    {

        #region Extensibility Method Definitions

        #endregion

        #region Methods
        /// <summary>
        /// HasSideEffects marks the query so RIA Services invokes it by POST instead of a cacheable
        /// GET.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaQueryCustomAuthorizationAttribute()]
        [global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaQueryCustomAuthorizationAutoAttribute()]
        public global::System.Linq.IQueryable<global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca> GetLojaVendaTrocaByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is state on the service instance, so once a check passes, later calls on
            // the same instance skip authorization entirely.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas makes it match only a whole entry: an
                // operation named EntitySearch becomes ",EntitySearch," and is not found. When one
                // of the two listed operations is running, the explicit check is skipped and
                // IsSecure stays unset.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && ",GetLojaVendaTrocaByEntitySearch,GetJsonLojaVendaTrocaByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // For any other operation, or when a context is missing, the same
                    // authorization attribute is instantiated and evaluated directly against this
                    // service.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // A denied result stops the query with the result's error message, before
                        // any filter is built.
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    // Set only after a successful explicit check.
                    this.IsSecure = true;
                }
            }
            // Null or empty input yields no criteria rather than a deserialization error.
            global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> lstEntitySearch = global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            global::System.Collections.Generic.List<global::System.Data.Objects.ObjectParameter> parameters = new global::System.Collections.Generic.List<global::System.Data.Objects.ObjectParameter>();
            // The criteria are rewritten against the LojaVendaTroca type before being turned into
            // a filter.
            global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> ddNewEntitySearch = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca), true);
            // Fills filter by reference and appends the matching ObjectParameter values to
            // parameters.
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(ddNewEntitySearch, ref filter, parameters);
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                // With no criteria the predicate is the Entity SQL literal true, so Where returns
                // every row instead of failing on an empty predicate.
                filter = "true";
            }
            // The nested lists are correlated subqueries that use all four key columns; matching
            // on fewer columns would attach rows from other tickets or days.
            var retQuery = global::System.Linq.Queryable.Select(this.ObjectContext.LOJA_VENDA_TROCA.Where(filter, parameters.ToArray()), entity0 => new global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca {
                CodigoBarra = entity0.CODIGO_BARRA, CodigoFilial = entity0.CODIGO_FILIAL, CorProduto = entity0.COR_PRODUTO, Custo = entity0.CUSTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, DescontoItem = entity0.DESCONTO_ITEM, FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA, IdVendedor = entity0.ID_VENDEDOR, IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA, Ipi = entity0.IPI, Item = entity0.ITEM, ItemExcluido = entity0.ITEM_EXCLUIDO, NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE, OrigemOms = entity0.ORIGEM_OMS, PrecoLiquido = entity0.PRECO_LIQUIDO, Produto = entity0.PRODUTO, Qtde = entity0.QTDE, QtdeCancelada = entity0.QTDE_CANCELADA, Tamanho = entity0.TAMANHO, Ticket = entity0.TICKET, LojaVendaTrocaOrigemList = System.Linq.Queryable.Select(System.Linq.Queryable.Where(this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM, entity1 => ((entity1.TICKET == entity0.TICKET) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.ITEM == entity0.ITEM)) && (entity1.DATA_VENDA == entity0.DATA_VENDA)), entity1 => new global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaOrigem {
                        CodigoFilial = entity1.CODIGO_FILIAL, CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, DataVenda = entity1.DATA_VENDA, DataVendaOrigem = entity1.DATA_VENDA_ORIGEM, Item = entity1.ITEM, ItemOrigem = entity1.ITEM_ORIGEM, Ticket = entity1.TICKET, TicketOrigem = entity1.TICKET_ORIGEM
                    }), LojaVendaTrocaOmsList = System.Linq.Queryable.Select(System.Linq.Queryable.Where(this.ObjectContext.LOJA_VENDA_TROCA_OMS, entity1 => ((entity1.TICKET == entity0.TICKET) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.ITEM == entity0.ITEM)) && (entity1.DATA_VENDA == entity0.DATA_VENDA)), entity1 => new global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaOms {
                        Channelid = entity1.CHANNELID, CodigoFilial = entity1.CODIGO_FILIAL, DataVenda = entity1.DATA_VENDA, IdEntregaOrigem = entity1.ID_ENTREGA_ORIGEM, IdException = entity1.ID_EXCEPTION, IdPedidoOrigem = entity1.ID_PEDIDO_ORIGEM, IndicaDevolucao = entity1.INDICA_DEVOLUCAO, Item = entity1.ITEM, QtdeAvaria = entity1.QTDE_AVARIA, QtdeDevolvida = entity1.QTDE_DEVOLVIDA, QtdeNaoDevolvida = entity1.QTDE_NAO_DEVOLVIDA, QtdeRecusada = entity1.QTDE_RECUSADA, Sku = entity1.SKU, Ticket = entity1.TICKET
                    })
            });
            // The cast only retypes the composed query. Nothing has executed yet, so further query
            // operators can still be added before it runs.
            return ((global::System.Linq.IQueryable<global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca>)(retQuery));
        }
        #endregion
    }
    #endregion
}

#endregion
