/*
 * Holds a cancellation outcome as a success flag plus a message, each stored unchanged by its
 * property.
 */
namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class CancelaOperacaoResult
    {
        private bool _Resultado;

        private string _Mensagem;

        public bool Resultado { get => _Resultado; set => _Resultado = value; }

        public string Mensagem { get => _Mensagem; set => _Mensagem = value; }
    }
}
