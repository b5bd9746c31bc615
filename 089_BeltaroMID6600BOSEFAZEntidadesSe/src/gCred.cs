using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	/// <summary>
	/// Presumed credit of an item (code, rate, amount), written under prod after cBenef.
	/// </summary>
	[Serializable()]
	[XmlType("gCred")]
	public class gCred
	{
		[XmlElement("cCredPresumido")]
		public string cCredPresumido { get; set; }

		[XmlElement("pCredPresumido")]
		public string pCredPresumido { get; set; }

		[XmlElement("vCredPresumido")]
		public string vCredPresumido { get; set; }
	}
}
