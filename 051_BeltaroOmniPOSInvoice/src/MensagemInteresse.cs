/*
 * Holds a code and description pair, both settable strings.
 */
namespace Beltaro.OmniPOS.Invoice
{
    public class MensagemInteresse
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
