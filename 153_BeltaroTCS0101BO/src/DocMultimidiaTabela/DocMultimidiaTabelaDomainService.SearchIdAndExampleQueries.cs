namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The DomainService class for DocMultimidiaTabela entity type.
    /// </summary>
    public partial class DocMultimidiaTabelaDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
    {
		#region "Query Methods"
		#region "GetDocMultimidiaCompacts"
		#region "GetDocMultimidiaCompactByEntitySearchIdNoAssociations"
        /// <summary>
        /// Query method for GetDocMultimidiaCompacts filtering by using the entitySearchId.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        //{CustomServiceMethodTemplateData{
		public IQueryable<DocMultimidiaCompact> GetDocMultimidiaCompactByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        //}}CustomServiceMethodTemplateData
        {
		    // The search criteria are read from the web cache under the id's string form. If the
		    // entry is missing or is not a string, "as" yields null rather than throwing.
		    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			// A null or empty string is treated by the compact search as "no criteria", so an
			// unknown or expired id returns every row instead of failing.
			return this.GetDocMultimidiaCompactByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion
		#endregion

		#region "GetMultimidiaCompact2BOs"
		#region "GetMultimidiaCompact2BOByEntitySearchId"
        /// <summary>
        /// Query method for GetMultimidiaCompact2BOs filtering by using the entitySearchId.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        //{CustomServiceMethodTemplateData{
		public IQueryable<MultimidiaCompact2BO> GetMultimidiaCompact2BOByEntitySearchId(System.Guid entitySearchId)
        //}}CustomServiceMethodTemplateData
        {
		    // The cache lookup yields null when the id has no string entry. What that null
		    // produces depends on the search method it is passed to.
		    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetMultimidiaCompact2BOByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetMultimidiaCompact2BOByEntitySearchIdNoAssociations"
        /// <summary>
        /// Query method for GetMultimidiaCompact2BOs filtering by using the entitySearchId.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        //{CustomServiceMethodTemplateData{
		public IQueryable<MultimidiaCompact2BO> GetMultimidiaCompact2BOByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        //}}CustomServiceMethodTemplateData
        {
		    // This is the same cache lookup as above, routed to the variant without associations.
		    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetMultimidiaCompact2BOByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion
		#endregion

		#region "GetDocMultimidiaUid"
		#region "GetDocMultimidiaUidByEntitySearchId"
        /// <summary>
        /// Query method for GetDocMultimidiaUid filtering by using the entitySearchId.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        //{CustomServiceMethodTemplateData{
		public IQueryable<DocMultimidiaUid> GetDocMultimidiaUidByEntitySearchId(System.Guid entitySearchId)
        //}}CustomServiceMethodTemplateData
        {
		    // This is the same cache lookup, feeding the identifier-only view.
		    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetDocMultimidiaUidByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetDocMultimidiaUidByEntitySearchIdNoAssociations"
        /// <summary>
        /// Query method for GetDocMultimidiaUid filtering by using the entitySearchId.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        //{CustomServiceMethodTemplateData{
		public IQueryable<DocMultimidiaUid> GetDocMultimidiaUidByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        //}}CustomServiceMethodTemplateData
        {
		    // This is the same cache lookup for the identifier-only view without associations.
		    string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetDocMultimidiaUidByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion
		#endregion
		#endregion

		#region "Business filter exposed methods"
		#region "GetDocMultimidiaTabelaByExample"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the DocMultimidiaTabela entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<DocMultimidiaTabela> GetDocMultimidiaTabelaByExample(DocMultimidiaTabela entity)
        {
            // The example entity's filled fields become a criteria list.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// The list is serialized here and parsed again by the search method, so an example
			// query goes through the same parsing and filter building as a client-supplied string.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetDocMultimidiaTabelaByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetDocMultimidiaTabelaByExampleNoAssociations"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the DocMultimidiaTabela entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<DocMultimidiaTabela> GetDocMultimidiaTabelaByExampleNoAssociations(DocMultimidiaTabela entity)
        {
            // This goes through the same serialize-then-search path as above, returning rows
            // without associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetDocMultimidiaTabelaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion

		#region "GetDocMultimidiaCompactByExample"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the DocMultimidiaCompact entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<DocMultimidiaCompact> GetDocMultimidiaCompactByExample(DocMultimidiaCompact entity)
        {
            // Criteria are read from a compact view, but the compact search maps its fields back
            // onto the table rows before filtering.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetDocMultimidiaCompactByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetDocMultimidiaCompactByExampleNoAssociations"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the DocMultimidiaCompact entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<DocMultimidiaCompact> GetDocMultimidiaCompactByExampleNoAssociations(DocMultimidiaCompact entity)
        {
            // This is the same example-to-criteria path, for the compact view without
            // associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetDocMultimidiaCompactByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion

		#region "GetMultimidiaCompact2BOByExample"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the MultimidiaCompact2BO entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<MultimidiaCompact2BO> GetMultimidiaCompact2BOByExample(MultimidiaCompact2BO entity)
        {
            // This is the same example-to-criteria path, for the second compact view.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMultimidiaCompact2BOByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetMultimidiaCompact2BOByExampleNoAssociations"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the MultimidiaCompact2BO entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<MultimidiaCompact2BO> GetMultimidiaCompact2BOByExampleNoAssociations(MultimidiaCompact2BO entity)
        {
            // This is the same example-to-criteria path, for the second compact view without
            // associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMultimidiaCompact2BOByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion

		#region "GetDocMultimidiaUidByExample"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the DocMultimidiaUid entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<DocMultimidiaUid> GetDocMultimidiaUidByExample(DocMultimidiaUid entity)
        {
            // This is the same example-to-criteria path, for the identifier-only view.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetDocMultimidiaUidByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetDocMultimidiaUidByExampleNoAssociations"

        /// <summary>
        /// A query method that allows the execution of queries filtering by Example on the DocMultimidiaUid entity.
        /// </summary>
        /// <param name="entity">An entity object with filtered fields to query against.</param>		
        [Ignore]
        public IEnumerable<DocMultimidiaUid> GetDocMultimidiaUidByExampleNoAssociations(DocMultimidiaUid entity)
        {
            // This is the same example-to-criteria path, for the identifier-only view without
            // associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetDocMultimidiaUidByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion


		#endregion

		#region "Exposed custom finders methods"
		#region "GetDocMultimidiaTabela"
		#region "GetJsonDocMultimidiaTabelaByEntitySearch"
		/// <summary>
		/// Query method to support access from with specific security filters applied.
		/// </summary>
        [DocMultimidiaTabelaQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = false)]
        //{CustomServiceMethodTemplateData{
        public IQueryable<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaByEntitySearch(string serializedEntitySearch)
        //}}CustomServiceMethodTemplateData
        {
            // This wrapper only adds the authorization attribute and marks the query side-effect
            // free. RIA Services can then send it as a GET, unlike the HasSideEffects = true
            // methods, which it sends as POST.
            return this.GetDocMultimidiaTabelaByEntitySearch(serializedEntitySearch);
        }
		#endregion

		#region "GetJsonDocMultimidiaTabelaNoAssociationsByEntitySearch"
		/// <summary>
		/// Query method to support access from with specific security filters applied.
		/// </summary>
        [DocMultimidiaTabelaQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = false)]
        //{CustomServiceMethodTemplateData{
        public IQueryable<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaByEntitySearchNoAssociations(string serializedEntitySearch)
        //}}CustomServiceMethodTemplateData
        {
            // This is the same side-effect-free wrapper, over the search without associations.
            return this.GetDocMultimidiaTabelaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion
		#endregion

		#region "GetDocMultimidiaCompact"
		#region "GetJsonDocMultimidiaCompactByEntitySearch"
		/// <summary>
		/// Query method to support access from with specific security filters applied.
		/// </summary>
        [DocMultimidiaCompactQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = false)]
        //{CustomServiceMethodTemplateData{
        public IQueryable<DocMultimidiaCompact> GetJsonDocMultimidiaCompactByEntitySearch(string serializedEntitySearch)
        //}}CustomServiceMethodTemplateData
        {
            // This is the side-effect-free wrapper over the compact search below. It behaves the
            // same apart from how the request is sent.
            return this.GetDocMultimidiaCompactByEntitySearch(serializedEntitySearch);
        }
		#endregion
		#region "GetDocMultimidiaCompactByEntitySearch"
		/// <summary>
		/// Query method to support access from REST specific security filters applied.
		/// </summary>
        [DocMultimidiaCompactQueryCustomAuthorizationAttribute()]       
        [QueryAttribute(HasSideEffects = true)]
        //{CustomServiceMethodTemplateData{
        public IQueryable<DocMultimidiaCompact> GetDocMultimidiaCompactByEntitySearch(string serializedEntitySearch)
        //}}CustomServiceMethodTemplateData
        {
			// A null or empty string becomes an empty criteria list, which means no filter rather
			// than an error. Any other text must deserialize as a list of EntitySearch.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    string expressionEntityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Criteria name fields of DocMultimidiaCompact, but the filter runs against
            // DOC_MULTIMIDIA_TABELA rows. The field names are therefore translated to the entity's
            // data keys before the expression is built.
            List<EntitySearch> entityOperators=EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(DocMultimidiaCompact),true);
            // This builds an Entity SQL predicate over the alias "it", which is the default alias
            // ObjectQuery.Where uses for the source row. Values are appended to parameters as
            // ObjectParameter objects rather than written into the text, starting from index 0, so
            // parameter names stay unique within this expression.
            ObjectContextExtensions.GetEntityQueryExpression(entityOperators, ref expressionEntityQuery, parameters, String.Empty, "it", 0);

            // Where rejects an empty predicate, so with no criteria the literal "true" is used and
            // every row matches.
            if (expressionEntityQuery.IsNullOrEmpty()) expressionEntityQuery = "true";
			
			// The filter is only composed here. Nothing runs against the database until the caller
			// enumerates the result, so paging or sorting added by the client still reaches SQL.
			var queryResult = this.ObjectContext.DOC_MULTIMIDIA_TABELA.Where(expressionEntityQuery, parameters.ToArray());
			IQueryable<DocMultimidiaCompact> result;
			//{ContentAdvancedCollectionTemplateData{
			result = from entity0 in queryResult
			         let entity0Al1 = entity0.DOC_MULTIMIDIA
			         select new DocMultimidiaCompact
			         {
			             // The content, description, thumbnail, document uid and URL come from the
			             // related DOC_MULTIMIDIA row through the navigation property, while the
			             // key and table identifiers come from the DOC_MULTIMIDIA_TABELA row
			             // itself. Each table row therefore yields exactly one compact item.
			             Conteudo = entity0Al1.CONTEUDO,
			             DescDocumento = entity0Al1.DESC_DOCUMENTO,
			             IdChave = entity0.ID_CHAVE,
			             Thumbnail = entity0Al1.THUMBNAIL,
			             UidChave = entity0.UID_CHAVE,
			             UidDocumento = entity0Al1.UID_DOCUMENTO,
			             UidTabela = entity0.UID_TABELA,
			             Url = entity0Al1.URL
			         };
			//}}ContentAdvancedCollectionTemplateData
			return result;
        }
		#endregion


		#region "GetJsonDocMultimidiaCompactByEntitySearchNoAssociations"
		/// <summary>
		/// Query method to support access from with specific security filters applied.
		/// </summary>
        [DocMultimidiaCompactQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = false)]
        //{CustomServiceMethodTemplateData{
        public IQueryable<DocMultimidiaCompact> GetJsonDocMultimidiaCompactByEntitySearchNoAssociations(string serializedEntitySearch)
        //}}CustomServiceMethodTemplateData
        {
            // This is the side-effect-free wrapper over the compact search without associations.
            return this.GetDocMultimidiaCompactByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion
		#endregion
		#endregion
    }
}
