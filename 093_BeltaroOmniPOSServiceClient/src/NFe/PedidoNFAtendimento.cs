/*
 * Wraps a single EX_ID_ATENDIMENTO Guid, marked DataMember, in its own object. A Guid is a value
 * type, so this value is never null.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class PedidoNFAtendimento
    {
        private Guid _EX_ID_ATENDIMENTO;
        [DataMember]
        public Guid EX_ID_ATENDIMENTO
        {
            get
            {
                return _EX_ID_ATENDIMENTO;
            }
            set
            {
                _EX_ID_ATENDIMENTO = value;
            }
        }
    }
}
