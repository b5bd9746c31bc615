/*
 * Carries an order being sent to a cashier: order identifiers, customer data, a typing-closed
 * flag, a version number, a fiscal document type and a list of deliveries.
 */
using Beltaro.MobService.Model.Showrooming;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class EnviarPedidoCaixaRequest
    {
        public EnviarPedidoCaixaRequest()
        {
            // The delivery list starts empty, not null, so callers can add deliveries or loop over
            // it without a null check.
            this.listDeliveries = new List<ListDeliveries>();
        }

        public string idpedido { set; get; }
        public string identificacaopedido { get; set; }
        public string ambiente { get; set; }
        public string idCrmPfj { set; get; }
        public string nomeCliente { set; get; }
        public string cpf { set; get; }
        public bool digitacaoEncerrada { set; get; }
        public string codigoPfj { set; get; }
        public int versaoShw { set; get; }
        public int attendanceRegistrationId { set; get; }
        public List<ListDeliveries> listDeliveries { set; get; }
        public int tipoDocumentoFiscal { set; get; }
    }
}
