namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	using System.Xml.Serialization;

	/// <summary>
	/// <para>Comentários:   Classe gerada pelo sistema automaticamente</para>
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute("infRespTec")]
	public class infRespTec
	{
		/// <summary>
		/// Length notes such as CHAR(14) and VARCHAR(60) are not enforced; values are written
		/// exactly as assigned.
		/// </summary>
		private string CNPJ1;

		/// <summary>
		/// Sringfield: CNPJ CHAR(14)
		/// </summary>
		[System.Xml.Serialization.XmlElement("CNPJ")]
		public string CNPJ
		{
			get
			{
				return this.CNPJ1;
			}

			set
			{
				this.CNPJ1 = value;
			}
		}

		private string xContato1;

		/// <summary>
		/// Sringfield: xContato VARCHAR(60)
		/// </summary>
		[System.Xml.Serialization.XmlElement("xContato")]
		public string xContato
		{
			get
			{
				return this.xContato1;
			}

			set
			{
				this.xContato1 = value;
			}
		}

		private string email1;

		/// <summary>
		/// Sringfield: email VARCHAR(60)
		/// </summary>
		[System.Xml.Serialization.XmlElement("email")]
		public string email
		{
			get
			{
				return this.email1;
			}

			set
			{
				this.email1 = value;
			}
		}
		
		/// <summary>
		/// Noted as INTEGER but kept as a string, so leading zeros and the full digit sequence are
		/// preserved.
		/// </summary>
		private string fone1;

		/// <summary>
		/// Sringfield: fone INTEGER
		/// </summary>
		[System.Xml.Serialization.XmlElement("fone")]
		public string fone
		{
			get
			{
				return this.fone1;
			}

			set
			{
				this.fone1 = value;
			}
		}

		/// <summary>
		/// When idCSRT is null its element is left out, and the same applies to hashCSRT; the two
		/// values are set independently.
		/// </summary>
		private string idCSRT1;

		/// <summary>
		/// Sringfield: idCSRT INTEGER
		/// </summary>
		[System.Xml.Serialization.XmlElement("idCSRT")]
		public string idCSRT
		{
			get
			{
				return this.idCSRT1;
			}

			set
			{
				this.idCSRT1 = value;
			}
		}

		private string hashCSRT1;

		/// <summary>
		/// Sringfield: hashCSRT VARCHAR(60)
		/// </summary>
		[System.Xml.Serialization.XmlElement("hashCSRT")]
		public string hashCSRT
		{
			get
			{
				return this.hashCSRT1;
			}

			set
			{
				this.hashCSRT1 = value;
			}
		}

	}
}
