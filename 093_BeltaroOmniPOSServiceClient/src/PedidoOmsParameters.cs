/*
 * Carries every input the PedidoOmsClient methods may use in a single object, and each method
 * reads only some of its fields. For example, GetLjvPedido requires IdLoja, while
 * SetLjvPedidoStatus requires IdPedido and sends LxStatusPedido.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class PedidoOmsParameters
    {
        public PedidoOmsParameters() { }
        public Int32 IdGpecon { get; set; }
        public Int32 IdLoja { get; set; }
        public string CodLoja { get; set; }
        public Int32 IdTerminal { get; set; }
        public string CodTerminal { get; set; }
        public Guid IdPedido { get; set; }
        public PedidoOmsRequestFlag PedidoOmsRequestFlag { get; set; }
        public string NumeroPedido { get; set; }
        public Byte LxStatusPedido { get; set; }
        public String CpfCnpj { get; set; }
        public Boolean IsMaster { get; set; }
        public Boolean IsOnDemand { get; set; }
    }

    public class PedidoOmsRequestFlag
    {
        /// <summary>
        /// Neither the property nor the constructor initialises it, so Pedidos is null until
        /// assigned.
        /// </summary>
        public List<Guid> Pedidos { get; set; }
        public PedidoOmsRequestFlag() { }
    }
}
