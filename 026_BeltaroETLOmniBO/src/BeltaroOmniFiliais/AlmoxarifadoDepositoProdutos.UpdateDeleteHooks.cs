/*
 * Delete and update hooks that return false to veto the operation when the Tools routine fails;
 * the update check passes the "Almoxarifados_Depositos" name with ReplicationKey.CadastroCliFor.
 */
using Beltaro.Omni.Stage.ERP.EDM;
using System.Data.Objects;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	public partial class AlmoxarifadoDepositoProdutos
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
										, ReplicationKey.CadastroCliFor))
				return false;
			return true;
		}
	}
}
