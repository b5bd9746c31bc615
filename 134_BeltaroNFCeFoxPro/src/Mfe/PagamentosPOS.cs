/*
 * Holds only the client reference id of a POS payment.
 */
namespace Beltaro.NFCe.FoxPro.Mfe
{
    public class PagamentosPOS
    {
        public int IdReferenciaClient { get; set; }
    }
}
