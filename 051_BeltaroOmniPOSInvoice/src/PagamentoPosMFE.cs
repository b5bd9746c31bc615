/*
 * Wraps a single int client reference id for one POS payment; an unset id reads as 0.
 */
namespace Beltaro.OmniPOS.Invoice
{
    public class PagamentoPosMFE
    {
        private int _idReferenciaClient;

        public int IdReferenciaClient
        {
            get { return _idReferenciaClient; }
            set { _idReferenciaClient = value; }
        }
    }
}
