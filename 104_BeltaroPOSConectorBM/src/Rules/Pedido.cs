/*
 * Works out the next order number from the highest NUMERO_PEDIDO stored in LJV_PEDIDO and returns
 * it for use as both the order sequence and the pre-sale sequence.
 */
using System;
using System.Linq;

namespace Beltaro.POSConector.BM.Rules
{
    public class Pedido
    {
        public static ResultPedido GetNumeroPedido(ConectorPOS contexto)
        {
            try
            {
                var obj = new ResultPedido();

                var numeroPedido = contexto.Database.SqlQuery<string>(@"select NUMERO_PEDIDO from LJV_PEDIDO order by NUMERO_PEDIDO desc limit 1").FirstOrDefault();
                var pedido = (numeroPedido != null ? numeroPedido.ToString() : null) ?? "0";
                // Adds one and pads the result to ten digits. For example, "0000000041" becomes
                // "0000000042", and an empty table ("0") gives "0000000001". Text that is not an
                // integer makes int.Parse throw.
                string sequenciaPedido = ((int.Parse(pedido) + 1).ToString("D10"));
                obj.SequenciaPedido = sequenciaPedido;
                obj.SequenciaPreVenda = sequenciaPedido;

                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public string ProcessarPedidosMre(string codigoFilial, int numeroPedido, decimal? valorRe, string origemRe = "M")
        {
            return string.Empty;
        }

    }

    /// <summary>
    /// GetNumeroPedido fills both properties with the same value.
    /// </summary>
    public class ResultPedido
    {
        public string SequenciaPedido { get; set; }
        public string SequenciaPreVenda { get; set; }
    }

}
