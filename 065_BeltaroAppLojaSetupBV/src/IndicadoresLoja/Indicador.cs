namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    public partial class Indicador : Beltaro.Data.Entity
    {
    }
}
