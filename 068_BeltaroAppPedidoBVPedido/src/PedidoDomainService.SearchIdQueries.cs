/*
 * Runs the entity searches defined elsewhere in PedidoDomainService in three ways: by a Guid that
 * points to a serialized search definition kept in the web cache, by an example entity, or, for
 * PosPedido only, by a key value. AddEntitySearchId stores the definition under the Guid's string
 * form, and each ByEntitySearchId query reads that same key back, so the store must happen before
 * the query. RemoveEntitySearchId calls the cache removal for that key. The ByExample methods skip
 * the cache: they turn an entity into a list of EntitySearch, serialize it and pass the string
 * straight to the matching ByEntitySearch method. Each entity has a plain form and a
 * NoAssociations form, and each form delegates to the ByEntitySearch method with the same suffix.
 * The id-based queries carry the RIA Services Query attribute with HasSideEffects set to false,
 * while Ignore keeps the other methods from being exposed as domain operations.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {

		/// <summary>
		/// Adiciona SearchId ao DomainService visando tratar requisições OrderBy apenas na camada BV  
		/// </summary>
		/// <param name="entitySearchId">Id que irá referenciar a busca no cache</param>
		/// <param name="searchDefinition">EntitySearchDefinition serializado</param>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's ToString form, the same form every ByEntitySearchId method
			// below uses to read it back, so only the same Guid finds this definition again. The
			// third and fourth arguments are fixed for every entry stored here.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}

		/// <summary>
		/// Remove do DomainService lastSearch do cache
		/// </summary>
		/// <param name="entitySearchId">Id que referencia a busca no cache</param>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Uses the same Guid-to-string key as AddEntitySearchId; this method passes any Guid
			// to the helper without checking that it was ever added.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
		}

	#region Métodos PosPedido

	/// <summary>
	/// Reads the definition stored by AddEntitySearchId under this id and runs it as a PosPedido
	/// search. This method never builds a definition itself, so the caller must have stored one
	/// first.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedido> GetPosPedidoByEntitySearchId(Guid entitySearchId)
	{
		// The cache lookup returns an object, and the as cast yields null instead of throwing when
		// the entry is not a string, so lastSearch can be null and is passed on without a check.
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		// The query comes entirely from GetPosPedidoByEntitySearch; this wrapper only supplies the
		// cached string.
		return GetPosPedidoByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoVendedor

	/// <summary>
	/// Same cache-then-search path as the PosPedido query, for PosPedidoVendedor; the id must have
	/// been registered through AddEntitySearchId beforehand.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearchId(Guid entitySearchId)
	{
		// A non-string cache entry becomes null here through the as cast, exactly as in the other
		// id-based queries.
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoVendedorByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoPgto

	/// <summary>
	/// Resolves the cached definition for this id and runs it against PosPedidoPgto through
	/// GetPosPedidoPgtoByEntitySearch.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoPgto> GetPosPedidoPgtoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoPgtoByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoItem

	/// <summary>
	/// PosPedidoItem counterpart of the id-based query; the Guid is turned into the same string key
	/// used when the definition was cached.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoItem> GetPosPedidoItemByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoItemByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoEntrega

	/// <summary>
	/// Runs the cached search for PosPedidoEntrega; the returned IQueryable comes straight from
	/// GetPosPedidoEntregaByEntitySearch with nothing added.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoEntregaByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoVendaPromocao

	/// <summary>
	/// PosPedidoVendaPromocao version of the id lookup; nothing is validated between the cache read
	/// and the delegated search.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoVendaPromocaoByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoDesconto

	/// <summary>
	/// Reads the cached definition and delegates to GetPosPedidoDescontoByEntitySearch for
	/// PosPedidoDesconto rows.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoDescontoByEntitySearch(lastSearch, "");
	}
	#endregion
        #region Métodos PosPedidoNoAssociations

	/// <summary>
	/// Takes the same cached definition as GetPosPedidoByEntitySearchId but routes it to
	/// GetPosPedidoByEntitySearchNoAssociations, so one stored id can feed either form.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedido> GetPosPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		// Identical lookup to the plain form; both forms read one cache entry per Guid.
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoVendedorNoAssociations

	/// <summary>
	/// NoAssociations form for PosPedidoVendedor; only the delegated method differs from the plain
	/// form.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoVendedorByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoPgtoNoAssociations

	/// <summary>
	/// PosPedidoPgto NoAssociations query; the cached string is passed on unchanged, null included.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoPgto> GetPosPedidoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoPgtoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoItemNoAssociations

	/// <summary>
	/// Routes the cached definition to the NoAssociations search for PosPedidoItem.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoItem> GetPosPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoItemByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoEntregaNoAssociations

	/// <summary>
	/// PosPedidoEntrega NoAssociations query, fed by the same cache entry as its plain counterpart.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoEntregaByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoVendaPromocaoNoAssociations

	/// <summary>
	/// PosPedidoVendaPromocao NoAssociations query; the id must already be in the cache for a
	/// definition to be found.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoVendaPromocaoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosPedidoDescontoNoAssociations

	/// <summary>
	/// Delegates the cached definition to GetPosPedidoDescontoByEntitySearchNoAssociations.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosPedidoDescontoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosAdmCartao

	/// <summary>
	/// Id-based query for PosAdmCartao; reads the cached definition and hands it to
	/// GetPosAdmCartaoByEntitySearch.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAdmCartao> GetPosAdmCartaoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAdmCartaoByEntitySearch(lastSearch, "");
	}
	#endregion
        #region Métodos PosAdmCartaoNoAssociations

	/// <summary>
	/// NoAssociations form of the PosAdmCartao id query, sharing the cache key with the plain form.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAdmCartao> GetPosAdmCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAdmCartaoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PedidoAberto

	/// <summary>
	/// Runs the cached search against PedidoAberto; like every id-based query here it does no work
	/// beyond the lookup and delegation.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PedidoAberto> GetPedidoAbertoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPedidoAbertoByEntitySearch(lastSearch, "");
	}
	#endregion
        #region Métodos PedidoAbertoNoAssociations

	/// <summary>
	/// PedidoAberto NoAssociations query fed by the same cached definition.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PedidoAberto> GetPedidoAbertoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPedidoAbertoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosAtendimento

	/// <summary>
	/// Id-based query for PosAtendimento; the definition must have been stored through
	/// AddEntitySearchId under this Guid.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAtendimento> GetPosAtendimentoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAtendimentoByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosAtendimentoPgto

	/// <summary>
	/// PosAtendimentoPgto counterpart; the cached string goes to
	/// GetPosAtendimentoPgtoByEntitySearch unchanged.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAtendimentoPgtoByEntitySearch(lastSearch, "");
	}
	#endregion

	#region Métodos PosAtendimentoItem

	/// <summary>
	/// Runs the cached search for PosAtendimentoItem.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAtendimentoItemByEntitySearch(lastSearch, "");
	}
	#endregion
        #region Métodos PosAtendimentoNoAssociations

	/// <summary>
	/// NoAssociations form of the PosAtendimento id query; only the delegated method differs.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAtendimento> GetPosAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAtendimentoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosAtendimentoPgtoNoAssociations

	/// <summary>
	/// PosAtendimentoPgto NoAssociations query, reading the same cache key as its plain form.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAtendimentoPgtoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosAtendimentoItemNoAssociations

	/// <summary>
	/// Delegates the cached definition to GetPosAtendimentoItemByEntitySearchNoAssociations.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosAtendimentoItemByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos LjvRepositorioDocumento

	/// <summary>
	/// Id-based query for LjvRepositorioDocumento; reads the cache and delegates to
	/// GetLjvRepositorioDocumentoByEntitySearch.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetLjvRepositorioDocumentoByEntitySearch(lastSearch, "");
	}
	#endregion
        #region Métodos LjvRepositorioDocumentoNoAssociations

	/// <summary>
	/// NoAssociations form of the LjvRepositorioDocumento id query.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetLjvRepositorioDocumentoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion

	#region Métodos PosMotivoDesconto

	/// <summary>
	/// Runs the cached search for PosMotivoDesconto through GetPosMotivoDescontoByEntitySearch.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoByEntitySearchId(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosMotivoDescontoByEntitySearch(lastSearch, "");
	}
	#endregion
        #region Métodos PosMotivoDescontoNoAssociations

	/// <summary>
	/// NoAssociations form of the PosMotivoDesconto id query, the last of the cache-backed queries.
	/// </summary>
	[Query(HasSideEffects = false)]
	public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		string lastSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
		return GetPosMotivoDescontoByEntitySearchNoAssociations(lastSearch, "");
	}
	#endregion





		#region Métodos Get PosPedido por Example

        /// <summary>
        /// Builds a PosPedido search from an example entity instead of from the cache, so no prior
        /// AddEntitySearchId call is needed. Ignore keeps it out of the operations RIA Services
        /// exposes to clients.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedido> GetPosPedidoByExample(PosPedido entity)
	    {
    	    // ReadQueryFromEntityObject derives the search list from the entity passed in; which
    	    // of its values become conditions is decided there.
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing gives a string in the form the ByEntitySearch methods accept, the same
            // kind of string AddEntitySearchId keeps in the cache.
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	// The serialized definition goes straight to the search method, bypassing the web
        	// cache.
        	return GetPosPedidoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosPedidoVendedor por Example

        /// <summary>
        /// Example-based search for PosPedidoVendedor: entity to EntitySearch list, to string, to
        /// GetPosPedidoVendedorByEntitySearch.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByExample(PosPedidoVendedor entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoVendedorByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosPedidoPgto por Example

        /// <summary>
        /// PosPedidoPgto example search; the same three steps as the PosPedido form, with no cache
        /// involved.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoPgto> GetPosPedidoPgtoByExample(PosPedidoPgto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoPgtoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosPedidoItem por Example

        /// <summary>
        /// Derives, serializes and runs a search from an example PosPedidoItem.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoItem> GetPosPedidoItemByExample(PosPedidoItem entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoItemByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosPedidoEntrega por Example

        /// <summary>
        /// Example-based search for PosPedidoEntrega, delegated to its ByEntitySearch method.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaByExample(PosPedidoEntrega entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoEntregaByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosPedidoVendaPromocao por Example

        /// <summary>
        /// PosPedidoVendaPromocao example search; the entity only serves as the source of the
        /// search definition.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoByExample(PosPedidoVendaPromocao entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoVendaPromocaoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosPedidoDesconto por Example

        /// <summary>
        /// Builds and runs a search from an example PosPedidoDesconto.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoByExample(PosPedidoDesconto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoDescontoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get PosPedido por ExampleNoAssociations

        /// <summary>
        /// Same conversion as GetPosPedidoByExample but the serialized definition goes to the
        /// NoAssociations search method.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedido> GetPosPedidoByExampleNoAssociations(PosPedido entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosPedidoVendedor por ExampleNoAssociations

        /// <summary>
        /// NoAssociations example search for PosPedidoVendedor.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByExampleNoAssociations(PosPedidoVendedor entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoVendedorByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosPedidoPgto por ExampleNoAssociations

        /// <summary>
        /// Converts an example PosPedidoPgto into a definition and runs the NoAssociations search
        /// with it.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoPgto> GetPosPedidoPgtoByExampleNoAssociations(PosPedidoPgto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoPgtoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosPedidoItem por ExampleNoAssociations

        /// <summary>
        /// NoAssociations example search for PosPedidoItem; only the delegated method differs from
        /// the plain form.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoItem> GetPosPedidoItemByExampleNoAssociations(PosPedidoItem entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoItemByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosPedidoEntrega por ExampleNoAssociations

        /// <summary>
        /// NoAssociations example search for PosPedidoEntrega.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaByExampleNoAssociations(PosPedidoEntrega entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoEntregaByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosPedidoVendaPromocao por ExampleNoAssociations

        /// <summary>
        /// Converts an example PosPedidoVendaPromocao and delegates to the NoAssociations search.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoByExampleNoAssociations(PosPedidoVendaPromocao entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoVendaPromocaoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosPedidoDesconto por ExampleNoAssociations

        /// <summary>
        /// NoAssociations example search for PosPedidoDesconto.
        /// </summary>
        [Ignore]
    	public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoByExampleNoAssociations(PosPedidoDesconto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosPedidoDescontoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get PosAdmCartao por Example

        /// <summary>
        /// Example-based search for PosAdmCartao: entity to EntitySearch list, to string, to
        /// GetPosAdmCartaoByEntitySearch.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAdmCartao> GetPosAdmCartaoByExample(PosAdmCartao entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAdmCartaoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get PosAdmCartao por ExampleNoAssociations

        /// <summary>
        /// NoAssociations form of the PosAdmCartao example search.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAdmCartao> GetPosAdmCartaoByExampleNoAssociations(PosAdmCartao entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAdmCartaoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PedidoAberto por Example

        /// <summary>
        /// Builds and runs a search from an example PedidoAberto through
        /// GetPedidoAbertoByEntitySearch.
        /// </summary>
        [Ignore]
    	public IQueryable<PedidoAberto> GetPedidoAbertoByExample(PedidoAberto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPedidoAbertoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get PedidoAberto por ExampleNoAssociations

        /// <summary>
        /// NoAssociations form of the PedidoAberto example search.
        /// </summary>
        [Ignore]
    	public IQueryable<PedidoAberto> GetPedidoAbertoByExampleNoAssociations(PedidoAberto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPedidoAbertoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosAtendimento por Example

        /// <summary>
        /// Example-based search for PosAtendimento, with no cache step.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAtendimento> GetPosAtendimentoByExample(PosAtendimento entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAtendimentoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosAtendimentoPgto por Example

        /// <summary>
        /// Converts an example PosAtendimentoPgto and runs GetPosAtendimentoPgtoByEntitySearch with
        /// the result.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoByExample(PosAtendimentoPgto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAtendimentoPgtoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion



		#region Métodos Get PosAtendimentoItem por Example

        /// <summary>
        /// Example-based search for PosAtendimentoItem.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemByExample(PosAtendimentoItem entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAtendimentoItemByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get PosAtendimento por ExampleNoAssociations

        /// <summary>
        /// NoAssociations form of the PosAtendimento example search.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAtendimento> GetPosAtendimentoByExampleNoAssociations(PosAtendimento entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAtendimentoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosAtendimentoPgto por ExampleNoAssociations

        /// <summary>
        /// NoAssociations example search for PosAtendimentoPgto.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoByExampleNoAssociations(PosAtendimentoPgto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAtendimentoPgtoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosAtendimentoItem por ExampleNoAssociations

        /// <summary>
        /// NoAssociations example search for PosAtendimentoItem.
        /// </summary>
        [Ignore]
    	public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemByExampleNoAssociations(PosAtendimentoItem entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosAtendimentoItemByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get LjvRepositorioDocumento por Example

        /// <summary>
        /// Builds and runs a search from an example LjvRepositorioDocumento.
        /// </summary>
        [Ignore]
    	public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoByExample(LjvRepositorioDocumento entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetLjvRepositorioDocumentoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get LjvRepositorioDocumento por ExampleNoAssociations

        /// <summary>
        /// NoAssociations form of the LjvRepositorioDocumento example search.
        /// </summary>
        [Ignore]
    	public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoByExampleNoAssociations(LjvRepositorioDocumento entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetLjvRepositorioDocumentoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

		#region Métodos Get PosMotivoDesconto por Example

        /// <summary>
        /// Example-based search for PosMotivoDesconto through GetPosMotivoDescontoByEntitySearch.
        /// </summary>
        [Ignore]
    	public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoByExample(PosMotivoDesconto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosMotivoDescontoByEntitySearch(entitySearchDefinition, "");
	    }
		#endregion
		#region Métodos Get PosMotivoDesconto por ExampleNoAssociations

        /// <summary>
        /// NoAssociations form of the PosMotivoDesconto example search.
        /// </summary>
        [Ignore]
    	public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoByExampleNoAssociations(PosMotivoDesconto entity)
	    {
    	    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	return GetPosMotivoDescontoByEntitySearchNoAssociations(entitySearchDefinition, "");
	    }
		#endregion

        #region Métodos Get PosPedido por Key

    	/// <summary>
    	/// Finds one PosPedido by its IdChavePedido value, building the search by hand rather than
    	/// from an example entity or the cache.
    	/// </summary>
    	[Ignore]
    	public PosPedido GetPosPedidoByKey(string idChavePedido)
    	{
			// The list gets exactly one EntitySearch, so the search carries a single condition.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
            // The string passed to the constructor names the entity the search applies to.
            EntitySearch es1 = new EntitySearch("PosPedido");
            // The three expressions are added in Field, Operator, Value order to form one
            // comparison; for idChavePedido "123" the condition is IdChavePedido == "123".
            es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdChavePedido"));
            es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedido));
            entitySearch.Add(es1);
            // Same serialization the ByExample methods use, so the search method gets a definition
            // in its usual form.
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        	// Uses the NoAssociations search and FirstOrDefault, so the result is the first
        	// matching row or null when none matches; if several rows share the key, only the one
        	// the query yields first is returned.
        	return (from r in GetPosPedidoByEntitySearchNoAssociations(entitySearchDefinition, "") select r).FirstOrDefault();
    	}
		#endregion
    } // Fim da classe PedidoDomainService
} // Fim do namespace Beltaro.AppPedido.BV.Pedido
