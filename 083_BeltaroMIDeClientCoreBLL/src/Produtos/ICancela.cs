/*
 * Declares cancelling an event from DadosEvento, returning RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface ICancela
    {
        RetornoPadrao Cancela(DadosEvento dadosCancelamento);
    }
}
