/*
 * Exposes two read queries as service operations, over the LOJA_VENDA_TROCA_ORIGEM and
 * LOJA_VENDA_TROCA_OMS entity sets, each projected into a flat DTO. Each base query runs its own
 * authorization guard before building the query. Each Json-prefixed operation only delegates to
 * its base query, so it reuses that guard. The guard uses the IsSecure flag, shared by the class,
 * so that later calls skip the check.
 */
using System;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;    
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects=false lets the client fetch this operation with a GET, while the base
        /// query below is marked as having side effects, which in RIA Services makes clients use
        /// POST.
        /// </summary>
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        [LojaVendaTrocaOrigemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]       
        public IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigem()
        {

            return this.GetLojaVendaTrocaOrigem();
        }

        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        [LojaVendaTrocaOrigemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public  IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigem()
        {
			#region Begin Authorize Code
			AuthorizationResult lResult = null;
			// Once IsSecure is true, later query calls on the same service instance skip this
			// whole block.
			if (!IsSecure)
			{
				// Commas around both the list and the name force whole-name matching, so an
				// operation called "GetLojaVendaTroca" gives ",GetLojaVendaTroca,", is not found,
				// and runs the check. Listed operations, or a missing context, fall through as
				// shown.
				if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaVendaTrocaOrigem,GetJsonLojaVendaTrocaOrigem,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					lResult = new LojaVendaTrocaOrigemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(lResult != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed aborts the query with that result's
						// message.
						throw new DomainException(lResult.ErrorMessage);
					}
					IsSecure = true;
				}
			} 			
			#endregion

			// The query is deferred, so the projection is translated and executed only when the
			// caller enumerates or composes it.
			return  from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM select new LojaVendaTrocaOrigem(){CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, DataVendaOrigem = entity0.DATA_VENDA_ORIGEM, Item = entity0.ITEM, ItemOrigem = entity0.ITEM_ORIGEM, Ticket = entity0.TICKET, TicketOrigem = entity0.TICKET_ORIGEM};
        }

        [LojaVendaTrocaOmsQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]       
		[LojaVendaTrocaOmsQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOms()
        {

            return this.GetLojaVendaTrocaOms();
        }        
        
        [Query(HasSideEffects=true)]
		[LojaVendaTrocaOmsQueryCustomAuthorization()]
        [LojaVendaTrocaOmsQueryCustomAuthorizationAuto()]
        public  IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOms()
        {
			#region Begin Authorize Code
			AuthorizationResult lResult = null;
			if (!IsSecure)
			{
				// Same guard as the query above, keyed to this pair of operation names.
				if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaVendaTrocaOms,GetJsonLojaVendaTrocaOms,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					lResult = new LojaVendaTrocaOmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(lResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(lResult.ErrorMessage);
					}
					IsSecure = true;
				}
			} 			
			#endregion

			// Each DTO property is copied from the column of the same meaning, so adding a column
			// means extending this initializer.
			return  from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_OMS select new LojaVendaTrocaOms(){Channelid = entity0.CHANNELID, CodigoFilial = entity0.CODIGO_FILIAL, DataVenda = entity0.DATA_VENDA, IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM, IdException = entity0.ID_EXCEPTION, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, IndicaDevolucao = entity0.INDICA_DEVOLUCAO, Item = entity0.ITEM, QtdeAvaria = entity0.QTDE_AVARIA, QtdeDevolvida = entity0.QTDE_DEVOLVIDA, QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA, QtdeRecusada = entity0.QTDE_RECUSADA, Sku = entity0.SKU, Ticket = entity0.TICKET};
        }

        [LojaVendaProdutoQueryCustomAuthorization()]
        [LojaVendaProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProduto()
        {

            // Delegates to GetLojaVendaProduto, which applies that query's own rules.
            return this.GetLojaVendaProduto();
        }
    }
}
