/*
 * Wraps an outcome as a success flag, an error message and a list of StkColeta records, each
 * property marked with DataMember.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

///GENERATE MODELS FROM SQL SERVER
namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkColetaResult
    {
        private Boolean _Resultado;
        private String _MensagemErro;
        private List<StkColeta> _StkColetaList;

        [DataMember]
        public Boolean Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        [DataMember]
        public String MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        [DataMember]
        public List<StkColeta> StkColetaList
        {
            get
            {
                // The getter never returns null. On a fresh instance, or after the list was set to
                // null, the next read creates a new empty list, so callers can iterate or add
                // without a null check.
                if (_StkColetaList == null)
                {
                    _StkColetaList = new List<StkColeta>();
                }
                return _StkColetaList;
            }
            set { _StkColetaList = value; }
        }
    }
}
