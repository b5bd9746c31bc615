/*
 * Gives a domain service over an Entity Framework context count queries, one paged projection
 * query, and insert, update and delete operations for the CEST/NCM entities. Every read turns a
 * serialized list of EntitySearch filters into a predicate string plus ObjectParameter values, and
 * falls back to "true" when no filter is produced. Every change operation runs the same
 * authorization guard before handing the entity to ApplyChanges. That guard reads and sets the
 * instance's IsSecure flag, so the first successful manual check on a service instance is shared
 * by all later calls on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    /// <summary>
    /// Provides operations over the LjEtlCestNcm domain objects.
    /// </summary>
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region Invokes
        /// <summary>
        /// Consulta a Counting dos registros de cestNCM de acordo com os filtros e ordenação aplicados.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros a serem aplicados na busca de cestNCM.</param>
        /// <returns>Counting dos registros de cestNCM de acordo com os filtros e ordenação aplicados.</returns>
        [Invoke(HasSideEffects = true)]
        [CestNcmQueryCustomAuthorization()]
        [CestNcmQueryCustomAuthorizationAuto]
        public int GetCestNcmCounting(String serializedEntitySearch)
        {
            // A null or empty argument becomes an empty list, which means no filter at all.
            // Anything else must deserialize to a List<EntitySearch>, and a failure there
            // propagates to the caller.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityPredicate = string.Empty;
            List<ObjectParameter> predicateParameters = new List<ObjectParameter>();
            // The predicate is built from this rewritten list against the CestNcm type, not from
            // the raw list the client sent.
            List<EntitySearch> listEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(global::Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm));
            // Fills entityPredicate by reference and appends the values that the predicate's
            // parameters refer to. The string and the list must stay paired when passed to Where.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFiltered, ref entityPredicate, predicateParameters);
            if (entityPredicate.IsNullOrEmpty())
            {
                // With no usable filter, the literal predicate "true" matches every row, so an
                // unfiltered call counts the whole CEST_NCM set.
                entityPredicate = "true";
            }
            // Projecting each row to the constant 1 before Count lets the count run in the
            // database without materializing entities. No ordering is applied, because ordering
            // does not change a count.
            int result = this.ObjectContext.CEST_NCM.Where(entityPredicate, predicateParameters.ToArray()).Select(entity => 1).Count();
            return result;
        }
        #endregion

        #region GetUnidadesFederacaoIcmsPartilha Query
        /// <summary>
        /// Consulta através de Json os dados de UnidadesFederacaoIcmsPartilha.
        /// </summary>
        /// <param name="skip">Quantidade de registros que serão pulados.</param>
        /// <param name="take">Quantidade de registros que serão lidos.</param>
        /// <param name="serializedEntitySearch">Filtros a serem aplicados na busca de UnidadesFederacaoIcmsPartilha.</param>
        /// <returns>Query de UnidadesFederacaoIcmsPartilha.</returns>
        [Query(HasSideEffects = false)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization()]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto()]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetJsonPagedUnidadesFederacaoIcmsPartilha(String serializedEntitySearch, int skip, int take)
        {
            // JSON entry point, declared with HasSideEffects = false, that returns exactly what
            // the paged query below returns for the same filter, skip and take.
            return GetPagedUnidadesFederacaoIcmsPartilha(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Consulta os dados de UnidadesFederacaoIcmsPartilha.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros a serem aplicados na busca de UnidadesFederacaoIcmsPartilha.</param>
        /// <param name="skip">Quantidade de registros que serão pulados.</param>
        /// <param name="take">Quantidade de registros que serão lidos.</param>
        /// <returns>Query de UnidadesFederacaoIcmsPartilha.</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization()]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto()]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetPagedUnidadesFederacaoIcmsPartilha(String serializedEntitySearch, int skip, int take)
        {
	        // Manual authorization runs only while IsSecure is still false. Once one check passes,
	        // later calls on this instance skip it.
	        if (!IsSecure)
	        {
	          // Wrapping both the list and the operation name in commas makes Contains an
	          // exact-name match, so "GetPagedUnidadesFederacaoIcmsPartilha" matches but a name
	          // that is only a substring does not. When the current operation is one of these two
	          // entry points, or a context is missing, the outcome differs as written here: a
	          // matching operation skips the block, while a missing context forces the check.
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedUnidadesFederacaoIcmsPartilha,GetJsonPagedUnidadesFederacaoIcmsPartilha,".Contains("," + this.ServiceContext.Operation.Name + ",")))
	          {
	            UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute();
	            // Only the Auto authorization attribute is evaluated here. The other attribute
	            // declared on the method is not invoked by this block.
	            AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              // Any result other than Allowed aborts the query with that result's error
	              // message, before any filter is parsed.
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            // Records the successful check on the instance, which is shared with every other
	            // guarded method of this service.
	            this.IsSecure = true;
	          }
	        }

            // Same deserialization as in the count methods. This unmodified list is later passed
            // to the business filter and the OnSearching hook.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityPredicate = string.Empty;
            List<ObjectParameter> predicateParameters = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(global::Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha));
            // The predicate comes from the key-mapped copy of the filters, built for the
            // UnidadesFederacaoIcmsPartilha type.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFiltered, ref entityPredicate, predicateParameters);

            if (entityPredicate.IsNullOrEmpty())
            {
                entityPredicate = "true";
            }

            // The OrderBy on CODIGO_TABELA is required before the Skip below, because LINQ to
            // Entities rejects Skip on an unordered query. It also makes the pages stable between
            // calls.
            var query = this.ObjectContext.UNIDADES_FEDERACAO_ICMS_PARTILHA
                .Where(entityPredicate, predicateParameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_TABELA)
                .Select(entity0 => new global::Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha {
                // Each entity column is copied into the business type. Two extra fields describe
                // which row and table the record came from.
                CodigoTabela = entity0.CODIGO_TABELA,
                DataFim = entity0.DATA_FIM,
                DataInicio = entity0.DATA_INICIO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FatorPartilhaDestino = entity0.FATOR_PARTILHA_DESTINO,
                FiltroRep = "CODIGO_TABELA=" + SqlFunctions.StringConvert((decimal?)(((decimal)(entity0.CODIGO_TABELA))), 10, 0),
                TabelaRep = "UNIDADES_FEDERACAO_ICMS_PARTILHA"
            });

            // The business filter is applied before paging, so it narrows the full result set
            // rather than just the returned page.
            SetUnidadesFederacaoIcmsPartilhaBusinessFilter(ref query, listEntitySearch);
            // Paging comes after all filters. For example, skip 20 and take 10 return the 21st to
            // 30th matching rows in CODIGO_TABELA order.
            query = query.Skip(skip).Take(take);
            // The OnSearching hook sees the already paged query, with true as its flag, and may
            // replace it by reference. Nothing executes until the caller enumerates the returned
            // IQueryable.
            UnidadesFederacaoIcmsPartilha.OnSearching(ref query, true, listEntitySearch);
            return query;
        }
        /// <summary>
        /// Consulta Counting dos registros de UnidadesFederacaoIcmsPartilha de acordo com os filtros e ordenação aplicados.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros a serem aplicados na busca de UnidadesFederacaoIcmsPartilha.</param>
        /// <returns>Counting dos registros de UnidadesFederacaoIcmsPartilha de acordo com os filtros e ordenação aplicados.</returns>
        [Invoke(HasSideEffects = true)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization()]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto()]
        public int GetUnidadesFederacaoIcmsPartilhaCounting(String serializedEntitySearch)
        {
            // The count shares the paged query's filter parsing but has no manual authorization
            // block, so it relies on its declared attributes.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityPredicate = string.Empty;
            List<ObjectParameter> predicateParameters = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(global::Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha));
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFiltered, ref entityPredicate, predicateParameters);
            if (entityPredicate.IsNullOrEmpty())
            {
                // An empty filter counts every row of the table.
                entityPredicate = "true";
            }
            // Only the predicate is counted. The business filter and OnSearching hook that the
            // paged query applies are left out, so the count reflects the predicate alone.
            int result = this.ObjectContext.UNIDADES_FEDERACAO_ICMS_PARTILHA.Where(entityPredicate, predicateParameters.ToArray()).Select(entity => 1).Count();
            return result;
        }
        #endregion

        #region TabelaLxCest
        /// <summary>
        /// Stages an update of a TabelaLxCest entity on the shared ObjectContext. The guard
        /// compares against a single operation name, so when this method runs as its own operation
        /// the framework-applied attributes stand and the manual check is skipped.
        /// </summary>
        [Update()]
        [TabelaLxCestUpdateCustomAuthorizationAuto()]
        [TabelaLxCestUpdateCustomAuthorization()]
        public void UpdateTabelaLxCest(TabelaLxCest entity)
        {
	        if (!IsSecure)
	        {
	          // A null authorization or service context, or any other running operation name (for
	          // example, this method called from another operation), triggers the manual check.
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateTabelaLxCest"))
	          {
	            TabelaLxCestUpdateCustomAuthorizationAutoAttribute updateCustomAuthorizationAuto = new TabelaLxCestUpdateCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = updateCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            // After this, every other guarded method on the same instance also skips its
	            // manual check.
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Stages an insert of a TabelaLxCest on the ObjectContext through ApplyChanges, with null
        /// as the second argument. It does not call SaveChanges itself.
        /// </summary>
        [Insert()]
        [TabelaLxCestInsertCustomAuthorizationAuto()]
        [TabelaLxCestInsertCustomAuthorization()]
        public void InsertTabelaLxCest(TabelaLxCest entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertTabelaLxCest"))
	          {
	            // The Insert variant of the Auto attribute is used, so insert permission is
	            // checked separately from update and delete.
	            TabelaLxCestInsertCustomAuthorizationAutoAttribute insertCustomAuthorizationAuto = new TabelaLxCestInsertCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = insertCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              // The exception stops the method before ApplyChanges, so nothing is staged on
	              // the context.
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Stages a deletion of a TabelaLxCest using the same guard pattern, keyed to the name
        /// "DeleteTabelaLxCest".
        /// </summary>
        [Delete()]
        [TabelaLxCestDeleteCustomAuthorizationAuto()]
        [TabelaLxCestDeleteCustomAuthorization()]
        public void DeleteTabelaLxCest(TabelaLxCest entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteTabelaLxCest"))
	          {
	            // Evaluates the delete-specific Auto attribute against this service instance.
	            TabelaLxCestDeleteCustomAuthorizationAutoAttribute deleteCustomAuthorizationAuto = new TabelaLxCestDeleteCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = deleteCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region TabelaLxNcm
        /// <summary>
        /// Stages an update of a TabelaLxNcm on the ObjectContext after the shared guard.
        /// ChangeOperation.Update selects how ApplyChanges attaches the entity.
        /// </summary>
        [Update()]
        [TabelaLxNcmUpdateCustomAuthorizationAuto()]
        [TabelaLxNcmUpdateCustomAuthorization()]
        public void UpdateTabelaLxNcm(TabelaLxNcm entity)
        {
	        if (!IsSecure)
	        {
	          // The direct call by the operation named "UpdateTabelaLxNcm" is the only case that
	          // skips the manual check while IsSecure is false and both contexts exist.
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateTabelaLxNcm"))
	          {
	            TabelaLxNcmUpdateCustomAuthorizationAutoAttribute updateCustomAuthorizationAuto = new TabelaLxNcmUpdateCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = updateCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Stages an insert of a TabelaLxNcm. Authorization runs only when this method is reached
        /// outside its own named operation and IsSecure is still false.
        /// </summary>
        [Insert()]
        [TabelaLxNcmInsertCustomAuthorizationAuto()]
        [TabelaLxNcmInsertCustomAuthorization()]
        public void InsertTabelaLxNcm(TabelaLxNcm entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertTabelaLxNcm"))
	          {
	            // Insert permission for TabelaLxNcm is checked by its own attribute type.
	            TabelaLxNcmInsertCustomAuthorizationAutoAttribute insertCustomAuthorizationAuto = new TabelaLxNcmInsertCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = insertCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Stages a deletion of a TabelaLxNcm after the shared guard, keyed to "DeleteTabelaLxNcm".
        /// </summary>
        [Delete()]
        [TabelaLxNcmDeleteCustomAuthorizationAuto()]
        [TabelaLxNcmDeleteCustomAuthorization()]
        public void DeleteTabelaLxNcm(TabelaLxNcm entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteTabelaLxNcm"))
	          {
	            TabelaLxNcmDeleteCustomAuthorizationAutoAttribute deleteCustomAuthorizationAuto = new TabelaLxNcmDeleteCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = deleteCustomAuthorizationAuto.Authorize(this);
	            // A refusal throws a DomainException carrying the attribute's message, and
	            // IsSecure stays false.
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region update
        /// <summary>
        /// Stages an update of a CestNcm on the ObjectContext. This is the change operation for the
        /// same entity that GetCestNcmCounting counts.
        /// </summary>
        [Update()]
        [CestNcmUpdateCustomAuthorizationAuto()]
        [CestNcmUpdateCustomAuthorization()]
        public void UpdateCestNcm(CestNcm entity)
        {
	        if (!IsSecure)
	        {
	          // When the running operation is "UpdateCestNcm" and both contexts are present, the
	          // manual check is skipped.
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateCestNcm"))
	          {
	            CestNcmUpdateCustomAuthorizationAutoAttribute updateCustomAuthorizationAuto = new CestNcmUpdateCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = updateCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        #endregion

        #region insert
        /// <summary>
        /// Stages an insert of a CestNcm after the shared authorization guard.
        /// </summary>
        [Insert()]
        [CestNcmInsertCustomAuthorizationAuto()]
        [CestNcmInsertCustomAuthorization()]
        public void InsertCestNcm(CestNcm entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertCestNcm"))
	          {
	            // The insert-specific Auto attribute decides whether the CestNcm insert may
	            // proceed.
	            CestNcmInsertCustomAuthorizationAutoAttribute insertCustomAuthorizationAuto = new CestNcmInsertCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = insertCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        #endregion

        #region delete
        /// <summary>
        /// Stages a deletion of a CestNcm. The guard is keyed to "DeleteCestNcm".
        /// </summary>
        [Delete()]
        [CestNcmDeleteCustomAuthorizationAuto()]
        [CestNcmDeleteCustomAuthorization()]
        public void DeleteCestNcm(CestNcm entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteCestNcm"))
	          {
	            CestNcmDeleteCustomAuthorizationAutoAttribute deleteCustomAuthorizationAuto = new CestNcmDeleteCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = deleteCustomAuthorizationAuto.Authorize(this);
	            // Anything other than Allowed aborts before the entity reaches ApplyChanges.
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region update
        /// <summary>
        /// Stages an update of an UnidadesFederacaoIcmsPartilha, the entity whose rows the paged
        /// query projects.
        /// </summary>
        [Update()]
        [UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorizationAuto()]
        [UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorization()]
        public void UpdateUnidadesFederacaoIcmsPartilha(UnidadesFederacaoIcmsPartilha entity)
        {
	        if (!IsSecure)
	        {
	          // The single-name comparison here differs from the paged query's comma list, which
	          // accepts two entry points.
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateUnidadesFederacaoIcmsPartilha"))
	          {
	            UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorizationAutoAttribute updateCustomAuthorizationAuto = new UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = updateCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        #endregion

        #region insert
        /// <summary>
        /// Stages an insert of an UnidadesFederacaoIcmsPartilha after the shared guard.
        /// </summary>
        [Insert()]
        [UnidadesFederacaoIcmsPartilhaInsertCustomAuthorizationAuto()]
        [UnidadesFederacaoIcmsPartilhaInsertCustomAuthorization()]
        public void InsertUnidadesFederacaoIcmsPartilha(UnidadesFederacaoIcmsPartilha entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertUnidadesFederacaoIcmsPartilha"))
	          {
	            // Insert permission for this entity is checked by its own Auto attribute type.
	            UnidadesFederacaoIcmsPartilhaInsertCustomAuthorizationAutoAttribute insertCustomAuthorizationAuto = new UnidadesFederacaoIcmsPartilhaInsertCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = insertCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        #endregion

        #region delete
        /// <summary>
        /// Stages a deletion of an UnidadesFederacaoIcmsPartilha after the shared guard, keyed to
        /// "DeleteUnidadesFederacaoIcmsPartilha".
        /// </summary>
        [Delete()]
        [UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorizationAuto()]
        [UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorization()]
        public void DeleteUnidadesFederacaoIcmsPartilha(UnidadesFederacaoIcmsPartilha entity)
        {
	        if (!IsSecure)
	        {
	          if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteUnidadesFederacaoIcmsPartilha"))
	          {
	            UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorizationAutoAttribute deleteCustomAuthorizationAuto = new UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorizationAutoAttribute();
	            AuthorizationResult authorizationResult = deleteCustomAuthorizationAuto.Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
	              throw new DomainException(authorizationResult.ErrorMessage);
	            }
	            // Sets the same instance-wide flag as every other guarded method, so one passed
	            // check clears the rest for this instance.
	            this.IsSecure = true;
	          }
	        }

            ((global::Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha)(entity)).ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
