namespace Beltaro.OmniPOS
{
    using System;

    /// <summary>
    /// Numbers differ from LxTipoNumeracaoEnum (DAV is 5 here, 2 there), so map by name, never by
    /// cast.
    /// </summary>
    public enum LxTipoPedidoEnum : Byte
    {
        Local = 0,
        PreVenda = 1,
        eCommerce = 2,
        ListaPresente = 3,
        ListaDesejos = 4,
        DAV = 5,
        // Names the order code uses for the same types: the local order being edited has no
        // type yet, the pre-sale (pre-atendimento) is a sale order and the budget is the DAV.
        Indefinido = Local,
        PreAtendimentoNaoDefinido = Local,
        Pedido = Local,
        Request = Local,
        Venda = PreVenda,
        PreAtendimento = PreVenda,
        Orcamento = DAV,
        // Orders paid through a payment link, made from a sale or from a pre-sale.
        Link = 6,
        LinkPreAtendimento = 7,
        // Express counter order (coffee shop), closed once printed.
        CafeExpress = 8,
        // Order of the final customer the order service sends to be invoiced at once (on-demand
        // pickup), and the order that cancels a sale.
        ClienteFinal = 9,
        Cancelamento = 10,
        Ecommerce = eCommerce,
        // The order service's orders, as the local bus lists them.
        OMS = ClienteFinal,
        // The pre-sale and the DAV as the pre-sale screen names them (its title follows them:
        // "Pré-atendimento", "Orçamento").
        T1PRE = PreVenda, T2CDAV = DAV
    }
}
