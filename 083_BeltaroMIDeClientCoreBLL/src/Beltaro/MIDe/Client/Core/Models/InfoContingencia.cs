/*
 * Holds contingency and offline-mode state as plain settable properties with no logic of their
 * own.
 */
namespace Beltaro.MIDe.Client.Core.Models
{
	public class InfoContingencia
	{
		#region Propriedades

		public int Contingencia_apos_M0020 { get; set; }
		public bool ForcadoOffLine { get; set; }
		public bool Iniciar_Contingencia { get; set; }
		public bool ModoOffLine { get; set; }
		public bool ModoOffLineDesabilitado { get; set; }
		public int Qtde_Contingencia_Emitida { get; set; }

		#endregion Propriedades
	}
}
