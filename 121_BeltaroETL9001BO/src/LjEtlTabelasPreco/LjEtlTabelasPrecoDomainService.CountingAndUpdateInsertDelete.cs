/*
 * Adds paged and counted reads plus insert, update and delete handlers for price tables, store
 * sales operations, store payment operations and loyalty sales operations to the domain service.
 * Every read turns a client-supplied, serialized list of EntitySearch filters into an Entity SQL
 * predicate with parameters and runs it against an ObjectContext set. The paged read and all write
 * handlers share the IsSecure flag with the rest of the partial class: once one manual
 * authorization check passes, later calls on the same service instance skip it. Child-entity
 * handlers read the current ChangeSet and skip their own change when their parent is being deleted
 * in the same submit.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.EntityFramework;


        public partial class LjEtlTabelasPrecoDomainService
        {
        /// <summary>
        /// Returns one page of loyalty sales operations matching the serialized filter. Rows are
        /// sorted by program code, then by sales operation, before paging, so pages do not overlap
        /// between calls; for example skip 20 and take 10 yields rows 21 to 30 of that order.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAttribute()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<LjFidelidadeOperacaoVenda> GetPagedLjFidelidadeOperacaoVenda(string serializedEntitySearch,
                int skip,
                int take)
        {
            // IsSecure is shared state on the service instance, so an earlier operation that
            // already passed authorization lets this query skip the check.
            if (!IsSecure)
            {
                // The check runs manually only when there is no authorization or service context,
                // or the current operation is not one of the two names in the comma-delimited
                // list. Wrapping the operation name in commas makes the Contains test match a
                // whole entry rather than a fragment of a longer name. Otherwise the method was
                // called as its own operation, and the authorization attributes declared on it
                // apply through the framework.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ",GetPagedLjFidelidadeOperacaoVenda,GetJsonPagedLjFidelidadeOperacaoVenda,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")) == false)
                {
                    // A fresh instance of the same auto attribute declared on the method is
                    // evaluated against this service. Any result other than Allowed aborts the
                    // query with that result's message.
                    var result = new LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa a query normalmente
                    IsSecure = true;
                }
            }
            // A null or empty filter string becomes an empty filter list, so the query later falls
            // back to the predicate that matches every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sqlStringCondicao = string.Empty;
            var listParams = new List<ObjectParameter>();
            // Filter field names are mapped against the LjFidelidadeOperacaoVenda type before the
            // expression is built.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjFidelidadeOperacaoVenda), true);
		    // Fills sqlStringCondicao through the ref argument and adds the matching
		    // ObjectParameter values to listParams. The alias "it" is the default name the Entity
		    // SQL Where of ObjectQuery gives the current row, so the generated predicate has to
		    // refer to it.
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref sqlStringCondicao, listParams, "", "it", 0);
            
            // An empty predicate string cannot be passed to the Entity SQL Where, so it is
            // replaced by the literal true, which keeps every row.
            if (sqlStringCondicao.IsNullOrEmpty())
            {
                sqlStringCondicao = "true";
            }

   			// LINQ to Entities needs an ordered sequence before Skip, which is why OrderBy and
   			// ThenBy come before the paging calls. The projection into LjFidelidadeOperacaoVenda
   			// keeps the whole pipeline translatable to SQL, so filtering, sorting and paging all
   			// run in the database.
   			return this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(sqlStringCondicao, listParams.ToArray()).OrderBy(entity0 => entity0.COD_FIDELIDADE_PROGRAMA).ThenBy(entity0 => entity0.OPERACAO_VENDA).Select(entity0 => new
		    LjFidelidadeOperacaoVenda
		    {
		            // Each column of the LJ_FIDELIDADE_OPERACAO_VENDA row is copied to the
		            // matching property of the returned object; columns not listed here are not
		            // returned.
		            CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
		            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
		            EventoGerado = entity0.EVENTO_GERADO,
		            OperacaoVenda = entity0.OPERACAO_VENDA,
		        }).Skip(skip).Take(take);
        }

    

        /// <summary>
        /// Counts price tables that match the serialized filter, built the same way as in the paged
        /// query. Unlike the other counters, it also requires ENVIA_LOJA_VAREJO to be true, so rows
        /// with that flag false are never counted even when they match the filter. This body has no
        /// IsSecure check of its own.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization()]
        [TabelasPrecoQueryCustomAuthorizationAuto]
        public int GetTabelasPrecoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sqlStringCondicao = string.Empty;
            var listParams = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TabelasPreco), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref sqlStringCondicao, listParams, "", "it", 0);
            
            if (sqlStringCondicao.IsNullOrEmpty())
            {
                sqlStringCondicao = "true";
            }

		    // Selecting the constant 1 before Count keeps the query from loading entity columns;
		    // the database returns only the row count.
		    return this.ObjectContext.TABELAS_PRECO.Where(sqlStringCondicao, listParams.ToArray()).Where(entity => entity.ENVIA_LOJA_VAREJO).Select(entity => 1).Count();
        }
    

        /// <summary>
        /// Counts store sales operations matching the serialized filter, with no extra condition;
        /// an empty filter counts the whole LOJA_OPERACOES_VENDA set.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto]
        public int GetLojaOperacoesVendaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sqlStringCondicao = string.Empty;
            var listParams = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaOperacoesVenda), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref sqlStringCondicao, listParams, "", "it", 0);
            
            if (sqlStringCondicao.IsNullOrEmpty())
            {
                sqlStringCondicao = "true";
            }

		    return this.ObjectContext.LOJA_OPERACOES_VENDA.Where(sqlStringCondicao, listParams.ToArray()).Select(entity => 1).Count();
        }
    

        /// <summary>
        /// Counts store payment operations matching the serialized filter; an empty filter becomes
        /// the predicate true and counts every row.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [LojaOperacoesPgtosQueryCustomAuthorization()]
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto]
        public int GetLojaOperacoesPgtosCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sqlStringCondicao = string.Empty;
            var listParams = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaOperacoesPgtos), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref sqlStringCondicao, listParams, "", "it", 0);
            
            if (sqlStringCondicao.IsNullOrEmpty())
            {
                sqlStringCondicao = "true";
            }

		    return this.ObjectContext.LOJA_OPERACOES_PGTOS.Where(sqlStringCondicao, listParams.ToArray()).Select(entity => 1).Count();
        }
    

        /// <summary>
        /// Counts loyalty sales operations with the same filter rules as
        /// GetPagedLjFidelidadeOperacaoVenda, so a client can compute its page count from this
        /// result and the take it uses.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto()]
        public int GetLjFidelidadeOperacaoVendaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sqlStringCondicao = string.Empty;
            var listParams = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjFidelidadeOperacaoVenda), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref sqlStringCondicao, listParams, "", "it", 0);
            
            if (sqlStringCondicao.IsNullOrEmpty())
            {
                sqlStringCondicao = "true";
            }

		    return this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(sqlStringCondicao, listParams.ToArray()).Select(entity => 1).Count();
        }


        /// <summary>
        /// Update handler for a price table. It only authorizes and then hands the entity to
        /// ApplyChanges with no parent, since price tables are the parent side for store sales
        /// operations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
                [TabelasPrecoUpdateCustomAuthorizationAutoAttribute()]
                [TabelasPrecoUpdateCustomAuthorizationAttribute()]
        public void UpdateTabelasPreco(TabelasPreco entity)
        {
            // Same pattern as the paged query, but the manual check is skipped only when the
            // current operation is exactly UpdateTabelasPreco.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTabelasPreco")
                {
                    var result = new TabelasPrecoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o update normalmente
                    IsSecure = true;
                }
            }
            // Passes null as the parent because a price table has no parent here; the Update
            // operation kind decides how ApplyChanges records the entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

    

        /// <summary>
        /// Insert handler for a price table. A denied manual check throws DomainException before
        /// anything is added to the ObjectContext.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
                [TabelasPrecoInsertCustomAuthorizationAutoAttribute()]
                [TabelasPrecoInsertCustomAuthorizationAttribute()]
        public void InsertTabelasPreco(TabelasPreco entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTabelasPreco")
                {
                    var result = new TabelasPrecoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o insert normalmente
                    IsSecure = true;
                }
            }
            // The entity is queued for insertion in the ObjectContext; nothing is written until
            // the submit saves the context.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

    

        /// <summary>
        /// Delete handler for a price table. When a sales operation under this table is deleted in
        /// the same ChangeSet, that child handler sees this Delete and skips its own change.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
                [TabelasPrecoDeleteCustomAuthorizationAutoAttribute()]
                [TabelasPrecoDeleteCustomAuthorizationAttribute()]
        public void DeleteTabelasPreco(TabelasPreco entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTabelasPreco")
                {
                    var result = new TabelasPrecoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o delete normalmente
                    IsSecure = true;
                }
            }
            // Marks the price table for deletion; the matching check in the child handlers depends
            // on the ChangeSet reporting Delete for this entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

    

        /// <summary>
        /// Update handler for a store sales operation, whose parent is its TabelasPreco.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
                [LojaOperacoesVendaUpdateCustomAuthorizationAutoAttribute()]
                [LojaOperacoesVendaUpdateCustomAuthorizationAttribute()]
        public void UpdateLojaOperacoesVenda(LojaOperacoesVenda entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaOperacoesVenda")
                {
                    var result = new LojaOperacoesVendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o update normalmente
                    IsSecure = true;
                }
            }
			// The update is applied when there is no parent, no ChangeSet, or the parent is not
			// being deleted in this submit. The two null checks come first so that
			// GetChangeOperation is never called with a null entity or on a null ChangeSet; when
			// the parent is being deleted, the change is skipped.
			if (entity.TabelasPreco.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TabelasPreco) != ChangeOperation.Delete)
			{
				// The parent price table is passed as the fourth argument, tying the child change
				// to its parent.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TabelasPreco);
			}
        }

    

        /// <summary>
        /// Insert handler for a store sales operation. It follows the same parent rule as the
        /// update, so an insert under a price table deleted in the same submit is not applied.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
                [LojaOperacoesVendaInsertCustomAuthorizationAutoAttribute()]
                [LojaOperacoesVendaInsertCustomAuthorizationAttribute()]
        public void InsertLojaOperacoesVenda(LojaOperacoesVenda entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaOperacoesVenda")
                {
                    var result = new LojaOperacoesVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o insert normalmente
                    IsSecure = true;
                }
            }
			// Same three-way condition as the update: missing parent or ChangeSet means apply; a
			// parent marked Delete means skip.
			if (entity.TabelasPreco.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TabelasPreco) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TabelasPreco);
			}
        }

    

        /// <summary>
        /// Delete handler for a store sales operation. If its price table is also deleted in this
        /// submit, the child delete is skipped rather than applied.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
                [LojaOperacoesVendaDeleteCustomAuthorizationAutoAttribute()]
                [LojaOperacoesVendaDeleteCustomAuthorizationAttribute()]
        public void DeleteLojaOperacoesVenda(LojaOperacoesVenda entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaOperacoesVenda")
                {
                    var result = new LojaOperacoesVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o delete normalmente
                    IsSecure = true;
                }
            }
			// Skipping here leaves the removal of this row to the parent's delete; in every other
			// case the child is marked for deletion with its parent passed along.
			if (entity.TabelasPreco.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TabelasPreco) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TabelasPreco);
			}
        }

    

        /// <summary>
        /// Update handler for a store payment operation, whose parent in the ChangeSet check is a
        /// LojaOperacoesVenda rather than a price table.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
                [LojaOperacoesPgtosUpdateCustomAuthorizationAutoAttribute()]
                [LojaOperacoesPgtosUpdateCustomAuthorizationAttribute()]
        public void UpdateLojaOperacoesPgtos(LojaOperacoesPgtos entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaOperacoesPgtos")
                {
                    var result = new LojaOperacoesPgtosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o update normalmente
                    IsSecure = true;
                }
            }
			// Applied unless the parent sales operation is marked Delete in the current ChangeSet;
			// a null parent or ChangeSet always lets the update through.
			if (entity.LojaOperacoesVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaOperacoesVenda) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaOperacoesVenda);
			}
        }

    

        /// <summary>
        /// Insert handler for a store payment operation, authorized the same way as the other
        /// handlers before its parent is checked.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
                [LojaOperacoesPgtosInsertCustomAuthorizationAutoAttribute()]
                [LojaOperacoesPgtosInsertCustomAuthorizationAttribute()]
        public void InsertLojaOperacoesPgtos(LojaOperacoesPgtos entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaOperacoesPgtos")
                {
                    var result = new LojaOperacoesPgtosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o insert normalmente
                    IsSecure = true;
                }
            }
			if (entity.LojaOperacoesVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaOperacoesVenda) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaOperacoesVenda);
			}
        }

    

        /// <summary>
        /// Delete handler for a store payment operation. The child delete is skipped when the
        /// parent sales operation is itself deleted in the same submit.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
                [LojaOperacoesPgtosDeleteCustomAuthorizationAutoAttribute()]
                [LojaOperacoesPgtosDeleteCustomAuthorizationAttribute()]
        public void DeleteLojaOperacoesPgtos(LojaOperacoesPgtos entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaOperacoesPgtos")
                {
                    var result = new LojaOperacoesPgtosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o delete normalmente
                    IsSecure = true;
                }
            }
			if (entity.LojaOperacoesVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaOperacoesVenda) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaOperacoesVenda);
			}
        }

    

        /// <summary>
        /// Update handler for a loyalty sales operation, whose parent for the ChangeSet check is
        /// the LojaOperacoesVenda it references.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
                [LjFidelidadeOperacaoVendaUpdateCustomAuthorizationAutoAttribute()]
                [LjFidelidadeOperacaoVendaUpdateCustomAuthorizationAttribute()]
        public void UpdateLjFidelidadeOperacaoVenda(LjFidelidadeOperacaoVenda entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjFidelidadeOperacaoVenda")
                {
                    var result = new LjFidelidadeOperacaoVendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Se chegou aqui é porque o dsContent Global não barrou, então executa o update normalmente
                    IsSecure = true;
                }
            }
			// Same parent rule as the payment handlers: the update is skipped only when the
			// ChangeSet exists, the parent is set and the parent is marked Delete.
			if (entity.LojaOperacoesVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaOperacoesVenda) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaOperacoesVenda);
			}
        }

    }
}
