using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	#region exporta
	/// <summary>
	/// Grupo de Informações de Exportação (exporta)
	/// </summary>
	[Serializable()]
	[XmlType("exporta")]
	public class exporta
	{
	}
	#endregion
}
