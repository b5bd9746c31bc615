/*
 * Counts and pages DocMultimidia, DocMultimidiaTabela and DocMultimidiaConfig records from a
 * serialized search, and applies client insert, update and delete operations to the shared
 * ObjectContext. Each query method deserializes a list of EntitySearch, maps its fields to filter
 * keys for the target type, and turns it into an Entity SQL where clause with ObjectParameters.
 * The count methods return how many rows match that clause, and the paged config query sorts,
 * projects and slices the same filtered set. Every change method hands its entity to ApplyChanges.
 * DocMultimidiaTabela changes are skipped when their parent DocMultimidia is being deleted in the
 * same change set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using Beltaro.TCS0101.EDM;
using System.Data.EntityClient;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    // Implements application logic using the TCS0101 context.
    public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        [Invoke(HasSideEffects=true)]
        public int GetDocMultimidiaCounting(string serializedEntitySearch)
        {
            // An empty serialized search becomes an empty filter list, which leaves the where
            // clause empty further down.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The true flag and the entity type control how search fields are mapped to filter
            // keys; the type must match the set queried below or the clause will name the wrong
            // columns.
            List<EntitySearch> specificSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidia), true);

            // whereClause is filled by reference and the parameters list is appended to, so both
            // must be fresh for each call.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(specificSearch, ref whereClause, parameters);
            // The string Where overload needs a predicate, and "true" matches every row, so a
            // search with no filters counts the whole set.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // The projections that pull in DOC_CLASSIFICADOR and then the constant 1 add no
            // condition, so the result is the number of rows that satisfy the where clause.
            return (ObjectContext.DOC_MULTIMIDIA.Where(whereClause, parameters.ToArray())
                .Select(entity => new { entity, entityAl1 = entity.DOC_CLASSIFICADOR }).Select(entity0 => 1).Count());
        }
        
        [Invoke(HasSideEffects=true)]
        public int GetDocMultimidiaTabelaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Mapping is done against DocMultimidiaTabela, not DocMultimidia, because the clause
            // is applied to DOC_MULTIMIDIA_TABELA.
            List<EntitySearch> specificSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabela), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(specificSearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            return (ObjectContext.DOC_MULTIMIDIA_TABELA.Where(whereClause, parameters.ToArray())
                .Select(entity => new { entity, entityAl1 = entity.DOC_MULTIMIDIA }).Select(entity0 => 1).Count());
        }
        
        /// <summary>
        /// Returns the same rows as GetPagedDocMultimidiaConfig; only HasSideEffects differs, and
        /// in RIA Services false lets the query be sent as a GET request.
        /// </summary>
        [Query(HasSideEffects=false)]
        [DocMultimidiaConfigQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaConfig> GetJsonPagedDocMultimidiaConfig(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDocMultimidiaConfig(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects=true)]
        [DocMultimidiaConfigQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaConfig> GetPagedDocMultimidiaConfig(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> specificSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaConfig), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(specificSearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // LINQ to Entities needs a sort before Skip, and ordering by application id and then
            // usage keeps pages stable; for example skip 20 and take 10 return the 21st to 30th
            // rows of that order.
            return (ObjectContext.DOC_MULTIMIDIA_CONFIG.Where(whereClause, parameters.ToArray())
                .OrderBy(entity0 => entity0.LX_ID_APLICATIVO)
                .ThenBy(entity0 => entity0.LX_USO_MULTIMIDIA)
                .Select(entity0 => new DocMultimidiaConfig()
                {
                    DocAltura = entity0.DOC_ALTURA, 
                    DocDuracao = entity0.DOC_DURACAO, 
                    DocFormatoVisualizacao = entity0.DOC_FORMATO_VISUALIZACAO, 
                    DocLargura = entity0.DOC_LARGURA, 
                    DocTamanho = entity0.DOC_TAMANHO, 
                    LxIdAplicativo = entity0.LX_ID_APLICATIVO, 
                    LxUsoMultimidia = entity0.LX_USO_MULTIMIDIA
                }
                ).Skip(skip).Take(take));
        }

        [Invoke(HasSideEffects=true)]
        public int GetDocMultimidiaConfigCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> specificSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaConfig), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(specificSearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Uses the same filter as the paged query but without ordering, Skip or Take, so it
            // gives the total number of rows across all pages.
            return (ObjectContext.DOC_MULTIMIDIA_CONFIG.Where(whereClause, parameters.ToArray())
                .Select(entity0 => 1).Count());
        }
        
        [Update]
        [DocMultimidiaUpdateCustomAuthorization()]
        public void UpdateDocMultimidia(DocMultimidia entity)
        {
            // The last argument is null for DocMultimidia, while the DocMultimidiaTabela methods
            // pass their parent DocMultimidia in that position.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [DocMultimidiaInsertCustomAuthorization()]
        public void InsertDocMultimidia(DocMultimidia entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [DocMultimidiaDeleteCustomAuthorization()]
        public void DeleteDocMultimidia(DocMultimidia entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        [Update]
        [DocMultimidiaTabelaUpdateCustomAuthorization()]
        public void UpdateDocMultimidiaTabela(DocMultimidiaTabela entity)
        {
            // ApplyChanges runs when the row has no parent, when there is no change set, or when
            // the parent's operation is not Delete; if the same submit deletes the parent
            // DocMultimidia, this update is skipped.
            if (entity.DocMultimidia.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.DocMultimidia) != ChangeOperation.Delete)
            {

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.DocMultimidia);

            }
        }

        [Insert]
        [DocMultimidiaTabelaInsertCustomAuthorization()]
        public void InsertDocMultimidiaTabela(DocMultimidiaTabela entity)
        {
            // Same parent check as the update: an insert under a DocMultimidia that is being
            // deleted in this change set is not applied.
            if (entity.DocMultimidia.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.DocMultimidia) != ChangeOperation.Delete)
            {

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.DocMultimidia);

            }
        }

        [Delete]
        [DocMultimidiaTabelaDeleteCustomAuthorization()]
        public void DeleteDocMultimidiaTabela(DocMultimidiaTabela entity)
        {
            // Deleting a row whose parent is also being deleted in this change set is skipped
            // here, so ApplyChanges is not called for it.
            if (entity.DocMultimidia.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.DocMultimidia) != ChangeOperation.Delete)
            {

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.DocMultimidia);

            }
        }
        
        [Update]
        [DocMultimidiaConfigUpdateCustomAuthorization()]
        public void UpdateDocMultimidiaConfig(DocMultimidiaConfig entity)
        {
            // Config entities have no parent, so each of the three config operations passes null
            // as the last argument.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [DocMultimidiaConfigInsertCustomAuthorization()]
        public void InsertDocMultimidiaConfig(DocMultimidiaConfig entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [DocMultimidiaConfigDeleteCustomAuthorization()]
        public void DeleteDocMultimidiaConfig(DocMultimidiaConfig entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
