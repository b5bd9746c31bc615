/*
 * Exposes server-side queries that turn a serialized list of search filters into an Entity SQL
 * predicate over two store tables and project the matching rows into flat business objects. Each
 * filtering method deserializes the filter list, remaps its field names for the target type, and
 * has GetEntityQueryExpression fill a predicate string and a parameter list, which are then
 * applied to the ObjectContext set before projecting. The Json-prefixed methods are marked
 * HasSideEffects = false and pass the string unchanged to a filtering method marked HasSideEffects
 * = true. In WCF RIA Services that flag decides whether a query may be sent as a GET or must be
 * sent as a POST.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Data.Objects;
	using System.Linq.Expressions;
	using Beltaro.POS9502.EDM;
	
	
	public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
	{
	/// <summary>
	/// LojaVendaTrocaOrigem: ModelLojaVendaTrocaOrigem
	/// </summary>
	[LojaVendaTrocaOrigemQueryCustomAuthorization()]
	[System.ServiceModel.DomainServices.Server.QueryAttribute( HasSideEffects = true)]
	public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(string serializedEntitySearch)
    {
		// A null or empty string yields no filters, which later gives an unfiltered query;
		// otherwise the string must deserialize to a list of EntitySearch.
		List<EntitySearch>	entityList = serializedEntitySearch.IsNullOrEmpty() ? 
			new List<EntitySearch>() : 
			SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		string whereExpression = String.Empty;
		List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
 		// This must run before the predicate is built, since it rewrites the filter entries
 		// against LojaVendaTrocaOrigem and the expression builder reads the rewritten list.
 		entityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTrocaOrigem), true);
		 
        // Fills whereExpression by ref and adds to objectParameters; the alias "it" matches the
        // default alias that ObjectQuery.Where gives the current row.
        ObjectContextExtensions.GetEntityQueryExpression(entityList, ref whereExpression, objectParameters, "", "it", 0);
		
		if(whereExpression.IsNullOrEmpty())
		{
			// Where needs a non-empty predicate, so "true" returns every row when no filter was
			// supplied.
			whereExpression = "true";
		}
		
// The result stays an IQueryable, so client paging and sorting still run in the database; only
// scalar columns are copied, with no related entities.
return this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(whereExpression, objectParameters.ToArray()).Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTrocaOrigem
		{
			CodigoFilial = entity0.CODIGO_FILIAL,
			CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			DataVenda = entity0.DATA_VENDA,
			DataVendaOrigem = entity0.DATA_VENDA_ORIGEM,
			Item = entity0.ITEM,
			ItemOrigem = entity0.ITEM_ORIGEM,
			Ticket = entity0.TICKET,
			TicketOrigem = entity0.TICKET_ORIGEM,
        });
		

    }
	/// <summary>
	/// LojaVendaTrocaOms: ModelLojaVendaTrocaOms
	/// </summary>
	[System.ServiceModel.DomainServices.Server.QueryAttribute( HasSideEffects = false)]
	[LojaVendaTrocaOmsQueryCustomAuthorization()]
	public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOmsByEntitySearchNoAssociations(string serializedEntitySearch)
      	{
        	// Forwards the string unchanged, so the GET-capable and POST-only variants share one
        	// filtering path.
        	return GetLojaVendaTrocaOmsByEntitySearchNoAssociations(serializedEntitySearch);
      	}
      
	/// <summary>
	/// LojaVendaTrocaOms: ModelLojaVendaTrocaOms
	/// </summary>
	[LojaVendaTrocaOmsQueryCustomAuthorization()]
	[System.ServiceModel.DomainServices.Server.QueryAttribute( HasSideEffects = true)]
	public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearchNoAssociations(string serializedEntitySearch)
    {
		List<EntitySearch>	entityList = serializedEntitySearch.IsNullOrEmpty() ? 
			new List<EntitySearch>() : 
			SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		string whereExpression = String.Empty;
		List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
 		// Field keys are mapped for LojaVendaTrocaOms here, so filters written for the origin
 		// query's fields may not resolve against this table.
 		entityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTrocaOms), true);
		 
        ObjectContextExtensions.GetEntityQueryExpression(entityList, ref whereExpression, objectParameters, "", "it", 0);
		
		if(whereExpression.IsNullOrEmpty())
		{
			// Without filters every LOJA_VENDA_TROCA_OMS row is returned.
			whereExpression = "true";
		}
		
return this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(whereExpression, objectParameters.ToArray()).Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaTrocaOms
		{
			Channelid = entity0.CHANNELID,
			CodigoFilial = entity0.CODIGO_FILIAL,
			DataVenda = entity0.DATA_VENDA,
			IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
			IdException = entity0.ID_EXCEPTION,
			IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
			IndicaDevolucao = entity0.INDICA_DEVOLUCAO,
			Item = entity0.ITEM,
			QtdeAvaria = entity0.QTDE_AVARIA,
			QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
			QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA,
			QtdeRecusada = entity0.QTDE_RECUSADA,
			Sku = entity0.SKU,
			Ticket = entity0.TICKET,
        });
		

    }
	
	/// <summary>
	/// LojaVendaProduto: ModelLojaVendaProduto
	/// </summary>
	[System.ServiceModel.DomainServices.Server.QueryAttribute( HasSideEffects = false)]
	[LojaVendaProdutoQueryCustomAuthorization()]
	public IQueryable<LojaVendaProduto> GetJsonLojaVendaProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
      	{
        	// Forwards the string unchanged to the POST-style LojaVendaProduto query, so filtering
        	// rules stay in one method.
        	return GetLojaVendaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
      	}
	}
}

#pragma warning restore 1591
