/*
 * Holds three export location strings, read and written as the UFSaidaPais, xLocExporta and
 * xLocDespacho child elements of exporta, each omitted when null.
 */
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
		[XmlElement("UFSaidaPais")]
		public string UFSaidaPais { get; set; }

		[XmlElement("xLocExporta")]
		public string xLocExporta { get; set; }

		[XmlElement("xLocDespacho")]
		public string xLocDespacho { get; set; }
	}
	#endregion
}
