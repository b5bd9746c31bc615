/*
 * Declares cancellation from DadosEvento data, answered with a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface ICancela
    {
        RetornoPadrao Cancela(DadosEvento dadosCancelamento);
    }
}
