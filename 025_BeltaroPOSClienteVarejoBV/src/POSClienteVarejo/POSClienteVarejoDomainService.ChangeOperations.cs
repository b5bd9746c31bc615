/*
 * Handles insert, update and delete operations from the domain service's change set, passing each
 * CrmPfjEndereco and Cliente entity to ApplyChanges on DbContext with the operation that matches
 * the handler. Address inserts and deletes also pass their CrmPfj and are skipped when that CrmPfj
 * is itself marked for deletion in the same change set.
 */
using System.Data.Common;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POSConector.BM;
using Beltaro.Data;
using Beltaro.Tools;

// Não altere o namespace de código.
namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
	[DomainIdentifier("ProcessorOverviewPOSClienteVarejoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public partial class POSClienteVarejoDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext
	{
		[Insert()]
		public void InsertCrmPfjEndereco(CrmPfjEndereco entity)
		{
              // Skipped only when CrmPfj and ChangeSet both pass the IsNull check as not null and
              // the change set records Delete for that CrmPfj; in every other case, including when
              // CrmPfj fails the IsNull check, the insert runs.
              if (!(!entity.CrmPfj.IsNull() && !base.ChangeSet.IsNull() && base.ChangeSet.GetChangeOperation(entity.CrmPfj) == ChangeOperation.Delete))
              {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.CrmPfj);
              }
		}

		[Delete()]
		public void DeleteCrmPfjEndereco(CrmPfjEndereco entity)
		{
              // Same guard as the insert, so an address delete is not applied here while its
              // CrmPfj is being deleted in the same change set.
              if (!(!entity.CrmPfj.IsNull() && !base.ChangeSet.IsNull() && base.ChangeSet.GetChangeOperation(entity.CrmPfj) == ChangeOperation.Delete))
              {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.CrmPfj);
              }
		}

		[Update()]
		public void UpdateCrmPfjResult(CrmPfjResult entity)
		{

		}

		[Insert()]
		public void InsertCrmPfjResult(CrmPfjResult entity)
		{

		}

		[Delete()]
		public void DeleteCrmPfjResult(CrmPfjResult entity)
		{

		}

		[Update()]
		public void UpdateCliente(Cliente entity)
		{
			// Cliente handlers pass no parent, unlike the address handlers, and apply the change
			// unconditionally.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}

		[Insert()]
		public void InsertCliente(Cliente entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}

		[Delete()]
		public void DeleteCliente(Cliente entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}
	}
}
