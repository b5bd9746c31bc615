namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	using System.Xml.Serialization;

	/// <summary>
	/// <para>Comentários:   Classe gerada pelo sistema automaticamente</para>
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute("detEvento")]
	public class detEventoAtorNFe
	{
		/// <summary>
		/// Every field is a string, so values marked INTEGER in the notes are written as given;
		/// nothing here checks type, length or range.
		/// </summary>
		private string versao1;

		/// <summary>
		/// Sringfield: versao CHAR(4)
		/// </summary>
		[System.Xml.Serialization.XmlElement("versao")]
		public string versao
		{
			get
			{
				return this.versao1;
			}

			set
			{
				this.versao1 = value;
			}
		}

		private string descEvento1;

		/// <summary>
		/// Sringfield: descEvento VARCHAR
		/// </summary>
		[System.Xml.Serialization.XmlElement("descEvento")]
		public string descEvento
		{
			get
			{
				return this.descEvento1;
			}

			set
			{
				this.descEvento1 = value;
			}
		}

		/// <summary>
		/// Kept as a string although described as INTEGER, so any leading zeros survive a round
		/// trip through the XML.
		/// </summary>
		private string cOrgaoAutor1;

		/// <summary>
		/// Sringfield: cOrgaoAutor INTEGER
		/// </summary>
		[System.Xml.Serialization.XmlElement("cOrgaoAutor")]
		public string cOrgaoAutor
		{
			get
			{
				return this.cOrgaoAutor1;
			}

			set
			{
				this.cOrgaoAutor1 = value;
			}
		}

		private string tpAutor1;

		/// <summary>
		/// Sringfield: tpAutor INTEGER
		/// </summary>
		[System.Xml.Serialization.XmlElement("tpAutor")]
		public string tpAutor
		{
			get
			{
				return this.tpAutor1;
			}

			set
			{
				this.tpAutor1 = value;
			}
		}

		private string verAplic1;

		/// <summary>
		/// Sringfield: verAplic VARCHAR
		/// </summary>
		[System.Xml.Serialization.XmlElement("verAplic")]
		public string verAplic
		{
			get
			{
				return this.verAplic1;
			}

			set
			{
				this.verAplic1 = value;
			}
		}

		/// <summary>
		/// Nested element; a null reference makes XmlSerializer omit the autXML element entirely.
		/// </summary>
		private Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.autXML autXML1;

		/// <summary>
		/// Sringfield: autXML
		/// </summary>
		[System.Xml.Serialization.XmlElement("autXML")]
		public Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.autXML autXML
		{
			get
			{
				return this.autXML1;
			}

			set
			{
				this.autXML1 = value;
			}
		}

		/// <summary>
		/// String, not a number: an empty string still emits an empty element, while null omits it.
		/// </summary>
		private string tpAutorizacao1;

		/// <summary>
		/// Sringfield: tpAutorizacao INTEGER
		/// </summary>
		[System.Xml.Serialization.XmlElement("tpAutorizacao")]
		public string tpAutorizacao
		{
			get
			{
				return this.tpAutorizacao1;
			}

			set
			{
				this.tpAutorizacao1 = value;
			}
		}

		private string xCondUso1;

		/// <summary>
		/// Sringfield: xCondUso VARCHAR
		/// </summary>
		[System.Xml.Serialization.XmlElement("xCondUso")]
		public string xCondUso
		{
			get
			{
				return this.xCondUso1;
			}

			set
			{
				this.xCondUso1 = value;
			}
		}
	}
}
