using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;    
    [EnableClientAccess()]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508> , IDataServiceContext
    {
        #region Metodos
                
        #region GetLojaPedidoCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoQueryCustomAuthorization]
        [LojaPedidoQueryCustomAuthorizationAuto()]
        public int GetLojaPedidoCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedido), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // Entity SQL needs a predicate, so an empty or missing filter list becomes the
                // literal "true" and the count covers every LOJA_PEDIDO row.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO> lojapedidoQueryable = this.ObjectContext.LOJA_PEDIDO.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO), "entity");
			
			// Projecting each row to the constant 1 before Count keeps the store query from
			// materializing entity columns. With three matching rows the projection yields 1, 1, 1
			// and Count returns 3, while an empty match returns 0, not null.
			return lojapedidoQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region GetLojaPedidoProdutoCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoProdutoQueryCustomAuthorization()]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto()]
        public int GetLojaPedidoProdutoCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedidoProduto), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // An empty filter string counts every LOJA_PEDIDO_PRODUTO row, because the Where
                // call needs a valid Entity SQL predicate.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO_PRODUTO> lojapedidoprodutoQueryable = this.ObjectContext.LOJA_PEDIDO_PRODUTO.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO_PRODUTO), "entity");
			
			// This is the same constant-1 projection as the order count. Only the row count
			// reaches the caller, so an empty set gives 0.
			return lojapedidoprodutoQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO_PRODUTO, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region GetLojaPedidoPgtoCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoPgtoQueryCustomAuthorization]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto]
        public int GetLojaPedidoPgtoCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedidoPgto), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters the predicate is "true" and every LOJA_PEDIDO_PGTO row is
                // counted.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO_PGTO> lojapedidopgtoQueryable = this.ObjectContext.LOJA_PEDIDO_PGTO.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO_PGTO), "entity");
			
			// The constant projection keeps the count query from loading payment columns.
			return lojapedidopgtoQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO_PGTO, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region GetLojaPedidoVendedorCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoVendedorQueryCustomAuthorization]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto]
        public int GetLojaPedidoVendedorCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedidoVendedor), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters the predicate is "true" and every LOJA_PEDIDO_VENDEDOR row is
                // counted.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO_VENDEDOR> lojapedidovendedorQueryable = this.ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO_VENDEDOR), "entity");
			
			// The constant projection keeps the count query from loading seller columns.
			return lojapedidovendedorQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO_VENDEDOR, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region GetLojaPedidoDevolucaoCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
        public int GetLojaPedidoDevolucaoCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedidoDevolucao), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters the predicate is "true" and every LOJA_PEDIDO_DEVOLUCAO row is
                // counted.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO_DEVOLUCAO> lojapedidodevolucaoQueryable = this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO_DEVOLUCAO), "entity");
			
			// The constant projection keeps the count query from loading return columns.
			return lojapedidodevolucaoQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO_DEVOLUCAO, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region GetLojaPedidoVendaCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoVendaQueryCustomAuthorization]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        public int GetLojaPedidoVendaCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedidoVenda), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters the predicate is "true" and every LOJA_PEDIDO_VENDA row is
                // counted.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO_VENDA> lojapedidovendaQueryable = this.ObjectContext.LOJA_PEDIDO_VENDA.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO_VENDA), "entity");
			
			// The constant projection keeps the count query from loading sale columns.
			return lojapedidovendaQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO_VENDA, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region GetLojaPedidoEntregaCounting
		/// <summary>
        /// Consulta por filtros de entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros sob a forma string serializada.</param>
        /// <returns>Total de registros da Entidade.</returns>
        [Invoke(HasSideEffects=true)]        
        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        public int GetLojaPedidoEntregaCounting(string serializedEntitySearch)
        {
            // Inicializa lista de filtros para ObjectQuery.
            List<EntitySearch> filtro = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa string de filtros para ObjectQuery.
            string queryWhere = String.Empty;

            // Inicializa lista de parametros.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Converte a lista de filtros em uma string passivel de uso pelo ObjectQuery.						
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(filtro, typeof(LojaPedidoEntrega), true), ref queryWhere, parameters, "", "it", 0);

            // Deixa o where true caso esteja nulo.
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters the predicate is "true" and every LOJA_PEDIDO_ENTREGA row is
                // counted.
                queryWhere = "true";
            }

            // Consulta dos dados com filtros formatados.
            ObjectQuery<LOJA_PEDIDO_ENTREGA> lojapedidoentregaQueryable = this.ObjectContext.LOJA_PEDIDO_ENTREGA.Where(queryWhere, parameters.ToArray());

            // Cria Expressao para Count otimizado.			
            ParameterExpression entity = Expression.Parameter(typeof(LOJA_PEDIDO_ENTREGA), "entity");
			
			// The constant projection keeps the count query from loading delivery columns.
			return lojapedidoentregaQueryable.Select(Expression.Lambda<Func<LOJA_PEDIDO_ENTREGA, int>>(Expression.Constant(1), entity)).Count();
        }
		#endregion
                				
        #region UpdateLojaPedido
        /// <summary>
        /// Atualiza uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>            
        [Update()]
		[LojaPedidoUpdateCustomAuthorization]
		[LojaPedidoUpdateCustomAuthorizationAuto]
        public void UpdateLojaPedido(LojaPedido entity)
        {
            // Once IsSecure is true on this service instance, every later insert, update or delete
            // on the same instance skips the manual check below. Setting it earlier would let
            // unchecked calls through.
            if (!IsSecure)
            {
                // The manual check runs only when this method was not reached as the domain
                // operation of the same name. That covers a missing authorization or service
                // context, or a call made from another operation. When the names match, the
                // attributes on the method are taken to have been evaluated by the hosting
                // pipeline, so the check is not repeated.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaPedido")
                {
                    // Only the Auto attribute is evaluated here. The other custom authorization
                    // attribute on the method is not run on this path.
                    var authorizationResult = new LojaPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Throwing before ApplyChanges means a refused caller leaves the object
                        // context untouched for this entity.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after a successful Allowed result, so a failed check
                    // never marks the instance as secure.
                    this.IsSecure = true;
                }
            }
            // A top-level order has no parent, so null is passed as the parent argument.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion
                				
        #region InsertLojaPedido
        /// <summary>
        /// Insere uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>            
        [Insert()]
		[LojaPedidoInsertCustomAuthorizationAuto]
		[LojaPedidoInsertCustomAuthorization]
        public void InsertLojaPedido(LojaPedido entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaPedido")
                {
                    var authorizationResult = new LojaPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // An inserted order is applied with no parent, and authorization has already passed or
            // been skipped by IsSecure.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion
                				
        #region DeleteLojaPedido
        /// <summary>
        /// Exclui uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser excluída.</param>            
        [Delete()]
		[LojaPedidoDeleteCustomAuthorization]
		[LojaPedidoDeleteCustomAuthorizationAuto]
        public void DeleteLojaPedido(LojaPedido entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaPedido")
                {
                    var authorizationResult = new LojaPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Deleting the order is what makes the child methods below skip their own changes.
            // They check this entity's operation in the ChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
		
		#region UpdateLojaPedidoProduto
        /// <summary>
        /// Atualiza uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>            
        [Update()]
		[LojaPedidoProdutoUpdateCustomAuthorization]
		[LojaPedidoProdutoUpdateCustomAuthorizationAuto]
        public void UpdateLojaPedidoProduto(LojaPedidoProduto entity)
        {
            if (!IsSecure)
            {
                // This is the same rule as for orders. The manual Auto check runs only outside a
                // direct UpdateLojaPedidoProduto operation and only while the instance is not yet
                // secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaPedidoProduto")
                {
                    var authorizationResult = new LojaPedidoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A child change is applied when it has no parent or there is no ChangeSet. It is also
            // applied when the parent's operation in this ChangeSet is anything but Delete. If the
            // same submit deletes the parent, the child is skipped so it is not applied separately
            // from the parent's delete. The order of the operands keeps GetChangeOperation from
            // being called with a null parent or on a null ChangeSet.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	// The parent order is passed so the item is applied in the context of its order.
            	// It may be null when the item has no loaded parent.
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
			}
        }
        #endregion
                				
        #region InsertLojaPedidoProduto
        /// <summary>
        /// Insere uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>            
        [Insert()]
		[LojaPedidoProdutoInsertCustomAuthorizationAuto]
		[LojaPedidoProdutoInsertCustomAuthorization]
        public void InsertLojaPedidoProduto(LojaPedidoProduto entity)
        {
            if (!IsSecure)
            {
                // For an insert the manual check is skipped only when the running operation is
                // InsertLojaPedidoProduto itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaPedidoProduto")
                {
                    var authorizationResult = new LojaPedidoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A new item whose parent is deleted in the same ChangeSet is not inserted.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
			}
        }
        #endregion
                				
        #region DeleteLojaPedidoProduto
        /// <summary>
        /// Exclui uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser excluída.</param>            
        [Delete()]
		[LojaPedidoProdutoDeleteCustomAuthorization]
		[LojaPedidoProdutoDeleteCustomAuthorizationAuto]
        public void DeleteLojaPedidoProduto(LojaPedidoProduto entity)
        {
            if (!IsSecure)
            {
                // For a delete the manual check is skipped only when the running operation is
                // DeleteLojaPedidoProduto itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaPedidoProduto")
                {
                    var authorizationResult = new LojaPedidoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A child delete is skipped as well when the parent is being deleted, so the item is
            // not removed separately from its order in the same submit.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	// The delete goes through ApplyChanges with the parent order, like insert and
            	// update, rather than calling the object context directly.
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
			}
        }
        #endregion
		
		#region UpdateLojaPedidoPgto
        /// <summary>
        /// Atualiza uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>            
        [Update()]
		[LojaPedidoPgtoUpdateCustomAuthorization]
		[LojaPedidoPgtoUpdateCustomAuthorizationAuto]
        public void UpdateLojaPedidoPgto(LojaPedidoPgto entity)
        {
            if (!IsSecure)
            {
                // For a payment update the manual check is skipped when the running operation is
                // UpdateLojaPedidoPgto itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaPedidoPgto")
                {
                    var authorizationResult = new LojaPedidoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A payment change is skipped when its parent order is being deleted in this
            // ChangeSet. The null checks come first so a parentless payment is still applied.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
			}
        }
        #endregion
                				
        #region InsertLojaPedidoPgto
        /// <summary>
        /// Insere uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>            
        [Insert()]
		[LojaPedidoPgtoInsertCustomAuthorization]
		[LojaPedidoPgtoInsertCustomAuthorizationAuto]
        public void InsertLojaPedidoPgto(LojaPedidoPgto entity)
        {
            if (!IsSecure)
            {
                // For a payment insert the manual check is skipped when the running operation is
                // InsertLojaPedidoPgto itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaPedidoPgto")
                {
                    var authorizationResult = new LojaPedidoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A new payment whose parent order is deleted in the same submit is not inserted.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
			}
        }
        #endregion
                				
        #region DeleteLojaPedidoPgto
        /// <summary>
        /// Exclui uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser excluída.</param>            
        [Delete()]
		[LojaPedidoPgtoDeleteCustomAuthorization]
		[LojaPedidoPgtoDeleteCustomAuthorizationAuto]
        public void DeleteLojaPedidoPgto(LojaPedidoPgto entity)
        {
            if (!IsSecure)
            {
                // For a payment delete the manual check is skipped when the running operation is
                // DeleteLojaPedidoPgto itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaPedidoPgto")
                {
                    var authorizationResult = new LojaPedidoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A payment delete is skipped when the parent order is deleted in the same submit.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
			}
        }
        #endregion
		
		#region UpdateLojaPedidoVendedor
        /// <summary>
        /// Atualiza uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>            
        [Update()]
		[LojaPedidoVendedorUpdateCustomAuthorization]
		[LojaPedidoVendedorUpdateCustomAuthorizationAuto]
        public void UpdateLojaPedidoVendedor(LojaPedidoVendedor entity)
        {
            if (!IsSecure)
            {
                // For a seller update the manual check is skipped when the running operation is
                // UpdateLojaPedidoVendedor itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaPedidoVendedor")
                {
                    var authorizationResult = new LojaPedidoVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A seller change is skipped when its parent order is being deleted in this ChangeSet.
            // A seller with no parent is always applied.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
			}
        }
        #endregion
                				
        #region InsertLojaPedidoVendedor
        /// <summary>
        /// Insere uma entidade.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>            
        [Insert()]
		[LojaPedidoVendedorInsertCustomAuthorization]
		[LojaPedidoVendedorInsertCustomAuthorizationAuto]
        public void InsertLojaPedidoVendedor(LojaPedidoVendedor entity)
        {
            if (!IsSecure)
            {
                // For a seller insert the manual check is skipped when the running operation is
                // InsertLojaPedidoVendedor itself or the instance is already secure.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaPedidoVendedor")
                {
                    var authorizationResult = new LojaPedidoVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A new seller whose parent order is deleted in the same submit is not inserted.
            if (entity.LojaPedido.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
			{
            	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
			}
        }
        #endregion
                			
        #endregion
    }
}
