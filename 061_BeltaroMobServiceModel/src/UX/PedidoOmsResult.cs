/*
 * Result envelope for an order query: a success flag, a list of error messages and the orders
 * found.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.MobService.Model.UX
{
    public class PedidoOmsResult
    {
        /// <summary>
        /// Starts as false, so a result counts as failed until Resultado is set to true.
        /// </summary>
        private bool _Resultado = false;
        private List<string> _MensagemErro;
        private List<LjvPedido> _LjvPedidoList;
        [DataMemberAttribute()]
        public bool Resultado
        {
            get
            {
                return _Resultado;
            }
            set
            {
                _Resultado = value;
            }
        }

        [DataMemberAttribute()]
        public List<string> MensagemErro
        {
            get
            {
                return _MensagemErro;
            }
            set
            {
                _MensagemErro = value;
            }
        }

        [DataMemberAttribute()]
        public List<LjvPedido> LjvPedidoList
        {
            get
            {
                // Lazy creation means reading LjvPedidoList never returns null, even after it is
                // set to null, so callers can Add at once. MensagemErro has no such guard and
                // stays null until assigned.
                if (_LjvPedidoList == null)
                    _LjvPedidoList = new List<LjvPedido>();

                return _LjvPedidoList;
            }
            set
            {
                _LjvPedidoList = value;
            }
        }


    }
}
