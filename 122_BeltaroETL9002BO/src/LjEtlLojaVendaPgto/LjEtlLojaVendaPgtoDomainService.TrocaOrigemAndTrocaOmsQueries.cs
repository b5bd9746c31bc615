/*
 * Exposes sales-exchange tables of the POS9502 context as queryable service operations, projecting
 * each row into a non-entity type with readable property names. Each table has a base query that
 * builds the projection and a Json twin that returns that same query under the same authorization
 * attribute but declared without side effects. Results stay deferred, so nothing reaches the
 * database until the hosting layer enumerates them.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;

using Beltaro.ETL9002.BO.LjEtlLojaVendaPgto;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext

    {
        /// <summary>
        /// Declared with HasSideEffects = false, unlike its twin, so RIA Services lets clients call
        /// it by GET; the query itself is identical.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        public IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigem()
        {
            return this.GetLojaVendaTrocaOrigem();
        }

        
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigem()
        {
            // Translated into SQL that selects only these nine columns; objects built by this
            // projection are not tracked by the context.
            return from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM select new LojaVendaTrocaOrigem()
                                                                                     {CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, DataVendaOrigem = entity0.DATA_VENDA_ORIGEM, Item = entity0.ITEM, ItemOrigem = entity0.ITEM_ORIGEM, Ticket = entity0.TICKET, TicketOrigem = entity0.TICKET_ORIGEM};
        }

        [LojaVendaTrocaOmsQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOms()
        {
            // Reuses the base query so both operations always return the same shape and rows.
            return this.GetLojaVendaTrocaOms();
        }

        [LojaVendaTrocaOmsQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOms()
        {
            // Maps fourteen columns one to one, including the four quantity fields, with no
            // filtering or computation.
            return from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_OMS select new LojaVendaTrocaOms()
                                                                                  {Channelid = entity0.CHANNELID, CodigoFilial = entity0.CODIGO_FILIAL, DataVenda = entity0.DATA_VENDA, IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM, IdException = entity0.ID_EXCEPTION, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, IndicaDevolucao = entity0.INDICA_DEVOLUCAO, Item = entity0.ITEM, QtdeAvaria = entity0.QTDE_AVARIA, QtdeDevolvida = entity0.QTDE_DEVOLVIDA, QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA, QtdeRecusada = entity0.QTDE_RECUSADA, Sku = entity0.SKU, Ticket = entity0.TICKET};
        }

        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProduto()
        {
            // Delegates to GetLojaVendaProduto and passes its query along unchanged.
            return this.GetLojaVendaProduto();
        }




    }
}
