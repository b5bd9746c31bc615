/*
 * Holds one line item of a CF-e document as a flat, bindable data contract, with its members
 * grouped under the regions I, N, M and O and then a trailing set. Every property sends its write
 * through the inherited SetProperty into its own private backing field, so the class carries no
 * logic of its own. Every member uses EmitDefaultValue = false, so what a serializer writes
 * depends on each member's type. Nullable and reference members drop out only when they are null.
 * Plain int, byte and decimal members drop out whenever they hold zero.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.Invoice.SAT;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// Marked as a data contract, so only members that carry DataMember are serialized: here that
    /// is every public property, and the private backing fields stay out. Members are written under
    /// their names exactly as spelled, so renaming a property changes its serialized name.
    /// </summary>
    [DataContractAttribute]
    public class ItemSAT : BindableBase
    {
        #region Grupo I (Dados dos itens do CF-e - tag pai do grupo I: <det>)
        /// <summary>
        /// nItem is a plain int, so with EmitDefaultValue = false a value of 0 is left out of the
        /// output. An item numbered 0 therefore looks the same as one that was never numbered,
        /// while 1 and above are written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int nItem
        {
            get { return _nItem; }
            // Each setter passes the backing field by ref to the inherited SetProperty instead of
            // assigning it directly. Keep this pattern when adding members so they behave like the
            // rest of the class.
            set { SetProperty(ref _nItem, value); }
        }
        private int _nItem;

        [DataMember(EmitDefaultValue = false)]
        public string cProd
        {
            get { return _cProd; }
            set { SetProperty(ref _cProd, value); }
        }
        private string _cProd;

        [DataMember(EmitDefaultValue = false)]
        public string xProd
        {
            get { return _xProd; }
            set { SetProperty(ref _xProd, value); }
        }
        private string _xProd;

        [DataMember(EmitDefaultValue = false)]
        public string cEAN
        {
            get { return _cEAN; }
            set { SetProperty(ref _cEAN, value); }
        }
        private string _cEAN;

        [DataMember(EmitDefaultValue = false)]
        public string NCM
        {
            get { return _NCM; }
            set { SetProperty(ref _NCM, value); }
        }
        private string _NCM;

        [DataMember(EmitDefaultValue = false)]
        public string CFOP
        {
            get { return _CFOP; }
            set { SetProperty(ref _CFOP, value); }
        }
        private string _CFOP;

        [DataMember(EmitDefaultValue = false)]
        public string uCom
        {
            get { return _uCom; }
            set { SetProperty(ref _uCom, value); }
        }
        private string _uCom;

        /// <summary>
        /// Nullable decimals keep "unset" apart from zero. For example, qCom = 0m is a real value
        /// and appears in the output, while qCom = null is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? qCom
        {
            get { return _qCom; }
            set { SetProperty(ref _qCom, value); }
        }
        private decimal? _qCom;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnCom
        {
            get { return _vUnCom; }
            set { SetProperty(ref _vUnCom, value); }
        }
        private decimal? _vUnCom;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vProd
        {
            get { return _vProd; }
            set { SetProperty(ref _vProd, value); }
        }
        private decimal? _vProd;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vDesc
        {
            get { return _vDesc; }
            set { SetProperty(ref _vDesc, value); }
        }
        private decimal? _vDesc;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vOutro
        {
            get { return _vOutro; }
            set { SetProperty(ref _vOutro, value); }
        }
        private decimal? _vOutro;
        #endregion

        #region Grupo N - ICMS da Operação Própria e ST (tag pai do grupo N: <ICMS>)
        /// <summary>
        /// orig is a non-nullable byte, so 0 is its default and is omitted on serialization. Once
        /// written out, a 0 cannot be told apart from a value that was never set.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte orig
        {
            get { return _orig; }
            set { SetProperty(ref _orig, value); }
        }
        private byte _orig;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public byte? modBC
        {
            // Unlike orig, modBC is byte?, so a 0 is emitted and only null is skipped.
            get { return _modBC; }
            set { SetProperty(ref _modBC, value); }
        }
        private byte? _modBC;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? pRedBC
        {
            get { return _pRedBC; }
            set { SetProperty(ref _pRedBC, value); }
        }
        private decimal? _pRedBC;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC
        {
            get { return _vBC; }
            set { SetProperty(ref _vBC, value); }
        }
        private decimal? _vBC;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? pICMS
        {
            get { return _pICMS; }
            set { SetProperty(ref _pICMS, value); }
        }
        private decimal? _pICMS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMS
        {
            get { return _vICMS; }
            set { SetProperty(ref _vICMS, value); }
        }
        private decimal? _vICMS;
        
        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBCSTRet
        {
            get { return _vBCSTRet; }
            set { SetProperty(ref _vBCSTRet, value); }
        }
        private decimal? _vBCSTRet;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMSSTRet
        {
            get { return _vICMSSTRet; }
            set { SetProperty(ref _vICMSSTRet, value); }
        }
        private decimal? _vICMSSTRet;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string CST_CSOSN
        {
            get { return _CST_CSOSN; }
            set { SetProperty(ref _CST_CSOSN, value); }
        }
        private string _CST_CSOSN;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public int motDesICMS
        {
            // Although it is listed as optional, motDesICMS is a non-nullable int. It can never be
            // null, and it is left out of the output only when it is 0.
            get { return _motDesICMS; }
            set { SetProperty(ref _motDesICMS, value); }
        }
        private int _motDesICMS;
        
        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? pCredSN
        {
            get { return _pCredSN; }
            set { SetProperty(ref _pCredSN, value); }
        }
        private decimal? _pCredSN;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vCredICMSSN
        {
            get { return _vCredICMSSN; }
            set { SetProperty(ref _vCredICMSSN, value); }
        }
        private decimal? _vCredICMSSN;
        #endregion

        #region Grupo M - Imposto sobre Serviço de Qualquer Natureza - ISSQN (tag pai do grupo M: <ISSQN>)
        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_ISSQN
        {
            get { return _vBC_ISSQN; }
            set { SetProperty(ref _vBC_ISSQN, value); }
        }
        private decimal? _vBC_ISSQN;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliq_ISSQN
        {
            get { return _vAliq_ISSQN; }
            set { SetProperty(ref _vAliq_ISSQN, value); }
        }
        private decimal? _vAliq_ISSQN;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vISSQN
        {
            get { return _vISSQN; }
            set { SetProperty(ref _vISSQN, value); }
        }
        private decimal? _vISSQN;

        /// <summary>
        /// cMunFG has no Optional marker, yet as a plain int it is still omitted whenever it is 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int cMunFG
        {
            get { return _cMunFG; }
            set { SetProperty(ref _cMunFG, value); }
        }
        private int _cMunFG;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public int cListServ
        {
            get { return _cListServ; }
            set { SetProperty(ref _cListServ, value); }
        }
        private int _cListServ;
        #endregion
        #region Grupo O - Outras informações de interesse do item (tag pai do grupo O da TAG <det>)

        /// <summary>
        /// The Optional markers are comments only, and nothing in the class enforces the unmarked
        /// members. cSitTrib, like any string here, can still be left null and is then dropped from
        /// the output without notice.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string cSitTrib
        {
            get { return _cSitTrib; }
            set { SetProperty(ref _cSitTrib, value); }
        }
        private string _cSitTrib;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string clEnq
        {
            get { return _clEnq; }
            set { SetProperty(ref _clEnq, value); }
        }
        private string _clEnq;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string cSelo
        {
            get { return _cSelo; }
            set { SetProperty(ref _cSelo, value); }
        }
        private string _cSelo;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public int qSelo
        {
            // qSelo follows the same int rule: 0 is absent from the output, and any other count is
            // written.
            get { return _qSelo; }
            set { SetProperty(ref _qSelo, value); }
        }
        private int _qSelo;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string cEnq
        {
            get { return _cEnq; }
            set { SetProperty(ref _cEnq, value); }
        }
        private string _cEnq;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string CST_IPI
        {
            get { return _CST_IPI; }
            set { SetProperty(ref _CST_IPI, value); }
        }
        private string _CST_IPI;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_IPI
        {
            get { return _vBC_IPI; }
            set { SetProperty(ref _vBC_IPI, value); }
        }
        private decimal? _vBC_IPI;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? pIPI
        {
            get { return _pIPI; }
            set { SetProperty(ref _pIPI, value); }
        }
        private decimal? _pIPI;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? qUnid
        {
            get { return _qUnid; }
            set { SetProperty(ref _qUnid, value); }
        }
        private decimal? _qUnid;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnid
        {
            get { return _vUnid; }
            set { SetProperty(ref _vUnid, value); }
        }
        private decimal? _vUnid;

        /// <summary>
        /// CST_PIS and CST_COF carry no Optional marker, but as strings they are still dropped when
        /// null. An empty string is not null, so it is written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CST_PIS
        {
            get { return _CST_PIS; }
            set { SetProperty(ref _CST_PIS, value); }
        }
        private string _CST_PIS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_PIS
        {
            get { return _vBC_PIS; }
            set { SetProperty(ref _vBC_PIS, value); }
        }
        private decimal? _vBC_PIS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? pPIS
        {
            get { return _pPIS; }
            set { SetProperty(ref _pPIS, value); }
        }
        private decimal? _pPIS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vPIS
        {
            get { return _vPIS; }
            set { SetProperty(ref _vPIS, value); }
        }
        private decimal? _vPIS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? qBCProd_PIS
        {
            get { return _qBCProd_PIS; }
            set { SetProperty(ref _qBCProd_PIS, value); }
        }
        private decimal? _qBCProd_PIS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliqProd_PIS
        {
            get { return _vAliqProd_PIS; }
            set { SetProperty(ref _vAliqProd_PIS, value); }
        }
        private decimal? _vAliqProd_PIS;

        [DataMember(EmitDefaultValue = false)]
        public string CST_COF
        {
            get { return _CST_COF; }
            set { SetProperty(ref _CST_COF, value); }
        }
        private string _CST_COF;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_COF
        {
            get { return _vBC_COF; }
            set { SetProperty(ref _vBC_COF, value); }
        }
        private decimal? _vBC_COF;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? pCOFINS
        {
            get { return _pCOFINS; }
            set { SetProperty(ref _pCOFINS, value); }
        }
        private decimal? _pCOFINS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vCOFINS
        {
            get { return _vCOFINS; }
            set { SetProperty(ref _vCOFINS, value); }
        }
        private decimal? _vCOFINS;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? qBCProd_COF
        {
            get { return _qBCProd_COF; }
            set { SetProperty(ref _qBCProd_COF, value); }
        }
        private decimal? _qBCProd_COF;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliqProd_COF
        {
            get { return _vAliqProd_COF; }
            set { SetProperty(ref _vAliqProd_COF, value); }
        }
        private decimal? _vAliqProd_COF;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string infAdProd
        {
            get { return _infAdProd; }
            set { SetProperty(ref _infAdProd, value); }
        }
        private string _infAdProd;
        #endregion
        #region Campos que ficaram faltando
        /// <summary>
        /// The members from here on sit outside the lettered groups above. Each follows the
        /// serialization rule that its type dictates.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vIPI
        {
            get { return _vIPI; }
            set { SetProperty(ref _vIPI, value); }
        }
        private decimal? _vIPI;

        /// <summary>
        /// vTotTrib is the only plain decimal in the class, so 0m is omitted here, while the
        /// nullable decimals write 0m. It appears in the output only when set to a non-zero amount.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vTotTrib
        {
            get { return _vTotTrib; }
            set { SetProperty(ref _vTotTrib, value); }
        }
        private decimal _vTotTrib;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? cEANTrib
        {
            // cEANTrib is typed decimal? while cEAN is a string, so anything assigned here must be
            // numeric and is serialized as a number.
            get { return _cEANTrib; }
            set { SetProperty(ref _cEANTrib, value); }
        }
        private decimal? _cEANTrib;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string uTrib
        {
            get { return _uTrib; }
            set { SetProperty(ref _uTrib, value); }
        }
        private string _uTrib;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? qTrib
        {
            get { return _qTrib; }
            set { SetProperty(ref _qTrib, value); }
        }
        private decimal? _qTrib;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnTrib
        {
            get { return _vUnTrib; }
            set { SetProperty(ref _vUnTrib, value); }
        }
        private decimal? _vUnTrib;

        // Optional
        [DataMember(EmitDefaultValue = false)]
        public string indRegra
        {
            get { return _indRegra; }
            set { SetProperty(ref _indRegra, value); }
        }
        private string _indRegra;

        /// <summary>
        /// Assigning a new list replaces the reference through SetProperty. Adding to or removing
        /// from the existing list works on the List directly and never passes through this setter.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<ObsFiscoSAT> ObsFiscoDetList
        {
            get { return _ObsFiscoDetList; }
            set { SetProperty(ref _ObsFiscoDetList, value); }
        }
        /// <summary>
        /// Starts as an empty list so code building an item can call Add without a null check. An
        /// empty list is not null, so it is still written. Data-contract serializers do not run
        /// field initializers when reading, so after deserialization this is null if the payload
        /// had no such member.
        /// </summary>
        private List<ObsFiscoSAT> _ObsFiscoDetList = new List<ObsFiscoSAT>();
        #endregion
    }
}
