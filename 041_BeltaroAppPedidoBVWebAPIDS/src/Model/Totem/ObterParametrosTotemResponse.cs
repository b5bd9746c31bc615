/*
 * Totem parameters: seller, store, terminal, POS id and three DTEF settings, all as text.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ObterParametrosTotemResponse
    {
        public string Vendedor { get; set; }
        public string CodigoLoja { get; set; }
        public string Loja { get; set; }
        public string Terminal { get; set; }
        public string IdPos { get; set; }
        public string AmbienteDTEF { get; set; }
        public string SenhaDTEF { get; set; }
        public string CnpjDTEF { get; set; }
    }
}
