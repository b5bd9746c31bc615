/*
 * Holds the import declaration group as string properties plus a list of adi entries, each mapped
 * by XmlSerializer attributes to a same-named child element; nothing is parsed or checked here, so
 * dates, codes and amounts pass through as the exact text set.
 */
using System;
using System.Collections.Generic;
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
		[XmlElement("nDI")]
		public string nDI { get; set; }

		[XmlElement("dDI")]
		public string dDI { get; set; }

		[XmlElement("xLocDesemb")]
		public string xLocDesemb { get; set; }

		[XmlElement("UFDesemb")]
		public string UFDesemb { get; set; }

		[XmlElement("dDesemb")]
		public string dDesemb { get; set; }

		[XmlElement("tpViaTransp")]
		public string tpViaTransp { get; set; }

		[XmlElement("vAFRMM")]
		public string vAFRMM { get; set; }

		[XmlElement("tpIntermedio")]
		public string tpIntermedio { get; set; }

		[XmlElement("CNPJ")]
		public string CNPJ { get; set; }

		[XmlElement("CPF")]
		public string CPF { get; set; }

		[XmlElement("UFTerceiro")]
		public string UFTerceiro { get; set; }

		[XmlElement("cExportador")]
		public string cExportador { get; set; }

		/// <summary>
		/// Each list entry becomes its own adi element directly under DI, with no wrapper element;
		/// a null list writes no adi elements.
		/// </summary>
		[XmlElement("adi")]
		public List<adi> adi { get; set; }
	}
	#endregion
}
