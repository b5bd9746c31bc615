/*
 * Declares authorizing one sale's DadosNFCe, answered with a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IAutoriza
    {
        RetornoPadrao Autoriza(DadosNFCe dadosVenda);
    }
}
