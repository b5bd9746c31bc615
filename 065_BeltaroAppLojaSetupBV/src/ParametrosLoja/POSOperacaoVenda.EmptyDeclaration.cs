using System.ComponentModel.DataAnnotations;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    public partial class POSOperacaoVenda
    {
	}
}
