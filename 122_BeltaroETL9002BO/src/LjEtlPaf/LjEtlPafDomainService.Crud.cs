/*
 * Insert, delete and update operations for LjIdPafEcf and LjIdPafEcfFilial, all built on the same
 * two steps. Unless IsSecure already reads true, or the method is running as the current operation
 * of its own name, it builds the matching Auto attribute from LjIdPafEcfMetadata.cs and calls
 * Authorize(this). Any result other than Allowed throws a DomainException with that result's
 * message. The entity is then handed to ApplyChanges with this service's ObjectContext and the
 * method's ChangeOperation.
 */
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		#region Inserts

		[LjIdPafEcfInsertCustomAuthorizationAuto]
		[Insert()]
		[LjIdPafEcfInsertCustomAuthorization]
		public void InsertLjIdPafEcf(LjIdPafEcf entity)
		{
			// When IsSecure reads true the whole check is skipped. Each method here sets it after
			// a passing check, so later calls that see it set go straight to ApplyChanges.
			if (!IsSecure)
			{
				// With Operation.Name "DeleteLjIdPafEcf" this insert is checked here, while with
				// "InsertLjIdPafEcf" the direct check is skipped and the method itself runs none.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjIdPafEcf")
				{
                    // Passing this makes the attribute read this service's Headers rather than
                    // ServiceHelper.GetHttpHeaders().
                    AuthorizationResult result = new LjIdPafEcfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The message is the one carried by the result of
                        // BeltaroAutorization.ValidateAuthorization, and nothing is applied to the
                        // ObjectContext.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
				}
			}
			// ChangeOperation.Insert sets the change kind; the second and fourth arguments are
			// null in every method here.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		#endregion

		#region Deletes

		[LjIdPafEcfDeleteCustomAuthorizationAuto]
		[LjIdPafEcfDeleteCustomAuthorization]
		[Delete()]
		public void DeleteLjIdPafEcf(LjIdPafEcf entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjIdPafEcf")
				{
                    AuthorizationResult result = new LjIdPafEcfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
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

		#region Updates

		[LjIdPafEcfFilialUpdateCustomAuthorization]
		[Update()]
		[LjIdPafEcfFilialUpdateCustomAuthorizationAuto]
		public void UpdateLjIdPafEcfFilial(LjIdPafEcfFilial entity)
		{
			if (!IsSecure)
			{
				// The operation name is compared as a literal, so renaming this method without
				// changing the string makes the direct check run even when this method is the
				// current operation.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjIdPafEcfFilial")
				{
                    AuthorizationResult result = new LjIdPafEcfFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		#endregion

		#region Inserts

		[LjIdPafEcfFilialInsertCustomAuthorization]
		[LjIdPafEcfFilialInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjIdPafEcfFilial(LjIdPafEcfFilial entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjIdPafEcfFilial")
				{
                    AuthorizationResult result = new LjIdPafEcfFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		#endregion

		#region Deletes

		[LjIdPafEcfFilialDeleteCustomAuthorization]
		[LjIdPafEcfFilialDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjIdPafEcfFilial(LjIdPafEcfFilial entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjIdPafEcfFilial")
				{
                    AuthorizationResult result = new LjIdPafEcfFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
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
    }
}
