/*
 * Exposes filtered, read-only searches over multimedia document tables and configuration to RIA
 * Services clients. Each search method deserializes a list of EntitySearch filters from a string
 * and remaps their fields for the target entity type. It then builds an Entity SQL predicate with
 * ObjectParameters and projects the matching rows into DTOs, leaving the returned IQueryable
 * unexecuted. The "Json" variants are thin wrappers marked HasSideEffects = false that delegate to
 * a sibling method with the same arguments.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Resources;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    /// <summary>
    /// Esta classe implementa os métodos do domain service relacionados a entidade DOC_MULTIMIDIA_TABELA
    /// </summary>
    [DocMultimidiaDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<EDM.TCS0101>, IDataServiceContext
    {
        #region Metodos Custom
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients invoke this query with POST, so a long
        /// serialized filter is not carried in the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DocMultimidiaTabelaQueryCustomAuthorization]
        public IQueryable<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty filter list instead of reaching the
            // deserializer.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            string predicate = string.Empty;
            List<ObjectParameter> lstParametros = new List<ObjectParameter>();

            // The filter fields are remapped against the DocMultimidiaTabela type before the
            // predicate is built, so the builder receives the converted list rather than the
            // client's original one.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabela), true);
            // Appends Entity SQL text to predicate and fills lstParametros with the matching
            // parameters. Field references use the alias "it", the default alias that
            // ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref predicate, lstParametros, "", "it", 0);

            // When no predicate text was produced, the literal true is used so every row matches.
            // Passing an empty expression to Where would not be valid Entity SQL.
            if (predicate.IsNullOrEmpty())
                predicate = "true";

            // The first Select pairs each row with its DOC_MULTIMIDIA navigation so the second
            // Select can read UidDocumento from the related document. The other four DTO fields
            // come from the table row itself.
            var dadosResultado = this.ObjectContext.DOC_MULTIMIDIA_TABELA.Where(predicate, lstParametros.ToArray())
                                                                       .Select(entity0 => new { entity0, entity0Al1 = entity0.DOC_MULTIMIDIA })
                                                                       .Select(entity0 => new DocMultimidiaTabela
                                                                                          {
                                                                                              IdChave = entity0.entity0.ID_CHAVE,
                                                                                              OrdemApresentacao = entity0.entity0.ORDEM_APRESENTACAO,
                                                                                              UidChave = entity0.entity0.UID_CHAVE,
                                                                                              UidDocumento = entity0.entity0Al1.UID_DOCUMENTO,
                                                                                              UidTabela = entity0.entity0.UID_TABELA
                                                                                          });

            // The query stays deferred. It runs against the database only when enumerated, so any
            // further composition is translated into the same SQL.
            return dadosResultado;
        }

        /// <summary>
        /// Runs the same query as the method below, but as a side-effect-free query, which RIA
        /// Services clients may call with GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [DocMultimidiaConfigQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaConfig> GetJsonDocMultimidiaConfigByEntitySearch(string serializedEntitySearch)
        {
            return this.GetDocMultimidiaConfigByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds its filter the same way as the table search, but against DocMultimidiaConfig, and
        /// projects the seven configuration fields without following any association.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DocMultimidiaConfigQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> lstParametros = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaConfig), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref predicate, lstParametros, "", "it", 0);

            if (predicate.IsNullOrEmpty())
                predicate = "true";

            // Each DTO is built directly from the configuration row. No related entity is loaded,
            // even though this method has no NoAssociations suffix.
            var dadosResultado = this.ObjectContext.DOC_MULTIMIDIA_CONFIG.Where(predicate, lstParametros.ToArray())
                  .Select(entity0 => new DocMultimidiaConfig
                  {
                      DocAltura = entity0.DOC_ALTURA,
                      DocDuracao = entity0.DOC_DURACAO,
                      DocFormatoVisualizacao = entity0.DOC_FORMATO_VISUALIZACAO,
                      DocLargura = entity0.DOC_LARGURA,
                      DocTamanho = entity0.DOC_TAMANHO,
                      LxIdAplicativo = entity0.LX_ID_APLICATIVO,
                      LxUsoMultimidia = entity0.LX_USO_MULTIMIDIA
                  });

            return dadosResultado;
        }

        [Query(HasSideEffects = false)]
        [DocMultimidiaConfigQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaConfig> GetJsonDocMultimidiaConfigByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetDocMultimidiaConfigByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Its query body is identical to GetDocMultimidiaConfigByEntitySearch, so a change to the
        /// filter building or projection must be made in both methods to keep them in step.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DocMultimidiaConfigQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> lstParametros = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaConfig), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref predicate, lstParametros, "", "it", 0);

            if (predicate.IsNullOrEmpty())
                predicate = "true";

            // Same projection as the method above: only scalar columns of DOC_MULTIMIDIA_CONFIG
            // are mapped.
            var dadosResultado = this.ObjectContext.DOC_MULTIMIDIA_CONFIG.Where(predicate, lstParametros.ToArray())
                  .Select(entity0 => new DocMultimidiaConfig
                                     {
                                         DocAltura = entity0.DOC_ALTURA,
                                         DocDuracao = entity0.DOC_DURACAO,
                                         DocFormatoVisualizacao = entity0.DOC_FORMATO_VISUALIZACAO,
                                         DocLargura = entity0.DOC_LARGURA,
                                         DocTamanho = entity0.DOC_TAMANHO,
                                         LxIdAplicativo = entity0.LX_ID_APLICATIVO,
                                         LxUsoMultimidia = entity0.LX_USO_MULTIMIDIA
                                     });

            return dadosResultado;
        }

        /// <summary>
        /// A GET-friendly wrapper for paged document searches. skip and take are forwarded
        /// unchanged, so any range checks happen in the delegated method.
        /// </summary>
        [Query(HasSideEffects = false)]
        [DocMultimidiaQueryCustomAuthorization()]
        public IQueryable<DocMultimidia> GetJsonPagedDocMultimidia(string serializedEntitySearch, int skip, int take)
        {
            // Passes the serialized filter and the page bounds through in the same order they were
            // received.
            return this.GetPagedDocMultimidia(serializedEntitySearch, skip, take);
        }

        #endregion

    }
}
