/*
 * Holds a product id, its usage start and end dates, and an optional ambiente byte.
 */
namespace Beltaro.MID6600.BO.FacturaEletronicaArg {
	public class CadastroProdutoExterior {
		public int idProduto { get; set; }
		public System.DateTime dataInicioUtilizacao { get; set; }
		public System.DateTime dataFinalUtilizacao { get; set; }
		public byte? ambiente { get; set; }
	}
}
