/*
 * Plain data holder with two string fields and an integer id.
 */
namespace Beltaro.AppLojaSetup.BV.WebAPI.DS.Classes
{
    public class OutputVendedores 
	{
		public string CodigoVendedor { get; set; }

		public string NomeVendedor { get; set; }

		public int IdVendedor { get; set; }

	}
}
