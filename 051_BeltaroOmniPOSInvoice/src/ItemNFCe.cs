/*
 * Describes one NFCe line item as a flat data-contract record, covering identification, quantities
 * and values, and one group of members per tax name. Each property mirrors a private field and,
 * apart from vFrete and IBSCBS, writes through the base class's SetProperty. Every member uses
 * EmitDefaultValue=false, so a null is left out of the output, and so is zero for the non-nullable
 * members nItem, orig, cMunFG, cListServ, qSelo and vTotTrib. The class computes nothing, so each
 * related value must be set on its own.
 */
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    [DataContract]
    public class ItemNFCe : BindableBase
    {
        #region Campos e Propriedades privados
        /// <summary>
        /// A plain int, so 0 counts as the default and is dropped from output; an item numbered 0
        /// would be sent with no nItem at all.
        /// </summary>
        private int _nItem;

        [DataMember(EmitDefaultValue = false)]
        public int nItem
        {
            get { return _nItem; }
            set { SetProperty(ref _nItem, value); }
        }

        /// <summary>
        /// Strings here are emitted whenever they are not null; no trimming or length check happens
        /// in this class.
        /// </summary>
        private string _cProd;

        [DataMember(EmitDefaultValue = false)]
        public string cProd
        {
            get { return _cProd; }
            set { SetProperty(ref _cProd, value); }
        }

        private string _xProd;

        [DataMember(EmitDefaultValue = false)]
        public string xProd
        {
            get { return _xProd; }
            set { SetProperty(ref _xProd, value); }
        }

        /// <summary>
        /// Held as a string, so the code is written out as text exactly as assigned, leading zeros
        /// included.
        /// </summary>
        private string _cEAN;

        [DataMember(EmitDefaultValue = false)]
        public string cEAN
        {
            get { return _cEAN; }
            set { SetProperty(ref _cEAN, value); }
        }

        private string _NCM;

        [DataMember(EmitDefaultValue = false)]
        public string NCM
        {
            get { return _NCM; }
            set { SetProperty(ref _NCM, value); }
        }

        private string _CFOP;

        [DataMember(EmitDefaultValue = false)]
        public string CFOP
        {
            get { return _CFOP; }
            set { SetProperty(ref _CFOP, value); }
        }

        private string _uCom;

        [DataMember(EmitDefaultValue = false)]
        public string uCom
        {
            get { return _uCom; }
            set { SetProperty(ref _uCom, value); }
        }

        /// <summary>
        /// Nothing here derives vProd from qCom and vUnCom; with qCom 2 and vUnCom 3.50 the caller
        /// must set vProd to 7.00 itself, since changing one property never updates another.
        /// </summary>
        private decimal? _qCom;

        [DataMember(EmitDefaultValue = false)]
        public decimal? qCom
        {
            get { return _qCom; }
            set { SetProperty(ref _qCom, value); }
        }

        private decimal? _vUnCom;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnCom
        {
            get { return _vUnCom; }
            set { SetProperty(ref _vUnCom, value); }
        }

        private decimal? _vProd;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vProd
        {
            get { return _vProd; }
            set { SetProperty(ref _vProd, value); }
        }

        /// <summary>
        /// Nullable decimals separate "absent" from zero: null is omitted, but a discount of 0 is a
        /// set value and is written out.
        /// </summary>
        private decimal? _vDesc;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vDesc
        {
            get { return _vDesc; }
            set { SetProperty(ref _vDesc, value); }
        }

        private decimal? _vOutro;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vOutro
        {
            get { return _vOutro; }
            set { SetProperty(ref _vOutro, value); }
        }

        /// <summary>
        /// Unlike modBC below, orig is a non-nullable byte, so the value 0 equals the default and
        /// is omitted from output.
        /// </summary>
        private byte _orig;

        [DataMember(EmitDefaultValue = false)]
        public byte orig
        {
            get { return _orig; }
            set { SetProperty(ref _orig, value); }
        }

        /// <summary>
        /// Nullable byte, so 0 here is emitted and only null is left out.
        /// </summary>
        private byte? _modBC;

        [DataMember(EmitDefaultValue = false)]
        public byte? modBC
        {
            get { return _modBC; }
            set { SetProperty(ref _modBC, value); }
        }

        private decimal? _pRedBC;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pRedBC
        {
            get { return _pRedBC; }
            set { SetProperty(ref _pRedBC, value); }
        }

        /// <summary>
        /// Base, rate and value are independent fields; vICMS is not computed from vBC and pICMS
        /// here.
        /// </summary>
        private decimal? _vBC;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC
        {
            get { return _vBC; }
            set { SetProperty(ref _vBC, value); }
        }

        private decimal? _pICMS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pICMS
        {
            get { return _pICMS; }
            set { SetProperty(ref _pICMS, value); }
        }

        private decimal? _vICMS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMS
        {
            get { return _vICMS; }
            set { SetProperty(ref _vICMS, value); }
        }

        /// <summary>
        /// Substituição Tributária
        /// </summary>
        private decimal? _vBCSTRet;

        /// <summary>
        /// vBCSTRet and vICMSSTRet are the two members grouped under the comment above; both are
        /// nullable and omitted while null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? vBCSTRet
        {
            get { return _vBCSTRet; }
            set { SetProperty(ref _vBCSTRet, value); }
        }

        /// <summary>
        /// Substituição Tributária
        /// </summary>
        private decimal? _vICMSSTRet;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMSSTRet
        {
            get { return _vICMSSTRet; }
            set { SetProperty(ref _vICMSSTRet, value); }
        }

        /// <summary>
        /// One string property holds whichever code the caller assigns, and the class does not
        /// check which kind it is.
        /// </summary>
        private string _CST_CSOSN;

        [DataMember(EmitDefaultValue = false)]
        public string CST_CSOSN
        {
            get { return _CST_CSOSN; }
            set { SetProperty(ref _CST_CSOSN, value); }
        }

        #region Desoneração ICMS

        /// <summary>
        /// A string member, so the value is passed on as given and is omitted only while null.
        /// </summary>
        private string _motDesICMS;

        [DataMember(EmitDefaultValue = false)]
        public string motDesICMS
        {
            get { return _motDesICMS; }
            set { SetProperty(ref _motDesICMS, value); }
        }

        #endregion

        #region Crédito de Icms (Simples Nacional)
        /// <summary>
        /// Set pCredSN and vCredICMSSN together if both are needed, because the class never derives
        /// one from the other.
        /// </summary>
        private decimal? _pCredSN;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pCredSN
        {
            get { return _pCredSN; }
            set { SetProperty(ref _pCredSN, value); }
        }

        private decimal? _vCredICMSSN;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vCredICMSSN
        {
            get { return _vCredICMSSN; }
            set { SetProperty(ref _vCredICMSSN, value); }
        }
        #endregion

        #region ISSQN
        /// <summary>
        /// Members of this group carry an _ISSQN suffix so they do not clash with the similarly
        /// named members of the other groups.
        /// </summary>
        private decimal? _vBC_ISSQN;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_ISSQN
        {
            get { return _vBC_ISSQN; }
            set { SetProperty(ref _vBC_ISSQN, value); }
        }

        private decimal? _vAliq_ISSQN;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliq_ISSQN
        {
            get { return _vAliq_ISSQN; }
            set { SetProperty(ref _vAliq_ISSQN, value); }
        }

        private decimal? _vISSQN;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vISSQN
        {
            get { return _vISSQN; }
            set { SetProperty(ref _vISSQN, value); }
        }

        /// <summary>
        /// Non-nullable int, so 0 means absent in the output; any other value, once stored as an
        /// int, is written without leading zeros.
        /// </summary>
        private int _cMunFG;

        [DataMember(EmitDefaultValue = false)]
        public int cMunFG
        {
            get { return _cMunFG; }
            set { SetProperty(ref _cMunFG, value); }
        }

        /// <summary>
        /// Same rule as cMunFG: stored as int, and dropped from output when 0.
        /// </summary>
        private int _cListServ;

        [DataMember(EmitDefaultValue = false)]
        public int cListServ
        {
            get { return _cListServ; }
            set { SetProperty(ref _cListServ, value); }
        }
        #endregion

        private string _cSitTrib;

        [DataMember(EmitDefaultValue = false)]
        public string cSitTrib
        {
            get { return _cSitTrib; }
            set { SetProperty(ref _cSitTrib, value); }
        }

        private string _clEnq;

        [DataMember(EmitDefaultValue = false)]
        public string clEnq
        {
            get { return _clEnq; }
            set { SetProperty(ref _clEnq, value); }
        }

        /// <summary>
        /// cSelo and qSelo pair up, but qSelo is a non-nullable int, so a count of 0 is never
        /// written.
        /// </summary>
        private string _cSelo;

        [DataMember(EmitDefaultValue = false)]
        public string cSelo
        {
            get { return _cSelo; }
            set { SetProperty(ref _cSelo, value); }
        }

        private int _qSelo;

        [DataMember(EmitDefaultValue = false)]
        public int qSelo
        {
            get { return _qSelo; }
            set { SetProperty(ref _qSelo, value); }
        }

        private string _cEnq;

        [DataMember(EmitDefaultValue = false)]
        public string cEnq
        {
            get { return _cEnq; }
            set { SetProperty(ref _cEnq, value); }
        }

        /// <summary>
        /// The IPI group shares the pattern of the PIS and COFINS groups: a CST string plus
        /// nullable base, rate and value members.
        /// </summary>
        private string _CST_IPI;

        [DataMember(EmitDefaultValue = false)]
        public string CST_IPI
        {
            get { return _CST_IPI; }
            set { SetProperty(ref _CST_IPI, value); }
        }

        private decimal? _vBC_IPI;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_IPI
        {
            get { return _vBC_IPI; }
            set { SetProperty(ref _vBC_IPI, value); }
        }

        private decimal? _pIPI;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pIPI
        {
            get { return _pIPI; }
            set { SetProperty(ref _pIPI, value); }
        }

        /// <summary>
        /// qUnid and vUnid are nullable, so a per-unit pair can be left unset while a
        /// percentage-based pair is filled, and the other way round.
        /// </summary>
        private decimal? _qUnid;

        [DataMember(EmitDefaultValue = false)]
        public decimal? qUnid
        {
            get { return _qUnid; }
            set { SetProperty(ref _qUnid, value); }
        }

        private decimal? _vUnid;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnid
        {
            get { return _vUnid; }
            set { SetProperty(ref _vUnid, value); }
        }

        /// <summary>
        /// CST_PIS is a string, so its text is sent as assigned.
        /// </summary>
        private string _CST_PIS;

        [DataMember(EmitDefaultValue = false)]
        public string CST_PIS
        {
            get { return _CST_PIS; }
            set { SetProperty(ref _CST_PIS, value); }
        }

        private decimal? _vBC_PIS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_PIS
        {
            get { return _vBC_PIS; }
            set { SetProperty(ref _vBC_PIS, value); }
        }

        private decimal? _pPIS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pPIS
        {
            get { return _pPIS; }
            set { SetProperty(ref _pPIS, value); }
        }

        private decimal? _vPIS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vPIS
        {
            get { return _vPIS; }
            set { SetProperty(ref _vPIS, value); }
        }

        /// <summary>
        /// The quantity-based base and rate form a second, separate pair next to vBC_PIS and pPIS;
        /// nothing here picks between the two.
        /// </summary>
        private decimal? _qBCProd_PIS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? qBCProd_PIS
        {
            get { return _qBCProd_PIS; }
            set { SetProperty(ref _qBCProd_PIS, value); }
        }

        private decimal? _vAliqProd_PIS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliqProd_PIS
        {
            get { return _vAliqProd_PIS; }
            set { SetProperty(ref _vAliqProd_PIS, value); }
        }

        /// <summary>
        /// The COFINS group mirrors PIS member for member, using the _COF suffix, except that the
        /// rate and value are named pCOFINS and vCOFINS.
        /// </summary>
        private string _CST_COF;

        [DataMember(EmitDefaultValue = false)]
        public string CST_COF
        {
            get { return _CST_COF; }
            set { SetProperty(ref _CST_COF, value); }
        }

        private decimal? _vBC_COF;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_COF
        {
            get { return _vBC_COF; }
            set { SetProperty(ref _vBC_COF, value); }
        }

        private decimal? _pCOFINS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pCOFINS
        {
            get { return _pCOFINS; }
            set { SetProperty(ref _pCOFINS, value); }
        }

        private decimal? _vCOFINS;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vCOFINS
        {
            get { return _vCOFINS; }
            set { SetProperty(ref _vCOFINS, value); }
        }

        private decimal? _qBCProd_COF;

        [DataMember(EmitDefaultValue = false)]
        public decimal? qBCProd_COF
        {
            get { return _qBCProd_COF; }
            set { SetProperty(ref _qBCProd_COF, value); }
        }

        private decimal? _vAliqProd_COF;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliqProd_COF
        {
            get { return _vAliqProd_COF; }
            set { SetProperty(ref _vAliqProd_COF, value); }
        }

        /// <summary>
        /// A free-text string for the item, omitted while null.
        /// </summary>
        private string _infAdProd;

        [DataMember(EmitDefaultValue = false)]
        public string infAdProd
        {
            get { return _infAdProd; }
            set { SetProperty(ref _infAdProd, value); }
        }

        /// <summary>
        /// vIPI sits apart from the other IPI members but follows the same nullable rule.
        /// </summary>
        private decimal? _vIPI;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vIPI
        {
            get { return _vIPI; }
            set { SetProperty(ref _vIPI, value); }
        }

        /// <summary>
        /// Non-nullable decimal, so a total of exactly 0 equals the default and is left out, while
        /// any non-zero amount is written.
        /// </summary>
        private decimal _vTotTrib;

        [DataMember(EmitDefaultValue = false)]
        public decimal vTotTrib
        {
            get { return _vTotTrib; }
            set { SetProperty(ref _vTotTrib, value); }
        }

        private decimal? _cEANTrib;

        [DataMember(EmitDefaultValue = false)]
        public decimal? cEANTrib
        {
            get { return _cEANTrib; }
            set { SetProperty(ref _cEANTrib, value); }
        }

        private string _uTrib;

        [DataMember(EmitDefaultValue = false)]
        public string uTrib
        {
            get { return _uTrib; }
            set { SetProperty(ref _uTrib, value); }
        }

        /// <summary>
        /// qTrib and vUnTrib are set independently of qCom and vUnCom, and nothing copies one pair
        /// into the other.
        /// </summary>
        private decimal? _qTrib;

        [DataMember(EmitDefaultValue = false)]
        public decimal? qTrib
        {
            get { return _qTrib; }
            set { SetProperty(ref _qTrib, value); }
        }

        private decimal? _vUnTrib;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnTrib
        {
            get { return _vUnTrib; }
            set { SetProperty(ref _vUnTrib, value); }
        }

        private string _CEST;

        [DataMember(EmitDefaultValue = false)]
        public string CEST
        {
            get { return _CEST; }
            set { SetProperty(ref _CEST, value); }
        }

        /// <summary>
        /// vFCP, vBcFCP and pFCP are three separate nullable values with no computation linking
        /// them.
        /// </summary>
        private decimal? _vFCP;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vFCP
        {
            get { return _vFCP; }
            set { SetProperty(ref _vFCP, value); }
        }

        private decimal? _vBcFCP;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBcFCP
        {
            get { return _vBcFCP; }
            set { SetProperty(ref _vBcFCP, value); }
        }

        private decimal? _pFCP;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pFCP
        {
            get { return _pFCP; }
            set { SetProperty(ref _pFCP, value); }
        }

        /// <summary>
        /// The Efet members stand alone; setting them does not change pICMS, vICMS, vBC or pRedBC.
        /// </summary>
        private decimal? _pICMSEfet;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pICMSEfet
        {
            get { return _pICMSEfet; }
            set { SetProperty(ref _pICMSEfet, value); }
        }

        private decimal? _vICMSEfet;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMSEfet
        {
            get { return _vICMSEfet; }
            set { SetProperty(ref _vICMSEfet, value); }
        }

        private decimal? _vBCEfet;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBCEfet
        {
            get { return _vBCEfet; }
            set { SetProperty(ref _vBCEfet, value); }
        }

        private decimal? _pRedBCEfet;

        [DataMember(EmitDefaultValue = false)]
        public decimal? pRedBCEfet
        {
            get { return _pRedBCEfet; }
            set { SetProperty(ref _pRedBCEfet, value); }
        }

        private string _cBenef;

        [DataMember(EmitDefaultValue = false)]
        public string cBenef
        {
            get { return _cBenef; }
            set { SetProperty(ref _cBenef, value); }
        }

        /// <summary>
        /// vICMSDeson goes together with motDesICMS and indDeduzDeson, but the class does not
        /// require that they are set together.
        /// </summary>
        private decimal? _vICMSDeson;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMSDeson
        {
            get { return _vICMSDeson; }
            set { SetProperty(ref _vICMSDeson, value); }
        }

        /// <summary>
        /// The setter writes the field directly and skips SetProperty, so whatever that call does
        /// on change is not done for vFrete.
        /// </summary>
        private decimal? _vFrete;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vFrete
        {
            get { return _vFrete; }
            set { _vFrete = value; }
        }

        /// <summary>
        /// Nullable int, so null is omitted while 0 is a set value and is written.
        /// </summary>
        private int? _indDeduzDeson;

        [DataMember(EmitDefaultValue = false)]
        public int? indDeduzDeson
        {
            get { return _indDeduzDeson; }
            set { SetProperty(ref _indDeduzDeson, value); }
        }

        private decimal? _vItem;

        [DataMember(EmitDefaultValue = false)]
        public decimal? vItem
        {
            get { return _vItem; }
            set { SetProperty(ref _vItem, value); }
        }

        /// <summary>
        /// Both fields are declared together ahead of their two properties; vBCIBSCBS is held as a
        /// string, so its number format is whatever text the caller assigns.
        /// </summary>
        private string _cClassTrib;
        private string _vBCIBSCBS;

        [DataMember(EmitDefaultValue = false)]
        public string cClassTrib
        {
            get { return _cClassTrib; } 
            set { SetProperty(ref _cClassTrib , value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string vBCIBSCBS
        {
            get { return _vBCIBSCBS; }
            set { SetProperty(ref _vBCIBSCBS , value); }
        }

        /// <summary>
        /// An auto-property without SetProperty; a null leaves the whole nested value out of the
        /// output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public IBSCBS IBSCBS { get; set; } 

        #endregion
    }
}
