/*
 * Carries Estoque records in the same result shape as the other contracts: Resultado, MensagemErro
 * and a lazily created EstoqueList. Of the three properties, COM clients see only Resultado,
 * because both lists are marked ComVisible(false).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.EstoqueResult")]
    public class EstoqueResult
    {
        bool _Resultado;
        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        /// <summary>
        /// MensagemErro is not created on demand, so it can be null regardless of Resultado.
        /// </summary>
        List<string> _MensagemErro;
        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        List<Estoque> _EstoqueList;
        [DataMember]
        [ComVisible(false)]
        public List<Estoque> EstoqueList
        {
            get
            {
                // Once created, the same list instance is returned on every read, so items added
                // through the getter persist. Only the setter replaces the list.
                if (this._EstoqueList == null)
                    this._EstoqueList = new List<Estoque>();
                return this._EstoqueList;
            }
            set
            {
                this._EstoqueList = value;
            }
        }
    }
}
