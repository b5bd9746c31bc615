/*
 * Reports the outcome of a transaction call as a success flag, a transaction number and an error
 * message. Sucesso is false until it is set.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.RetornoTransacao")]
    public class RetornoTransacao
    {
        private string _NumeroTransacao;

        [DataMember()]
        public string NumeroTransacao
        {
            get
            {
                // When the IsNullOrEmpty extension reports true, the getter writes string.Empty
                // into the field before returning, so a read has a side effect. A serializer
                // reading through this getter sees the rewritten value rather than the stored one.
                if (_NumeroTransacao.IsNullOrEmpty())
                    _NumeroTransacao = string.Empty;

                return _NumeroTransacao;
            }
            set
            {
                _NumeroTransacao = value;
            }
        }

        private bool _Sucesso;

        [DataMember()]
        public bool Sucesso
        {
            get
            {
                return _Sucesso;
            }
            set
            {
                _Sucesso = value;
            }
        }

        /// <summary>
        /// Unlike NumeroTransacao, MensagemErro is not rewritten and can be read back as null.
        /// </summary>
        private string _MensagemErro;

        [DataMember()]
        public string MensagemErro
        {
            get
            {
                return this._MensagemErro;
            }
            set
            {
                this._MensagemErro = value;
            }
        }
    }
}
