using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// The kiosk's answer about its order after each step (new order, item added or removed, payment): the order's
    /// number, customer and invoice documents, status, payment form, items, the receipts to print, and the message or
    /// error of the step.
    /// </summary>
    public class PedidoTotemResponse
    {
        public int CodigoPedido { get; set; }
        public string CpfCliente { get; set; }
        public string CpfNF { get; set; }
        public string StatusPedido { get; set; }
        public string FormaPagamento { get; set; }
        public List<PedidoTotemItemResponse> Itens { get; set; } = new List<PedidoTotemItemResponse>();
        public List<string> Comprovantes { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
    }

    /// <summary>An item of the kiosk's order as the kiosk shows it.</summary>
    public class PedidoTotemItemResponse
    {
        public int CodigoProduto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoUnitarioBruto { get; set; }
        public decimal PrecoUnitarioLiquido { get; set; }
        public decimal DescontoUnitario { get; set; }
        public string CodigoBarras { get; set; }
        public string Sku { get; set; }
        public string DescricaoProduto { get; set; }
        public string Cor { get; set; }
        public string Tamanho { get; set; }
        public bool Presente { get; set; }
    }
}
