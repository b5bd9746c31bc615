/*
 * Groups unrelated calls: reading BeltaroPay card flags as strings, plus three updates. The
 * updates are keyed by order and store, by an untyped data object, or by transaction number.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ICommonRepository
    {

        IList<string> GetBeltaroPayCardFlags();

        void AtualizaDigitacaoEncerrada(string numeroPedido, string codigoFilial);
        void AtualizaValorAtualParametro(object data);
        void AtualizaIdIntegracaoReshop(string transactionNumber, string idIntegracaoReshop);
    }
}
