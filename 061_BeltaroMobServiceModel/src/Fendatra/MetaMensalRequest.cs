/*
 * Pairs a seller code with the decimal monthly target for that seller.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class MetaMensalRequest
    {
        public int CodigoVendedor { get; set; }
        public decimal ValorMetaMensal { get; set; }
    }
}
