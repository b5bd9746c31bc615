/*
 * Serves counts, a paged projection and insert, update and delete handlers over the TCS0101 entity
 * context. The count and paged methods share one filter pipeline: the serialized search list is
 * turned into an EntitySearch list (empty when the input is null or empty), its fields are
 * rewritten for entity-key filtering, and the list is built into a string predicate with
 * parameters. That predicate falls back to "true" when empty and is applied with Where to an
 * ObjectContext set. The change handlers pass each entity to ApplyChanges with the matching
 * ChangeOperation. TcsObjetoConteudo, TcsLayout and TcsTransacao also pass their TcsObjeto as
 * parent, and they skip their own change when the change set is deleting that parent.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;
    using System.Xml.XPath;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the TCS0101 context.
    [TcsObjetoDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {

        /// <summary>
        /// Counts TCS_TRANSACAO rows that match the serialized filter; with no filter the predicate
        /// becomes "true", so every row is counted.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsTransacaoCounting(String serializedEntitySearch)
        {
            //Monta o entitySearch se ele veio nulo
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Cria queryExpression e parametersCollection
            String queryExpression = String.Empty;
            // GetEntityQueryExpression fills this list together with queryExpression, and both go
            // to the same Where call, so they must come from the same build.
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            //Trata os fields para filtro por entityKey
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsTransacao), true);

            //Cria a query
            Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameterList);

            //Joga como default = true caso seja nulo
            queryExpression = (queryExpression.IsNullOrEmpty()) ? "true" : queryExpression;

            //Realiza a query
            var query = this.ObjectContext.TCS_TRANSACAO.Where(queryExpression, parameterList.ToArray());

            //Retorna o count
            return query.Select(entity => 1).Count();
        }

        #region TcsObjeto

        [TcsObjetoUpdateCustomAuthorization]
        [Update]
        public void UpdateTcsObjeto(TcsObjeto entity)
        {
            // TcsObjeto is passed with a null parent, so unlike its children it has no
            // parent-delete guard; the children's guards look up this entity's operation in the
            // change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [TcsObjetoInsertCustomAuthorization]
        [Insert]
        public void InsertTcsObjeto(TcsObjeto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [TcsObjetoDeleteCustomAuthorization]
        [Delete]
        public void DeleteTcsObjeto(TcsObjeto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion TcsObjeto

        #region TcsObjetoConteudo

        /// <summary>
        /// The guard lets the update through when the content has no parent, when there is no
        /// change set, or when the parent's operation is not Delete. For example, if one change set
        /// holds Delete for a TcsObjeto and Update for its content, the update is dropped and only
        /// the parent delete reaches ApplyChanges. The null checks come first so GetChangeOperation
        /// is never called with a null parent or on a null change set.
        /// </summary>
        [TcsObjetoConteudoUpdateCustomAuthorization]
        [Update]
        public void UpdateTcsObjetoConteudo(TcsObjetoConteudo entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                // The parent TcsObjeto goes to ApplyChanges along with the child.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsObjeto);
            }
        }

        /// <summary>
        /// This is the same guard as the update, so a content row inserted under a parent that is
        /// being deleted is not added.
        /// </summary>
        [TcsObjetoConteudoInsertCustomAuthorization]
        [Insert]
        public void InsertTcsObjetoConteudo(TcsObjetoConteudo entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsObjeto);
            }
        }

        /// <summary>
        /// A content delete is also skipped while its parent is being deleted, so the child is not
        /// handed to ApplyChanges a second time alongside the parent delete.
        /// </summary>
        [TcsObjetoConteudoDeleteCustomAuthorization]
        [Delete]
        public void DeleteTcsObjetoConteudo(TcsObjetoConteudo entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsObjeto);
            }
        }

        #endregion TcsObjetoConteudo

        #region TcsLayout

        /// <summary>
        /// Layout changes follow the same parent-delete guard as TcsObjetoConteudo, keyed on
        /// entity.TcsObjeto.
        /// </summary>
        [TcsLayoutUpdateCustomAuthorization]
        [Update]
        public void UpdateTcsLayout(TcsLayout entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                // Passes the parent TcsObjeto to ApplyChanges.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsObjeto);
            }
        }

        /// <summary>
        /// Skips the insert when the same change set deletes the parent TcsObjeto.
        /// </summary>
        [TcsLayoutInsertCustomAuthorization]
        [Insert]
        public void InsertTcsLayout(TcsLayout entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsObjeto);
            }
        }

        /// <summary>
        /// Skips the delete when the parent is already marked for Delete in this change set.
        /// </summary>
        [TcsLayoutDeleteCustomAuthorization]
        [Delete]
        public void DeleteTcsLayout(TcsLayout entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsObjeto);
            }
        }

        #endregion TcsLayout

        #region TcsTransacao

        /// <summary>
        /// Transaction changes use the same guard; an update under a parent marked for Delete is
        /// ignored.
        /// </summary>
        [TcsTransacaoUpdateCustomAuthorization]
        [Update]
        public void UpdateTcsTransacao(TcsTransacao entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsObjeto);
            }
        }

        /// <summary>
        /// Inserts a transaction unless its parent TcsObjeto is being deleted in the same change
        /// set.
        /// </summary>
        [TcsTransacaoInsertCustomAuthorization]
        [Insert]
        public void InsertTcsTransacao(TcsTransacao entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsObjeto);
            }
        }

        /// <summary>
        /// Deletes a transaction only when its parent is not itself being deleted in this change
        /// set.
        /// </summary>
        [TcsTransacaoDeleteCustomAuthorization]
        [Delete]
        public void DeleteTcsTransacao(TcsTransacao entity)
        {
            //Ignora a alteração se o objeto pai está sendo excluído
            if (entity.TcsObjeto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsObjeto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsObjeto);
            }
        }

        #endregion TcsTransacao

        #region TcsObjetoConteudoMnt

        /// <summary>
        /// Returns exactly the same query as GetPagedTcsObjetoConteudoMnt; the only difference is
        /// the Query attribute's HasSideEffects value.
        /// </summary>
        [TcsObjetoConteudoMntQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsObjetoConteudoMnt> GetJsonPagedTcsObjetoConteudoMnt(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            return this.GetPagedTcsObjetoConteudoMnt(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters TCS_OBJETO_CONTEUDO rows, projects them to TcsObjetoConteudoMnt and returns one
        /// page. Passing typeof(TcsObjetoConteudoMnt) to ReplaceFieldToFilterDataKey means the key
        /// rewrite is done for the projection type, not for the table row.
        /// </summary>
        [TcsObjetoConteudoMntQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsObjetoConteudoMnt> GetPagedTcsObjetoConteudoMnt(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            //Monta o entitySearch se ele veio nulo
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Cria queryExpression e parametersCollection
            String queryExpression = String.Empty;
            // The parameter list is filled alongside queryExpression and must be passed with it to
            // Where.
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            //Trata os fields para filtro por entityKey
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsObjetoConteudoMnt), true);

            //Cria a query
            Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameterList);

            //Joga como default = true caso seja nulo
            queryExpression = (queryExpression.IsNullOrEmpty()) ? "true" : queryExpression;

            //Realiza a query
            var query = this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(queryExpression, parameterList.ToArray());

            //Transforma os dados em tela
            var result = query.OrderBy(entity0 => entity0.UID_OBJETO_CONTEUDO).Select(entity0 => new TcsObjetoConteudoMnt()
            {
                ConteudoXml = entity0.CONTEUDO_XML,
                UidObjeto = entity0.TCS_OBJETO.UID_OBJETO,
                UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO
            });

            // The OrderBy on UID_OBJETO_CONTEUDO above gives Skip a fixed order, which LINQ to
            // Entities needs before Skip. For example, skip 20 and take 10 return the 21st to 30th
            // matching rows in UID order.
            return result.Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts the rows GetPagedTcsObjetoConteudoMnt would page through, using the same
        /// deserialization, the same key rewrite for TcsObjetoConteudoMnt and the same predicate.
        /// Any change to the paged filter must be mirrored here, or the client's total will
        /// disagree with the pages.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsObjetoConteudoMntCounting(String serializedEntitySearch)
        {
            //Monta o entitySearch se ele veio nulo
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Cria queryExpression e parametersCollection
            String queryExpression = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            //Trata os fields para filtro por entityKey
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsObjetoConteudoMnt), true);

            //Cria a query
            Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, parameterList);

            //Joga como default = true caso seja nulo
            queryExpression = (queryExpression.IsNullOrEmpty()) ? "true" : queryExpression;

            //Realiza a query
            var query = this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(queryExpression, parameterList.ToArray());

            //Retorna a query
            return query.Select(entity0 => new { entity0 = entity0, entity0_TcsObjeto = entity0.TCS_OBJETO }).Select(entity => 1).Count();
        }

        /// <summary>
        /// Maintenance projections are applied with a null parent and no guard, so they never
        /// depend on another entity's operation in the change set.
        /// </summary>
        [TcsObjetoConteudoMntUpdateCustomAuthorization]
        [Update]
        public void UpdateTcsObjetoConteudoMnt(TcsObjetoConteudoMnt entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [TcsObjetoConteudoMntInsertCustomAuthorization]
        [Insert]
        public void InsertTcsObjetoConteudoMnt(TcsObjetoConteudoMnt entity)
        {
            // Inserts the projection with no parent check.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [TcsObjetoConteudoMntDeleteCustomAuthorization]
        [Delete]
        public void DeleteTcsObjetoConteudoMnt(TcsObjetoConteudoMnt entity)
        {
            // Deletes the projection directly; no check is made against a parent delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion TcsObjetoConteudoMnt

        #region Métodos de conversão



        /// <summary>
        /// Returns every TCS_OBJETO_CONTEUDO row as a TcsObjetoConteudoMnt with ConteudoXml set to
        /// null. There is no filter, ordering or paging, so only the two UIDs are carried.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMnt_Limpo()
        {
            var query = this.ObjectContext.TCS_OBJETO_CONTEUDO.Select(entity0 => new TcsObjetoConteudoMnt()
            {
                UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO,
                ConteudoXml = null,
                UidObjeto = entity0.TCS_OBJETO.UID_OBJETO
            });
            // The query is returned unexecuted, so the caller's query operators compose onto it
            // before it runs.
            return query;
        }


        #endregion Métodos de conversão
    }
}
