/*
 * Wraps one address lookup: a Boolean Resultado, a list of strings in MensagemErro and the
 * CepInViaCep record in Endereco.
 */
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class CepInViaCepResult
    {
        #region Private members

        private bool _Resultado;
        /// <summary>
        /// Unlike the list in StkRomaneioAjusteResult, this one is not created on read, so it is
        /// null until assigned.
        /// </summary>
        private List<string> _MensagemErro;
        private CepInViaCep _Endereco;

        #endregion

        #region Public members

        [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        [DataMember]
        public List<string> MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        /// <summary>
        /// Endereco has no [DataMember] mark, unlike the two properties above.
        /// </summary>
        public CepInViaCep Endereco
        {
            get { return _Endereco; }
            set { _Endereco = value; }
        }

        #endregion
    }
}
