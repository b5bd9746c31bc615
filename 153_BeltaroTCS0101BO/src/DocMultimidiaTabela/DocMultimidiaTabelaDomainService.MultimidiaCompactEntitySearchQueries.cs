using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Web.Security;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

using Entities = Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
    public partial class DocMultimidiaTabelaDomainService : LinqToEntitiesDomainService<Entities.TCS0101>, IDataServiceContext
    {
        #region GetDocMultimidiaCompactByEntitySearchNoAssociations

        /// <summary>
        /// Returns objects to query DocMultimidiaCompact
        /// <para>Para realizar Filtros Dinâmicos cliente usa <see cref="Beltaro.Tools.EntitySearch"/></para>
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos <see cref="Beltaro.Tools.EntitySearch"/> previamente serializada</param>
        /// <returns>Lista de <see cref="DocMultimidiaCompact"/> com as propriedades preenchidas a partir de base de dados</returns>
        [Query(HasSideEffects = true)]
        [DocMultimidiaCompactQueryCustomAuthorization]
        public IQueryable<DocMultimidiaCompact> GetDocMultimidiaCompactByEntitySearchNoAssociations(string serializedEntitySearch)
        {
	        // A null or empty filter string yields an empty parameter list, so the query then
	        // returns every row of the table instead of failing on deserialization.
	        List<EntitySearch> parameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);	        string wholeExpression = string.Empty;
	        List<ObjectParameter> parametersTable = new List<ObjectParameter>();

			// Field names sent by the client refer to DocMultimidiaCompact properties and are
			// mapped here to data keys before the expression is built against
			// DOC_MULTIMIDIA_TABELA.
			List<EntitySearch> entitySearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(parameters, typeof(DocMultimidiaCompact), true);
            
			// Fills wholeExpression and parametersTable together; values travel as ObjectParameter
			// entries rather than being written into the expression text.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchParameters, ref wholeExpression, parametersTable, "");

            // With no filters the expression stays empty, and an empty Where string is not a valid
            // predicate; "true" keeps the Where call valid and matches all rows.
            if (wholeExpression.IsNullOrEmpty()) wholeExpression = "true";
            
	        var query0 = from entity0 in this.ObjectContext.DOC_MULTIMIDIA_TABELA.Where(wholeExpression, parametersTable.ToArray())
	                     select new
	                     {
	                        // Selecting the row together with its DOC_MULTIMIDIA lets the second
	                        // projection read both without a separate load per row.
	                        entity0,
                            entity0.DOC_MULTIMIDIA
	                        
	                     };

	        var query = from entity0 in query0
	                    select new DocMultimidiaCompact
	                    {
							// The key fields come from the link row and the content fields from
							// the linked document, so each result pairs one document with one
							// keyed record.
							Conteudo = entity0.DOC_MULTIMIDIA.CONTEUDO,
							DescDocumento = entity0.DOC_MULTIMIDIA.DESC_DOCUMENTO,
							IdChave = entity0.entity0.ID_CHAVE,
							Thumbnail = entity0.DOC_MULTIMIDIA.THUMBNAIL,
							UidChave = entity0.entity0.UID_CHAVE,
							UidDocumento = entity0.DOC_MULTIMIDIA.UID_DOCUMENTO,
							UidTabela = entity0.entity0.UID_TABELA,
							Url = entity0.DOC_MULTIMIDIA.URL
	                    };
	        // The query stays deferred; paging and further filtering from the client are added
	        // before it runs on the database.
	        return query;
        }

        #endregion

        #region GetJsonMultimidiaCompact2BOByEntitySearch

        /// <summary>
        /// Returns objects to query MultimidiaCompact2Json
        /// <para>Para realizar Filtros Dinâmicos cliente usa <see cref="Beltaro.Tools.EntitySearch"/></para>
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos <see cref="Beltaro.Tools.EntitySearch"/> previamente serializada</param>
        /// <returns>Lista de <see cref="MultimidiaCompact2BO"/> com as propriedades preenchidas a partir de base de dados</returns>
        [Query(HasSideEffects = false)]
        [MultimidiaCompact2BOQueryCustomAuthorization]
        public IQueryable<MultimidiaCompact2BO> GetJsonMultimidiaCompact2BOByEntitySearch(string serializedEntitySearch)
        {
            // The JSON query shares the filter format and authorization of the non-JSON lookup, so
            // changes there also change this result.
            return GetMultimidiaCompact2BOByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region GetJsonMultimidiaCompact2BOByEntitySearchNoAssociations

        /// <summary>
        /// Returns objects to query MultimidiaCompact2Json
        /// <para>Para realizar Filtros Dinâmicos cliente usa <see cref="Beltaro.Tools.EntitySearch"/></para>
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos <see cref="Beltaro.Tools.EntitySearch"/> previamente serializada</param>
        /// <returns>Lista de <see cref="MultimidiaCompact2BO"/> com as propriedades preenchidas a partir de base de dados</returns>
        [Query(HasSideEffects = false)]
        [MultimidiaCompact2BOQueryCustomAuthorization]
        public IQueryable<MultimidiaCompact2BO> GetJsonMultimidiaCompact2BOByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same forwarding as above, to the variant without associations.
            return GetMultimidiaCompact2BOByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
