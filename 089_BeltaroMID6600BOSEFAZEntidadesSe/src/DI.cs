using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	#region DI
	/// <summary>
	/// Grupo de Informações da DI - Declaração de Importação
	/// </summary>
	/// <remarks>
	/// Geração do XML: 04.06.00
	/// </remarks>
	[Serializable()]
	[XmlType("DI")]
	public class DI
	{

	}
	#endregion
}
