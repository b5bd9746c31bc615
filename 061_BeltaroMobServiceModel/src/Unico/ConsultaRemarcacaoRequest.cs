/*
 * Asks for a price remark of one product SKU at a store, given quantity and unit price.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ConsultaRemarcacaoRequest
    {
        public string CodigoLoja { get; set; }

        public string CodigoProduto { get; set; }

        public string CodigoSku { get; set; }

        public int Quantidade { get; set; }

        public decimal PrecoUnitario { get; set; }
    }
}
