/*
 * Delete and update hooks that defer to Tools routines and veto the operation, by returning false,
 * whenever a routine reports failure; the update check passes a table name and replication key
 * rather than this entity.
 */
using Beltaro.Omni.Stage.ERP.EDM;
using System.Data.Objects;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	public partial class AlmoxarifadoDeposito
	{
		protected override bool OnDeleting(Omni_Stage_ERP dbContext)
		{
			if (!Tools.OnDeletingRoutine(dbContext, this))
				return false;
			return true;
		}

		protected override bool OnUpdating(Omni_Stage_ERP dbContext)
		{
			if (!Tools.OnUpdatingRoutine(dbContext
										, "Almoxarifados_Depositos"
										, ReplicationKey.FilialMatriz))
				return false;
			return true;
		}
	}
}
