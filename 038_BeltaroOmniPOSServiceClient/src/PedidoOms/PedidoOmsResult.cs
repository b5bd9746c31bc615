/*
 * Holds the outcome of an order request: a success flag, a list of error messages and a list of
 * LjvPedido records, each exposed through a property over its own backing field and marked
 * [DataMember] for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.PedidoOms
{   /// <summary>
    /// Resultado da requisição do pedido.
    /// </summary>
    public class PedidoOmsResult
    {
        private bool _Resultado;
        private List<string> _MensagemErro;
        private List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido> _LjvPedidoList;

        ///<summary>Resultado da operação.</summary>
        [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        /// <summary>
        /// Lista de mensagens de erros.
        /// </summary>
        [DataMember]
        public List<string> MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        ///<summary>Dados do pedido.</summary>
        [DataMember]
        public List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido> LjvPedidoList
        {
            get
            {
                // The getter creates an empty list on first read, or after null was assigned, so
                // it never returns null; MensagemErro has no such guard and stays null until set.
                if (_LjvPedidoList == null)
                    _LjvPedidoList = new List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido>();
                return _LjvPedidoList;
            }
            set { _LjvPedidoList = value; }
        }
    }
}
