/*
 * Wraps a reply of a Boolean Resultado, MensagemErro strings and a list of StkRomaneioAjuste
 * records.
 */
using System;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkRomaneioAjusteResult
    {
        #region Private members

        private bool _Resultado;
        private List<String> _MensagemErro;
        private List<StkRomaneioAjuste> _StkRomaneioAjusteList;

        #endregion

        #region Public members

        [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        /// <summary>
        /// MensagemErro is not created on read the way the list below is, so it can be null.
        /// </summary>
        [DataMember]
        public List<String> MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        [DataMember]
        public List<StkRomaneioAjuste> StkRomaneioAjusteList
        {
            get
            {
                // Because the list is created on first read, the getter never returns null:
                // reading a fresh instance, or one whose list was set to null, stores and returns
                // a new empty list with Count 0, which later reads reuse.
                if (_StkRomaneioAjusteList == null)
                {
                    _StkRomaneioAjusteList = new List<StkRomaneioAjuste>();
                }
                return _StkRomaneioAjusteList;
            }
            set { _StkRomaneioAjusteList = value; }
        }
        #endregion
    }
}
