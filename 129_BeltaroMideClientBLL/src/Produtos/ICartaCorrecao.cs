/*
 * Declares a correction letter call that takes no input and returns a RetornoPadrao.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface ICartaCorrecao
    {
        RetornoPadrao CartaCorrecao();
    }
}
