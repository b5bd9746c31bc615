/*
 * Wraps a lookup reply: a Boolean Resultado, MensagemErro strings and a list of GeoCep records in
 * GeoCepList.
 */
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class GeoCepResult
    {
        #region Private members

        private bool _Resultado;
        private List<string> _MensagemErro;
        private List<GeoCep> _GeoCepList;

        #endregion

        #region Public members

        [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        /// <summary>
        /// ComVisible(false) keeps the generic List&lt;string&gt; out of COM, which cannot expose
        /// generic types.
        /// </summary>
        [DataMember]
        [System.Runtime.InteropServices.ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        /// <summary>
        /// GeoCepList has no [DataMember] mark and, unlike the list in StkRomaneioAjusteResult, is
        /// not created on read, so it is null until set.
        /// </summary>
        public List<GeoCep> GeoCepList
        {
            get { return _GeoCepList; }
            set { _GeoCepList = value; }
        }

        #endregion
    }
}
