/*
 * Declares voiding from DadosInutilizacao data, answered with a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IInutiliza
    {
        RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao);
    }
}
