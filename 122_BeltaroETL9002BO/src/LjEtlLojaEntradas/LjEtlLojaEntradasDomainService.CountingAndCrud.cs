/*
 * Exposes a RIA Services domain service over the POS9503 Entity Framework context for four related
 * entity types. Two invoke operations count LojaEntradasDif and LojaEntradasProdutoDif rows that
 * match a serialized search list. The framework calls the Update, Insert and Delete methods for
 * each entity in a change set that a client submits. LojaEntradas and LojaEntradasDif are applied
 * with no parent. Each product type passes its parent and is skipped when that parent is being
 * deleted in the same change set. Each operation carries its own authorization attribute, and
 * every one of those attributes shown in the document returns Allowed.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9503.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;

    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext {
         #region Invokes
         
        /// <summary>
        /// M√©todo cuja respons√°vel pela contagem da entidade LojaEntradasDif
        /// <param name="serializedEntitySearch">Serializa√ß√£o da express√£o de filtro formulada pelo Highway Query Builder</param>
        /// <returns></returns>
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public int GetLojaEntradasDifCounting(string serializedEntitySearch) {
            // A null or empty string gives an empty filter list, so the deserializer is never
            // handed an empty input.
            List<EntitySearch> tmpEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string tmpEntityQueryExpression = string.Empty;
            // The expression builder adds the parameters named in the predicate to this list, so
            // the string and the list must be passed to Where together.
            List<ObjectParameter> tmpParameters = new List<ObjectParameter>();
            // Field names in the search list are rewritten against the LojaEntradasDif type before
            // the predicate is built, and the returned list replaces the deserialized one.
            tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearch, typeof(Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasDif), true);
            // The predicate comes back through the ref argument. "it" is the alias that Entity SQL
            // builder methods give the current row, so generated conditions refer to fields as
            // it.Field.
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref tmpEntityQueryExpression, tmpParameters, "", "it", 0);
            // When the builder produces no condition, the predicate "true" keeps Where valid and
            // matches every row, so the result becomes the total row count of LOJA_ENTRADAS_DIF.
            if (tmpEntityQueryExpression.IsNullOrEmpty()) {
                tmpEntityQueryExpression = "true";
            }
            // Where only composes the query; nothing reaches the database until Count runs.
            ObjectQuery<LOJA_ENTRADAS_DIF> entity = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(tmpEntityQueryExpression, tmpParameters.ToArray());
            // Count runs one query on the server and returns the number of matching rows.
            // HasSideEffects=true on the method makes clients send this invoke as a POST request.
            return entity.Count();
        }
        
        /// <summary>
        /// M√©todo cuja respons√°vel pela contagem da entidade LojaEntradasProdutoDif
        /// <param name="serializedEntitySearch">Serializa√ß√£o da express√£o de filtro formulada pelo Highway Query Builder</param>
        /// <returns></returns>
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public int GetLojaEntradasProdutoDifCounting(string serializedEntitySearch) {
            // Same pipeline as the LojaEntradasDif count: deserialize the filter, map its fields
            // against LojaEntradasProdutoDif, build a parameterized predicate, fall back to true,
            // then count.
            List<EntitySearch> tmpEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string tmpEntityQueryExpression = string.Empty;
            List<ObjectParameter> tmpParameters = new List<ObjectParameter>();
            tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearch, typeof(Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProdutoDif), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref tmpEntityQueryExpression, tmpParameters, "", "it", 0);
            if (tmpEntityQueryExpression.IsNullOrEmpty()) {
                // With no condition produced, the result is the full row count of
                // LOJA_ENTRADAS_PRODUTO_DIF.
                tmpEntityQueryExpression = "true";
            }
            ObjectQuery<LOJA_ENTRADAS_PRODUTO_DIF> entity = this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(tmpEntityQueryExpression, tmpParameters.ToArray());
            return entity.Count();
        }
         #endregion
         #region LojaEntradas
        ///<summary>
        /// Respons√°vel pela atualiza√ß√£o de dados ou entidades LojaEntradas
        /// <param name="Entity">Entidade de Action feedback LojaEntradas</param>
        /// <returns></returns>
        ///</summary>
        [UpdateAttribute()]
        [LojaEntradasUpdateCustomAuthorization()]
        public void UpdateLojaEntradas(LojaEntradas entity) {
            // The framework calls this for each modified LojaEntradas in a submitted change set.
            // Unlike the product methods below, it passes null as the parent argument.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        ///<summary>
        /// Respons√°vel pela inser√ß√£o de dados ou entidades LojaEntradas
        /// <param name="Entity">Entidade de Action feedback LojaEntradas</param>
        /// <returns></returns>
        ///</summary>
        [InsertAttribute()]
        [LojaEntradasInsertCustomAuthorization()]
        public void InsertLojaEntradas(LojaEntradas entity) {
            // Insert counterpart of the update above, also with no parent argument.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        ///<summary>
        /// Respons√°vel pela remo√ß√£o de uma entidade LojaEntradas
        /// <param name="Entity">Entidade de Action feedback LojaEntradas</param>
        /// <returns></returns>
        ///</summary>
        [DeleteAttribute()]
        [LojaEntradasDeleteCustomAuthorization()]
        public void DeleteLojaEntradas(LojaEntradas entity) {
            // The delete is applied unconditionally here, and the product delete guard below reads
            // this parent's Delete operation to decide whether to skip its own rows.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
         #endregion
         #region LojaEntradasProduto
        ///<summary>
        /// Respons√°vel pela atualiza√ß√£o de dados ou entidades LojaEntradasProduto
        /// <param name="Entity">Entidade de Action feedback LojaEntradasProduto</param>
        /// <returns></returns>
        ///</summary>
        [UpdateAttribute()]
        [LojaEntradasProdutoUpdateCustomAuthorization()]
        public void UpdateLojaEntradasProduto(LojaEntradasProduto entity) {
            // The change is applied when the product has no parent, when there is no change set,
            // or when the parent is not marked Delete. The order of the checks keeps
            // GetChangeOperation from being called with a null parent or on a null ChangeSet.
            if (entity.LojaEntradas.IsNull() || (this.ChangeSet == null || !(this.ChangeSet.GetChangeOperation(entity.LojaEntradas) == ChangeOperation.Delete))) {
                // The owning LojaEntradas goes in as the last argument, where the top-level
                // methods pass null.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaEntradas);
            }
        }
        
        ///<summary>
        /// Respons√°vel pela inser√ß√£o de dados ou entidades LojaEntradasProduto
        /// <param name="Entity">Entidade de Action feedback LojaEntradasProduto</param>
        /// <returns></returns>
        ///</summary>
        [InsertAttribute()]
        [LojaEntradasProdutoInsertCustomAuthorization()]
        public void InsertLojaEntradasProduto(LojaEntradasProduto entity) {
            // Same guard as the update, so an insert under a parent that this submit deletes is
            // dropped without raising an error.
            if (entity.LojaEntradas.IsNull() || (this.ChangeSet == null || !(this.ChangeSet.GetChangeOperation(entity.LojaEntradas) == ChangeOperation.Delete))) {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaEntradas);
            }
        }
        
        ///<summary>
        /// Respons√°vel pela remo√ß√£o de uma entidade LojaEntradasProduto
        /// <param name="Entity">Entidade de Action feedback LojaEntradasProduto</param>
        /// <returns></returns>
        ///</summary>
        [DeleteAttribute()]
        [LojaEntradasProdutoDeleteCustomAuthorization()]
        public void DeleteLojaEntradasProduto(LojaEntradasProduto entity) {
            // Example: a submit deletes one LojaEntradas and its three products. This guard runs
            // three times, finds the parent's operation is Delete each time, and only the parent's
            // delete is applied.
            if (entity.LojaEntradas.IsNull() || (this.ChangeSet == null || !(this.ChangeSet.GetChangeOperation(entity.LojaEntradas) == ChangeOperation.Delete))) {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaEntradas);
            }
        }
         #endregion
         #region LojaEntradasDif
        ///<summary>
        /// Respons√°vel pela atualiza√ß√£o de dados ou entidades LojaEntradasDif
        /// <param name="Entity">Entidade de Action feedback LojaEntradasDif</param>
        /// <returns></returns>
        ///</summary>
        [UpdateAttribute()]
        [LojaEntradasDifUpdateCustomAuthorization()]
        public void UpdateLojaEntradasDif(LojaEntradasDif entity) {
            // Top-level update like UpdateLojaEntradas, with null as the parent argument.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        ///<summary>
        /// Respons√°vel pela inser√ß√£o de dados ou entidades LojaEntradasDif
        /// <param name="Entity">Entidade de Action feedback LojaEntradasDif</param>
        /// <returns></returns>
        ///</summary>
        [InsertAttribute()]
        [LojaEntradasDifInsertCustomAuthorization()]
        public void InsertLojaEntradasDif(LojaEntradasDif entity) {
            // Inserts a LojaEntradasDif with no parent argument and no guard.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        ///<summary>
        /// Respons√°vel pela remo√ß√£o de uma entidade LojaEntradasDif
        /// <param name="Entity">Entidade de Action feedback LojaEntradasDif</param>
        /// <returns></returns>
        ///</summary>
        [DeleteAttribute()]
        [LojaEntradasDifDeleteCustomAuthorization()]
        public void DeleteLojaEntradasDif(LojaEntradasDif entity) {
            // The delete is unconditional, and the LojaEntradasProdutoDif guards below check for
            // it.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
         #endregion
         #region LojaEntradasProdutoDif
        ///<summary>
        /// Respons√°vel pela atualiza√ß√£o de dados ou entidades LojaEntradasProdutoDif
        /// <param name="Entity">Entidade de Action feedback LojaEntradasProdutoDif</param>
        /// <returns></returns>
        ///</summary>
        [UpdateAttribute()]
        [LojaEntradasProdutoDifUpdateCustomAuthorization()]
        public void UpdateLojaEntradasProdutoDif(LojaEntradasProdutoDif entity) {
            // Mirrors the LojaEntradasProduto guard with LojaEntradasDif as the parent. The row is
            // skipped only when the parent exists, a change set exists, and the parent's operation
            // in that change set is Delete.
            if (entity.LojaEntradasDif.IsNull() || (this.ChangeSet == null || !(this.ChangeSet.GetChangeOperation(entity.LojaEntradasDif) == ChangeOperation.Delete))) {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaEntradasDif);
            }
        }
        
        ///<summary>
        /// Respons√°vel pela inser√ß√£o de dados ou entidades LojaEntradasProdutoDif
        /// <param name="Entity">Entidade de Action feedback LojaEntradasProdutoDif</param>
        /// <returns></returns>
        ///</summary>
        [InsertAttribute()]
        [LojaEntradasProdutoDifInsertCustomAuthorization()]
        public void InsertLojaEntradasProdutoDif(LojaEntradasProdutoDif entity) {
            // An insert under a LojaEntradasDif that is being deleted in the same submit is
            // silently skipped.
            if (entity.LojaEntradasDif.IsNull() || (this.ChangeSet == null || !(this.ChangeSet.GetChangeOperation(entity.LojaEntradasDif) == ChangeOperation.Delete))) {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaEntradasDif);
            }
        }
        
        ///<summary>
        /// Respons√°vel pela remo√ß√£o de uma entidade LojaEntradasProdutoDif
        /// <param name="Entity">Entidade de Action feedback LojaEntradasProdutoDif</param>
        /// <returns></returns>
        ///</summary>
        [DeleteAttribute()]
        [LojaEntradasProdutoDifDeleteCustomAuthorization()]
        public void DeleteLojaEntradasProdutoDif(LojaEntradasProdutoDif entity) {
            // Deleting a parent and its product rows together applies only the parent's delete,
            // because each child call here finds the parent marked Delete.
            if (entity.LojaEntradasDif.IsNull() || (this.ChangeSet == null || !(this.ChangeSet.GetChangeOperation(entity.LojaEntradasDif) == ChangeOperation.Delete))) {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaEntradasDif);
            }
        }
         #endregion
    }
}
