using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Reflection.Emit;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
		// This partial class can contain all the Methods needed to extend the basic functionality of the DomainService.
		// Important Attributes (InvokeAttribute, QueryAtrtribute, etc.):
		//   - HasSideEffects : The Method changes the status values on the database
		//   - RequiresAuthentication: True by default. Defines if this Method requires a logged User to run. Change to False if want to allow access online.
		
		#region Custom Methods
		/// <summary>
		/// This Method returns an IQueryable of the LojaPedidoEntrega Entity similar to what is created by the Framework but without the Associations, that will avoid the N+1 problem and ensure a faster response
		/// </summary>
		/// <returns>Iqueryable of LojaPedidoEntrega</returns>
		[LojaPedidoEntregaQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaNoAssociations()
		{
            // Nothing runs against the database here; the query runs only when the framework
            // enumerates the returned IQueryable, after applying the client's filter, sort and
            // paging.
            var entity = this.ObjectContext.LOJA_PEDIDO_ENTREGA;
            // The projection copies only these scalar columns, so Entity Framework selects just
            // them and never loads navigation properties; the returned objects are built by the
            // projection rather than read as tracked entities, and any column left out of this
            // list reaches the client at its default value.
            var queryable = entity.Select(entity0 => new LojaPedidoEntrega() { CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DadosConsulta = entity0.DADOS_CONSULTA, DadosReserva = entity0.DADOS_RESERVA, Frete = entity0.FRETE, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, ItemEndereco = entity0.ITEM_ENDERECO, OpcaoEntrega = entity0.OPCAO_ENTREGA, Pedido = entity0.PEDIDO, SeqEntrega = entity0.SEQ_ENTREGA, ValorTotal = entity0.VALOR_TOTAL });
			return queryable;
		}
		
        ///<Summary>Add a Search Definition in the Cache and return as an Id. This OperationContract is used to perform searchs in methods defined by the user.</Summary>
		[InvokeAttribute(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, so the same id always maps to the same
            // entry and the search methods must build their key the same way; adding an id that is
            // already present goes to the cache helper as is, with the third argument passed
            // unchanged.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        ///<Summary>Remove a Search Definition from the Cache</Summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // The removal key must match the one used on add, which is the Guid's default string
            // form.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedido> GetLojaPedidoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired entry, or one whose value is not a string, gives null through
            // the as cast, and that null is passed on unchanged; what happens then is up to the
            // search method.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// The cached text goes through the same path as the serialized-search query, so both
			// accept the same search format.
			return GetLojaPedidoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearchId(Guid entitySearchId)
        {
            // This works like the order lookup above; a missing entry passes null on to the seller
            // search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoVendedorByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearchId(Guid entitySearchId)
        {
            // This works like the order lookup above; a missing entry passes null on to the
            // product search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoProdutoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearchId(Guid entitySearchId)
        {
            // This works like the order lookup above; a missing entry passes null on to the sale
            // search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoVendaByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearchId(Guid entitySearchId)
        {
            // This works like the order lookup above; a missing entry passes null on to the
            // payment search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoPgtoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearchId(Guid entitySearchId)
        {
            // This works like the order lookup above; a missing entry passes null on to the return
            // search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoDevolucaoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearchId(Guid entitySearchId)
        {
            // This works like the order lookup above; a missing entry passes null on to the
            // delivery search.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoEntregaByEntitySearch(searchDefinition);
		}

		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedido> GetLojaPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the variant without associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the seller variant without
            // associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoVendedorByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the product variant without
            // associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoProdutoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the sale variant without associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoVendaByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the payment variant without
            // associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoPgtoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the return variant without
            // associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoDevolucaoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the EntitySearch Pattern</Summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, but the result comes from the delivery variant without
            // associations.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaPedidoEntregaByEntitySearchNoAssociations(searchDefinition);
		}

		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedido> GetLojaPedidoByExample(LojaPedido entity)
		{
			// The example entity is turned into a list of search entries and then serialized, so
			// the example path reuses the text-based search instead of keeping its own filter
			// logic.
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // The list type here must match the type the search method deserializes, or the text
            // will not read back.
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			// The result is returned as IEnumerable, and the method is marked Ignore, so it is
			// callable only from server code and is not published as a client query.
			return GetLojaPedidoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoVendedor> GetLojaPedidoVendedorByExample(LojaPedidoVendedor entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoVendedorByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoProduto> GetLojaPedidoProdutoByExample(LojaPedidoProduto entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoProdutoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoVenda> GetLojaPedidoVendaByExample(LojaPedidoVenda entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoVendaByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoPgto> GetLojaPedidoPgtoByExample(LojaPedidoPgto entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoPgtoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByExample(LojaPedidoDevolucao entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoDevolucaoByEntitySearch(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoEntrega> GetLojaPedidoEntregaByExample(LojaPedidoEntrega entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoEntregaByEntitySearch(searchDefinition);
		}
        
        ///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedido> GetLojaPedidoByExampleNoAssociations(LojaPedido entity)
		{
			// This works like the example search above but ends in the variant without
			// associations.
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoVendedor> GetLojaPedidoVendedorByExampleNoAssociations(LojaPedidoVendedor entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoVendedorByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoProduto> GetLojaPedidoProdutoByExampleNoAssociations(LojaPedidoProduto entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoProdutoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoVenda> GetLojaPedidoVendaByExampleNoAssociations(LojaPedidoVenda entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoVendaByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoPgto> GetLojaPedidoPgtoByExampleNoAssociations(LojaPedidoPgto entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoPgtoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByExampleNoAssociations(LojaPedidoDevolucao entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoDevolucaoByEntitySearchNoAssociations(searchDefinition);
		}
		
		///<Summary>Query used to support the Example Pattern</Summary>
        [IgnoreAttribute]
		public IEnumerable<LojaPedidoEntrega> GetLojaPedidoEntregaByExampleNoAssociations(LojaPedidoEntrega entity)
		{
			var searchEntity = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchEntity);
			return GetLojaPedidoEntregaByEntitySearchNoAssociations(searchDefinition);
		}

		///<Summary>Query used to serialize a DTO</Summary>
		[QueryAttribute(HasSideEffects = false)]
		[LojaPedidoQueryCustomAuthorization]
		public IQueryable<LojaPedido> GetJsonLojaPedidoByEntitySearch(string serializedEntitySearch)
		{
			// This only forwards the serialized text; unlike the other search queries it is marked
			// free of side effects and carries the order query authorization check.
			return GetLojaPedidoByEntitySearch(serializedEntitySearch);
		}

		#endregion Custom Methods
	}
}
