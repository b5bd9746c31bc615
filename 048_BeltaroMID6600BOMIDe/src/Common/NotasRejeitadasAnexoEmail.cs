/*
 * Describes one row of the rejected-notes CSV attachment and acts as its own CsvHelper ClassMap,
 * tying each property to a Portuguese column header.
 */
using CsvHelper.Configuration;

namespace Beltaro.MID6600.BO.MIDe.Common
{
	public class NotasRejeitadasAnexoEmail : ClassMap<NotasRejeitadasAnexoEmail>
	{
		private string _cnpj;
		public string Cnpj
		{
			// Reading returns the stored CNPJ with an apostrophe prepended; the setter stores the
			// value unchanged.
			get { return string.Format("'{0}", _cnpj); }
			set { this._cnpj = value; }
		}
		public long Numero { get; set; }
		public string Serie { get; set; }
		public string CodigoStatus { get; set; }
		public string DescricaoStatus { get; set; }

		public NotasRejeitadasAnexoEmail()
		{
			Map(m => m.Cnpj).Name("CNPJ");
			Map(m => m.Numero).Name("Número da Nota");
			Map(m => m.Serie).Name("Série");
			Map(m => m.CodigoStatus).Name("Status da SEFAZ");
			Map(m => m.DescricaoStatus).Name("Descrição do Status");
		}
	}
}
