/*
 * Sales record lookup by product code, customer document, serial and a token.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.TrocaFacil
{
    public class ObterRegistroVendasRequest
    {
        public string CodigoProduto { get; set; }
        public string DocumentoCliente { get; set; }
        public string SerialProduto { get; set; }
        public string Token { get; set; }
    }
}
