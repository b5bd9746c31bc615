/*
 * Maps one duplicata entry to an XML dup element with number, due date and amount kept as strings,
 * so the formatting of dVenc and vDup is left entirely to whoever sets them.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	#region dup
	/// <summary>
	/// Duplicata do campo ( dup )
	/// </summary>
	[Serializable()]
	[XmlType("dup")]
	public class dup
	{
		private string _nDup;
		/// <summary>
		/// Número da Duplicata
		/// </summary>
		[XmlElementAttribute("nDup")]
		public string nDup
		{
			get { return _nDup; }
			set { _nDup = value; }
		}

		private string _dVenc;
		[XmlElementAttribute("dVenc")]
		public string dVenc
		{
			get { return _dVenc; }
			set { _dVenc = value; }
		}

		private string _vDup;
		[XmlElementAttribute("vDup")]
		public string vDup
		{
			get { return _vDup; }
			set { _vDup = value; }
		}
	}
	#endregion
}
