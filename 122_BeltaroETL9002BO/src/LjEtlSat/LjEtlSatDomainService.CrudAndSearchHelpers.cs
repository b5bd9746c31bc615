/*
 * Insert, update and delete operations for LojaCfSatItem and LojaCfSatImposto, plus matchers for
 * search requests. Each operation first runs its Auto authorization attribute by hand, unless an
 * earlier call has already set IsSecure. It then passes the entity to ApplyChanges along with its
 * parent. It skips that step when the same change set is deleting the parent. The IsSecure flag is
 * shared by all these operations on one service instance, so the first check that passes covers
 * every later call.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat
{
	using System;
	using System.Web.Configuration;
	using System.Data.SqlClient;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.EntityClient;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;



	public partial class LjEtlSatDomainService: LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Delete method for LojaCfSatItem
		/// </summary>
		[Delete()]
        [LojaCfSatItemDeleteCustomAuthorization()]
        [LojaCfSatItemDeleteCustomAuthorizationAuto()]
		public void DeleteLojaCfSatItem(LojaCfSatItem entity)
		{
					// After any operation sets IsSecure, later operations on the same instance
					// skip the manual check.
					if (!IsSecure)
			{
												// The manual check runs only when there is no
												// authorization or service context, or when a
												// different operation is running. In those cases
												// this method was reached indirectly, without its
												// own attributes being checked for this call.
												if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaCfSatItem")
				{
														// Passing this service lets the attribute read
														// headers from the service instead of the current
														// HTTP request.
														AuthorizationResult authorizationResult = new LojaCfSatItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result aborts the operation before any change is applied, and
                        // the attribute's message is sent back to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after a successful check.
                    IsSecure = true;
				}
			}


			// Example: if one submission deletes a LojaCfSat and its items, each item's delete
			// sees the parent marked Delete and skips ApplyChanges. A null parent or a null change
			// set still applies the change.
			if (entity.LojaCfSat.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaCfSat) != ChangeOperation.Delete)
			{
					entity.ApplyChanges((ObjectContext)ObjectContext, null, ChangeOperation.Delete, entity.LojaCfSat); // INFINITY LOOP GUARD
			}
		}

		/// <summary>
		/// Update method for LojaCfSatImposto
		/// </summary>
		[Update()]
        [LojaCfSatImpostoUpdateCustomAuthorization()]
        [LojaCfSatImpostoUpdateCustomAuthorizationAuto()]
		public void UpdateLojaCfSatImposto(LojaCfSatImposto entity)
		{
					if (!IsSecure)
			{
												if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaCfSatImposto")
				{
														AuthorizationResult authorizationResult = new LojaCfSatImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
				}
			}


			// Only a Delete of the parent LojaCfSatItem in this change set suppresses the update;
			// an insert or update of the parent does not.
			if (entity.LojaCfSatItem.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaCfSatItem) != ChangeOperation.Delete)
			{
					entity.ApplyChanges((ObjectContext)ObjectContext, null, ChangeOperation.Update, entity.LojaCfSatItem); // INFINITY LOOP GUARD
			}
		}

		/// <summary>
		/// Insert method for LojaCfSatImposto
		/// </summary>
		[Insert()]
        [LojaCfSatImpostoInsertCustomAuthorization()]
        [LojaCfSatImpostoInsertCustomAuthorizationAuto()]
		public void InsertLojaCfSatImposto(LojaCfSatImposto entity)
		{
					if (!IsSecure)
			{
												if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaCfSatImposto")
				{
														AuthorizationResult authorizationResult = new LojaCfSatImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
				}
			}


			// Same guard as the update: an Insert of a tax row whose parent item is being deleted
			// in this submission is not applied.
			if (entity.LojaCfSatItem.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaCfSatItem) != ChangeOperation.Delete)
			{
					entity.ApplyChanges((ObjectContext)ObjectContext, null, ChangeOperation.Insert, entity.LojaCfSatItem); // INFINITY LOOP GUARD
			}
		}

		/// <summary>
		/// Delete method for LojaCfSatImposto
		/// </summary>
		[Delete()]
        [LojaCfSatImpostoDeleteCustomAuthorization()]
        [LojaCfSatImpostoDeleteCustomAuthorizationAuto()]
		public void DeleteLojaCfSatImposto(LojaCfSatImposto entity)
		{
					if (!IsSecure)
			{
												if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaCfSatImposto")
				{
														AuthorizationResult authorizationResult = new LojaCfSatImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
				}
			}


			if (entity.LojaCfSatItem.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaCfSatItem) != ChangeOperation.Delete)
			{
					entity.ApplyChanges((ObjectContext)ObjectContext, null, ChangeOperation.Delete, entity.LojaCfSatItem); // INFINITY LOOP GUARD
			}
		}

		/// <summary>
		/// Exact, case-sensitive comparison on the entity name.
		/// </summary>
		private static bool IsLojaCfSatSearch(Beltaro.Tools.EntitySearch e)
		{
			return (e.EntityName == "LojaCfSat");
		}

	    /// <summary>
	    /// Accepts either the alias or the full expression text, which must match character for
	    /// character, including spaces. Value must be non-null because ToString is called on it.
	    /// </summary>
	    private static bool IsFiltroRepField(Beltaro.Tools.EntitySearchExpression e)
	    {
	        // The expression yields, for id 42 and filial 001,
	        // 'ID_LOJA_CF_SAT=42{#}CODIGO_FILIAL=001'. Trim strips the padding that StringConvert
	        // adds.
	        return (e.Name == "Field" && (
	            e.Value.ToString() == "FiltroRep" ||
	            e.Value.ToString() == "'ID_LOJA_CF_SAT=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT.ID_LOJA_CF_SAT)).Trim() " +
	            " + '{#}CODIGO_FILIAL=' + LOJA_CF_SAT.CODIGO_FILIAL"));
	    }

	    /// <summary>
	    /// Accepts the alias or the quoted table-name literal; any other Name than "Field" returns
	    /// false.
	    /// </summary>
	    private static bool IsTabelaRepField(Beltaro.Tools.EntitySearchExpression e)
	    {
	        return (e.Name == "Field" && (
	            e.Value.ToString() == "TabelaRep" ||
	            e.Value.ToString() == "'LOJA_CF_SAT'"));	      
	    }
	}
}
