/*
 * Serves filtered counts and pages of entity rows for a domain service. Each method turns a
 * serialized list of EntitySearch filters into an Entity SQL predicate with object parameters and
 * runs it against an ObjectContext set. Counting methods count the matching rows. Paged methods
 * also order the rows, project them into DTO objects and apply Skip and Take. The Json paged
 * variants only delegate to the matching plain paged method. GetPagedComprasStatus may run an
 * authorization check and then sets IsSecure, which stays set for later calls on the same service
 * instance.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
#endregion

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>Gerencia as operações referentes ao(a) LjEtlLojaCompras.</summary>
    public partial class LjEtlLojaComprasDomainService
    {
        #region ComprasDocAutorizacao
        /// <summary>
        /// Counts CADASTRO_CLI_FOR rows that match the deserialized filters; with no filters it
        /// counts every row in the set.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [CadastroCliForQueryCustomAuthorization]
        [CadastroCliForQueryCustomAuthorizationAuto]
		public int GetCadastroCliForCounting(String serializedEntitySearch) {
			// A null or empty string yields an empty filter list, so no condition is added.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String entityCommandText = String.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			List<EntitySearch> listOfEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CadastroCliFor), true);
			// Fills entityCommandText through ref and appends to objectParameters; the predicate
			// text and its parameters must be passed to Where together.
			listOfEntitySearch.GetEntityQueryExpression(ref entityCommandText, objectParameters);
			// With no filters the text stays empty, so "true" is used to give Where a predicate
			// that matches every row.
			if (entityCommandText.IsNullOrEmpty()) {
				entityCommandText = "true";
			}
			ObjectQuery<CADASTRO_CLI_FOR> entityQuery = this.ObjectContext.CADASTRO_CLI_FOR.Where(entityCommandText, objectParameters.ToArray());
			// Each row is projected to the constant 1 before Count, so the result is the number of
			// matching rows.
			ParameterExpression entity = Expression.Parameter(typeof(CADASTRO_CLI_FOR), "entity");
			int counting = entityQuery.Select(Expression.Lambda<Func<CADASTRO_CLI_FOR, int>>(
				Expression.Constant(1), entity)).Count();
			return counting;
        }
		#endregion //ComprasDocAutorizacao

        #region ComprasStatus
		/// <summary>
		/// Returns exactly what GetPagedComprasStatus returns for the same arguments; only the
		/// HasSideEffects flag differs.
		/// </summary>
		[Query(HasSideEffects = false), ComprasStatusQueryCustomAuthorizationAuto, ComprasStatusQueryCustomAuthorization]
		public IQueryable<ComprasStatus> GetJsonPagedComprasStatus(String serializedEntitySearch, Int32 skip, Int32 take) {
			var query = this.GetPagedComprasStatus(serializedEntitySearch, skip, take);
			return query;
		}
		[Query(HasSideEffects = true), ComprasStatusQueryCustomAuthorizationAuto, ComprasStatusQueryCustomAuthorization]
		public IQueryable<ComprasStatus> GetPagedComprasStatus(String serializedEntitySearch, Int32 skip, Int32 take) {
            // Once IsSecure is set, the manual check below is skipped for the rest of this
            // instance's calls.
            if (!this.IsSecure)
            {
                // Wrapping the name in commas forces a whole-name match: "GetPagedComprasStatus"
                // becomes ",GetPagedComprasStatus," and is found, while "PagedComprasStatus"
                // becomes ",PagedComprasStatus," and is not. The check runs when either context is
                // null or the operation name is not in the list.
                if (!(this.AuthorizationContext != null &&
                    this.ServiceContext != null &&
                    this.ServiceContext.Operation != null &&
                    ",GetPagedComprasStatus,GetJsonPagedComprasStatus,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                    // Runs the Auto attribute's authorization in code; any result other than
                    // Allowed throws a DomainException carrying its error message.
                    AuthorizationResult authorizationResultComprasStatusQueryCustomAuthorizationAuto =
                        new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResultComprasStatusQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResultComprasStatusQueryCustomAuthorizationAuto.ErrorMessage);
                    }
                    // Set only after a passed check, so later calls on this instance skip it.
                    this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String entityCommandText = String.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			List<EntitySearch> listOfEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ComprasStatus), true);
			listOfEntitySearch.GetEntityQueryExpression(ref entityCommandText, objectParameters);
			if (entityCommandText.IsNullOrEmpty()) {
				entityCommandText = "true";
			}

			// Rows are ordered by STATUS_COMPRA before Skip and Take, so pages follow a fixed
			// order. Only rows with ENVIA_FORNECEDOR true are kept.
			var entityQuery = this.ObjectContext.COMPRAS_STATUS.Where(entityCommandText, objectParameters.ToArray())
				.OrderBy(entity0 => entity0.STATUS_COMPRA)
				.Where(entity0 => entity0.ENVIA_FORNECEDOR == true);
			ParameterExpression entity0Paramater = Expression.Parameter(typeof(COMPRAS_STATUS), "entity0");
				// Builds the projection by reflection. Each ComprasStatus setter is bound to the
				// matching COMPRAS_STATUS getter, and getters are searched among public and
				// non-public members. Setter parameter types must match the lookup types, for
				// example Nullable<DateTime> for DataParaTransferencia. If a lookup fails,
				// GetMethod returns null and Expression.Bind throws. Skip and take are applied
				// after the projection.
				var query = entityQuery.Select(Expression.Lambda<Func<COMPRAS_STATUS, ComprasStatus>>(
                    Expression.MemberInit(Expression.New(typeof(ComprasStatus).GetConstructor(new Type[] { })), Expression.Bind(typeof(ComprasStatus).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<DateTime>) }), Expression.Property(entity0Paramater, typeof(POS9503.EDM.COMPRAS_STATUS).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    , Expression.Bind(typeof(ComprasStatus).GetMethod("set_DescStatusCompra", new Type[] { typeof(String) }), Expression.Property(entity0Paramater, typeof(POS9503.EDM.COMPRAS_STATUS).GetMethod("get_DESC_STATUS_COMPRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    , Expression.Bind(typeof(ComprasStatus).GetMethod("set_EnviaFornecedor", new Type[] { typeof(Boolean) }), Expression.Property(entity0Paramater, typeof(POS9503.EDM.COMPRAS_STATUS).GetMethod("get_ENVIA_FORNECEDOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    , Expression.Bind(typeof(ComprasStatus).GetMethod("set_StatusAprovacao", new Type[] { typeof(String) }), Expression.Property(entity0Paramater, typeof(POS9503.EDM.COMPRAS_STATUS).GetMethod("get_STATUS_APROVACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    , Expression.Bind(typeof(ComprasStatus).GetMethod("set_StatusCompra", new Type[] { typeof(String) }), Expression.Property(entity0Paramater, typeof(POS9503.EDM.COMPRAS_STATUS).GetMethod("get_STATUS_COMPRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    , Expression.Bind(typeof(ComprasStatus).GetMethod("set_VerificarVerba", new Type[] { typeof(Boolean) }), Expression.Property(entity0Paramater, typeof(POS9503.EDM.COMPRAS_STATUS).GetMethod("get_VERIFICAR_VERBA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { }, null)))
                    ), entity0Paramater)).Skip(skip).Take(take);
			return query;
		}
		[Invoke(HasSideEffects = true)]
		[ComprasStatusQueryCustomAuthorization]
		[ComprasStatusQueryCustomAuthorizationAuto]
		public int GetComprasStatusCounting(String serializedEntitySearch) {
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String entityCommandText = String.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			List<EntitySearch> listOfEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ComprasStatus), true);
			listOfEntitySearch.GetEntityQueryExpression(ref entityCommandText, objectParameters);
			if (entityCommandText.IsNullOrEmpty()) {
				entityCommandText = "true";
			}
            // Applies the same ENVIA_FORNECEDOR filter as GetPagedComprasStatus, so the count
            // equals the total across its pages. No ordering is needed to count.
            IQueryable<COMPRAS_STATUS> entityQuery = this.ObjectContext.COMPRAS_STATUS.Where(entityCommandText, objectParameters.ToArray()).Where(entity0 => entity0.ENVIA_FORNECEDOR == true);
			ParameterExpression entity = Expression.Parameter(typeof(COMPRAS_STATUS), "entity");
            int counting = entityQuery.Select(Expression.Lambda<Func<COMPRAS_STATUS, int>>(
				Expression.Constant(1), entity)).Count();
			return counting;
        }
    
		#endregion //ComprasStatus

        #region ComprasProduto
		/// <summary>
		/// Returns what GetPagedComprasProduto yields for the same filter, skip and take.
		/// </summary>
		[Query(HasSideEffects = false), ComprasProdutoQueryCustomAuthorizationAuto, ComprasProdutoQueryCustomAuthorization]
        public IQueryable<ComprasProduto> GetJsonPagedComprasProduto(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            var query = this.GetPagedComprasProduto(serializedEntitySearch, skip, take);
            return query;
        }

        #endregion //ComprasProduto
	}
}
