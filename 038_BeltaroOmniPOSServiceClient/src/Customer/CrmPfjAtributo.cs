/*
 * Attribute entry attached to a customer through IdCrmPfj. Each property reads and writes its own
 * private field with no checks, and every property is a DataMember. The AutoDual class interface
 * and ProgId let COM clients create and bind to it. IdAtributo alone is hidden from COM, because a
 * generic Nullable<int> cannot cross the COM boundary.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.CrmPfjAtributo")]
    [DataContract]
    public class CrmPfjAtributo
    {
        #region Campos privados
        private string _CodAtributo;

        private string _DescAtributo;

        private string _DescAtributoDefinicao;

        /// <summary>
        /// Nullable, unlike the other ids, so a missing attribute id stays null instead of 0.
        /// </summary>
        private int? _IdAtributo;

        private int _IdAtributoDefinicao;

        private int _IdCrmPfj;

        private int _IdCrmPfjAtributo;

        /// <summary>
        /// Carried as a plain flag; nothing here enforces a single value when it is false.
        /// </summary>
        private bool _IndicaMultiValor;

        /// <summary>
        /// Short, not int, so the serialized value must fit in 16 bits.
        /// </summary>
        private short _LxTabelaAtributo;

        private string _UidTabelaValida;

        private string _ValorInformado;

        #endregion Campos privados

        #region Propriedades Publicas
        [DataMember]
        public string CodAtributo { get => _CodAtributo; set => _CodAtributo = value; }

        [DataMember]
        public string DescAtributo { get => _DescAtributo; set => _DescAtributo = value; }

        [DataMember]
        public string DescAtributoDefinicao { get => _DescAtributoDefinicao; set => _DescAtributoDefinicao = value; }

        /// <summary>
        /// ComVisible(false) keeps this int? away from COM clients, which cannot use
        /// Nullable&lt;T&gt;, while it is still serialized.
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public int? IdAtributo { get => _IdAtributo; set => _IdAtributo = value; }

        [DataMember]
        public int IdAtributoDefinicao { get => _IdAtributoDefinicao; set => _IdAtributoDefinicao = value; }

        [DataMember]
        public int IdCrmPfj { get => _IdCrmPfj; set => _IdCrmPfj = value; }

        [DataMember]
        public int IdCrmPfjAtributo { get => _IdCrmPfjAtributo; set => _IdCrmPfjAtributo = value; }

        [DataMember]
        public bool IndicaMultiValor { get => _IndicaMultiValor; set => _IndicaMultiValor = value; }

        [DataMember]
        public short LxTabelaAtributo { get => _LxTabelaAtributo; set => _LxTabelaAtributo = value; }

        [DataMember]
        public string UidTabelaValida { get => _UidTabelaValida; set => _UidTabelaValida = value; }

        [DataMember]
        public string ValorInformado { get => _ValorInformado; set => _ValorInformado = value; }
        #endregion Propriedades Publicas
    }
}
