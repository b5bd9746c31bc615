/*
 * Two plain data holders with no logic; every numeric field is nullable, so a value that was never
 * supplied stays null rather than becoming zero.
 */
namespace Beltaro.AppLojaSetup.BV.WebAPI.DS.Model
{

	public class IndicadorVendedor
	{
		public string NomeVendedor { get; set; }

		public int? QtdeAtendimentos { get; set; }

		public decimal? TicketMedio { get; set; }

		public decimal? PrecoMedio { get; set; }

		public decimal? ProdutosPorAtendimento { get; set; }

		public decimal? ValorTotalBruto { get; set; }

		public decimal? ValorTotalLiquido { get; set; }

		public decimal? ValorMeta { get; set; }

		public decimal? ValorTotalLiquidoMes { get; set; }
	}

	/// <summary>
	/// Holds only a code, a name and one nullable decimal total, and shares no type with
	/// IndicadorVendedor.
	/// </summary>
	public class RankingVendedor
	{
		public string CodigoVendedor { get; set; }

		public string NomeVendedor { get; set; }

		public decimal? ValorTotalLiquido { get; set; }
	}
}
