/*
 * String-only request for ValeTrocaGerar: chaveIntegracao, codigoLoja, nsuCliente, amount, cpf and
 * comentarios, plus emitirCreditoMercadoria as text rather than a bool, and IdAtendimento and
 * Customer.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaGerar
    {
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string nsuCliente { get; set; }
        public string valorValeTroca { get; set; }
        public string cpf { get; set; }
        public string emitirCreditoMercadoria { get; set; }
        public string comentarios { get; set; }
        public string IdAtendimento { get; set; }
        public string Customer { get; set; }
    }
}
