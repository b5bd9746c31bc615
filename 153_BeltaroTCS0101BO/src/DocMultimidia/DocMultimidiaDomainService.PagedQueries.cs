/*
 * Serves paged, filtered reads of the DOC_MULTIMIDIA and DOC_MULTIMIDIA_TABELA sets to domain
 * service clients. Each paged method turns a serialized list of search criteria into an Entity SQL
 * predicate plus parameters. It applies that predicate to the object context set, projects the
 * rows into the client entity type, sorts them and then cuts one page with Skip and Take. The JSON
 * variant of the table query only forwards its arguments to the paged method, so both share one
 * filtering and ordering path.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    // Methods containing your application logic.
    [EnableClientAccess()]
    [DocMultimidiaDomainServiceCustomAuthorization]
    public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        #region DocMultimidia
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes clients invoke this query with POST
        /// rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DocMultimidiaQueryCustomAuthorization]
        public IQueryable<DocMultimidia> GetPagedDocMultimidia(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty filter string yields an empty criteria list, so the method returns
            // an unfiltered page instead of attempting deserialization.
            List<EntitySearch> entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            String whereClause = string.Empty; 
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The criteria pass through ReplaceFieldToFilterDataKey for the DocMultimidia type,
            // then GetEntityQueryExpression writes the predicate text into whereClause and fills
            // parameters; the two must be used together.
            var filter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidia), true);
            ObjectContextExtensions.GetEntityQueryExpression(filter, ref whereClause, parameters);

            // With no criteria there is no predicate text, and the Entity SQL literal true keeps
            // the string-based Where valid while matching every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // ObjectQuery.Where takes Entity SQL text, so every parameter placeholder in
            // whereClause must have a matching entry in parameters.
            var query = ObjectContext.DOC_MULTIMIDIA.Where(whereClause, parameters.ToArray());

            var innerJoinQuery = from entity0 in query
                                 select new DocMultimidia
                                 {
                                     // Classifier fields are read through the DOC_CLASSIFICADOR
                                     // navigation, so they are resolved inside the same database
                                     // query as the document columns.
                                     IdDocClassificador = entity0.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR,
                                     DescDocClassificador = entity0.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR,
                                     ChecksumConteudo = entity0.CHECKSUM_CONTEUDO,
                                     ChecksumThumbnail = entity0.CHECKSUM_THUMBNAIL,
                                     Conteudo = entity0.CONTEUDO,
                                     DescDocumento = entity0.DESC_DOCUMENTO,
                                     LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO,
                                     LxTipoExtensao = entity0.LX_TIPO_EXTENSAO,
                                     Obs = entity0.OBS,
                                     Thumbnail = entity0.THUMBNAIL,
                                     UidDocumento = entity0.UID_DOCUMENTO,
                                     Url = entity0.URL,
                                     XmlMapeamento = entity0.XML_MAPEAMENTO
                                 };

            // LINQ to Entities only supports Skip on sorted input, so this OrderBy must stay ahead
            // of paging; sorting by UidDocumento also gives repeated calls the same page
            // boundaries.
            var resultQuery = innerJoinQuery.Select(aliasResultQuery => aliasResultQuery).OrderBy(it => it.UidDocumento);

            // For example, skip 20 and take 10 return the 21st to 30th rows in UidDocumento order;
            // the query stays deferred and runs only when enumerated.
            return resultQuery.Skip(skip).Take(take);
        }
        #endregion

        #region DocMultimidiaTabela

        /// <summary>
        /// Query que recupera os dados paginados da tabela DOC_MULTIMIDIA_TABELA.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro.</param>
        /// <param name="skip">Registro inicial.</param>
        /// <param name="take">Quantidade de registros a serem apresentadas.</param>
        /// <returns>Retorna os registros paginados.</returns>
        [Query(HasSideEffects = false)]
        [DocMultimidiaTabelaQueryCustomAuthorization]
        public IQueryable<DocMultimidiaTabela> GetJsonPagedDocMultimidiaTabela(string serializedEntitySearch, int skip, int take)
        {
            // Returns exactly what the paged method returns; only the attribute differs, with
            // HasSideEffects = false letting clients call it with GET.
            return GetPagedDocMultimidiaTabela(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Query que recupera os dados paginados da tabela DOC_MULTIMIDIA_TABELA.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro.</param>
        /// <param name="skip">Registro inicial.</param>
        /// <param name="take">Quantidade de registros a serem apresentadas.</param>
        /// <returns>Retorna os registros paginados.</returns>
        [Query(HasSideEffects = true)]
        [DocMultimidiaTabelaQueryCustomAuthorization]
        public IQueryable<DocMultimidiaTabela> GetPagedDocMultimidiaTabela(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            String whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Same filter pipeline as GetPagedDocMultimidia, with the field replacement done for
            // the DocMultimidiaTabela type.
            var filter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabela), true);
            ObjectContextExtensions.GetEntityQueryExpression(filter, ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = ObjectContext.DOC_MULTIMIDIA_TABELA.Where(whereClause, parameters.ToArray());

            var innerJoinQuery = from entity0 in query
                                 select new DocMultimidiaTabela
                                 {
                                     IdChave = entity0.ID_CHAVE,
                                     OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                                     UidChave = entity0.UID_CHAVE,
                                     UidDocumento = entity0.DOC_MULTIMIDIA.UID_DOCUMENTO,
                                     UidTabela = entity0.UID_TABELA,
                                 };

            // Sorting by the four projected fields in turn breaks ties on IdChave, so Skip sees a
            // fixed order whenever the combined values differ and rows neither repeat nor drop out
            // across pages.
            var resultQuery = innerJoinQuery.Select(aliasResultQuery => aliasResultQuery).OrderBy(it => it.IdChave).ThenBy(it => it.UidChave).ThenBy(it => it.UidTabela).ThenBy(it => it.UidDocumento);

            return resultQuery.Skip(skip).Take(take);
        }
        #endregion
    }
}
