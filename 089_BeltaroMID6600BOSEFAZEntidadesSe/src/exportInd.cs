namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	using System.Xml.Serialization;

	/// <summary>
	/// <para>Comentários:   Classe gerada pelo sistema automaticamente</para>
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute("exportInd")]
	public class exportInd
	{
		/// <summary>
		/// Amounts and keys are held as text, so decimal separator and padding must already match
		/// the XML format before they are assigned.
		/// </summary>
		private string nDraw1;

		/// <summary>
		/// Sringfield: nDraw VARCHAR
		/// </summary>
		[System.Xml.Serialization.XmlElement("nDraw")]
		public string nDraw
		{
			get
			{
				return this.nDraw1;
			}

			set
			{
				this.nDraw1 = value;
			}
		}

		private string nRE1;

		/// <summary>
		/// Sringfield: nRE VARCHAR
		/// </summary>
		[System.Xml.Serialization.XmlElement("nRE")]
		public string nRE
		{
			get
			{
				return this.nRE1;
			}

			set
			{
				this.nRE1 = value;
			}
		}

		/// <summary>
		/// Noted as CHAR(44); no length check is made, so a shorter or longer key is written
		/// unchanged.
		/// </summary>
		private string chNFe1;

		/// <summary>
		/// Sringfield: chNFe CHAR(44)
		/// </summary>
		[System.Xml.Serialization.XmlElement("chNFe")]
		public string chNFe
		{
			get
			{
				return this.chNFe1;
			}

			set
			{
				this.chNFe1 = value;
			}
		}

		/// <summary>
		/// Noted as NUMERIC(15,4) but stored as a string; rounding to four decimals is the caller's
		/// job.
		/// </summary>
		private string qExport1;

		/// <summary>
		/// Sringfield: qExport NUMERIC(15,4)
		/// </summary>
		[System.Xml.Serialization.XmlElement("qExport")]
		public string qExport
		{
			get
			{
				return this.qExport1;
			}

			set
			{
				this.qExport1 = value;
			}
		}
	}
}
