namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	using System.Xml.Serialization;

	/// <summary>
	/// <para>Comentários:   Classe gerada pelo sistema automaticamente</para>
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute("detExport")]
	public class detExport
	{
		/// <summary>
		/// Export data can carry nDraw here directly and again inside exportInd; the two are
		/// separate properties and nothing keeps them in step.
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

		/// <summary>
		/// When null, the exportInd element is left out of the output.
		/// </summary>
		private Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.exportInd exportInd1;

		/// <summary>
		/// Sringfield: exportInd
		/// </summary>
		[System.Xml.Serialization.XmlElement("exportInd")]
		public Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.exportInd exportInd
		{
			get
			{
				return this.exportInd1;
			}

			set
			{
				this.exportInd1 = value;
			}
		}
	}
}
