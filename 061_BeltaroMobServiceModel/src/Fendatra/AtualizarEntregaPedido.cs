/*
 * Carries the delivery data for one order, keyed by origin branch code, order number and a 16-bit
 * delivery sequence. A byte order type comes with string address item, freight, reservation data,
 * query data, delivery option and origin order id.
 */
using System;

namespace Beltaro.MobService.Model.Fendatra
{
    public class AtualizarEntregaPedido
    {
        public Byte tipoPedido { get; set; }
        public int CODIGO_FILIAL_ORIGEM { get; set; }
        public int PEDIDO { get; set; }
        public Int16 SEQ_ENTREGA { get; set; }
        public string ITEM_ENDERECO { get; set; }
        public string FRETE { get; set; }
        public string DADOS_RESERVA { get; set; }
        public string DADOS_CONSULTA { get; set; }
        public string OPCAO_ENTREGA { get; set; }
        public string ID_PEDIDO_ORIGEM { get; set; }
    }
}
