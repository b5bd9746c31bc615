using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    /// <summary>
    /// Resultado reports whether the query succeeded and NotResult whether it returned data. Check
    /// both before reading the lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.CrmPfjResult")]
    [DataContract]
    /// <summary>
    /// Resultado da consulta ao serviço de Cliente Omni.
    /// <para>Possui um atributo que indica se a consulta gerou retorno (NotResult).</para>
    /// <para>Possui um atributo que indica se a consulta é válida ou houve uma falha na consulta (Resultado).</para>
    /// </summary>
    public class CrmPfjResult
    {
        #region Campos privados

        private bool _Resultado;

        private bool _NotResult;

        private List<string> _MensagemErro;

        private List<CrmPfj> _CrmPfjList;

        private List<Cliente> _ClienteList;

        #endregion Campos privados

        #region Propriedades públicas
        /// <summary>
        /// Propriedade que efetivamente indica se a consulta foi válida.
        /// </summary>
        [DataMember]
        public bool Resultado { get => _Resultado; set => _Resultado = value; }
        /// <summary>
        /// Propriedade que efetivamente indica se houve retorno da consulta.
        /// </summary>
        [DataMember]
        public bool NotResult { get => _NotResult; set => _NotResult = value; }

        /// <summary>
        /// Unlike the two lists below, this one is not created on read and can be null.
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public List<string> MensagemErro { get => _MensagemErro; set => _MensagemErro = value; }

        /// <summary>
        /// Never returns null: a missing list is replaced by an empty one on first read, so callers
        /// can iterate without a check.
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public List<CrmPfj> CrmPfjList { get { if(_CrmPfjList == null) { _CrmPfjList = new List<CrmPfj>(); } return _CrmPfjList; } set => _CrmPfjList = value; }

        /// <summary>
        /// Same lazy creation as CrmPfjList: reading the property yields an empty list rather than
        /// null.
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public List<Cliente> ClienteList { get { if (_ClienteList == null) { _ClienteList = new List<Cliente>(); } return _ClienteList; } set => _ClienteList = value; }
        #endregion Propriedades públicas
    }
}
