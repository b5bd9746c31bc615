using System.ComponentModel.DataAnnotations;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	public partial class CadastroCliFor
	{
	}
}
