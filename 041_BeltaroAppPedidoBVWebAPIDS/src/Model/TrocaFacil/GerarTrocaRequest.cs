/*
 * Exchange request: one sale id, a list of item ids, and single ids for customer, seller, reason
 * and warehouse.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.TrocaFacil
{
    public class GerarTrocaRequest
    {
        public int IdVenda { get; set; }
        public List<int> IdItem { get; set; }
        public int IdCliente { get; set; }
        public int IdVendedor { get; set; }
        public int IdMotivoTroca { get; set; }
        public int IdDeposito { get; set; }
    }
}
