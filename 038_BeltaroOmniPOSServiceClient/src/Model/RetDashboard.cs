/*
 * Carries a reply as a Mensagem string and an erro Boolean, both plain pass-through properties.
 */
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class RetDashboard
    {
        #region Private members        
        private string _Mensagem;
        /// <summary>
        /// erro starts false and Mensagem null, so an instance never filled in reads as no erro
        /// with no Mensagem.
        /// </summary>
        private bool _erro;
        #endregion
        #region Public members

        [DataMember]
        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        [DataMember]
        public bool erro
        {
            get { return _erro; }
            set { _erro = value; }
        }


        #endregion
    }
}
