/*
 * Exposes read queries and entity searches over an Entity Framework context as a RIA domain
 * service. A client first stores a serialized search definition in the web cache under a Guid
 * through AddEntitySearchId, then calls one of the ByEntitySearchId queries with the same Guid.
 * Each of those reads the string back and passes it to the matching ByEntitySearch method. The
 * ByExample methods build the same kind of string from a filled-in entity instead, skipping the
 * cache. The TcsTransacao and TcsObjetoConteudoMnt queries project table rows into flat entity
 * types.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsObjeto
{
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System;
	using System.Collections.Generic;
    
	using System.Linq.Expressions;
using Beltaro.TCS0101.BO;

using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Data.Objects;
using Beltaro.Tools;

[TcsObjetoDomainServiceCustomAuthorization]
[EnableClientAccess()]
public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
{



    #region Extensibility Method Definitions

	/// <summary>
	/// Must run before any ByEntitySearchId call that uses this Guid. HasSideEffects=true makes the
	/// client send the invoke as a POST. The 8 is handed to the cache helper unchanged.
	/// </summary>
	[InvokeAttribute(HasSideEffects=true)]
	public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
	{
		// The key is the Guid's default string form, the same form that the lookups and
		// RemoveEntitySearchId build, so all of them find the same entry.
		WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
	}

	/// <summary>
	/// After removal, lookups for this Guid get no cached string.
	/// </summary>
	[InvokeAttribute(HasSideEffects=true)]
	public void RemoveEntitySearchId(Guid entitySearchId)
	{
		WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
	}

    /// <summary>
    /// Partial method with no body here; if no other part of the class implements it, calls to it
    /// do nothing.
    /// </summary>
    partial void OnTransacaoCommited();

    #endregion

	#region Query TcsTransacao



	#region Query TcsTransacao NoAssociations

    /// <summary>
    /// HasSideEffects=true makes the client fetch this query with POST rather than GET.
    /// </summary>
    [Query(HasSideEffects = true)]
    [TcsTransacaoQueryCustomAuthorization()]
    public IQueryable<TcsTransacao> GetTcsTransacaoNoAssociations()
    {

        // Maps each column one to one with no ordering and no related entities. The query stays
        // deferred, so any filter, sort or paging the client adds is composed on top before it
        // runs.
        IQueryable<TcsTransacao> query = this.ObjectContext.TCS_TRANSACAO.Select(entity0 => new TcsTransacao
        {
            ClasseNome = entity0.CLASSE_NOME,
            CodTransacao = entity0.COD_TRANSACAO,
            DescTransacao = entity0.DESC_TRANSACAO,
            Inativo = entity0.INATIVO,
            LxTipoTransacao = entity0.LX_TIPO_TRANSACAO,
            UidObjeto = entity0.UID_OBJETO,
            UidTransacao = entity0.UID_TRANSACAO,
        });

        return query;
    }

	#endregion

	#endregion

	#region Query TcsObjetoConteudoMnt


	#region Query TcsObjetoConteudoMnt Json

    /// <summary>
    /// Delegates unchanged to GetTcsObjetoConteudoMnt; only the side-effects flag differs, which
    /// lets the client fetch this one with GET.
    /// </summary>
    [Query(HasSideEffects = false)]
    [TcsObjetoConteudoMntQueryCustomAuthorization()]
    public IQueryable<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMnt()
    {
    	 return GetTcsObjetoConteudoMnt();
    }
    #endregion


	#region Query TcsObjetoConteudoMnt



    [Query(HasSideEffects = true)]
    [TcsObjetoConteudoMntQueryCustomAuthorization()]
    public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMnt()
    {

        // The let clause follows the TCS_OBJETO navigation, so UidObjeto comes from the parent row
        // rather than a column of this table. Rows are sorted by the XML content column.
        IQueryable<TcsObjetoConteudoMnt> query =
            from entity0 in this.ObjectContext.TCS_OBJETO_CONTEUDO
            let entity0Al1 = entity0.TCS_OBJETO
            orderby entity0.CONTEUDO_XML ascending
            select new TcsObjetoConteudoMnt
            {
                ConteudoXml = entity0.CONTEUDO_XML,
                UidObjeto = entity0Al1.UID_OBJETO,
                UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO
            };

        return query;
    }


    /// <summary>
    /// Delegates unchanged to GetTcsObjetoConteudoMntNoAssociations, again differing only in the
    /// side-effects flag.
    /// </summary>
    [Query(HasSideEffects = false)]
    [TcsObjetoConteudoMntQueryCustomAuthorization()]
    public IQueryable<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntNoAssociations()
    {
    	 return GetTcsObjetoConteudoMntNoAssociations();
    }
    #endregion


	#region Query TcsObjetoConteudoMnt NoAssociations

    /// <summary>
    /// Builds the same query text as GetTcsObjetoConteudoMnt, so both return the same rows in the
    /// same order.
    /// </summary>
    [Query(HasSideEffects = true)]
    [TcsObjetoConteudoMntQueryCustomAuthorization()]
    public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntNoAssociations()
    {

        IQueryable<TcsObjetoConteudoMnt> query =
            from entity0 in this.ObjectContext.TCS_OBJETO_CONTEUDO
            let entity0Al1 = entity0.TCS_OBJETO
            orderby entity0.CONTEUDO_XML ascending
            select new TcsObjetoConteudoMnt
            {
                ConteudoXml = entity0.CONTEUDO_XML,
                UidObjeto = entity0Al1.UID_OBJETO,
                UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO
            };

        return query;
    }

	#endregion

	#endregion

	#region Entity Search


	#region Entity Search TcsObjeto

	/// <summary>
	/// Resolves a Guid registered through AddEntitySearchId into its stored definition string. The
	/// entity searches below follow the same two steps.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsObjeto> GetTcsObjetoByEntitySearchId(Guid entitySearchId)
	{
		// The as cast yields null when the entry is missing, removed, or not a string, and that
		// null is passed on as the definition.
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsObjetoByEntitySearch(searchDefinition);
	}

	#endregion


	#region Entity Search TcsObjetoConteudo

	/// <summary>
	/// Same cache lookup, forwarded to the TcsObjetoConteudo search.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchId(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsObjetoConteudoByEntitySearch(searchDefinition);
	}

	#endregion


	#region Entity Search TcsLayout

	/// <summary>
	/// Same cache lookup, forwarded to the TcsLayout search.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchId(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsLayoutByEntitySearch(searchDefinition);
	}

	#endregion


	#region Entity Search TcsTransacao

	/// <summary>
	/// Same cache lookup, forwarded to the TcsTransacao search.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsTransacao> GetTcsTransacaoByEntitySearchId(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsTransacaoByEntitySearch(searchDefinition);
	}

	#endregion


	#region Entity Search TcsObjeto NoAssociations

	/// <summary>
	/// NoAssociations variants from here on read the cache the same way but forward to the
	/// NoAssociations search methods.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsObjeto> GetTcsObjetoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsObjetoByEntitySearchNoAssociations(searchDefinition);
	}

	#endregion


	#region Entity Search TcsObjetoConteudo NoAssociations

	[Query(HasSideEffects = true)]
	public IQueryable<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsObjetoConteudoByEntitySearchNoAssociations(searchDefinition);
	}

	#endregion


	#region Entity Search TcsLayout NoAssociations

	[Query(HasSideEffects = true)]
	public IQueryable<TcsLayout> GetTcsLayoutByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsLayoutByEntitySearchNoAssociations(searchDefinition);
	}

	#endregion


	#region Entity Search TcsTransacao NoAssociations

	[Query(HasSideEffects = true)]
	public IQueryable<TcsTransacao> GetTcsTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsTransacaoByEntitySearchNoAssociations(searchDefinition);
	}

	#endregion


	#region Entity Search TcsObjetoConteudoMnt

	/// <summary>
	/// Same lookup for the flat TcsObjetoConteudoMnt type, forwarded to its search.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchId(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsObjetoConteudoMntByEntitySearch(searchDefinition);
	}

	#endregion


	#region Entity Search TcsObjetoConteudoMnt NoAssociations

	/// <summary>
	/// NoAssociations form of the TcsObjetoConteudoMnt lookup.
	/// </summary>
	[Query(HasSideEffects = true)]
	public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchIdNoAssociations(Guid entitySearchId)
	{
		var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
		return GetTcsObjetoConteudoMntByEntitySearchNoAssociations(searchDefinition);
	}

	#endregion

	#endregion

	#region Query By Example

	#region TcsObjeto

	/// <summary>
	/// Ignore keeps this method out of the client-facing operations. The example entity is read
	/// into a list of EntitySearch criteria, which is then serialized to the same string format the
	/// cached searches use. That lets one string-based search path serve both routes without
	/// touching the cache.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsObjeto> GetTcsObjetoByExample(TcsObjeto entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsObjetoByEntitySearch(searchDefinitionString);
	}

	#endregion

	#region TcsObjetoConteudo

	/// <summary>
	/// Same example-to-string conversion, routed to the TcsObjetoConteudo search.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsObjetoConteudo> GetTcsObjetoConteudoByExample(TcsObjetoConteudo entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsObjetoConteudoByEntitySearch(searchDefinitionString);
	}

	#endregion

	#region TcsLayout

	/// <summary>
	/// Same example-to-string conversion, routed to the TcsLayout search.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsLayout> GetTcsLayoutByExample(TcsLayout entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsLayoutByEntitySearch(searchDefinitionString);
	}

	#endregion

	#region TcsTransacao

	/// <summary>
	/// Same example-to-string conversion, routed to the TcsTransacao search.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsTransacao> GetTcsTransacaoByExample(TcsTransacao entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsTransacaoByEntitySearch(searchDefinitionString);
	}

	#endregion

	#region TcsObjeto NoAssociations

	/// <summary>
	/// NoAssociations example queries build the criteria string the same way but call the
	/// NoAssociations searches.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsObjeto> GetTcsObjetoByExampleNoAssociations(TcsObjeto entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsObjetoByEntitySearchNoAssociations(searchDefinitionString);
	}

	#endregion

	#region TcsObjetoConteudo NoAssociations

	/// <summary>
	/// Criteria from the TcsObjetoConteudo example go to its NoAssociations search.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsObjetoConteudo> GetTcsObjetoConteudoByExampleNoAssociations(TcsObjetoConteudo entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsObjetoConteudoByEntitySearchNoAssociations(searchDefinitionString);
	}

	#endregion

	#region TcsLayout NoAssociations

	/// <summary>
	/// Criteria from the TcsLayout example go to its NoAssociations search.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsLayout> GetTcsLayoutByExampleNoAssociations(TcsLayout entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsLayoutByEntitySearchNoAssociations(searchDefinitionString);
	}

	#endregion

	#region TcsTransacao NoAssociations

	/// <summary>
	/// Criteria from the TcsTransacao example go to its NoAssociations search.
	/// </summary>
	[Ignore]
	public IEnumerable<TcsTransacao> GetTcsTransacaoByExampleNoAssociations(TcsTransacao entity)
	{
		var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
		var searchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
		return GetTcsTransacaoByEntitySearchNoAssociations(searchDefinitionString);
	}

	#endregion

	#endregion
}
#pragma warning restore 1591
}
