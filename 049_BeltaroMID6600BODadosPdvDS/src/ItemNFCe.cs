// ReSharper disable once CheckNamespace
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds the data of one item as a flat record: each scalar value lives in a private field
    /// behind a public property whose getter and setter only read and write that field, with no
    /// computation, validation or cross-field check. The three collection properties at the end
    /// differ only in that their getters replace a null field with a new empty List and keep it.
    /// The attributes let one object travel through DataContractSerializer under fixed member
    /// names, through XmlSerializer with every scalar written as an XML attribute, and through
    /// field-level binary serialization, and they describe every scalar to data-annotation
    /// consumers such as generated forms. Because the data contract sets IsReference to false, an
    /// item reachable twice in one object graph is written twice and read back as two separate
    /// objects. No call order is required: values may be set in any sequence, and the class derives
    /// none of them from another.
    /// </summary>
    [Serializable] // necessário para usar no PDV e SAT
    [DataContract(IsReference = false, Name = "ItemNFCe")]
    public class ItemNFCe
    {
        /// <summary>
        /// Backing fields for the scalar properties below. Every scalar property reads and writes
        /// its own field directly, so a field and its property always hold the same value. Binary
        /// serialization, enabled by the Serializable attribute, copies these private fields as
        /// they are. DataContractSerializer and XmlSerializer go through the public properties
        /// instead. A freshly built item exposes CLR defaults: null for strings and nullable
        /// fields, and 0 for plain numeric fields.
        /// </summary>
        private int _nItem;
        private string _cProd;
        private string _xProd;
        private string _cEAN;
        private string _NCM;
        /// <summary>
        /// A plain int, so an unset value and an explicit 0 look the same to every reader and
        /// serializer.
        /// </summary>
        private int _CFOP;
        private string _uCom;
        /// <summary>
        /// The double? fields from here on can tell "not set" (null) apart from an explicit 0. C#
        /// lifted arithmetic keeps that apart: if either operand is null the result is null, e.g.
        /// qCom null times vUnCom 5.0 gives null, not 0. A consumer that computes with these values
        /// must handle null itself before rounding or summing.
        /// </summary>
        private double? _qCom;
        private double? _vUnCom;
        private double? _vProd;
        private double? _vDesc;
        private double? _vOutro;
        /// <summary>
        /// A non-nullable byte in the range 0 to 255. It starts at 0, and unlike the byte? field
        /// that follows, an unset value cannot be told apart from 0.
        /// </summary>
        private byte _orig;
        private byte? _modBC;
        private double? _pRedBC;
        private double? _vBC;
        private double? _pICMS;
        private double? _vICMS;
        private double? _vBCSTRet;
        private double? _vICMSSTRet;
        /// <summary>
        /// The one backing field that the setDefaults path of the constructor refers to. Nothing
        /// else in the constructor touches a field.
        /// </summary>
        private string _CST_CSOSN;
        /// <summary>
        /// A plain int between nullable neighbours: it is never null and starts at 0.
        /// </summary>
        private int _motDesICMS;
        private double? _pCredSN;
        private double? _vCredICMSSN;
        private double? _vBC_ISSQN;
        private double? _vAliq_ISSQN;
        private double? _vISSQN;
        private int _cMunFG;
        private string _cListServ;
        private string _clEnq;
        private string _cSelo;
        private int _qSelo;
        private string _cEnq;
        private string _CST_IPI;
        private double? _vBC_IPI;
        private double? _pIPI;
        private double? _qUnid;
        private double? _vUnid;
        private string _CST_PIS;
        private double? _vBC_PIS;
        private double? _pPIS;
        private double? _vPIS;
        private double? _qBCProd_PIS;
        private double? _vAliqProd_PIS;
        private string _CST_COF;
        private double? _vBC_COF;
        private double? _pCOFINS;
        private double? _vCOFINS;
        private double? _qBCProd_COF;
        private double? _vAliqProd_COF;
        private string _infAdProd;
        private double? _vIPI;
        /// <summary>
        /// A plain double among double? fields, so it cannot be null. An item that is never given
        /// this value still carries 0, and that 0 is serialized like any real value.
        /// </summary>
        private double _vTotTrib;
        private string _cEANTrib;
        private string _uTrib;
        private double? _qTrib;
        private double? _vUnTrib;
        private double? _vDeducao_ISSQN;
        private double? _vOutro_ISSQN;
        private double? _vDescIncond_ISSQN;
        private double? _vDescCond_ISSQN;
        private double? _vISSRet_ISSQN;
        private string _indISS_ISSQN;
        private string _cServico_ISSQN;
        private int _cMun_ISSQN;
        private string _cPais_ISSQN;
        private string _nProcesso_ISSQN;
        private string _indIncentivo_ISSQN;
        private string _EXTIPI;
        private string _indRegra;
        private string _cServTribMun_ISSQN;
        private string _cNatOp_ISSQN;
        private string _cProdANP;
        private string _CODIF;
        private double? _qTemp;
        private string _UFCons;
        private double? _qBCProd;
        private double? _vAliqProd;
        private double? _vCIDE;
        private double? _pMixGN;
        private double? _pMVAST;
        private byte? _modBCST;
        private double? _pRedBCST;
        private double? _vBCST;
        private double? _pICMSST;
        private double? _vICMSST;
        private double? _vICMSDeson;
        private double? _pICMS_SAT;
        private string _nBico;
        private string _nBomba;
        private string _nTanque;
        private double? _vEncIni;
        private double? _vEncFin;
        private string _nItem_Classifica;
        private string _CEST;
        private double? _vFrete;
        private double? _vSeg;
        private string _xPed;
        private string _nItemPed;
        /// <summary>
        /// These eight amounts are plain doubles, not double?, unlike most amounts above. They
        /// cannot carry "absent": an untouched item holds 0 in each. Because EmitDefaultValue is
        /// true, that 0 is also written to the data contract output.
        /// </summary>
        private double _vBCUFDest;
        private double _pFCPUFDest;
        private double _pICMSUFDest;
        private double _pICMSInter;
        private double _pICMSInterPart;
        private double _vFCPUFDest;
        private double _vICMSUFDest;
        private double _vICMSUFRemet;
        private string _cProdANVISA;
        private string _medNumLote;
        /// <summary>
        /// A plain int count that defaults to 0.
        /// </summary>
        private int _medQtdLote;
        /// <summary>
        /// DateTime is a value type, so these two fields start at default(DateTime), that is
        /// DateTime.MinValue, rather than null. Readers cannot tell an unset date from that minimum
        /// value. The class also does not compare the two dates with each other.
        /// </summary>
        private DateTime _medVal;
        private DateTime _medFabr;
        private double _vPMC;
        private string _descANP;
        private double? _pGLP;
        private double? _pGNn;
        private double? _pGNi;
        private double? _vPart;
        private double? _pFCP;
        /// <summary>
        /// Held as an int, unlike the double? fields around it: it is never null, starts at 0 and
        /// holds only whole numbers. A double needs an explicit cast to be stored here, and such a
        /// cast truncates toward zero, e.g. (int)2.75 stores 2 and (int)-2.75 stores -2.
        /// </summary>
        private int _vFCP;
        private double? _vBCFCPST;
        private double? _pFCPST;
        private double? _vFCPST;
        private double? _pFCPSTRet;
        private double? _vFCPSTRet;
        private double? _pST;
        private double? _vBCFCP;
        private double? _vBCFCPSTRet;
        private double? _vBCFCPUFDest;
        private string _indEscala;
        private string _CNPJFab;
        private string _cBenef;
        /// <summary>
        /// The collection fields start as null. They stay null until a getter below first reads
        /// them or a setter assigns them. Binary serialization copies them as they are, so null
        /// stays null in that stream. The concrete object assigned here is what gets serialized, so
        /// it must itself be a serializable type. A List&lt;T&gt; is one.
        /// </summary>
        private System.Collections.Generic.IEnumerable<NVEXML> _NVEXMLList;
        private System.Collections.Generic.IEnumerable<ObsFiscoDet> _ObsFiscoDetList;
        private System.Collections.Generic.IEnumerable<Rastro> _RastroList;

        /// <summary>
        /// Parameterless constructor; it only chains to the overload with setDefaults true.
        /// XmlSerializer requires a public parameterless constructor and calls it when it reads.
        /// DataContractSerializer creates instances without running any constructor. Code placed in
        /// either constructor therefore does not run for objects that DataContractSerializer reads
        /// back.
        /// </summary>
        public ItemNFCe()
            : this(true)
        {
        }

        /// <summary>
        /// Passing false skips the block below entirely. Either way, no field other than the one
        /// named in that block is assigned here, so every other value starts at its CLR default
        /// until a caller or deserializer sets it.
        /// </summary>
        public ItemNFCe(bool setDefaults)
        {
            if (setDefaults)
            {
                this.CST_CSOSN = CST_CSOSN;
            }
        }

        /// <summary>
        /// nItem is the only member marked with Key, which tells data-annotation consumers to treat
        /// it as the item's identity. The class does not check uniqueness or range, so two items
        /// with the same number, or with 0 or a negative number, are accepted as they are.
        /// ResourceType is null, so the Display name "Item" is used as literal text, not as a
        /// resource key.
        /// </summary>
        [DataMember(Name = "nItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Key]
        [Display(Name = "Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        
        public int nItem
        {
            // Returns the stored number as is; it is 0 when nothing has been assigned.
            get { return _nItem; }
        
            // Stores any int, including 0 and negative values, with no check against other items.
            set { this._nItem = value; }
        }

        /// <summary>
        /// The DataMember Name pins the name used on the wire. Renaming the C# property keeps
        /// serialized data compatible, but editing this Name string changes the contract and breaks
        /// data written or expected under the old name. The same rule applies to every DataMember
        /// in the class.
        /// </summary>
        [DataMember(Name = "cProd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cProd", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cProd
        {
            // Returns null until a value is set. For XmlSerializer a null string attribute is
            // omitted. For DataContractSerializer, EmitDefaultValue true makes a null string
            // appear as an explicit nil element instead of being skipped.
            get { return _cProd; }
        
            // Stores the string as given, with no trimming, length check or normalisation.
            set { this._cProd = value; }
        }

        /// <summary>
        /// No length limit or trimming is applied. Any limit is left to the code that consumes the
        /// item.
        /// </summary>
        [DataMember(Name = "xProd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "xProd", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string xProd
        {
            get { return _xProd; }
        
            set { this._xProd = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and non-digit characters survive every round trip.
        /// The int-typed codes elsewhere in the class, such as CFOP, would lose leading zeros.
        /// </summary>
        [DataMember(Name = "cEAN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cEAN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cEAN
        {
            get { return _cEAN; }
        
            set { this._cEAN = value; }
        }

        /// <summary>
        /// A string code. The blank line between the attributes and the property has no effect: the
        /// attributes still apply to NCM.
        /// </summary>
        [DataMember(Name = "NCM", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "NCM", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        public string NCM
        {
            get { return _NCM; }
        
            set { this._NCM = value; }
        }

        /// <summary>
        /// An int, so a leading zero cannot be represented and 0 doubles as "not set". Values are
        /// stored without range checking.
        /// </summary>
        [DataMember(Name = "CFOP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int CFOP
        {
            get { return _CFOP; }
        
            set { this._CFOP = value; }
        }

        [DataMember(Name = "uCom", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "uCom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string uCom
        {
            get { return _uCom; }
        
            set { this._uCom = value; }
        }

        /// <summary>
        /// A nullable quantity: null means "not supplied", 0 means an explicit zero quantity.
        /// </summary>
        [DataMember(Name = "qCom", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "qCom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qCom
        {
            get { return _qCom; }
        
            set { this._qCom = value; }
        }

        /// <summary>
        /// Not linked to qCom or vProd inside the class. Setting qCom to 2 and vUnCom to 3.5 does
        /// not make vProd 7: vProd keeps whatever was last assigned to it. Any such product has to
        /// be computed by the caller.
        /// </summary>
        [DataMember(Name = "vUnCom", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vUnCom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vUnCom
        {
            get { return _vUnCom; }
        
            set { this._vUnCom = value; }
        }

        /// <summary>
        /// Stored independently of quantity, unit value, discount and other amounts. Nothing here
        /// recomputes or checks it when those change.
        /// </summary>
        [DataMember(Name = "vProd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vProd", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vProd
        {
            get { return _vProd; }
        
            set { this._vProd = value; }
        }

        /// <summary>
        /// No sign or range check: a negative discount, or one larger than vProd, is kept as given.
        /// </summary>
        [DataMember(Name = "vDesc", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vDesc", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vDesc
        {
            get { return _vDesc; }
        
            set { this._vDesc = value; }
        }

        /// <summary>
        /// Stored as given. It does not change vProd or any other amount.
        /// </summary>
        [DataMember(Name = "vOutro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vOutro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vOutro
        {
            get { return _vOutro; }
        
            set { this._vOutro = value; }
        }

        /// <summary>
        /// A byte, so a constant above 255 fails to compile. A value from an int variable needs an
        /// explicit cast, which in the default unchecked context wraps: (byte)256 stores 0 and
        /// (byte)300 stores 44.
        /// </summary>
        [DataMember(Name = "orig", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "orig", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        public byte orig
        {
            get { return _orig; }
        
            set { this._orig = value; }
        }

        /// <summary>
        /// A nullable byte: null and 0 are distinct here, unlike the plain byte orig above.
        /// </summary>
        [DataMember(Name = "modBC", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "modBC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte? modBC
        {
            get { return _modBC; }
        
            set { this._modBC = value; }
        }

        /// <summary>
        /// A nullable percentage-style value with no range check: negative numbers and numbers over
        /// 100 are stored unchanged.
        /// </summary>
        [DataMember(Name = "pRedBC", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "pRedBC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pRedBC
        {
            get { return _pRedBC; }
        
            set { this._pRedBC = value; }
        }

        /// <summary>
        /// The class does not derive this from vProd, vDesc or pRedBC; it holds only what the
        /// caller assigns.
        /// </summary>
        [DataMember(Name = "vBC", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBC
        {
            get { return _vBC; }
        
            set { this._vBC = value; }
        }

        /// <summary>
        /// vICMS is not calculated from this rate and vBC. Changing one leaves the others
        /// untouched.
        /// </summary>
        [DataMember(Name = "pICMS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "pICMS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pICMS
        {
            get { return _pICMS; }
        
            set { this._pICMS = value; }
        }

        /// <summary>
        /// An independent stored value; nothing here keeps it equal to a product of base and rate.
        /// </summary>
        [DataMember(Name = "vICMS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vICMS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vICMS
        {
            get { return _vICMS; }
        
            set { this._vICMS = value; }
        }

        /// <summary>
        /// A nullable amount, stored independently of vBC and vICMS above.
        /// </summary>
        [DataMember(Name = "vBCSTRet", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBCSTRet", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBCSTRet
        {
            get { return _vBCSTRet; }
        
            set { this._vBCSTRet = value; }
        }

        /// <summary>
        /// Stored as given; it is not checked against vBCSTRet.
        /// </summary>
        [DataMember(Name = "vICMSSTRet", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vICMSSTRet", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vICMSSTRet
        {
            get { return _vICMSSTRet; }
        
            set { this._vICMSSTRet = value; }
        }

        /// <summary>
        /// A string code, so values keep their exact characters, leading zeros included. This is
        /// the property the setDefaults branch of the constructor names.
        /// </summary>
        [DataMember(Name = "CST_CSOSN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        public string CST_CSOSN
        {
            get { return _CST_CSOSN; }
        
            set { this._CST_CSOSN = value; }
        }

        /// <summary>
        /// A plain int that defaults to 0, so an unset value and 0 cannot be told apart.
        /// </summary>
        [DataMember(Name = "motDesICMS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "motDesICMS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int motDesICMS
        {
            get { return _motDesICMS; }
        
            set { this._motDesICMS = value; }
        }

        /// <summary>
        /// Nullable, so "no rate" (null) and a zero rate stay distinct.
        /// </summary>
        [DataMember(Name = "pCredSN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "pCredSN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pCredSN
        {
            get { return _pCredSN; }
        
            set { this._pCredSN = value; }
        }

        /// <summary>
        /// Not computed from pCredSN; the caller assigns both values separately.
        /// </summary>
        [DataMember(Name = "vCredICMSSN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vCredICMSSN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vCredICMSSN
        {
            get { return _vCredICMSSN; }
        
            set { this._vCredICMSSN = value; }
        }

        /// <summary>
        /// The _ISSQN suffix groups these members by name only. The class adds no rule tying them
        /// together or to the ICMS-named members.
        /// </summary>
        [DataMember(Name = "vBC_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_ISSQN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBC_ISSQN
        {
            get { return _vBC_ISSQN; }
        
            set { this._vBC_ISSQN = value; }
        }

        [DataMember(Name = "vAliq_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vAliq_ISSQN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vAliq_ISSQN
        {
            get { return _vAliq_ISSQN; }
        
            set { this._vAliq_ISSQN = value; }
        }

        /// <summary>
        /// Not derived from vBC_ISSQN and vAliq_ISSQN; each of the three is stored separately.
        /// </summary>
        [DataMember(Name = "vISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vISSQN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vISSQN
        {
            get { return _vISSQN; }
        
            set { this._vISSQN = value; }
        }

        /// <summary>
        /// An int code that defaults to 0, with no range check.
        /// </summary>
        [DataMember(Name = "cMunFG", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cMunFG", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int cMunFG
        {
            get { return _cMunFG; }
        
            set { this._cMunFG = value; }
        }

        [DataMember(Name = "cListServ", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cListServ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cListServ
        {
            get { return _cListServ; }
        
            set { this._cListServ = value; }
        }

        [DataMember(Name = "clEnq", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "clEnq", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string clEnq
        {
            get { return _clEnq; }
        
            set { this._clEnq = value; }
        }

        /// <summary>
        /// A string code, paired by name with the int count qSelo below; the class does not check
        /// one against the other.
        /// </summary>
        [DataMember(Name = "cSelo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cSelo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cSelo
        {
            get { return _cSelo; }
        
            set { this._cSelo = value; }
        }

        /// <summary>
        /// A plain int count: it can be negative, and it defaults to 0.
        /// </summary>
        [DataMember(Name = "qSelo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "qSelo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int qSelo
        {
            get { return _qSelo; }
        
            set { this._qSelo = value; }
        }

        [DataMember(Name = "cEnq", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cEnq", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cEnq
        {
            get { return _cEnq; }
        
            set { this._cEnq = value; }
        }

        /// <summary>
        /// A string code. The IPI-named members that follow are stored independently of one
        /// another.
        /// </summary>
        [DataMember(Name = "CST_IPI", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "CST_IPI", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CST_IPI
        {
            get { return _CST_IPI; }
        
            set { this._CST_IPI = value; }
        }

        [DataMember(Name = "vBC_IPI", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_IPI", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBC_IPI
        {
            get { return _vBC_IPI; }
        
            set { this._vBC_IPI = value; }
        }

        /// <summary>
        /// Not applied to vBC_IPI inside the class; vIPI further down is set separately.
        /// </summary>
        [DataMember(Name = "pIPI", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "pIPI", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pIPI
        {
            get { return _pIPI; }
        
            set { this._pIPI = value; }
        }

        /// <summary>
        /// qUnid and vUnid are both nullable and are never multiplied here.
        /// </summary>
        [DataMember(Name = "qUnid", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "qUnid", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qUnid
        {
            get { return _qUnid; }
        
            set { this._qUnid = value; }
        }

        [DataMember(Name = "vUnid", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vUnid", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vUnid
        {
            get { return _vUnid; }
        
            set { this._vUnid = value; }
        }

        /// <summary>
        /// The Display name is a separate string from the DataMember name, so the UI label and the
        /// serialized name are independent. Changing one has no effect on the other or on XML
        /// attribute naming, which follows the property name.
        /// </summary>
        [DataMember(Name = "CST_PIS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "CTS_PIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        public string CST_PIS
        {
            get { return _CST_PIS; }
        
            set { this._CST_PIS = value; }
        }

        /// <summary>
        /// The PIS-named amounts are kept separately. vPIS is not derived from vBC_PIS and pPIS, or
        /// from qBCProd_PIS and vAliqProd_PIS.
        /// </summary>
        [DataMember(Name = "vBC_PIS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_PIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBC_PIS
        {
            get { return _vBC_PIS; }
        
            set { this._vBC_PIS = value; }
        }

        [DataMember(Name = "pPIS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "pPIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pPIS
        {
            get { return _pPIS; }
        
            set { this._pPIS = value; }
        }

        [DataMember(Name = "vPIS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vPIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vPIS
        {
            get { return _vPIS; }
        
            set { this._vPIS = value; }
        }

        /// <summary>
        /// qBCProd_PIS and vAliqProd_PIS are nullable and independent of the percentage-based pair
        /// above. The class lets both pairs be set at once.
        /// </summary>
        [DataMember(Name = "qBCProd_PIS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "qBCProd_PIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qBCProd_PIS
        {
            get { return _qBCProd_PIS; }
        
            set { this._qBCProd_PIS = value; }
        }

        [DataMember(Name = "vAliqProd_PIS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vAliqProd_PIS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vAliqProd_PIS
        {
            get { return _vAliqProd_PIS; }
        
            set { this._vAliqProd_PIS = value; }
        }

        /// <summary>
        /// A string code for the COF-named group that follows. As with the PIS group, none of its
        /// amounts is computed inside the class.
        /// </summary>
        [DataMember(Name = "CST_COF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "CST_COF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CST_COF
        {
            get { return _CST_COF; }
        
            set { this._CST_COF = value; }
        }

        [DataMember(Name = "vBC_COF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_COF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBC_COF
        {
            get { return _vBC_COF; }
        
            set { this._vBC_COF = value; }
        }

        [DataMember(Name = "pCOFINS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "pCOFINS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pCOFINS
        {
            get { return _pCOFINS; }
        
            set { this._pCOFINS = value; }
        }

        /// <summary>
        /// Stored as given; it is not reconciled with vBC_COF and pCOFINS.
        /// </summary>
        [DataMember(Name = "vCOFINS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vCOFINS", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vCOFINS
        {
            get { return _vCOFINS; }
        
            set { this._vCOFINS = value; }
        }

        /// <summary>
        /// Nullable quantity and rate pair, independent of the percentage-based pair above.
        /// </summary>
        [DataMember(Name = "qBCProd_COF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "qBCProd_COF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qBCProd_COF
        {
            get { return _qBCProd_COF; }
        
            set { this._qBCProd_COF = value; }
        }

        [DataMember(Name = "vAliqProd_COF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vAliqProd_COF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vAliqProd_COF
        {
            get { return _vAliqProd_COF; }
        
            set { this._vAliqProd_COF = value; }
        }

        /// <summary>
        /// Free text with no length limit or content check. For XmlSerializer it is written as an
        /// attribute value, so it cannot hold XML child content.
        /// </summary>
        [DataMember(Name = "infAdProd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "infAdProd", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string infAdProd
        {
            get { return _infAdProd; }
        
            set { this._infAdProd = value; }
        }

        /// <summary>
        /// A nullable amount, set independently of vBC_IPI and pIPI.
        /// </summary>
        [DataMember(Name = "vIPI", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vIPI", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vIPI
        {
            get { return _vIPI; }
        
            set { this._vIPI = value; }
        }

        /// <summary>
        /// A plain double, so it is never null and starts at 0. It is not summed from the tax
        /// amounts above; the caller supplies it.
        /// </summary>
        [DataMember(Name = "vTotTrib", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vTotTrib", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double vTotTrib
        {
            // Returns 0 when never set, the same as an explicit zero.
            get { return _vTotTrib; }
        
            set { this._vTotTrib = value; }
        }

        /// <summary>
        /// Kept as a string like cEAN. The class does not compare the two codes.
        /// </summary>
        [DataMember(Name = "cEANTrib", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "cEANTrib", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cEANTrib
        {
            get { return _cEANTrib; }
        
            set { this._cEANTrib = value; }
        }

        [DataMember(Name = "uTrib", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "uTrib", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string uTrib
        {
            get { return _uTrib; }
        
            set { this._uTrib = value; }
        }

        /// <summary>
        /// qTrib and vUnTrib are nullable and independent of qCom and vUnCom. Nothing converts
        /// between the two pairs.
        /// </summary>
        [DataMember(Name = "qTrib", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "qTrib", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qTrib
        {
            get { return _qTrib; }
        
            set { this._qTrib = value; }
        }

        [DataMember(Name = "vUnTrib", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "vUnTrib", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vUnTrib
        {
            get { return _vUnTrib; }
        
            set { this._vUnTrib = value; }
        }

        /// <summary>
        /// From here down, the Display attributes carry no label text. Consumers therefore get no
        /// Display name from these members.
        /// </summary>
        [DataMember(Name = "vDeducao_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vDeducao_ISSQN
        {
            get { return _vDeducao_ISSQN; }
        
            set { this._vDeducao_ISSQN = value; }
        }

        /// <summary>
        /// Nullable amount; no relation to vOutro above is enforced.
        /// </summary>
        [DataMember(Name = "vOutro_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vOutro_ISSQN
        {
            get { return _vOutro_ISSQN; }
        
            set { this._vOutro_ISSQN = value; }
        }

        /// <summary>
        /// vDescIncond_ISSQN and vDescCond_ISSQN are separate nullable values, and neither is
        /// subtracted from any base here.
        /// </summary>
        [DataMember(Name = "vDescIncond_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vDescIncond_ISSQN
        {
            get { return _vDescIncond_ISSQN; }
        
            set { this._vDescIncond_ISSQN = value; }
        }

        [DataMember(Name = "vDescCond_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vDescCond_ISSQN
        {
            get { return _vDescCond_ISSQN; }
        
            set { this._vDescCond_ISSQN = value; }
        }

        [DataMember(Name = "vISSRet_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vISSRet_ISSQN
        {
            get { return _vISSRet_ISSQN; }
        
            set { this._vISSRet_ISSQN = value; }
        }

        /// <summary>
        /// A string indicator, so any text is accepted. The class checks no set of allowed values.
        /// </summary>
        [DataMember(Name = "indISS_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string indISS_ISSQN
        {
            get { return _indISS_ISSQN; }
        
            set { this._indISS_ISSQN = value; }
        }

        [DataMember(Name = "cServico_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cServico_ISSQN
        {
            get { return _cServico_ISSQN; }
        
            set { this._cServico_ISSQN = value; }
        }

        /// <summary>
        /// An int, while the neighbouring cPais_ISSQN is a string. Leading zeros are lost here but
        /// kept there.
        /// </summary>
        [DataMember(Name = "cMun_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int cMun_ISSQN
        {
            get { return _cMun_ISSQN; }
        
            set { this._cMun_ISSQN = value; }
        }

        [DataMember(Name = "cPais_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cPais_ISSQN
        {
            get { return _cPais_ISSQN; }
        
            set { this._cPais_ISSQN = value; }
        }

        /// <summary>
        /// A string, so identifiers with letters or separators are stored unchanged.
        /// </summary>
        [DataMember(Name = "nProcesso_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string nProcesso_ISSQN
        {
            get { return _nProcesso_ISSQN; }
        
            set { this._nProcesso_ISSQN = value; }
        }

        [DataMember(Name = "indIncentivo_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string indIncentivo_ISSQN
        {
            get { return _indIncentivo_ISSQN; }
        
            set { this._indIncentivo_ISSQN = value; }
        }

        /// <summary>
        /// A string code, stored without checks.
        /// </summary>
        [DataMember(Name = "EXTIPI", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string EXTIPI
        {
            get { return _EXTIPI; }
        
            set { this._EXTIPI = value; }
        }

        /// <summary>
        /// This Display attribute carries literal label text. ResourceType is null, so the text is
        /// shown as written rather than looked up as a resource key.
        /// </summary>
        [DataMember(Name = "indRegra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador de Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string indRegra
        {
            get { return _indRegra; }
        
            set { this._indRegra = value; }
        }

        /// <summary>
        /// Literal Display text, used as is for the same reason as indRegra above.
        /// </summary>
        [DataMember(Name = "cServTribMun_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código de tributação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cServTribMun_ISSQN
        {
            get { return _cServTribMun_ISSQN; }
        
            set { this._cServTribMun_ISSQN = value; }
        }

        /// <summary>
        /// The Display name is literal text. The DataMember name cNatOp_ISSQN remains the
        /// serialized name.
        /// </summary>
        [DataMember(Name = "cNatOp_ISSQN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Natureza de Operação de ISSQN", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cNatOp_ISSQN
        {
            get { return _cNatOp_ISSQN; }
        
            set { this._cNatOp_ISSQN = value; }
        }

        /// <summary>
        /// The members from here to pGNi cover one group of item data by name. The class applies no
        /// rule requiring them to be filled together.
        /// </summary>
        [DataMember(Name = "cProdANP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cProdANP
        {
            get { return _cProdANP; }
        
            set { this._cProdANP = value; }
        }

        [DataMember(Name = "CODIF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CODIF
        {
            get { return _CODIF; }
        
            set { this._CODIF = value; }
        }

        /// <summary>
        /// Nullable, so an unknown value (null) stays distinct from 0.
        /// </summary>
        [DataMember(Name = "qTemp", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qTemp
        {
            get { return _qTemp; }
        
            set { this._qTemp = value; }
        }

        [DataMember(Name = "UFCons", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string UFCons
        {
            get { return _UFCons; }
        
            set { this._UFCons = value; }
        }

        /// <summary>
        /// qBCProd and vAliqProd are not multiplied into vCIDE; all three are stored separately.
        /// </summary>
        [DataMember(Name = "qBCProd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? qBCProd
        {
            get { return _qBCProd; }
        
            set { this._qBCProd = value; }
        }

        [DataMember(Name = "vAliqProd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vAliqProd
        {
            get { return _vAliqProd; }
        
            set { this._vAliqProd = value; }
        }

        [DataMember(Name = "vCIDE", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vCIDE
        {
            get { return _vCIDE; }
        
            set { this._vCIDE = value; }
        }

        /// <summary>
        /// A nullable value without range check: values below 0 or above 100 are kept.
        /// </summary>
        [DataMember(Name = "pMixGN", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pMixGN
        {
            get { return _pMixGN; }
        
            set { this._pMixGN = value; }
        }

        [DataMember(Name = "pMVAST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pMVAST
        {
            get { return _pMVAST; }
        
            set { this._pMVAST = value; }
        }

        /// <summary>
        /// A nullable byte, distinct from modBC; both accept any value 0 to 255 or null.
        /// </summary>
        [DataMember(Name = "modBCST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte? modBCST
        {
            get { return _modBCST; }
        
            set { this._modBCST = value; }
        }

        [DataMember(Name = "pRedBCST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pRedBCST
        {
            get { return _pRedBCST; }
        
            set { this._pRedBCST = value; }
        }

        /// <summary>
        /// vBCST, pICMSST and vICMSST are independent: setting the base and rate does not fill
        /// vICMSST.
        /// </summary>
        [DataMember(Name = "vBCST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBCST
        {
            get { return _vBCST; }
        
            set { this._vBCST = value; }
        }

        [DataMember(Name = "pICMSST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pICMSST
        {
            get { return _pICMSST; }
        
            set { this._pICMSST = value; }
        }

        [DataMember(Name = "vICMSST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vICMSST
        {
            get { return _vICMSST; }
        
            set { this._vICMSST = value; }
        }

        /// <summary>
        /// Stored as given; it does not reduce vICMS or any other amount in the class.
        /// </summary>
        [DataMember(Name = "vICMSDeson", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vICMSDeson
        {
            get { return _vICMSDeson; }
        
            set { this._vICMSDeson = value; }
        }

        /// <summary>
        /// A second nullable rate alongside pICMS. The class does not keep the two equal.
        /// </summary>
        [DataMember(Name = "pICMS_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pICMS_SAT
        {
            get { return _pICMS_SAT; }
        
            set { this._pICMS_SAT = value; }
        }

        /// <summary>
        /// nBico, nBomba and nTanque are strings, so numbering with leading zeros or letters is
        /// preserved.
        /// </summary>
        [DataMember(Name = "nBico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string nBico
        {
            get { return _nBico; }
        
            set { this._nBico = value; }
        }

        [DataMember(Name = "nBomba", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string nBomba
        {
            get { return _nBomba; }
        
            set { this._nBomba = value; }
        }

        [DataMember(Name = "nTanque", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string nTanque
        {
            get { return _nTanque; }
        
            set { this._nTanque = value; }
        }

        /// <summary>
        /// vEncIni and vEncFin are both nullable and never compared. A final value lower than the
        /// initial one is stored without complaint.
        /// </summary>
        [DataMember(Name = "vEncIni", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vEncIni
        {
            get { return _vEncIni; }
        
            set { this._vEncIni = value; }
        }

        [DataMember(Name = "vEncFin", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vEncFin
        {
            get { return _vEncFin; }
        
            set { this._vEncFin = value; }
        }

        /// <summary>
        /// A string, unlike the int nItem, so this value is not tied to nItem or checked against
        /// it.
        /// </summary>
        [DataMember(Name = "nItem_Classifica", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string nItem_Classifica
        {
            get { return _nItem_Classifica; }
        
            set { this._nItem_Classifica = value; }
        }

        /// <summary>
        /// A string code, stored unchanged.
        /// </summary>
        [DataMember(Name = "CEST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CEST
        {
            get { return _CEST; }
        
            set { this._CEST = value; }
        }

        /// <summary>
        /// vFrete and vSeg are nullable and are not added into vProd or any total here.
        /// </summary>
        [DataMember(Name = "vFrete", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vFrete
        {
            get { return _vFrete; }
        
            set { this._vFrete = value; }
        }

        [DataMember(Name = "vSeg", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vSeg
        {
            get { return _vSeg; }
        
            set { this._vSeg = value; }
        }

        [DataMember(Name = "xPed", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string xPed
        {
            get { return _xPed; }
        
            set { this._xPed = value; }
        }

        /// <summary>
        /// A string, so it is not tied to nItem's int numbering.
        /// </summary>
        [DataMember(Name = "nItemPed", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string nItemPed
        {
            get { return _nItemPed; }
        
            set { this._nItemPed = value; }
        }

        /// <summary>
        /// The first of the plain-double amounts: it is never null and defaults to 0, which is
        /// serialized as a real 0.
        /// </summary>
        [DataMember(Name = "vBCUFDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double vBCUFDest
        {
            get { return _vBCUFDest; }
        
            set { this._vBCUFDest = value; }
        }

        [DataMember(Name = "pFCPUFDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double pFCPUFDest
        {
            get { return _pFCPUFDest; }
        
            set { this._pFCPUFDest = value; }
        }

        [DataMember(Name = "pICMSUFDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double pICMSUFDest
        {
            get { return _pICMSUFDest; }
        
            set { this._pICMSUFDest = value; }
        }

        /// <summary>
        /// A plain double rate with no range check; 0 is both the default and a possible real
        /// value.
        /// </summary>
        [DataMember(Name = "pICMSInter", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double pICMSInter
        {
            get { return _pICMSInter; }
        
            set { this._pICMSInter = value; }
        }

        [DataMember(Name = "pICMSInterPart", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double pICMSInterPart
        {
            get { return _pICMSInterPart; }
        
            set { this._pICMSInterPart = value; }
        }

        /// <summary>
        /// vFCPUFDest, vICMSUFDest and vICMSUFRemet are not computed from vBCUFDest and the rates
        /// above. Each holds only what was assigned to it.
        /// </summary>
        [DataMember(Name = "vFCPUFDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double vFCPUFDest
        {
            get { return _vFCPUFDest; }
        
            set { this._vFCPUFDest = value; }
        }

        [DataMember(Name = "vICMSUFDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double vICMSUFDest
        {
            get { return _vICMSUFDest; }
        
            set { this._vICMSUFDest = value; }
        }

        [DataMember(Name = "vICMSUFRemet", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double vICMSUFRemet
        {
            get { return _vICMSUFRemet; }
        
            set { this._vICMSUFRemet = value; }
        }

        /// <summary>
        /// The members from here to vPMC describe one item's lot by name. Nothing requires them to
        /// be set together, and nothing checks them against RastroList.
        /// </summary>
        [DataMember(Name = "cProdANVISA", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cProdANVISA
        {
            get { return _cProdANVISA; }
        
            set { this._cProdANVISA = value; }
        }

        [DataMember(Name = "medNumLote", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string medNumLote
        {
            get { return _medNumLote; }
        
            set { this._medNumLote = value; }
        }

        /// <summary>
        /// A plain int, so 0 is both the default and an allowed count; negative values are stored
        /// too.
        /// </summary>
        [DataMember(Name = "medQtdLote", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int medQtdLote
        {
            get { return _medQtdLote; }
        
            set { this._medQtdLote = value; }
        }

        /// <summary>
        /// A DateTime with no time-zone handling or normalisation: the value and its Kind are kept
        /// as assigned. Unset, it is default(DateTime). With EmitDefaultValue true, that default is
        /// still written by DataContractSerializer.
        /// </summary>
        [DataMember(Name = "medVal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime medVal
        {
            get { return _medVal; }
        
            set { this._medVal = value; }
        }

        /// <summary>
        /// No ordering check against medVal: a manufacturing date later than medVal is accepted.
        /// </summary>
        [DataMember(Name = "medFabr", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime medFabr
        {
            get { return _medFabr; }
        
            set { this._medFabr = value; }
        }

        /// <summary>
        /// A plain double that defaults to 0, so "not applicable" and zero look the same.
        /// </summary>
        [DataMember(Name = "vPMC", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double vPMC
        {
            get { return _vPMC; }
        
            set { this._vPMC = value; }
        }

        [DataMember(Name = "descANP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string descANP
        {
            get { return _descANP; }
        
            set { this._descANP = value; }
        }

        /// <summary>
        /// pGLP, pGNn and pGNi are nullable and independent. The class does not require their sum
        /// to be any particular value.
        /// </summary>
        [DataMember(Name = "pGLP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pGLP
        {
            get { return _pGLP; }
        
            set { this._pGLP = value; }
        }

        [DataMember(Name = "pGNn", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pGNn
        {
            get { return _pGNn; }
        
            set { this._pGNn = value; }
        }

        [DataMember(Name = "pGNi", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pGNi
        {
            get { return _pGNi; }
        
            set { this._pGNi = value; }
        }

        /// <summary>
        /// Nullable amount stored as given.
        /// </summary>
        [DataMember(Name = "vPart", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vPart
        {
            get { return _vPart; }
        
            set { this._vPart = value; }
        }

        /// <summary>
        /// A nullable rate, paired by name with the int vFCP below, which is not computed from it.
        /// </summary>
        [DataMember(Name = "pFCP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pFCP
        {
            get { return _pFCP; }
        
            set { this._pFCP = value; }
        }

        /// <summary>
        /// An int property: reads return whole numbers only, and assigning a double requires an
        /// explicit cast that truncates, e.g. 3.9 becomes 3.
        /// </summary>
        [DataMember(Name = "vFCP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int vFCP
        {
            get { return _vFCP; }
        
            set { this._vFCP = value; }
        }

        /// <summary>
        /// vBCFCPST, pFCPST and vFCPST are separate nullable values; the amount is not derived from
        /// base and rate here.
        /// </summary>
        [DataMember(Name = "vBCFCPST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBCFCPST
        {
            get { return _vBCFCPST; }
        
            set { this._vBCFCPST = value; }
        }

        [DataMember(Name = "pFCPST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pFCPST
        {
            get { return _pFCPST; }
        
            set { this._pFCPST = value; }
        }

        [DataMember(Name = "vFCPST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vFCPST
        {
            get { return _vFCPST; }
        
            set { this._vFCPST = value; }
        }

        /// <summary>
        /// The retained-value group below mirrors the one above by name. Both are stored
        /// independently.
        /// </summary>
        [DataMember(Name = "pFCPSTRet", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pFCPSTRet
        {
            get { return _pFCPSTRet; }
        
            set { this._pFCPSTRet = value; }
        }

        [DataMember(Name = "vFCPSTRet", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vFCPSTRet
        {
            get { return _vFCPSTRet; }
        
            set { this._vFCPSTRet = value; }
        }

        /// <summary>
        /// Nullable rate with no range check.
        /// </summary>
        [DataMember(Name = "pST", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? pST
        {
            get { return _pST; }
        
            set { this._pST = value; }
        }

        /// <summary>
        /// These nullable bases are separate from vBC, vBCST and vBCUFDest. Nothing copies one into
        /// another.
        /// </summary>
        [DataMember(Name = "vBCFCP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBCFCP
        {
            get { return _vBCFCP; }
        
            set { this._vBCFCP = value; }
        }

        [DataMember(Name = "vBCFCPSTRet", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBCFCPSTRet
        {
            get { return _vBCFCPSTRet; }
        
            set { this._vBCFCPSTRet = value; }
        }

        [DataMember(Name = "vBCFCPUFDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public double? vBCFCPUFDest
        {
            get { return _vBCFCPUFDest; }
        
            set { this._vBCFCPUFDest = value; }
        }

        /// <summary>
        /// A string indicator; any text, including null, is accepted.
        /// </summary>
        [DataMember(Name = "indEscala", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string indEscala
        {
            get { return _indEscala; }
        
            set { this._indEscala = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and punctuation survive round trips. No format or
        /// check-digit validation happens here.
        /// </summary>
        [DataMember(Name = "CNPJFab", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CNPJFab
        {
            get { return _CNPJFab; }
        
            set { this._CNPJFab = value; }
        }

        /// <summary>
        /// A string code stored unchanged.
        /// </summary>
        [DataMember(Name = "cBenef", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string cBenef
        {
            get { return _cBenef; }
        
            set { this._cBenef = value; }
        }

        /// <summary>
        /// The collection properties carry only DataMember: they have no XmlAttribute, Editable or
        /// Display attribute, so data-annotation consumers get no label or editability hint for
        /// them. Each one is exposed as IEnumerable&lt;T&gt;, so callers can enumerate but not add
        /// without casting.
        /// </summary>
        [DataMember(Name = "NVEXMLList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<NVEXML> NVEXMLList
        {
            // Reads never return null. On the first read of a null field, a new List is stored and
            // returned, and later reads return that same instance. After the setter assigns null,
            // the next read builds a fresh empty list. DataContractSerializer reads through this
            // getter, so a never-set list is written as an empty collection rather than nil.
            get { if (_NVEXMLList == null) _NVEXMLList = new System.Collections.Generic.List<NVEXML>(); return _NVEXMLList; }
        
            // Stores the reference as given, without copying. Later changes the caller makes to
            // that list show through this property. A cast back to List<NVEXML> works for the
            // lazily created list, but throws InvalidCastException for an assigned sequence of
            // another type, such as an array.
            set { this._NVEXMLList = value; }
        }

        /// <summary>
        /// Same pattern as NVEXMLList: only a DataMember attribute, exposed as
        /// IEnumerable&lt;ObsFiscoDet&gt;, with a lazily created empty List standing in for null.
        /// </summary>
        [DataMember(Name = "ObsFiscoDetList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<ObsFiscoDet> ObsFiscoDetList
        {
            // The first read on a null field creates and keeps an empty List<ObsFiscoDet>.
            // Enumerating an item that never received observations therefore yields zero elements
            // instead of throwing NullReferenceException.
            get { if (_ObsFiscoDetList == null) _ObsFiscoDetList = new System.Collections.Generic.List<ObsFiscoDet>(); return _ObsFiscoDetList; }
        
            // Assigning null is allowed. It only defers the next read's replacement of null with a
            // new empty list.
            set { this._ObsFiscoDetList = value; }
        }

        /// <summary>
        /// Same lazy-list pattern for the third collection. The class does not relate the entries
        /// here to the lot members medNumLote, medQtdLote, medVal or medFabr above.
        /// </summary>
        [DataMember(Name = "RastroList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<Rastro> RastroList
        {
            // Creates and keeps an empty List<Rastro> when the field is null, so callers and
            // DataContractSerializer always see a sequence.
            get { if (_RastroList == null) _RastroList = new System.Collections.Generic.List<Rastro>(); return _RastroList; }
        
            // Stores whatever sequence is assigned. If that is a deferred query, it is evaluated
            // again on every enumeration, because the getter returns it unchanged and does not
            // buffer it.
            set { this._RastroList = value; }
        }

    }
}
