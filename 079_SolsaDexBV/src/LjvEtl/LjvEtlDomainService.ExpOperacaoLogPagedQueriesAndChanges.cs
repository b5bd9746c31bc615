/*
 * Serves paged, filtered reads of two ETL tables and applies insert, update and delete changes for
 * four ETL entity types. Each query turns a serialized list of search filters, plus an optional
 * JSON filter, into one string predicate with parameters. It then orders the rows by id, projects
 * them into client entities and returns one page. Matching Counting methods return the total for
 * the serialized filters alone. The guarded methods share the IsSecure flag, which stays set once
 * any check passes. Change methods hand the entity to ApplyChanges with the requested
 * ChangeOperation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BV.LjvEtl;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;


namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        #region GetPagedLjEtlExpOperacao
        /// <summary>
        /// Possibilities:
        /// 	skip : Number of lines to be ignored
        /// 	take : Number of lines in result
        /// </summary>
		[LjEtlExpOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlExpOperacao> GetPagedLjEtlExpOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// The attribute check runs here unless IsSecure is already set or the call arrives as
			// the GetPagedLjEtlExpOperacao service operation itself. A direct call from other
			// code, or a call with no authorization or service context, is authorized by hand.
			// Once it is allowed, IsSecure is set on this instance, so later guarded methods of
			// this service skip their own checks.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "GetPagedLjEtlExpOperacao"))
		    {		
			    // A new attribute instance is created and asked to authorize this service, the
			    // same check the framework would apply to the operation.
			    var result = new LjEtlExpOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    // A denied result stops the call with a DomainException that carries the
			    // attribute's error message.
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
            // A null or empty serialized search means no filters, and the predicate below then
            // falls back to true.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string returnExpression = string.Empty;
			// The serialized filter and the JSON filter both append parameters to this one list,
			// which is passed whole to Where.
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			try
			{
                // Excluded filters are adjusted first, so the data-key mapping for
                // LjEtlExpOperacao on the next line works on the adjusted list.
                EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
                List<EntitySearch> newSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlExpOperacao), true);
                #region Example: Classic For expression
                // Writes the predicate text into returnExpression by reference and adds its
                // parameters to lstObjectParameter.
                DbContextExtensions.GetEntityQueryExpression(newSearch, ref returnExpression, lstObjectParameter);
                #endregion
                #region Json controller String Search
                // The JSON filter is converted against the service's model and joined with And, so
                // a row must satisfy both filters. A serialized predicate A and a JSON predicate B
                // give "A And B", while B alone is used when A is empty.
                if (!jEntitySearch.IsNullOrEmpty())
                {
                    string jsonSQL = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstObjectParameter);
                    if (!jsonSQL.IsNullOrEmpty())
                        returnExpression = returnExpression + (returnExpression.IsNullOrEmpty() ? "" : " And ") + jsonSQL;
                }
                #endregion
                // With no filter at all the predicate is the literal true, which matches every row
                // instead of handing an empty string to Where.
                if (returnExpression.IsNullOrEmpty())
                    returnExpression = "true";
			}
			catch(Exception ex)
			{
				// Any failure while building the filter is rethrown as a DomainException that
				// holds only the original message.
				throw new DomainException(ex.Message);
			}      
            // Ordering by ID_ETL_EXP_OPERACAO before Skip and Take gives a repeatable page. With
            // skip 20 and take 10, the query returns the 21st to 30th matching rows by id.
            IQueryable<LjEtlExpOperacao> result0 = DbContext.LJ_ETL_EXP_OPERACAO.Where(returnExpression, lstObjectParameter.ToArray())
                .OrderBy(entity0 => entity0.ID_ETL_EXP_OPERACAO)
                .Select(entity0 => new LjEtlExpOperacao {
                        DescOperacao = entity0.DESC_OPERACAO,
                        IdentificOperacao = entity0.IDENTIFIC_OPERACAO,
                        IdEtlExpOperacao = entity0.ID_ETL_EXP_OPERACAO,
                        SeqLote = entity0.SEQ_LOTE}).Skip(skip).Take(take);
            // The query is returned unexecuted, so the database is read only when the caller
            // enumerates it.
            return result0;

        }
        #endregion GetPagedLjEtlExpOperacao
		#region GetLjEtlExpOperacao
        /// <summary>
        /// NOT HAS ATTRIBUTE: IsPaginable : Use GetPagedLjEtlExpOperacao
        /// </summary>
        [Ignore]
        public int GetLjEtlExpOperacaoCounting(string serializedEntitySearch)
        {
            // Builds the same serialized filter as GetPagedLjEtlExpOperacao but takes no JSON
            // filter. When the paged query uses a JSON filter, this total can exceed the rows that
            // query pages through.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string returnExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // There is no try block around the filter building, so errors here surface as thrown,
            // not wrapped in a DomainException.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> newSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlExpOperacao), true);
            DbContextExtensions.GetEntityQueryExpression(newSearch, ref returnExpression, lstObjectParameter);
            if (returnExpression.IsNullOrEmpty())
                returnExpression = "true";
            // Projecting each row to 1 and counting returns the number of matching rows, or zero
            // when none match.
            return DbContext.LJ_ETL_EXP_OPERACAO.Where(returnExpression, lstObjectParameter.ToArray()).Select(entity => 1).Count();

        }
        #endregion
        #region GetPagedLjEtlLog
        /// <summary>
        /// Possibilities:
        /// 	skip : Number of lines to be ignored
        /// 	take : Number of lines in result
        /// </summary>
		[LjEtlLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlLog> GetPagedLjEtlLog(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Same guard as GetPagedLjEtlExpOperacao, keyed to this operation name and to the
			// LjEtlLog query attribute.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "GetPagedLjEtlLog"))
		    {		
			    var result = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
            // Filter building from here on mirrors GetPagedLjEtlExpOperacao step for step.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string returnExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			try
			{
                EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
                // Field names are mapped to data keys for LjEtlLog rather than for the operation
                // entity.
                List<EntitySearch> newSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlLog), true);
                #region Example: Classic For expression
                DbContextExtensions.GetEntityQueryExpression(newSearch, ref returnExpression, lstObjectParameter);
                #endregion
                #region Json controller String Search
                if (!jEntitySearch.IsNullOrEmpty())
                {
                    // The JSON filter adds its parameters to the same list as the serialized
                    // filter, and the two predicates are joined with And.
                    string jsonSQL = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstObjectParameter);
                    if (!jsonSQL.IsNullOrEmpty())
                        returnExpression = returnExpression + (returnExpression.IsNullOrEmpty() ? "" : " And ") + jsonSQL;
                }
                #endregion
                if (returnExpression.IsNullOrEmpty())
                    returnExpression = "true";
			}
			catch(Exception ex)
			{
				throw new DomainException(ex.Message);
			}      
            #region QueryResult
            // Rows are ordered by ID_ETL_LOG before paging, and the projection copies the log
            // time, error, id and method into LjEtlLog.
            IQueryable<LjEtlLog> queryResult = DbContext.LJ_ETL_LOG.Where(returnExpression, lstObjectParameter.ToArray())
                .OrderBy(entity0 => entity0.ID_ETL_LOG)
                .Select(entity0 => new LjEtlLog {
                        DataHoraLog = entity0.DATA_HORA_LOG,
                        Erro = entity0.ERRO,
                        IdEtlLog = entity0.ID_ETL_LOG,
                        Metodo = entity0.METODO}).Skip(skip).Take(take);
            #endregion
            return queryResult;

        }
        #endregion GetPagedLjEtlLog
		#region GetLjEtlLog
        /// <summary>
        /// NOT HAS ATTRIBUTE: IsPaginable : Use GetPagedLjEtlLog
        /// </summary>
        [Ignore]
        public int GetLjEtlLogCounting(string serializedEntitySearch)
        {
            // As with GetLjEtlExpOperacaoCounting, this total uses only the serialized filters on
            // LJ_ETL_LOG.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string returnExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> lstObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> newSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlLog), true);
            DbContextExtensions.GetEntityQueryExpression(newSearch, ref returnExpression, lstObjectParameter);
            if (returnExpression.IsNullOrEmpty())
                returnExpression = "true";
            return DbContext.LJ_ETL_LOG.Where(returnExpression, lstObjectParameter.ToArray()).Select(entity => 1).Count();

        }
        #endregion
        #region UpdateLjEtlLogStatus	    
        [LjEtlLogStatusUpdateCustomAuthorizationAuto]			
		[Update]
		public void UpdateLjEtlLogStatus(LjEtlLogStatus entity)
        {
			// The change methods use the same guard pattern, each with its own operation name and
			// its own insert, update or delete attribute.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "UpdateLjEtlLogStatus"))
		    {		
			    var result = new LjEtlLogStatusUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			// Passes the entity to ApplyChanges on this DbContext with Update as the operation.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}
		#endregion UpdateLjEtlLogStatus
		#region InsertLjEtlLogStatus	   
		[LjEtlLogStatusInsertCustomAuthorizationAuto]			
		[Insert]
		public void InsertLjEtlLogStatus(LjEtlLogStatus entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "InsertLjEtlLogStatus"))
		    {		
			    var result = new LjEtlLogStatusInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			// Same call as the update, with Insert as the operation.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		#endregion InsertLjEtlLogStatus
		#region DeleteLjEtlLogStatus	 
		[LjEtlLogStatusDeleteCustomAuthorizationAuto]			
		[Delete]
		public void DeleteLjEtlLogStatus(LjEtlLogStatus entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "DeleteLjEtlLogStatus"))
		    {		
			    var result = new LjEtlLogStatusDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			// Same call, with Delete as the operation.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		#endregion DeleteLjEtlLogStatus
		#region UpdateLjEtlRepositorio	    
        [LjEtlRepositorioUpdateCustomAuthorizationAuto]			
		[Update]
		public void UpdateLjEtlRepositorio(LjEtlRepositorio entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "UpdateLjEtlRepositorio"))
		    {		
			    var result = new LjEtlRepositorioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			// LjEtlRepositorio changes follow the LjEtlLogStatus pattern exactly, differing only
			// in entity type and attribute.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}
		#endregion UpdateLjEtlRepositorio
		#region InsertLjEtlRepositorio	   
        [LjEtlRepositorioInsertCustomAuthorizationAuto]			
		[Insert]
		public void InsertLjEtlRepositorio(LjEtlRepositorio entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "InsertLjEtlRepositorio"))
		    {		
			    var result = new LjEtlRepositorioInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		#endregion InsertLjEtlRepositorio
		#region DeleteLjEtlRepositorio	 
        [LjEtlRepositorioDeleteCustomAuthorizationAuto]			
		[Delete]
		public void DeleteLjEtlRepositorio(LjEtlRepositorio entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "DeleteLjEtlRepositorio"))
		    {		
			    var result = new LjEtlRepositorioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		#endregion DeleteLjEtlRepositorio
		#region UpdateLjLxEtlTipo	    
        [LjLxEtlTipoUpdateCustomAuthorizationAuto]			
		[Update]
		public void UpdateLjLxEtlTipo(LjLxEtlTipo entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "UpdateLjLxEtlTipo"))
		    {		
			    var result = new LjLxEtlTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			// LjLxEtlTipo changes carry no related entity, so ApplyChanges gets only the context
			// and the operation.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}
		#endregion UpdateLjLxEtlTipo
		#region InsertLjLxEtlTipo	   
        [LjLxEtlTipoInsertCustomAuthorizationAuto]			
		[Insert]
		public void InsertLjLxEtlTipo(LjLxEtlTipo entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "InsertLjLxEtlTipo"))
		    {		
			    var result = new LjLxEtlTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		#endregion InsertLjLxEtlTipo
		#region DeleteLjLxEtlTipo	 
        [LjLxEtlTipoDeleteCustomAuthorizationAuto]			
		[Delete]
		public void DeleteLjLxEtlTipo(LjLxEtlTipo entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "DeleteLjLxEtlTipo"))
		    {		
			    var result = new LjLxEtlTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		#endregion DeleteLjLxEtlTipo
		#region UpdateLjEtlArquivo	    
        [LjEtlArquivoUpdateCustomAuthorizationAuto]			
		[Update]
		public void UpdateLjEtlArquivo(LjEtlArquivo entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "UpdateLjEtlArquivo"))
		    {		
			    var result = new LjEtlArquivoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
            // The update is skipped entirely when the related LjLxEtlTipo is present and this
            // change set deletes it. When LjLxEtlTipo is null or there is no change set,
            // ApplyChanges always runs. For example, a submit that deletes a type and edits one of
            // its files leaves the file edit unapplied.
            if (!(!entity.LjLxEtlTipo.IsNull() && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjLxEtlTipo) == ChangeOperation.Delete))
            {
			    // Unlike the other change methods, this one passes the related LjLxEtlTipo to
			    // ApplyChanges as an extra argument.
			    entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjLxEtlTipo);
            }
 		}
		#endregion UpdateLjEtlArquivo
		#region InsertLjEtlArquivo	   
        [LjEtlArquivoInsertCustomAuthorizationAuto]			
		[Insert]
		public void InsertLjEtlArquivo(LjEtlArquivo entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "InsertLjEtlArquivo"))
		    {		
			    var result = new LjEtlArquivoInsertCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
            // Same skip rule as UpdateLjEtlArquivo: an insert is not applied when its LjLxEtlTipo
            // is being deleted in this change set.
            if (!(!entity.LjLxEtlTipo.IsNull() && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjLxEtlTipo) == ChangeOperation.Delete))
            {
			    // The new file is applied together with its related LjLxEtlTipo.
			    entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjLxEtlTipo);
            }
 		}
		#endregion InsertLjEtlArquivo
		#region DeleteLjEtlArquivo	 
        [LjEtlArquivoDeleteCustomAuthorizationAuto]			
		[Delete]
		public void DeleteLjEtlArquivo(LjEtlArquivo entity)
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| this.ServiceContext.Operation.Name != "DeleteLjEtlArquivo"))
		    {		
			    var result = new LjEtlArquivoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			    if (result != AuthorizationResult.Allowed)
				    throw new DomainException(result.ErrorMessage);
			    else
					IsSecure = true;		
		    }
            // A file delete is skipped under the same rule, so it reaches ApplyChanges only when
            // its type is not also being deleted.
            if (!(!entity.LjLxEtlTipo.IsNull() && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjLxEtlTipo) == ChangeOperation.Delete))
            {
			    // The delete is applied with the related LjLxEtlTipo, as in the file's insert and
			    // update.
			    entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjLxEtlTipo);
            }
 		}
		#endregion DeleteLjEtlArquivo
    }
}
