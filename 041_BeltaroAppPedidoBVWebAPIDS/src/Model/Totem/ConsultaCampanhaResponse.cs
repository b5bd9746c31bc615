/*
 * Campaign lookup response, and a small result of a transaction id plus a decimal discount.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ConsultaCampanhaResponse
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public DataConsultaReshop Data { get; set; }
    }

    public class ConsultarCampanhaReshopResponse
    {
        public string TransacaoReshop { get; set; }
        public decimal Desconto { get; set; }
    }
}
