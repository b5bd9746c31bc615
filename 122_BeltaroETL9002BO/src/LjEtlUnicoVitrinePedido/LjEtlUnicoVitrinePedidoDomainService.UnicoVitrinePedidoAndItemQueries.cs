/*
 * Exposes the order and order-item tables as domain service query operations. Each query body,
 * unless the instance is already marked secure, runs an authorization attribute by hand and throws
 * on refusal. It then sets IsSecure and returns a deferred LINQ to Entities projection of rows
 * into flat objects. The GetJson methods are marked HasSideEffects = false and only delegate to a
 * matching query. Because of that, the shared IsSecure flag decides whether the delegated call
 * repeats the check.
 */
namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Transactions;
    using Beltaro.Data;
    using System.ServiceModel;

	public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
	{
		[UnicoVitrinePedidoItemQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[UnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
		public IQueryable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItem()
		{
		    // Once one query on this instance has passed the check, IsSecure skips it for every
		    // later query in this file.
		    if(!IsSecure)
            {
        		// The inline check runs unless the current operation name is one of the two
        		// listed. Wrapping both sides in commas keeps partial names from matching:
        		// ",GetUnicoVitrinePedido," is not found in
        		// ",GetUnicoVitrinePedidoItem,GetJsonUnicoVitrinePedidoItem,". A null context or
        		// operation always forces the check.
        		if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetUnicoVitrinePedidoItem,GetJsonUnicoVitrinePedidoItem,".Contains(","+ServiceContext.Operation.Name+","))
        		{
                
                    // A fresh instance of the auto attribute is asked to authorize this service
                    // directly, outside the usual attribute pipeline.
                    AuthorizationResult authorizationResult = new UnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A refusal aborts the query before any projection is built, and the
                        // attribute's error message is carried to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    
                    IsSecure = true;
        		}
            }
			// Only the query expression is built here. The database is read when the result is
			// enumerated, after the authorization above has already run.
			return from entity0 in this.ObjectContext.UNICO_VITRINE_PEDIDO_ITEM
			 	select new UnicoVitrinePedidoItem()
			 	{
			     	// The casts state each column's target type in the projection. Desconto stays
			     	// nullable, while every other numeric or date field is cast to a non-nullable
			     	// type.
			     	CodigoBarra = (System.String)entity0.CODIGO_BARRA,
			     	CodigoFilial = (System.String)entity0.CODIGO_FILIAL,
			     	DataVenda = (System.DateTime)entity0.DATA_VENDA,
			     	Desconto = (System.Decimal?)entity0.DESCONTO,
			     	IdPedido = (System.Int32)entity0.ID_PEDIDO,
			     	IdPedidoItem = (System.Int32)entity0.ID_PEDIDO_ITEM,
			     	PrecoUnitario = (System.Decimal)entity0.PRECO_UNITARIO,
			     	Qtde = (System.Int32)entity0.QTDE,
			     	Ticket = (System.String)entity0.TICKET,
			     	Vendedor = (System.String)entity0.VENDEDOR
			 	};
		}

        /// <summary>
        /// HasSideEffects = false lets RIA Services expose this wrapper as a plain GET, whereas the
        /// wrapped query is marked true.
        /// </summary>
        [Query(HasSideEffects = false)]
        [UnicoVitrinePedidoQueryCustomAuthorization()]
		[UnicoVitrinePedidoQueryCustomAuthorizationAuto()]
		public IQueryable<UnicoVitrinePedido> GetJsonUnicoVitrinePedidoNoAssociations()
		{
            // When this operation is the one being served, its name is in the wrapped method's
            // skip list, so the inline check there is bypassed.
            return GetUnicoVitrinePedidoNoAssociations();
		}
		[UnicoVitrinePedidoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		[UnicoVitrinePedidoQueryCustomAuthorization()]
		public IQueryable<UnicoVitrinePedido> GetUnicoVitrinePedidoNoAssociations()
		{
		    if(!IsSecure)
            {
        		// Same comma-delimited skip test as the item query, keyed to this pair of
        		// operation names.
        		if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetUnicoVitrinePedidoNoAssociations,GetJsonUnicoVitrinePedidoNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
        		{
                
                    AuthorizationResult authorizationResult = new UnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    
                    IsSecure = true;
        		}
            }
			// Projects order headers. Frete is the only nullable field, and Cancelado and
			// Confirmado are read as plain booleans.
			return from entity0 in this.ObjectContext.UNICO_VITRINE_PEDIDO
			 	select new UnicoVitrinePedido()
			 	{
			     	Cancelado = (System.Boolean)entity0.CANCELADO,
			     	CodigoCliente = (System.String)entity0.CODIGO_CLIENTE,
			     	CodigoFilial = (System.String)entity0.CODIGO_FILIAL,
			     	Confirmado = (System.Boolean)entity0.CONFIRMADO,
			     	DataVenda = (System.DateTime)entity0.DATA_VENDA,
			     	DescontoLoja = (System.Decimal)entity0.DESCONTO_LOJA,
			     	Frete = (System.Decimal?)entity0.FRETE,
			     	IdPedido = (System.Int32)entity0.ID_PEDIDO,
			     	Nsu = (System.String)entity0.NSU,
			     	Pedido = (System.String)entity0.PEDIDO,
			     	Ticket = (System.String)entity0.TICKET,
			     	ValorOriginalPedido = (System.Decimal)entity0.VALOR_ORIGINAL_PEDIDO
			 	};
		}

        /// <summary>
        /// Thin GET-friendly wrapper over the item query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
		[UnicoVitrinePedidoItemQueryCustomAuthorization()]
		[UnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
		public IQueryable<UnicoVitrinePedidoItem> GetJsonUnicoVitrinePedidoItemNoAssociations()
		{
            return GetUnicoVitrinePedidoItemNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[UnicoVitrinePedidoItemQueryCustomAuthorization()]
		[UnicoVitrinePedidoItemQueryCustomAuthorizationAuto()]
		public IQueryable<UnicoVitrinePedidoItem> GetUnicoVitrinePedidoItemNoAssociations()
		{
		    if(!IsSecure)
            {
        		// The skip list names only the NoAssociations pair, so calls under
        		// GetUnicoVitrinePedidoItem still run the check here unless IsSecure is already
        		// set.
        		if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetUnicoVitrinePedidoItemNoAssociations,GetJsonUnicoVitrinePedidoItemNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
        		{
                
                    AuthorizationResult authorizationResult = new UnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    
                    IsSecure = true;
        		}
            }
			// Same projection as GetUnicoVitrinePedidoItem, row for row.
			return from entity0 in this.ObjectContext.UNICO_VITRINE_PEDIDO_ITEM
			 	select new UnicoVitrinePedidoItem()
			 	{
			     	CodigoBarra = (System.String)entity0.CODIGO_BARRA,
			     	CodigoFilial = (System.String)entity0.CODIGO_FILIAL,
			     	DataVenda = (System.DateTime)entity0.DATA_VENDA,
			     	Desconto = (System.Decimal?)entity0.DESCONTO,
			     	IdPedido = (System.Int32)entity0.ID_PEDIDO,
			     	IdPedidoItem = (System.Int32)entity0.ID_PEDIDO_ITEM,
			     	PrecoUnitario = (System.Decimal)entity0.PRECO_UNITARIO,
			     	Qtde = (System.Int32)entity0.QTDE,
			     	Ticket = (System.String)entity0.TICKET,
			     	Vendedor = (System.String)entity0.VENDEDOR
			 	};
		}

        [WEtlUnicoVitrinePedidoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
		[WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]
		public IQueryable<WEtlUnicoVitrinePedido> GetJsonWEtlUnicoVitrinePedido()
		{
            // Returns GetWEtlUnicoVitrinePedido's result, and its body adds no check of its own.
            return GetWEtlUnicoVitrinePedido();
		}
	}
}
