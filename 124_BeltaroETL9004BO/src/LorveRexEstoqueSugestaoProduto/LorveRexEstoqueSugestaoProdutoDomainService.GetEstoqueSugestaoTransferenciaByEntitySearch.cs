/*
 * Exposes filtered, projected reads of ESTOQUE_SUGESTAO_TRANSFERENCIA rows as
 * EstoqueSugestaoTransferencia objects, driven by a serialized list of EntitySearch filters. The
 * main query method checks authorization unless the current operation is one of its own two query
 * names or IsSecure is already set. It then deserializes the filters, turns them into a predicate
 * string plus parameters, and applies that to the entity set. Finally it maps columns onto the
 * result type through an expression tree. Each thin Json wrapper passes its argument unchanged to
 * a query method, so both entry points share one filtering path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    ///	Classe referente ao grupo de operações de manipulações de LORVEREX_ESTOQUE_SUGESTAO_PRODUTOs.
    ///	Utiliza o contexto de dados do banco "POS9508",
    ///	definido na tabela de persistência "LORVEREX_ESTOQUE_SUGESTAO_PRODUTO".
    /// </summary>
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		#region Campos extras
		

		#region Campo SugestaoTransferencia
		/// <summary>
		/// Passes the search string unchanged to the main query and returns its unexecuted query;
		/// it differs from that method only in declaring HasSideEffects false.
		/// </summary>
		[Query(HasSideEffects = false)]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
		public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferenciaByEntitySearch(string serializedEntitySearch)
		{
			return this.GetEstoqueSugestaoTransferenciaByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Returns a deferred query, so filtering and projection run in the database only when the
		/// caller enumerates the result.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorization]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
		public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearch(string serializedEntitySearch)
		{
			// Once IsSecure is true on this instance, later calls skip the whole authorization
			// block.
			if (!this.IsSecure)
			{
				// Commas wrap both the name list and the operation name, so only whole names
				// match; an operation named "GetEstoqueSugestaoTransferenciaByEntitySearch"
				// becomes ",GetEstoqueSugestaoTransferenciaByEntitySearch," and is found, while a
				// name that is merely part of a listed one is not. Direct calls without a service
				// or authorization context always run the explicit check.
				if ((base.AuthorizationContext == null) || 
					(base.ServiceContext == null) ||
				    (base.ServiceContext.Operation == null) || 
					(!",GetEstoqueSugestaoTransferenciaByEntitySearch,GetJsonEstoqueSugestaoTransferenciaByEntitySearch,".Contains(String.Concat(",", base.ServiceContext.Operation.Name, ","))))
				{
                    var authorizeResult = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Success is detected by reference against the shared Allowed instance, so any
					// other result throws with its error message and nothing is queried.
					if (!Object.ReferenceEquals(authorizeResult, AuthorizationResult.Allowed))
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
				    // Records the successful check so repeated calls on the same instance do not
				    // authorize again.
				    this.IsSecure = true;
				}
			}
			// A null or empty search string becomes an empty filter list, which later yields an
			// empty predicate and so returns every row.
			var searchExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Maps field names in the filters onto data keys for EstoqueSugestaoTransferencia
			// before the predicate is built.
			searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchExpression, typeof(EstoqueSugestaoTransferencia), true);
			// Appends the predicate text to query by reference and adds its values to parameters,
			// with "it" as the row alias.
			searchExpression.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty()) 
			{ 
				// An empty predicate would not be a valid Where clause, so "true" stands in to
				// match all rows.
				query = "true";  
			}

			var exprQuery = this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(query, parameters.ToArray());
			IQueryable<EstoqueSugestaoTransferencia> result = null;
			// Aplica a clusula de select especial
			ParameterExpression entity11 = Expression.Parameter(typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA), "entity0");
			// Builds the projection from accessor methods found by reflection, binding each result
			// setter to the matching entity getter; the NonPublic flag also finds non-public
			// getters. Setter and getter types must match exactly or Bind throws, e.g.
			// DataLimiteEfetivacao takes DateTime? while Emissao takes DateTime.
			MemberInitExpression memberEx12 = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(EstoqueSugestaoTransferencia).GetConstructor(new Type[] {})), new MemberBinding[] {
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_DataLimiteEfetivacao", new Type[] {typeof(Nullable<DateTime>)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_DATA_LIMITE_EFETIVACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_DescSugestao", new Type[] {typeof(String)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_DESC_SUGESTAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_Emissao", new Type[] {typeof(DateTime)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_EMISSAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_Obs", new Type[] {typeof(String)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_OBS", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_Responsavel", new Type[] {typeof(String)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_RESPONSAVEL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_StatusSugestao", new Type[] {typeof(String)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_STATUS_SUGESTAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(EstoqueSugestaoTransferencia).GetMethod("set_SugestaoTransferencia", new Type[] {typeof(String)}), System.Linq.Expressions.Expression.Property(entity11, typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA).GetMethod("get_SUGESTAO_TRANSFERENCIA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null)))
			});

			// Retorna objeto de serviço
			result = exprQuery.Select<ESTOQUE_SUGESTAO_TRANSFERENCIA, EstoqueSugestaoTransferencia>(System.Linq.Expressions.Expression.Lambda<Func<ESTOQUE_SUGESTAO_TRANSFERENCIA, EstoqueSugestaoTransferencia>>(memberEx12, new ParameterExpression[] { entity11 }));
			// Still untranslated here; unsupported filters or mappings surface as errors only when
			// enumerated.
			return result;
		}		
		#endregion
		#region Campo EstoqueSugestaoProduto

			#region Query EstoqueSugestaoProdutoByEntitySearchNoAssociations
			/// <summary>
			/// Passes the search string unchanged and returns the result of the NoAssociations
			/// query, marked without side effects like the other Json entry point.
			/// </summary>
			[Query(HasSideEffects = false)]
			[EstoqueSugestaoProdutoQueryCustomAuthorization]
			[EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
			public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
			{
				return this.GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
			}
			#endregion			
		#endregion
		#endregion
	}
}
