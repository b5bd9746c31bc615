/*
 * Holds the recipient address as an enderDest XML element in which every field, including the
 * municipality and country codes, is a string. A property left null produces no element, and code
 * values such as cMun and CEP are written exactly as given, without padding or validation.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	#region enderDest
	/// <summary>
	/// Informações do Endereço do Destinatário do documento fiscal (enderDest)
	/// </summary>
	[Serializable()]
	[XmlType("enderDest")]
	public class enderDest
	{
		private string _xLgr;
		/// <summary>
		/// Logradouro do endereço do destinatário
		/// </summary>
		[XmlElementAttribute("xLgr")]
		public string xLgr
		{
			get { return this._xLgr; }
			set { this._xLgr = value; }
		}

		private string _nro;
		/// <summary>
		/// Número do endereço do destinatário
		/// </summary>
		[XmlElementAttribute("nro")]
		public string nro
		{
			get { return this._nro; }
			set { this._nro = value; }
		}

		private string _xCpl;
		/// <summary>
		/// Complemento do endereco do destinatário
		/// </summary>
		[XmlElementAttribute("xCpl")]
		public string xCpl
		{
			get { return this._xCpl; }
			set { this._xCpl = value; }
		}

		private string _xBairro;
		[XmlElementAttribute("xBairro")]
		public string xBairro
		{
			get { return this._xBairro; }
			set { this._xBairro = value; }
		}

		/// <summary>
		/// Unlike enderEmit, cMun here is a string, so leading zeros and an absent value both
		/// survive a round trip instead of turning into a number or 0.
		/// </summary>
		private string _cMun;
		[XmlElementAttribute("cMun")]
		public string cMun
		{
			get { return this._cMun; }
			set { this._cMun = value; }
		}

		private string _xMun;
		[XmlElementAttribute("xMun")]
		public string xMun
		{
			get { return this._xMun; }
			set { this._xMun = value; }
		}

		private string _UF;
		[XmlElementAttribute("UF")]
		public string UF
		{
			get { return this._UF; }
			set { this._UF = value; }
		}

		private string _CEP;
		[XmlElementAttribute("CEP")]
		public string CEP
		{
			get { return this._CEP; }
			set { this._CEP = value; }
		}

		/// <summary>
		/// cPais is also a string, so when no country is set the element is omitted rather than
		/// written as 0.
		/// </summary>
		private string _cPais;
		[XmlElementAttribute("cPais")]
		public string cPais
		{
			get { return this._cPais; }
			set { this._cPais = value; }
		}

		private string _xPais;
		[XmlElementAttribute("xPais")]
		public string xPais
		{
			get { return this._xPais; }
			set { this._xPais = value; }
		}

		private string _fone;
		[XmlElementAttribute("fone")]
		public string fone
		{
			get { return this._fone; }
			set { this._fone = value; }
		}
	}
	#endregion
}
