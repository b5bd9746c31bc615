/*
 * Backs a domain service over the POS9508 context with two counting operations and insert, update
 * and delete operations for eight entity types (only update for the last). Each counting method
 * turns a serialized search list into an Entity SQL filter with parameters and counts the matching
 * rows on the server. Each change method first runs an authorization check, unless the IsSecure
 * flag is already set or the current service operation is that same method. It then hands the
 * entity to ApplyChanges with the matching ChangeOperation. A failed check throws before
 * ApplyChanges. A passed check sets IsSecure, so later change calls on the same service instance
 * skip their own checks.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
	using System.Data.Objects;
	using  Beltaro.Tools;
	using  Beltaro.Data;

	using Beltaro.POS9531.EDM;
	using Beltaro.POS9508.EDM;


    // Implements application logic using the POS9508 context.
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
    	
		/// <summary>
		/// Counts purchase rows that match the caller's search and still have a positive
		/// QTDE_ENTREGAR. It returns an Int32, so counts above Int32.MaxValue cannot be
		/// represented.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[wLojaCompraQueryCustomAuthorization()]
		[wLojaCompraQueryCustomAuthorizationAuto()]
	    public Int32 GetwLojaCompraCounting(string serializedEntitySearch)
		{
		 
		 
		 // A null or empty string gives an empty search list instead of a deserialization call.
		 // Later steps then produce no filter and the count covers every row with a positive
		 // QTDE_ENTREGAR.
		 List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string entityQueryExpression = string.Empty;
         List<ObjectParameter> objectParameters = new List<ObjectParameter>();	
         // Rewrites the search entries against the wLojaCompra type before the expression is
         // built. The same type must be passed here as the one queried below, or field names may
         // not line up with the entity set's properties.
         List<EntitySearch> entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaCompra),true);
		 // Fills entityQueryExpression through the ref argument and appends the matching
		 // ObjectParameter values to objectParameters. The "it" alias is the default Entity SQL
		 // name for the current row in ObjectQuery.Where, so the generated text must refer to
		 // fields as it.Field.
		 entityList.GetEntityQueryExpression(ref entityQueryExpression, objectParameters, "","it");												
			
		 // Where(string, ...) cannot take an empty predicate, so an empty result becomes the
		 // Entity SQL literal true. That keeps every row at this stage; for example, with no
		 // search terms the filter is simply "true".
		 if(entityQueryExpression.IsNullOrEmpty())
            entityQueryExpression = "true";
        
			
		 // Applies the string filter, then keeps only rows whose nullable QTDE_ENTREGAR is above
		 // zero. Rows with null or zero are dropped: for rows holding 5, 0 and null, only the
		 // first is counted. Projecting each row to the constant 1 before Count lets the database
		 // count without loading entity columns.
		 var query = this.ObjectContext.W_ETL_LOJA_COMPRA
									.Where(entityQueryExpression,objectParameters.ToArray())

									.Where(entity => entity.QTDE_ENTREGAR > (decimal?)0)
                
				 .Select(entity => (Int32)1).Count();
		 
	
		 // The count comes back to the client as the invoke result. With an empty table or no
		 // match it is 0.
		 return query;		
    	
		}



		/// <summary>
		/// Counts product rows in W_ETL_LOJA_COMPRA_PRODUTO that match the caller's search. Unlike
		/// the purchase count, it adds no quantity filter, so an empty search counts the whole set.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[wLojaCompraProdutoQueryCustomAuthorization()]
		[wLojaCompraProdutoQueryCustomAuthorizationAuto()]
	    public Int32 GetwLojaCompraProdutoCounting(string serializedEntitySearch)
		{
		 
		 
		 // Null or empty input again becomes an empty list, so the method never deserializes an
		 // empty string.
		 List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string entityQueryExpression = string.Empty;
         List<ObjectParameter> objectParameters = new List<ObjectParameter>();	
         // Maps the search fields against wLojaCompraProduto, the entity behind the set queried
         // below.
         List<EntitySearch> entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaCompraProduto),true);
		 entityList.GetEntityQueryExpression(ref entityQueryExpression, objectParameters, "","it");												
			
		 // Substitutes the Entity SQL literal true when no search terms produced a predicate,
		 // because the string Where needs a non-empty expression.
		 if(entityQueryExpression.IsNullOrEmpty())
            entityQueryExpression = "true";
        
			
		 // Runs the filtered count in the database by projecting each row to 1; the parameters
		 // array carries the values referenced by the generated expression.
		 var query = this.ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO
									.Where(entityQueryExpression,objectParameters.ToArray())

				 .Select(entity => (Int32)1).Count();
		 
	
		 // Returns 0 when nothing matches.
		 return query;		
    	
		}

		#region COMPRAS
    
        /// <summary>
        /// Updates a Compras entity. Both authorization attributes are declared on the method, but
        /// the body repeats only the Auto check, and only when the guard below lets it run.
        /// </summary>
        [Update, ComprasUpdateCustomAuthorization]
		[ComprasUpdateCustomAuthorizationAuto]
        public void UpdateCompras(Compras entity) 
		{ 
            // IsSecure short-circuits the check. Once any change method in this class has passed
            // its check and set it, later calls on the same instance go straight to ApplyChanges.
            if (!IsSecure)
            {
                // The explicit check is skipped when the current service operation is named
                // UpdateCompras, meaning this method is the invoked operation itself. It runs when
                // the method is reached from another operation, or when the authorization context,
                // service context or operation is missing. With Operation.Name "InsertCompras",
                // for example, the check runs here.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateCompras"))
                {
                    // Creates a fresh Auto attribute and asks it to authorize against this service
                    // instance, so the rule it applies is the same one attached to the method.
                    var attribute = new ComprasUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the method with the result's
                        // message. ApplyChanges is never reached, so nothing is handed to the
                        // object context for this entity.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the instance as authorized only after a successful explicit check. A
                    // failure leaves IsSecure unchanged.
                    IsSecure = true;
                }
            }

            // Hands the entity to ApplyChanges with ChangeOperation.Update and this service's
            // ObjectContext. The two null arguments are passed unchanged in every change method in
            // this class.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }
		
        /// <summary>
        /// Inserts a Compras entity. It uses the same guard as the update, with the operation name
        /// InsertCompras and the Insert Auto attribute.
        /// </summary>
        [Insert][ComprasInsertCustomAuthorization()]
		[ComprasInsertCustomAuthorizationAuto]
        public void InsertCompras(Compras entity)
        {
            if (!IsSecure)
            {
                // Only a current operation named InsertCompras bypasses the explicit check. Any
                // other operation name, or a missing context or operation, forces it unless
                // IsSecure is already true.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertCompras"))
                {
                    var attribute = new ComprasInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // Runs only after authorization passed or was bypassed, and passes
            // ChangeOperation.Insert.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes a Compras entity through the same guard, using DeleteCompras as the bypass name
        /// and the Delete Auto attribute.
        /// </summary>
        [Delete][ComprasDeleteCustomAuthorization]
		[ComprasDeleteCustomAuthorizationAuto]
        public void DeleteCompras(Compras entity)
        {
			if (!IsSecure)
            {
                // The name test is an exact, case-sensitive string comparison, so a renamed method
                // would no longer match and the explicit check would run on every call.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteCompras"))
                {
                    var attribute = new ComprasDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			// Passes ChangeOperation.Delete to ApplyChanges, the last step once authorization has
			// not thrown.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region COND_ENT_PGTOS
    
        /// <summary>
        /// Updates CondEntPgtos with the same pattern. The bypass name is UpdateCondEntPgtos and
        /// the check uses the Update Auto attribute for this type.
        /// </summary>
        [Update, CondEntPgtosUpdateCustomAuthorization]
		[CondEntPgtosUpdateCustomAuthorizationAuto]
        public void UpdateCondEntPgtos(CondEntPgtos entity) 
		{ 
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateCondEntPgtos"))
                {
                    var attribute = new CondEntPgtosUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }
		
        /// <summary>
        /// Inserts CondEntPgtos. A denied check throws a DomainException with the attribute's error
        /// message before ApplyChanges runs with ChangeOperation.Insert.
        /// </summary>
        [Insert][CondEntPgtosInsertCustomAuthorization()]
		[CondEntPgtosInsertCustomAuthorizationAuto]
        public void InsertCondEntPgtos(CondEntPgtos entity)
        {
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertCondEntPgtos"))
                {
                    var attribute = new CondEntPgtosInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes CondEntPgtos. The shared IsSecure flag means an earlier successful check for any
        /// entity type also skips this one.
        /// </summary>
        [Delete][CondEntPgtosDeleteCustomAuthorization]
		[CondEntPgtosDeleteCustomAuthorizationAuto]
        public void DeleteCondEntPgtos(CondEntPgtos entity)
        {
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteCondEntPgtos"))
                {
                    var attribute = new CondEntPgtosDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region LOJAS_VAREJO
    
        /// <summary>
        /// Updates LojasVarejo. The explicit check runs unless IsSecure is set or the current
        /// operation is UpdateLojasVarejo, then ApplyChanges runs with ChangeOperation.Update.
        /// </summary>
        [Update, LojasVarejoUpdateCustomAuthorization]
		[LojasVarejoUpdateCustomAuthorizationAuto]
        public void UpdateLojasVarejo(LojasVarejo entity) 
		{ 
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateLojasVarejo"))
                {
                    var attribute = new LojasVarejoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }
		
        /// <summary>
        /// Inserts LojasVarejo using the Insert Auto attribute for this type; the bypass name is
        /// InsertLojasVarejo.
        /// </summary>
        [Insert][LojasVarejoInsertCustomAuthorization()]
		[LojasVarejoInsertCustomAuthorizationAuto]
        public void InsertLojasVarejo(LojasVarejo entity)
        {
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertLojasVarejo"))
                {
                    var attribute = new LojasVarejoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes LojasVarejo. Authorization failure throws and leaves IsSecure false, so the next
        /// change call on this instance checks again.
        /// </summary>
        [Delete][LojasVarejoDeleteCustomAuthorization]
		[LojasVarejoDeleteCustomAuthorizationAuto]
        public void DeleteLojasVarejo(LojasVarejo entity)
        {
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteLojasVarejo"))
                {
                    var attribute = new LojasVarejoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region FILIAIS_COMPRAS
    
        /// <summary>
        /// Updates FiliaisCompras following the same check-then-apply order; the bypass name is
        /// UpdateFiliaisCompras.
        /// </summary>
        [Update, FiliaisComprasUpdateCustomAuthorization]
		[FiliaisComprasUpdateCustomAuthorizationAuto]
        public void UpdateFiliaisCompras(FiliaisCompras entity) 
		{ 
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateFiliaisCompras"))
                {
                    var attribute = new FiliaisComprasUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }
		
        /// <summary>
        /// Inserts FiliaisCompras. A successful explicit check sets IsSecure for every later change
        /// on this instance, whatever its entity type.
        /// </summary>
        [Insert][FiliaisComprasInsertCustomAuthorization()]
		[FiliaisComprasInsertCustomAuthorizationAuto]
        public void InsertFiliaisCompras(FiliaisCompras entity)
        {
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertFiliaisCompras"))
                {
                    var attribute = new FiliaisComprasInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes FiliaisCompras, passing ChangeOperation.Delete once the guard allows it.
        /// </summary>
        [Delete][FiliaisComprasDeleteCustomAuthorization]
		[FiliaisComprasDeleteCustomAuthorizationAuto]
        public void DeleteFiliaisCompras(FiliaisCompras entity)
        {
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteFiliaisCompras"))
                {
                    var attribute = new FiliaisComprasDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region CADASTRO_CLI_FOR
    
        /// <summary>
        /// Updates CadastroCliFor. The bypass name UpdateCadastroCliFor must match the method name
        /// exactly for the self-call case to skip the explicit check.
        /// </summary>
        [Update, CadastroCliForUpdateCustomAuthorization]
		[CadastroCliForUpdateCustomAuthorizationAuto]
        public void UpdateCadastroCliFor(CadastroCliFor entity) 
		{ 
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateCadastroCliFor"))
                {
                    var attribute = new CadastroCliForUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }
		
        /// <summary>
        /// Inserts CadastroCliFor, checking with the Insert Auto attribute for this type unless
        /// bypassed.
        /// </summary>
        [Insert][CadastroCliForInsertCustomAuthorization()]
		[CadastroCliForInsertCustomAuthorizationAuto]
        public void InsertCadastroCliFor(CadastroCliFor entity)
        {
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertCadastroCliFor"))
                {
                    var attribute = new CadastroCliForInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes CadastroCliFor with the same guard and ChangeOperation.Delete.
        /// </summary>
        [Delete][CadastroCliForDeleteCustomAuthorization]
		[CadastroCliForDeleteCustomAuthorizationAuto]
        public void DeleteCadastroCliFor(CadastroCliFor entity)
        {
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteCadastroCliFor"))
                {
                    var attribute = new CadastroCliForDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region COMPRAS_PRODUTO
    
        /// <summary>
        /// Updates ComprasProduto. The check uses the Update Auto attribute for this type and the
        /// bypass name UpdateComprasProduto.
        /// </summary>
        [Update, ComprasProdutoUpdateCustomAuthorization]
		[ComprasProdutoUpdateCustomAuthorizationAuto]
		public void UpdateComprasProduto(ComprasProduto entity)
		{
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateComprasProduto"))
                {
                    var attribute = new ComprasProdutoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);

		}
		
        /// <summary>
        /// Inserts ComprasProduto. A denied result throws before the entity reaches the object
        /// context.
        /// </summary>
        [Insert][ComprasProdutoInsertCustomAuthorization()]
		[ComprasProdutoInsertCustomAuthorizationAuto]
        public void InsertComprasProduto(ComprasProduto entity)
        {
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertComprasProduto"))
                {
                    var attribute = new ComprasProdutoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes ComprasProduto after the usual authorization guard.
        /// </summary>
        [Delete][ComprasProdutoDeleteCustomAuthorization]
		[ComprasProdutoDeleteCustomAuthorizationAuto]
        public void DeleteComprasProduto(ComprasProduto entity)
        {
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteComprasProduto"))
                {
                    var attribute = new ComprasProdutoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region COMPRAS_PROD_CANCELADA
    
        /// <summary>
        /// Updates ComprasProdCancelada following the same guard-then-ApplyChanges order.
        /// </summary>
        [Update, ComprasProdCanceladaUpdateCustomAuthorization]
		[ComprasProdCanceladaUpdateCustomAuthorizationAuto]
        public void UpdateComprasProdCancelada(ComprasProdCancelada entity) 
		{ 
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateComprasProdCancelada"))
                {
                    var attribute = new ComprasProdCanceladaUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }
		
        /// <summary>
        /// Inserts ComprasProdCancelada; the bypass name is InsertComprasProdCancelada.
        /// </summary>
        [Insert][ComprasProdCanceladaInsertCustomAuthorization()]
		[ComprasProdCanceladaInsertCustomAuthorizationAuto]
        public void InsertComprasProdCancelada(ComprasProdCancelada entity)
        {
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "InsertComprasProdCancelada"))
                {
                    var attribute = new ComprasProdCanceladaInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
            
        }
				
        /// <summary>
        /// Deletes ComprasProdCancelada, passing ChangeOperation.Delete.
        /// </summary>
        [Delete][ComprasProdCanceladaDeleteCustomAuthorization]
		[ComprasProdCanceladaDeleteCustomAuthorizationAuto]
        public void DeleteComprasProdCancelada(ComprasProdCancelada entity)
        {
			if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "DeleteComprasProdCancelada"))
                {
                    var attribute = new ComprasProdCanceladaDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
			
        }
        #endregion        
		#region COMPRAS_STATUS
    
        /// <summary>
        /// Updates ComprasStatus. This type has only an update operation here, with no insert or
        /// delete method.
        /// </summary>
        [Update, ComprasStatusUpdateCustomAuthorization]
		[ComprasStatusUpdateCustomAuthorizationAuto]
        public void UpdateComprasStatus(ComprasStatus entity) 
		{ 
            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null  && ServiceContext.Operation.Name == "UpdateComprasStatus"))
                {
                    var attribute = new ComprasStatusUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = attribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // Applies the update only after the guard has either passed, been bypassed by the
            // operation name, or been skipped because IsSecure was already true.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
            
        }

        #endregion        
}
}
