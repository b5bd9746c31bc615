/*
 * Carries the transaction intermediary's CNPJ and idCadIntTran as two data-contract members, using
 * plain field-backed properties with no change notification.
 */
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// Dados do Intermediador da Transação
    /// </summary>
    [DataContract]
    public class infIntermed
    {

        private string _CNPJ;
        private string _idCadIntTran;

        /// <summary>
        /// EmitDefaultValue=false leaves either property out of serialized output while it is null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public string idCadIntTran
        {
            get { return _idCadIntTran; }
            set { _idCadIntTran = value; }
        }

    }
}
