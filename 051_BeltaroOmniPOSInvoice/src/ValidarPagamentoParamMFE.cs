/*
 * Carries only the int client reference id of the payment to validate; an unset id is 0.
 */
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    public class ValidarPagamentoParamMFE
    {
        private int _idReferenciaClient;

        [DataMember(EmitDefaultValue = false)]
        public int IdReferenciaClient
        {
            get { return _idReferenciaClient; }
            set { _idReferenciaClient = value; }
        }
    }
}
