/*
 * Exposes filtered read queries over two ETL tables to domain-service clients. Each search method
 * deserializes a list of EntitySearch criteria, turns it into an Entity SQL predicate plus
 * ObjectParameter values, applies that predicate to the matching object-context set, and projects
 * each row into a DTO. The Json-prefixed methods add no logic: each one carries the same
 * authorization attribute and forwards its arguments to a sibling method. The siblings differ in
 * the HasSideEffects flag they declare.
 */
namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;
    
	public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
	{
			
		/// <summary>
		/// Builds a deferred query, so the caller can still compose on it before the database is
		/// hit.
		/// </summary>
		[LjEtlArquivoProcessadoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string yields an empty criteria list rather than reaching the
			// deserializer.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// filter starts empty and is filled through ref, while matching ObjectParameter values
			// are appended to parameters.
			string filter = string.Empty;
			var parameters = new List<ObjectParameter>();
// Criteria are rewritten against LjEtlArquivoProcessado before being rendered with the Entity SQL
// row alias "it", which Where expects.
var editedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlArquivoProcessado), true);			ObjectContextExtensions.GetEntityQueryExpression(editedEntitySearchList, ref filter, parameters, string.Empty, "it", 0);
			
			// With no criteria the generator leaves filter empty. The literal predicate true keeps
			// the Where call valid and matches every row.
			if (filter.IsNullOrEmpty())
			{ 
				filter = "true";
			}
			// Where takes the Entity SQL text and parameter array here and only composes the
			// query.
			var query = this.ObjectContext.LJ_ETL_ARQUIVO_PROCESSADO.Where(filter, parameters.ToArray());
			// Only ID_ETL_ARQUIVO is copied, so every other property of the returned objects keeps
			// its default value.
			IQueryable<LjEtlArquivoProcessado> queryWithSelect = query.Select(entity0 => new LjEtlArquivoProcessado() {
				IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
				});
            return queryWithSelect;
		}
		/// <summary>
		/// HasSideEffects differs from the forwarded method, but the filtering and projection are
		/// identical.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LjEtlArquivoProcessadoQueryCustomAuthorization]
		public IQueryable<LjEtlArquivoProcessado> GetJsonLjEtlArquivoProcessadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLjEtlArquivoProcessadoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		[LjEtlArquivoProcessadoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Its body matches GetLjEtlArquivoProcessadoByEntitySearch line for line, so a change
			// to one should be mirrored in the other.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			var parameters = new List<ObjectParameter>();
// Field names are mapped for LjEtlArquivoProcessado, and the resulting predicate uses the alias
// "it".
var editedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlArquivoProcessado), true);			ObjectContextExtensions.GetEntityQueryExpression(editedEntitySearchList, ref filter, parameters, string.Empty, "it", 0);
			
			// An empty filter becomes true, which returns the whole table.
			if (filter.IsNullOrEmpty())
			{ 
				filter = "true";
			}
			var query = this.ObjectContext.LJ_ETL_ARQUIVO_PROCESSADO.Where(filter, parameters.ToArray());
			IQueryable<LjEtlArquivoProcessado> queryWithSelect = query.Select(entity0 => new LjEtlArquivoProcessado() {
				IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
				});
            return queryWithSelect;
		}
		/// <summary>
		/// Forwards to the LjEtlUrlConfigVersao search, keeping the same authorization attribute.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LjEtlUrlConfigVersaoQueryCustomAuthorization]
		public IQueryable<LjEtlUrlConfigVersao> GetJsonLjEtlUrlConfigVersaoByEntitySearch(string serializedEntitySearch)
		{
			return GetLjEtlUrlConfigVersaoByEntitySearch(serializedEntitySearch);
		}
		[LjEtlUrlConfigVersaoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoByEntitySearch(string serializedEntitySearch)
		{
			// Missing input means no criteria, so the search falls back to every row.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			var parameters = new List<ObjectParameter>();
// The type argument must match the projected entity so criteria resolve against
// LjEtlUrlConfigVersao fields.
var editedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlUrlConfigVersao), true);			ObjectContextExtensions.GetEntityQueryExpression(editedEntitySearchList, ref filter, parameters, string.Empty, "it", 0);
			
			if (filter.IsNullOrEmpty())
			{ 
				filter = "true";
			}
			var query = this.ObjectContext.LJ_ETL_URL_CONFIG_VERSAO.Where(filter, parameters.ToArray());
			// Five columns are copied, including the ETL port, URL, version and build.
			IQueryable<LjEtlUrlConfigVersao> queryWithSelect = query.Select(entity0 => new LjEtlUrlConfigVersao() {
				IdUrlConfigVersao = entity0.ID_URL_CONFIG_VERSAO,
				PortaEtl = entity0.PORTA_ETL,
				UrlEtl = entity0.URL_ETL,
				Versao = entity0.VERSAO,
				Versaobuild = entity0.VERSAOBUILD,
				});
            return queryWithSelect;
		}
		[Query(HasSideEffects = false)]
		[LjEtlUrlConfigVersaoQueryCustomAuthorization]
		public IQueryable<LjEtlUrlConfigVersao> GetJsonLjEtlUrlConfigVersaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Adds nothing to the forwarded method except its HasSideEffects value.
			return GetLjEtlUrlConfigVersaoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		[LjEtlUrlConfigVersaoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same pipeline as GetLjEtlUrlConfigVersaoByEntitySearch: deserialize, map fields,
			// build the predicate, filter, project.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			var parameters = new List<ObjectParameter>();
var editedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlUrlConfigVersao), true);			ObjectContextExtensions.GetEntityQueryExpression(editedEntitySearchList, ref filter, parameters, string.Empty, "it", 0);
			
			if (filter.IsNullOrEmpty())
			{ 
				filter = "true";
			}
			// Parameters are passed separately from the predicate text rather than concatenated
			// into it.
			var query = this.ObjectContext.LJ_ETL_URL_CONFIG_VERSAO.Where(filter, parameters.ToArray());
			// The projection lists the same five columns as the other LjEtlUrlConfigVersao search.
			IQueryable<LjEtlUrlConfigVersao> queryWithSelect = query.Select(entity0 => new LjEtlUrlConfigVersao() {
				IdUrlConfigVersao = entity0.ID_URL_CONFIG_VERSAO,
				PortaEtl = entity0.PORTA_ETL,
				UrlEtl = entity0.URL_ETL,
				Versao = entity0.VERSAO,
				Versaobuild = entity0.VERSAOBUILD,
				});
            return queryWithSelect;
		}
		/// <summary>
		/// Passes the criteria string, skip and take through to GetPagedLjEtlArquivo unchanged.
		/// </summary>
		[LjEtlArquivoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LjEtlArquivo> GetJsonPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedLjEtlArquivo(serializedEntitySearch, skip, take);
		}
	}
}
