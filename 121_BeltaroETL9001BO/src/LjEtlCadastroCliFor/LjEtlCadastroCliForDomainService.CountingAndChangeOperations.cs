using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Data.Objects.DataClasses;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	#region Domain Service Class

	/// <summary>
	/// Domain Service vDomain Service Description
	/// </summary>
	public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		#region FindByQueryCount methods

		/// <summary>
		/// Method used to count the number of results when using the FindByQuery method. It's usually called to make paging.
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch object serialized in a string</param>
		/// <returns>Amount of result.</returns>
		[Invoke(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		[CadastroCliForQueryCustomAuthorizationAuto()]
		public int GetCadastroCliForCounting(string serializedEntitySearch)
		{
			// A null or empty filter gives an empty list, which builds no clause, so every
			// CADASTRO_CLI_FOR row is counted.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Builds where clausule 
			var filterString = string.Empty;
			// GetEntityQueryExpression fills the clause text and this list together, and both go
			// to Where as a pair.
			List<System.Data.Objects.ObjectParameter> filterParams = new List<System.Data.Objects.ObjectParameter>();
			// Field names are remapped against CadastroCliFor here, so this must stay ahead of
			// building the clause.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CadastroCliFor), true);
			entitySearch.GetEntityQueryExpression(ref filterString, filterParams, "");
			if (filterString.IsNullOrEmpty())
			{
				// The string overload of Where needs a predicate, and "true" keeps the query valid
				// while matching every row.
				filterString = "true";
			}
			// Projecting to a constant lets the count run in the database without loading
			// entities.
			return ObjectContext.CADASTRO_CLI_FOR
				.Where(filterString, filterParams.ToArray())
				.Select(x => 1).Count();
		}

		#endregion
		#region Actions Methods
		
		#region CadastroCliFor
		/// <summary>
		/// Method executed to update an existing object of type CadastroCliFor.
		/// Object is visible using query methods.
		/// </summary>
		/// <param name="entity">Object to be updated.</param>
		[Update]
		[CadastroCliForUpdateCustomAuthorizationAuto]
		[CadastroCliForUpdateCustomAuthorization]
		public void UpdateCadastroCliFor(CadastroCliFor entity)
		{
			// Once IsSecure is set, later calls skip this block and change the entity directly.
			if (!IsSecure)
			{
				// When the framework is already running this exact operation, its attributes have
				// done the check; run it by hand only for other callers or when no operation
				// context exists.
				if (AuthorizationContext == null ||
					ServiceContext == null || 
					ServiceContext.Operation == null || 
					ServiceContext.Operation.Name != "UpdateCadastroCliFor")
				{
					var autorization = new CadastroCliForUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (autorization != AuthorizationResult.Allowed)
					{
						throw new DomainException(autorization.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Method executed to insert a new object of type CadastroCliFor.
		/// Try to use a new unused key and if can be a Guid.
		/// </summary>
		/// <param name="entity">Object to be inserted.</param>
		[Insert]
		[CadastroCliForInsertCustomAuthorizationAuto]
		[CadastroCliForInsertCustomAuthorization]
		public void InsertCadastroCliFor(CadastroCliFor entity)
		{
			// Same guard as UpdateCadastroCliFor, checking the Insert permission.
			if (!IsSecure)
			{
				if (AuthorizationContext == null ||
					ServiceContext == null || 
					ServiceContext.Operation == null || 
					ServiceContext.Operation.Name != "InsertCadastroCliFor")
				{
					var autorization = new CadastroCliForInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (autorization != AuthorizationResult.Allowed)
					{
						throw new DomainException(autorization.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Method executed to delete an existing object of type CadastroCliFor.
		/// To delete some object it can't be being used.
		/// </summary>
		/// <param name="entity">Object to be deleted.</param>
		[Delete]
		[CadastroCliForDeleteCustomAuthorizationAuto]
		[CadastroCliForDeleteCustomAuthorization]
		public void DeleteCadastroCliFor(CadastroCliFor entity)
		{
			// Same guard as UpdateCadastroCliFor, checking the Delete permission.
			if (!IsSecure)
			{
				if (AuthorizationContext == null ||
					ServiceContext == null || 
					ServiceContext.Operation == null || 
					ServiceContext.Operation.Name != "DeleteCadastroCliFor")
				{
					var autorization = new CadastroCliForDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (autorization != AuthorizationResult.Allowed)
					{
						throw new DomainException(autorization.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// Class used to define the authorization on the Lojas Varejo.
	/// </summary>
	public class LojasVarejo
	{
	}
	#endregion
}
