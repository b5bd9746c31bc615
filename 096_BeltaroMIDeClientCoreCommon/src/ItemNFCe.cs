/*
 * Holds the data for one item as a flat set of get/set properties, plus seven child collections
 * and several nested object references, with no logic beyond storing values. No property computes,
 * validates or cross-checks anything, so related amounts, rates and quantities must be filled in
 * consistently by the code that builds the item. The DataContract and DataMember attributes fix
 * the names used on the wire and make every opted-in member appear even when it holds its default.
 * The data-annotation attributes (Editable, Display, Key) describe the members to UI or binding
 * code. The seven collection getters create and keep an empty list on first read, so they return a
 * usable sequence even when nothing was assigned.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

//Beltaro.MIDe.Client.Core.Common.ItemNFCe
namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// Serializable makes field-based formatters copy every instance field, including the
    /// compiler-generated backing fields of cBenefRBC and CreditoPresumidoList. That differs from
    /// the DataContract path, which only carries members marked DataMember.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ItemNFCe")]
    public class ItemNFCe
    {
        /// <summary>
        /// Stays null until the ArmaList getter first runs, and the six other list fields below
        /// follow the same pattern. Any new code inside the class should read these through their
        /// properties rather than the fields, or it can meet null.
        /// </summary>
        private IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Arma> _ArmaList = null;

        /// <summary>
        /// The explicit null initializer matches the C# default. DataContractSerializer creates
        /// instances without running initializers or constructors, so after a read this field is
        /// still null when the element was absent, and the getter covers that case.
        /// </summary>
        private IEnumerable<detExport> _detExportList = null;

        private IEnumerable<DI> _DIList = null;

        private IEnumerable<Rastro> _RastroList = null;

        private IEnumerable<OrigComb> _OrigCombList = null;

        private IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet> _ObsFiscoDetList = null;

        private IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NVEXML> _NVEXMLList = null;

        /// <summary>
        /// The double? fields keep "not set" apart from zero: null means no value was supplied,
        /// while 0 is an explicit zero. Because EmitDefaultValue is true, a null is still written,
        /// as an element marked nil, rather than left out.
        /// </summary>
        private double? _adRemICMS;

        private double? _adRemICMSDif;

        private double? _adRemICMSRet;

        private double? _adRemICMSReten;

        /// <summary>
        /// String fields start null, and nothing in this class trims, length-checks or normalises
        /// the text they receive, so whatever a caller assigns is what gets serialized.
        /// </summary>
        private string _cBarra = null;

        private string _cBarraTrib = null;

        private string _cBenef = null;

        private string _cEAN = null;

        private string _cEANTrib = null;

        private string _cEnq = null;

        private string _CEST = null;

        /// <summary>
        /// A plain int, so an unset value and an explicit 0 look the same to anyone reading it. The
        /// same holds for _cMun_ISSQN, _cMunFG, _medQtdLote and _qSelo.
        /// </summary>
        private int _CFOP = 0;

        private string _clEnq = null;

        private string _cListServ = null;

        private int _cMun_ISSQN = 0;

        private int _cMunFG = 0;

        private string _cNatOp_ISSQN = null;

        private string _CNPJFab = null;

        private string _CODIF = null;

        /// <summary>
        /// Starts false and is written as false when never set. It is a separate field from _PISST
        /// further down, and setting one does not touch the other.
        /// </summary>
        private bool _COFINSST = false;

        private string _cPais_ISSQN = null;

        private string _cProd = null;

        private string _cProdANP = null;

        private string _cProdANVISA = null;

        private string _cSelo = null;

        private string _cServico_ISSQN = null;

        private string _cServTribMun_ISSQN = null;

        private string _CST_COF = null;

        private string _CST_CSOSN = null;

        private string _CST_IPI = null;

        private string _CST_PIS = null;

        private string _descANP = null;

        private string _EXTIPI = null;

        /// <summary>
        /// Nested object held by reference and null until assigned. Its getter does not create an
        /// instance on demand, unlike the list getters, so callers must check for null before
        /// reaching into it. The same applies to _itemICMSPart, _itemICMSST, _itemImpostoDevol,
        /// _obsItem and _veicProd.
        /// </summary>
        private Grupo_II _Grupo_II = null;

        private string _indEscala = null;

        private string _indIncentivo_ISSQN = null;

        private string _indISS_ISSQN = null;

        private string _indRegra = null;

        /// <summary>
        /// Nullable int, so "no value" stays distinguishable from 0 here, unlike the plain int
        /// fields.
        /// </summary>
        private int? _indSomaCOFINSST;

        private int? _indSomaPISST;

        private string _infAdProd = null;

        private ItemICMSPart _itemICMSPart = null;

        private ItemICMSST _itemICMSST = null;

        private ItemImpostoDevol _itemImpostoDevol = null;

        /// <summary>
        /// Not nullable and has no initializer, so an item that never gets this value holds
        /// DateTime.MinValue. With EmitDefaultValue true that minimum value is still serialized,
        /// and readers cannot tell it from a real value except by comparing against MinValue.
        /// </summary>
        private DateTime _medFabr;

        private string _medNumLote = null;

        private int _medQtdLote = 0;

        /// <summary>
        /// Same MinValue default as _medFabr. Nothing here relates the two dates or checks their
        /// order.
        /// </summary>
        private DateTime _medVal;

        /// <summary>
        /// A byte? holds 0 to 255 or null. A caller converting from int needs an explicit cast,
        /// which in the default unchecked context wraps larger values, for example (byte)256
        /// becomes 0.
        /// </summary>
        private byte? _modBC = null;

        private byte? _modBCST = null;

        /// <summary>
        /// Plain int, while _motDesICMSST just below is int?, so an unset value reads as 0 here but
        /// as null there.
        /// </summary>
        private int _motDesICMS = 0;

        private int? _motDesICMSST = null;

        private string _motRedAdRem = null;

        private string _nBico = null;

        private string _nBomba = null;

        private string _NCM = null;

        private string _nFCI = null;

        /// <summary>
        /// No initializer, so it starts at 0. Because nItem is the Key member, items left
        /// unnumbered all share 0 and collide for any consumer that keys on it.
        /// </summary>
        private int _nItem;

        private string _nItem_Classifica = null;

        private string _nItemPed = null;

        private string _nProcesso_ISSQN = null;

        private string _nRECOPI = null;

        private string _nTanque = null;

        private ObsItem _obsItem = null;

        /// <summary>
        /// Plain byte with default 0, so an item that never sets it serializes 0 rather than an
        /// absent value.
        /// </summary>
        private byte _orig = 0;

        private double? _pBio;

        private double? _pCOFINS = null;

        private double? _pCOFINSST;

        private double? _pCredSN = null;

        private double? _pDif = null;

        private double? _pFCP = null;

        private double? _pFCPDif = null;

        private double? _pFCPST = null;

        private double? _pFCPSTRet = null;

        private double? _pFCPUFDest = null;

        private double? _pGLP = null;

        private double? _pGNi = null;

        private double? _pGNn = null;

        private double? _pICMS = null;

        private double? _pICMS_SAT;

        private double? _pICMSEfet;

        private double? _pICMSST = null;

        private double? _pIPI = null;

        private double? _pMixGN = null;

        private double? _pMVAST = null;

        private double? _pPIS = null;

        private double? _pPISST;

        private double? _pRedAdRem = null;

        private double? _pRedBC = null;

        private double? _pRedBCEfet = null;

        private double? _pRedBCST = null;

        private double? _pST = null;

        private double? _qBCMono = null;

        private double? _qBCMonoDif;

        private double? _qBCMonoRet;

        private double? _qBCMonoReten;

        private double? _qBCProd = null;

        private double? _qBCProd_COF;

        private double? _qBCProd_PIS;

        private double? _qBCProdCOFINSST;

        private double? _qBCProdPISST;

        private double? _qCom;

        private int _qSelo = 0;

        private double? _qTemp = null;

        private double? _qTrib = null;

        private double? _qUnid = null;

        private string _uCom = null;

        private string _UFCons = null;

        private string _uTrib = null;

        private double? _vAliq_ISSQN;

        private double? _vAliqProd = null;

        private double? _vAliqProd_COF;

        private double? _vAliqProd_PIS;

        private double? _vAliqProdCOFINSST;

        private double? _vAliqProdPISST;

        private double? _vBC = null;

        private double? _vBC_COF;

        private double? _vBC_COFINSST = null;

        private double? _vBC_IPI;

        private double? _vBC_ISSQN;

        private double? _vBC_PIS;

        private double? _vBC_PISST = null;

        private double? _vBCEfet;

        private double? _vBCFCP = null;

        private double? _vBCFCPST = null;

        private double? _vBCFCPSTRet = null;

        private double? _vBCFCPUFDest = null;

        private double? _vBCST = null;

        private double? _vBCSTRet = null;

        private double? _vCIDE;

        private double? _vCOFINS = null;
        private double? _vCOFINSST;

        private double? _vCredICMSSN = null;

        private double? _vDeducao_ISSQN;

        private double? _vDesc;

        private double? _vDescCond_ISSQN;

        private double? _vDescIncond_ISSQN;

        private VeicProd _veicProd = null;

        private double? _vEncFin;

        private double? _vEncIni;

        private double? _vFCP = null;

        private double? _vFCPDif = null;

        private double? _vFCPEfet = null;

        private double? _vFCPST = null;

        private double? _vFCPSTRet = null;

        private double? _vFCPUFDest = null;

        private double? _vFrete;

        private double? _vICMS;

        private double? _vICMSDeson;

        private double? _vICMSDif;

        private double? _vICMSEfet = null;

        private double? _vICMSMono = null;

        private double? _vICMSMonoDif = null;

        private double? _vICMSMonoOp = null;

        private double? _vICMSMonoRet = null;

        private double? _vICMSMonoReten = null;

        private double? _vICMSOp = null;

        private double? _vICMSST = null;

        private double? _vICMSSTDeson;

        private double? _vICMSSTRet = null;

        private double? _vICMSSubstituto;

        private double? _vIPI = null;

        private double? _vISSQN;

        private double? _vISSRet_ISSQN;

        private double? _vOutro;

        private double? _vOutro_ISSQN;

        private double? _vPart;

        private double? _vPIS;

        private double? _vPISST;

        private double? _vProd = null;

        private double? _vSeg = null;

        /// <summary>
        /// Not nullable, so the item always carries a number here, 0.0 when never set.
        /// </summary>
        private double _vTotTrib = 0.0;

        private double? _vUnCom = null;

        private double? _vUnid = null;

        private double? _vUnTrib = null;

        private string _xMotivoIsencao;

        private string _xPed = null;

        private string _xProd = null;

        /// <summary>
        /// Most fields from here to the end are plain doubles, plus one bool and one byte?. The
        /// doubles read 0.0 when unset instead of null, so a missing value cannot be told from a
        /// real zero.
        /// </summary>
        private double _pDevol = 0.0;

        /// <summary>
        /// The one nullable member in this trailing group; it reads null until assigned, unlike its
        /// double neighbours.
        /// </summary>
        private byte? _indDeduzDeson;

        private double _pICMSInter = 0.0;

        private double _pICMSInterPart = 0.0;

        private double _pICMSUFDest = 0.0;

        /// <summary>
        /// Starts false, like _COFINSST; the two flags are independent fields.
        /// </summary>
        private bool _PISST = false;

        private double _vBCUFDest = 0.0;

        private double _vICMSUFDest = 0.0;

        private double _vICMSUFRemet = 0.0;

        private double _vPMC = 0.0;

        /// <summary>
        /// Each DataMember spells out its Name, so renaming the C# property keeps the serialized
        /// name, but editing the Name string breaks data exchanged with existing peers. No member
        /// sets Order, so DataContractSerializer writes them in ordinal alphabetical order of these
        /// names, not in source order.
        /// </summary>
        [DataMember(Name = "adRemICMS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? adRemICMS
        {
            // Returns the stored value unchanged; an unset value comes back as null.
            get { return _adRemICMS; }
            // Stores the value as given, with no range check, rounding or update of adRemICMSDif,
            // adRemICMSRet or adRemICMSReten, which are independent fields.
            set { _adRemICMS = value; }
        }

        [DataMember(Name = "adRemICMSDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? adRemICMSDif
        {
            get { return _adRemICMSDif; }
            set { _adRemICMSDif = value; }
        }

        /// <summary>
        /// Independent of adRemICMS and adRemICMSDif; the class keeps no relation between these
        /// values, so totals involving them are the caller's job.
        /// </summary>
        [DataMember(Name = "adRemICMSRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? adRemICMSRet
        {
            get { return _adRemICMSRet; }
            set { _adRemICMSRet = value; }
        }

        [DataMember(Name = "adRemICMSReten", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? adRemICMSReten
        {
            get { return _adRemICMSReten; }
            set { _adRemICMSReten = value; }
        }

        /// <summary>
        /// Collection members carry only DataMember, without the Editable or XmlAttribute
        /// attributes the scalar members have, so annotation-driven UI does not list them as
        /// editable fields.
        /// </summary>
        [DataMember(Name = "ArmaList", EmitDefaultValue = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Arma> ArmaList
        {
            // The first read after construction, or after a null was assigned, stores a new empty
            // List and returns it. Later reads return that same object, so foreach over the result
            // works even when nothing was assigned.
            get { return _ArmaList ?? (_ArmaList = new List<Beltaro.MID6600.BO.DadosPdvDS.Arma>()); }
            // Null is accepted and simply clears the field; the next read replaces it with a fresh
            // empty list, so from outside null and empty cannot be told apart.
            set { _ArmaList = value; }
        }

        [DataMember(Name = "cBarra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cBarra
        {
            get { return _cBarra; }
            set { _cBarra = value; }
        }

        [DataMember(Name = "cBarraTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cBarraTrib
        {
            get { return _cBarraTrib; }
            set { _cBarraTrib = value; }
        }

        [DataMember(Name = "cBenef", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cBenef
        {
            get { return _cBenef; }
            set { _cBenef = value; }
        }

        /// <summary>
        /// Has no DataMember, so under DataContract's opt-in model DataContractSerializer neither
        /// writes nor reads it, and it comes back null after such a round trip. Only the
        /// Serializable path carries it.
        /// </summary>
        public string cBenefRBC { get; set; }

        /// <summary>
        /// Display gives the label that UI code reading data annotations shows for this member;
        /// here it repeats the member name.
        /// </summary>
        [DataMember(Name = "cEAN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cEAN")]
        public string cEAN
        {
            get { return _cEAN; }
            set { _cEAN = value; }
        }

        [DataMember(Name = "cEANTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cEANTrib")]
        public string cEANTrib
        {
            get { return _cEANTrib; }
            set { _cEANTrib = value; }
        }

        [DataMember(Name = "cEnq", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cEnq")]
        public string cEnq
        {
            get { return _cEnq; }
            set { _cEnq = value; }
        }

        [DataMember(Name = "CEST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string CEST
        {
            get { return _CEST; }
            set { _CEST = value; }
        }

        /// <summary>
        /// Plain int with Display; an unset value shows and serializes as 0.
        /// </summary>
        [DataMember(Name = "CFOP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CFOP")]
        public int CFOP
        {
            get { return _CFOP; }
            set { _CFOP = value; }
        }

        [DataMember(Name = "clEnq", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "clEnq")]
        public string clEnq
        {
            get { return _clEnq; }
            set { _clEnq = value; }
        }

        [DataMember(Name = "cListServ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cListServ")]
        public string cListServ
        {
            get { return _cListServ; }
            set { _cListServ = value; }
        }

        [DataMember(Name = "cMun_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int cMun_ISSQN
        {
            get { return _cMun_ISSQN; }
            set { _cMun_ISSQN = value; }
        }

        [DataMember(Name = "cMunFG", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cMunFG")]
        public int cMunFG
        {
            get { return _cMunFG; }
            set { _cMunFG = value; }
        }

        /// <summary>
        /// The Display label is descriptive text instead of the member name. UI that reads Display
        /// shows that text, while serialization still uses the DataMember Name.
        /// </summary>
        [DataMember(Name = "cNatOp_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Natureza de Operação de ISSQN")]
        public string cNatOp_ISSQN
        {
            get { return _cNatOp_ISSQN; }
            set { _cNatOp_ISSQN = value; }
        }

        [DataMember(Name = "CNPJFab", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string CNPJFab
        {
            get { return _CNPJFab; }
            set { _CNPJFab = value; }
        }

        [DataMember(Name = "CODIF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string CODIF
        {
            get { return _CODIF; }
            set { _CODIF = value; }
        }

        /// <summary>
        /// Holds only true or false, with no "not set" state; an item built without touching it
        /// serializes false.
        /// </summary>
        [DataMember(Name = "COFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public bool COFINSST
        {
            get { return _COFINSST; }
            set { _COFINSST = value; }
        }

        [DataMember(Name = "cPais_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cPais_ISSQN
        {
            get { return _cPais_ISSQN; }
            set { _cPais_ISSQN = value; }
        }

        [DataMember(Name = "cProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cProd")]
        public string cProd
        {
            get { return _cProd; }
            set { _cProd = value; }
        }

        [DataMember(Name = "cProdANP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cProdANP
        {
            get { return _cProdANP; }
            set { _cProdANP = value; }
        }

        [DataMember(Name = "cProdANVISA", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cProdANVISA
        {
            get { return _cProdANVISA; }
            set { _cProdANVISA = value; }
        }

        /// <summary>
        /// Unlike the seven lazy lists it has no null guard and no DataMember. It stays null until
        /// set, is skipped by DataContractSerializer, and callers must check for null before
        /// enumerating it.
        /// </summary>
        public List<CreditoPresumido> CreditoPresumidoList { get; set; }

        [DataMember(Name = "cSelo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "cSelo")]
        public string cSelo
        {
            get { return _cSelo; }
            set { _cSelo = value; }
        }

        [DataMember(Name = "cServico_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string cServico_ISSQN
        {
            get { return _cServico_ISSQN; }
            set { _cServico_ISSQN = value; }
        }

        [DataMember(Name = "cServTribMun_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código de tributação")]
        public string cServTribMun_ISSQN
        {
            get { return _cServTribMun_ISSQN; }
            set { _cServTribMun_ISSQN = value; }
        }

        [DataMember(Name = "CST_COF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CST_COF")]
        public string CST_COF
        {
            get { return _CST_COF; }
            set { _CST_COF = value; }
        }

        [DataMember(Name = "CST_CSOSN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string CST_CSOSN
        {
            get { return _CST_CSOSN; }
            set { _CST_CSOSN = value; }
        }

        [DataMember(Name = "CST_IPI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CST_IPI")]
        public string CST_IPI
        {
            get { return _CST_IPI; }
            set { _CST_IPI = value; }
        }

        /// <summary>
        /// The Display label here differs from the member name, so annotation-driven UI shows that
        /// label while the wire name comes from DataMember.
        /// </summary>
        [DataMember(Name = "CST_PIS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CTS_PIS")]
        public string CST_PIS
        {
            get { return _CST_PIS; }
            set { _CST_PIS = value; }
        }

        [DataMember(Name = "descANP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string descANP
        {
            get { return _descANP; }
            set { _descANP = value; }
        }

        /// <summary>
        /// Same lazy pattern as ArmaList, for the detExport element type.
        /// </summary>
        [DataMember(Name = "detExportList", EmitDefaultValue = true)]
        public IEnumerable<detExport> detExportList
        {
            // Returns whatever sequence was stored. If a caller assigned an array, casting the
            // result to List<detExport> fails, so other code should treat it as an IEnumerable.
            get { return _detExportList ?? (_detExportList = new List<detExport>()); }
            set { _detExportList = value; }
        }

        [DataMember(Name = "DIList", EmitDefaultValue = true)]
        public IEnumerable<DI> DIList
        {
            // If a deferred LINQ query was assigned, it is stored as is and runs again each time
            // the returned value is enumerated, including during serialization.
            get { return _DIList ?? (_DIList = new List<DI>()); }
            set { _DIList = value; }
        }

        [DataMember(Name = "EXTIPI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string EXTIPI
        {
            get { return _EXTIPI; }
            set { _EXTIPI = value; }
        }

        /// <summary>
        /// Returns the stored reference, which may be null; no empty Grupo_II is created on demand.
        /// </summary>
        [DataMember(Name = "Grupo_II", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Grupo_II Grupo_II
        {
            get { return _Grupo_II; }
            set { _Grupo_II = value; }
        }

        [DataMember(Name = "indEscala", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string indEscala
        {
            get { return _indEscala; }
            set { _indEscala = value; }
        }

        [DataMember(Name = "indIncentivo_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string indIncentivo_ISSQN
        {
            get { return _indIncentivo_ISSQN; }
            set { _indIncentivo_ISSQN = value; }
        }

        [DataMember(Name = "indISS_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string indISS_ISSQN
        {
            get { return _indISS_ISSQN; }
            set { _indISS_ISSQN = value; }
        }

        [DataMember(Name = "indRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador de Regra")]
        public string indRegra
        {
            get { return _indRegra; }
            set { _indRegra = value; }
        }

        [DataMember(Name = "indSomaCOFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int? indSomaCOFINSST
        {
            get { return _indSomaCOFINSST; }
            set { _indSomaCOFINSST = value; }
        }

        [DataMember(Name = "indSomaPISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int? indSomaPISST
        {
            get { return _indSomaPISST; }
            set { _indSomaPISST = value; }
        }

        [DataMember(Name = "infAdProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "infAdProd")]
        public string infAdProd
        {
            get { return _infAdProd; }
            set { _infAdProd = value; }
        }

        /// <summary>
        /// Setting a new object replaces the reference only. The previous object is not copied or
        /// cleared, and another item holding the same instance still sees it.
        /// </summary>
        [DataMember(Name = "itemICMSPart", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public ItemICMSPart itemICMSPart
        {
            get { return _itemICMSPart; }
            set { _itemICMSPart = value; }
        }

        [DataMember(Name = "itemICMSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public ItemICMSST itemICMSST
        {
            get { return _itemICMSST; }
            set { _itemICMSST = value; }
        }

        [DataMember(Name = "itemImpostoDevol", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public ItemImpostoDevol itemImpostoDevol
        {
            get { return _itemImpostoDevol; }
            set { _itemImpostoDevol = value; }
        }

        /// <summary>
        /// DateTime keeps the Kind it was assigned with. DataContractSerializer writes a Z for Utc,
        /// an offset for Local and no suffix for Unspecified, and it reads Local values back
        /// converted to the reading machine's zone, so the clock time can shift between machines.
        /// </summary>
        [DataMember(Name = "medFabr", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public DateTime medFabr
        {
            get { return _medFabr; }
            set { _medFabr = value; }
        }

        [DataMember(Name = "medNumLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string medNumLote
        {
            get { return _medNumLote; }
            set { _medNumLote = value; }
        }

        [DataMember(Name = "medQtdLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int medQtdLote
        {
            get { return _medQtdLote; }
            set { _medQtdLote = value; }
        }

        /// <summary>
        /// No check that this value is set or that it follows medFabr; an unset value is
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "medVal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public DateTime medVal
        {
            get { return _medVal; }
            set { _medVal = value; }
        }

        /// <summary>
        /// Null means no value was chosen; a set value is limited to the byte range 0 to 255.
        /// </summary>
        [DataMember(Name = "modBC", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "modBC")]
        public byte? modBC
        {
            get { return _modBC; }
            set { _modBC = value; }
        }

        [DataMember(Name = "modBCST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte? modBCST
        {
            get { return _modBCST; }
            set { _modBCST = value; }
        }

        /// <summary>
        /// A plain int property, so an unset value reads 0 while motDesICMSST reads null in the
        /// same state.
        /// </summary>
        [DataMember(Name = "motDesICMS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "motDesICMS")]
        public int motDesICMS
        {
            get { return _motDesICMS; }
            set { _motDesICMS = value; }
        }

        [DataMember(Name = "motDesICMSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int? motDesICMSST
        {
            get { return _motDesICMSST; }
            set { _motDesICMSST = value; }
        }

        [DataMember(Name = "motRedAdRem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string motRedAdRem
        {
            get { return _motRedAdRem; }
            set { _motRedAdRem = value; }
        }

        [DataMember(Name = "nBico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nBico
        {
            get { return _nBico; }
            set { _nBico = value; }
        }

        [DataMember(Name = "nBomba", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nBomba
        {
            get { return _nBomba; }
            set { _nBomba = value; }
        }

        [DataMember(Name = "NCM", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NCM")]
        public string NCM
        {
            get { return _NCM; }
            set { _NCM = value; }
        }

        [DataMember(Name = "nFCI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nFCI
        {
            get { return _nFCI; }
            set { _nFCI = value; }
        }

        /// <summary>
        /// Key marks nItem as the identifying member for data-annotation and ORM consumers. Nothing
        /// here enforces uniqueness or a start value, so numbering items is up to the code that
        /// builds the list.
        /// </summary>
        [DataMember(Name = "nItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item")]
        [Key]
        public int nItem
        {
            get { return _nItem; }
            set { _nItem = value; }
        }

        [DataMember(Name = "nItem_Classifica", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nItem_Classifica
        {
            get { return _nItem_Classifica; }
            set { _nItem_Classifica = value; }
        }

        [DataMember(Name = "nItemPed", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nItemPed
        {
            get { return _nItemPed; }
            set { _nItemPed = value; }
        }

        [DataMember(Name = "nProcesso_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nProcesso_ISSQN
        {
            get { return _nProcesso_ISSQN; }
            set { _nProcesso_ISSQN = value; }
        }

        [DataMember(Name = "nRECOPI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nRECOPI
        {
            get { return _nRECOPI; }
            set { _nRECOPI = value; }
        }

        [DataMember(Name = "nTanque", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string nTanque
        {
            get { return _nTanque; }
            set { _nTanque = value; }
        }

        /// <summary>
        /// Same lazy empty-list getter as the other lists, for the NVEXML type from the imported
        /// namespace.
        /// </summary>
        [DataMember(Name = "NVEXMLList", EmitDefaultValue = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NVEXML> NVEXMLList
        {
            get { return _NVEXMLList ?? (_NVEXMLList = new List<Beltaro.MID6600.BO.DadosPdvDS.NVEXML>()); }
            set { _NVEXMLList = value; }
        }

        [DataMember(Name = "ObsFiscoDetList", EmitDefaultValue = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet> ObsFiscoDetList
        {
            // Reading this property creates the list as a side effect. Serialization calls the
            // getter, so it writes an empty element for this member rather than a nil one, and
            // leaves a non-null list in the field.
            get { return _ObsFiscoDetList ?? (_ObsFiscoDetList = new List<Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet>()); }
            set { _ObsFiscoDetList = value; }
        }

        [DataMember(Name = "obsItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public ObsItem obsItem
        {
            get { return _obsItem; }
            set { _obsItem = value; }
        }

        /// <summary>
        /// Plain byte defaulting to 0. Values above 255 cannot be stored, and a caller's unchecked
        /// cast wraps them.
        /// </summary>
        [DataMember(Name = "orig", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "orig")]
        public byte orig
        {
            get { return _orig; }
            set { _orig = value; }
        }

        [DataMember(Name = "OrigCombList", EmitDefaultValue = true)]
        public IEnumerable<OrigComb> OrigCombList
        {
            // The first read stores the new list, so later reads return the same object and items
            // added to it, after a cast to List<OrigComb>, stay with the item.
            get { return _OrigCombList ?? (_OrigCombList = new List<OrigComb>()); }
            set { _OrigCombList = value; }
        }

        [DataMember(Name = "pBio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pBio
        {
            get { return _pBio; }
            set { _pBio = value; }
        }

        [DataMember(Name = "pCOFINS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "pCOFINS")]
        public double? pCOFINS
        {
            get { return _pCOFINS; }
            set { _pCOFINS = value; }
        }

        [DataMember(Name = "pCOFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pCOFINSST
        {
            get { return _pCOFINSST; }
            set { _pCOFINSST = value; }
        }

        [DataMember(Name = "pCredSN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "pCredSN")]
        public double? pCredSN
        {
            get { return _pCredSN; }
            set { _pCredSN = value; }
        }

        /// <summary>
        /// Non-nullable double, so an unset value is 0.0 and is serialized as such.
        /// </summary>
        [DataMember(Name = "pDevol", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double pDevol
        {
            get { return _pDevol; }
            set { _pDevol = value; }
        }

        [DataMember(Name = "pDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pDif
        {
            get { return _pDif; }
            set { _pDif = value; }
        }

        [DataMember(Name = "pFCP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pFCP
        {
            get { return _pFCP; }
            set { _pFCP = value; }
        }

        [DataMember(Name = "pFCPDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pFCPDif
        {
            get { return _pFCPDif; }
            set { _pFCPDif = value; }
        }

        [DataMember(Name = "pFCPST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pFCPST
        {
            get { return _pFCPST; }
            set { _pFCPST = value; }
        }

        [DataMember(Name = "pFCPSTRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pFCPSTRet
        {
            get { return _pFCPSTRet; }
            set { _pFCPSTRet = value; }
        }

        [DataMember(Name = "pFCPUFDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pFCPUFDest
        {
            get { return _pFCPUFDest; }
            set { _pFCPUFDest = value; }
        }

        [DataMember(Name = "pGLP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pGLP
        {
            get { return _pGLP; }
            set { _pGLP = value; }
        }

        [DataMember(Name = "pGNi", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pGNi
        {
            get { return _pGNi; }
            set { _pGNi = value; }
        }

        [DataMember(Name = "pGNn", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pGNn
        {
            get { return _pGNn; }
            set { _pGNn = value; }
        }

        [DataMember(Name = "pICMS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "pICMS")]
        public double? pICMS
        {
            get { return _pICMS; }
            set { _pICMS = value; }
        }

        [DataMember(Name = "pICMS_SAT", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pICMS_SAT
        {
            get { return _pICMS_SAT; }
            set { _pICMS_SAT = value; }
        }

        [DataMember(Name = "pICMSEfet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pICMSEfet
        {
            get { return _pICMSEfet; }
            set { _pICMSEfet = value; }
        }

        /// <summary>
        /// Plain double defaulting to 0.0. It has no tie to pICMSInterPart or pICMSUFDest, and any
        /// relation between them is kept by callers.
        /// </summary>
        [DataMember(Name = "pICMSInter", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double pICMSInter
        {
            get { return _pICMSInter; }
            set { _pICMSInter = value; }
        }

        [DataMember(Name = "pICMSInterPart", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double pICMSInterPart
        {
            get { return _pICMSInterPart; }
            set { _pICMSInterPart = value; }
        }

        [DataMember(Name = "pICMSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pICMSST
        {
            get { return _pICMSST; }
            set { _pICMSST = value; }
        }

        [DataMember(Name = "pICMSUFDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double pICMSUFDest
        {
            get { return _pICMSUFDest; }
            set { _pICMSUFDest = value; }
        }

        [DataMember(Name = "pIPI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "pIPI")]
        public double? pIPI
        {
            get { return _pIPI; }
            set { _pIPI = value; }
        }

        /// <summary>
        /// A bool, while pPISST and vPISST are double?; setting the flag does not fill them in or
        /// clear them.
        /// </summary>
        [DataMember(Name = "PISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public bool PISST
        {
            get { return _PISST; }
            set { _PISST = value; }
        }

        [DataMember(Name = "pMixGN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pMixGN
        {
            get { return _pMixGN; }
            set { _pMixGN = value; }
        }

        [DataMember(Name = "pMVAST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pMVAST
        {
            get { return _pMVAST; }
            set { _pMVAST = value; }
        }

        [DataMember(Name = "pPIS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "pPIS")]
        public double? pPIS
        {
            get { return _pPIS; }
            set { _pPIS = value; }
        }

        [DataMember(Name = "pPISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pPISST
        {
            get { return _pPISST; }
            set { _pPISST = value; }
        }

        [DataMember(Name = "pRedAdRem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pRedAdRem
        {
            get { return _pRedAdRem; }
            set { _pRedAdRem = value; }
        }

        [DataMember(Name = "pRedBC", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "pRedBC")]
        public double? pRedBC
        {
            get { return _pRedBC; }
            set { _pRedBC = value; }
        }

        [DataMember(Name = "pRedBCEfet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pRedBCEfet
        {
            get { return _pRedBCEfet; }
            set { _pRedBCEfet = value; }
        }

        [DataMember(Name = "pRedBCST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pRedBCST
        {
            get { return _pRedBCST; }
            set { _pRedBCST = value; }
        }

        [DataMember(Name = "pST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? pST
        {
            get { return _pST; }
            set { _pST = value; }
        }

        [DataMember(Name = "qBCMono", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCMono
        {
            get { return _qBCMono; }
            set { _qBCMono = value; }
        }

        [DataMember(Name = "qBCMonoDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCMonoDif
        {
            get { return _qBCMonoDif; }
            set { _qBCMonoDif = value; }
        }

        [DataMember(Name = "qBCMonoRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCMonoRet
        {
            get { return _qBCMonoRet; }
            set { _qBCMonoRet = value; }
        }

        [DataMember(Name = "qBCMonoReten", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCMonoReten
        {
            get { return _qBCMonoReten; }
            set { _qBCMonoReten = value; }
        }

        [DataMember(Name = "qBCProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCProd
        {
            get { return _qBCProd; }
            set { _qBCProd = value; }
        }

        [DataMember(Name = "qBCProd_COF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "qBCProd_COF")]
        public double? qBCProd_COF
        {
            get { return _qBCProd_COF; }
            set { _qBCProd_COF = value; }
        }

        [DataMember(Name = "qBCProd_PIS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "qBCProd_PIS")]
        public double? qBCProd_PIS
        {
            get { return _qBCProd_PIS; }
            set { _qBCProd_PIS = value; }
        }

        [DataMember(Name = "qBCProdCOFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCProdCOFINSST
        {
            get { return _qBCProdCOFINSST; }
            set { _qBCProdCOFINSST = value; }
        }

        [DataMember(Name = "qBCProdPISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qBCProdPISST
        {
            get { return _qBCProdPISST; }
            set { _qBCProdPISST = value; }
        }

        /// <summary>
        /// Nullable, so an item with no value here is distinguishable from one with 0. Nothing
        /// checks it against qTrib or against the unit values.
        /// </summary>
        [DataMember(Name = "qCom", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "qCom")]
        public double? qCom
        {
            get { return _qCom; }
            set { _qCom = value; }
        }

        /// <summary>
        /// Plain int defaulting to 0, unlike the nullable quantities around it.
        /// </summary>
        [DataMember(Name = "qSelo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "qSelo")]
        public int qSelo
        {
            get { return _qSelo; }
            set { _qSelo = value; }
        }

        [DataMember(Name = "qTemp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? qTemp
        {
            get { return _qTemp; }
            set { _qTemp = value; }
        }

        [DataMember(Name = "qTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "qTrib")]
        public double? qTrib
        {
            get { return _qTrib; }
            set { _qTrib = value; }
        }

        [DataMember(Name = "qUnid", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "qUnid")]
        public double? qUnid
        {
            get { return _qUnid; }
            set { _qUnid = value; }
        }

        [DataMember(Name = "RastroList", EmitDefaultValue = true)]
        public IEnumerable<Rastro> RastroList
        {
            // Returns the stored sequence by reference, so changes the setter's caller later makes
            // to that same collection show through RastroList.
            get { return _RastroList ?? (_RastroList = new List<Rastro>()); }
            set { _RastroList = value; }
        }

        [DataMember(Name = "uCom", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "uCom")]
        public string uCom
        {
            get { return _uCom; }
            set { _uCom = value; }
        }

        [DataMember(Name = "UFCons", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string UFCons
        {
            get { return _UFCons; }
            set { _UFCons = value; }
        }

        [DataMember(Name = "uTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "uTrib")]
        public string uTrib
        {
            get { return _uTrib; }
            set { _uTrib = value; }
        }

        [DataMember(Name = "vAliq_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vAliq_ISSQN")]
        public double? vAliq_ISSQN
        {
            get { return _vAliq_ISSQN; }
            set { _vAliq_ISSQN = value; }
        }

        [DataMember(Name = "vAliqProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vAliqProd
        {
            get { return _vAliqProd; }
            set { _vAliqProd = value; }
        }

        [DataMember(Name = "vAliqProd_COF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vAliqProd_COF")]
        public double? vAliqProd_COF
        {
            get { return _vAliqProd_COF; }
            set { _vAliqProd_COF = value; }
        }

        [DataMember(Name = "vAliqProd_PIS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vAliqProd_PIS")]
        public double? vAliqProd_PIS
        {
            get { return _vAliqProd_PIS; }
            set { _vAliqProd_PIS = value; }
        }

        [DataMember(Name = "vAliqProdCOFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vAliqProdCOFINSST
        {
            get { return _vAliqProdCOFINSST; }
            set { _vAliqProdCOFINSST = value; }
        }

        [DataMember(Name = "vAliqProdPISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vAliqProdPISST
        {
            get { return _vAliqProdPISST; }
            set { _vAliqProdPISST = value; }
        }

        [DataMember(Name = "vBC", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC")]
        public double? vBC
        {
            get { return _vBC; }
            set { _vBC = value; }
        }

        [DataMember(Name = "vBC_COF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_COF")]
        public double? vBC_COF
        {
            get { return _vBC_COF; }
            set { _vBC_COF = value; }
        }

        [DataMember(Name = "vBC_COFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBC_COFINSST
        {
            get { return _vBC_COFINSST; }
            set { _vBC_COFINSST = value; }
        }

        [DataMember(Name = "vBC_IPI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_IPI")]
        public double? vBC_IPI
        {
            get { return _vBC_IPI; }
            set { _vBC_IPI = value; }
        }

        [DataMember(Name = "vBC_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_ISSQN")]
        public double? vBC_ISSQN
        {
            get { return _vBC_ISSQN; }
            set { _vBC_ISSQN = value; }
        }

        [DataMember(Name = "vBC_PIS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBC_PIS")]
        public double? vBC_PIS
        {
            get { return _vBC_PIS; }
            set { _vBC_PIS = value; }
        }

        [DataMember(Name = "vBC_PISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBC_PISST
        {
            get { return _vBC_PISST; }
            set { _vBC_PISST = value; }
        }

        [DataMember(Name = "vBCEfet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBCEfet
        {
            get { return _vBCEfet; }
            set { _vBCEfet = value; }
        }

        [DataMember(Name = "vBCFCP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBCFCP
        {
            get { return _vBCFCP; }
            set { _vBCFCP = value; }
        }

        [DataMember(Name = "vBCFCPST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBCFCPST
        {
            get { return _vBCFCPST; }
            set { _vBCFCPST = value; }
        }

        [DataMember(Name = "vBCFCPSTRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBCFCPSTRet
        {
            get { return _vBCFCPSTRet; }
            set { _vBCFCPSTRet = value; }
        }

        [DataMember(Name = "vBCFCPUFDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBCFCPUFDest
        {
            get { return _vBCFCPUFDest; }
            set { _vBCFCPUFDest = value; }
        }

        [DataMember(Name = "vBCST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vBCST
        {
            get { return _vBCST; }
            set { _vBCST = value; }
        }

        [DataMember(Name = "vBCSTRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vBCSTRet")]
        public double? vBCSTRet
        {
            get { return _vBCSTRet; }
            set { _vBCSTRet = value; }
        }

        /// <summary>
        /// Non-nullable double in the trailing group, so it always serializes a number, 0.0 when
        /// unset.
        /// </summary>
        [DataMember(Name = "vBCUFDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double vBCUFDest
        {
            get { return _vBCUFDest; }
            set { _vBCUFDest = value; }
        }

        [DataMember(Name = "vCIDE", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vCIDE
        {
            get { return _vCIDE; }
            set { _vCIDE = value; }
        }

        [DataMember(Name = "vCOFINS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vCOFINS")]
        public double? vCOFINS
        {
            get { return _vCOFINS; }
            set { _vCOFINS = value; }
        }

        [DataMember(Name = "vCOFINSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vCOFINSST
        {
            get { return _vCOFINSST; }
            set { _vCOFINSST = value; }
        }

        [DataMember(Name = "vCredICMSSN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vCredICMSSN")]
        public double? vCredICMSSN
        {
            get { return _vCredICMSSN; }
            set { _vCredICMSSN = value; }
        }

        [DataMember(Name = "vDeducao_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vDeducao_ISSQN
        {
            get { return _vDeducao_ISSQN; }
            set { _vDeducao_ISSQN = value; }
        }

        [DataMember(Name = "vDesc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vDesc")]
        public double? vDesc
        {
            get { return _vDesc; }
            set { _vDesc = value; }
        }

        [DataMember(Name = "vDescCond_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vDescCond_ISSQN
        {
            get { return _vDescCond_ISSQN; }
            set { _vDescCond_ISSQN = value; }
        }

        [DataMember(Name = "vDescIncond_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vDescIncond_ISSQN
        {
            get { return _vDescIncond_ISSQN; }
            set { _vDescIncond_ISSQN = value; }
        }

        [DataMember(Name = "veicProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public VeicProd veicProd
        {
            get { return _veicProd; }
            set { _veicProd = value; }
        }

        [DataMember(Name = "vEncFin", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vEncFin
        {
            get { return _vEncFin; }
            set { _vEncFin = value; }
        }

        [DataMember(Name = "vEncIni", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vEncIni
        {
            get { return _vEncIni; }
            set { _vEncIni = value; }
        }

        [DataMember(Name = "vFCP", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFCP
        {
            get { return _vFCP; }
            set { _vFCP = value; }
        }

        [DataMember(Name = "vFCPDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFCPDif
        {
            get { return _vFCPDif; }
            set { _vFCPDif = value; }
        }

        [DataMember(Name = "vFCPEfet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFCPEfet
        {
            get { return _vFCPEfet; }
            set { _vFCPEfet = value; }
        }

        [DataMember(Name = "vFCPST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFCPST
        {
            get { return _vFCPST; }
            set { _vFCPST = value; }
        }

        [DataMember(Name = "vFCPSTRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFCPSTRet
        {
            get { return _vFCPSTRet; }
            set { _vFCPSTRet = value; }
        }

        [DataMember(Name = "vFCPUFDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFCPUFDest
        {
            get { return _vFCPUFDest; }
            set { _vFCPUFDest = value; }
        }

        [DataMember(Name = "vFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vFrete
        {
            get { return _vFrete; }
            set { _vFrete = value; }
        }

        [DataMember(Name = "vICMS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vICMS")]
        public double? vICMS
        {
            get { return _vICMS; }
            set { _vICMS = value; }
        }

        [DataMember(Name = "vICMSDeson", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSDeson
        {
            get { return _vICMSDeson; }
            set { _vICMSDeson = value; }
        }

        [DataMember(Name = "vICMSDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSDif
        {
            get { return _vICMSDif; }
            set { _vICMSDif = value; }
        }

        [DataMember(Name = "vICMSEfet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSEfet
        {
            get { return _vICMSEfet; }
            set { _vICMSEfet = value; }
        }

        [DataMember(Name = "vICMSMono", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSMono
        {
            get { return _vICMSMono; }
            set { _vICMSMono = value; }
        }

        [DataMember(Name = "vICMSMonoDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSMonoDif
        {
            get { return _vICMSMonoDif; }
            set { _vICMSMonoDif = value; }
        }

        [DataMember(Name = "vICMSMonoOp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSMonoOp
        {
            get { return _vICMSMonoOp; }
            set { _vICMSMonoOp = value; }
        }

        [DataMember(Name = "vICMSMonoRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSMonoRet
        {
            get { return _vICMSMonoRet; }
            set { _vICMSMonoRet = value; }
        }

        [DataMember(Name = "vICMSMonoReten", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSMonoReten
        {
            get { return _vICMSMonoReten; }
            set { _vICMSMonoReten = value; }
        }

        [DataMember(Name = "vICMSOp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSOp
        {
            get { return _vICMSOp; }
            set { _vICMSOp = value; }
        }

        [DataMember(Name = "vICMSST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSST
        {
            get { return _vICMSST; }
            set { _vICMSST = value; }
        }

        [DataMember(Name = "vICMSSTDeson", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSSTDeson
        {
            get { return _vICMSSTDeson; }
            set { _vICMSSTDeson = value; }
        }

        [DataMember(Name = "vICMSSTRet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vICMSSTRet")]
        public double? vICMSSTRet
        {
            get { return _vICMSSTRet; }
            set { _vICMSSTRet = value; }
        }

        [DataMember(Name = "vICMSSubstituto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vICMSSubstituto
        {
            get { return _vICMSSubstituto; }
            set { _vICMSSubstituto = value; }
        }

        /// <summary>
        /// Plain double like vICMSUFRemet below; both default to 0.0 and are kept independently.
        /// </summary>
        [DataMember(Name = "vICMSUFDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double vICMSUFDest
        {
            get { return _vICMSUFDest; }
            set { _vICMSUFDest = value; }
        }

        [DataMember(Name = "vICMSUFRemet", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double vICMSUFRemet
        {
            get { return _vICMSUFRemet; }
            set { _vICMSUFRemet = value; }
        }

        /// <summary>
        /// Its place in the source does not affect the wire layout, because DataContractSerializer
        /// orders members by name when no Order is set.
        /// </summary>
        [DataMember(Name = "indDeduzDeson", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "indDeduzDeson")]
        public byte? indDeduzDeson
        {
            get { return _indDeduzDeson; }
            set { _indDeduzDeson = value; }
        }

        [DataMember(Name = "vIPI", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vIPI")]
        public double? vIPI
        {
            get { return _vIPI; }
            set { _vIPI = value; }
        }

        [DataMember(Name = "vISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vISSQN")]
        public double? vISSQN
        {
            get { return _vISSQN; }
            set { _vISSQN = value; }
        }

        [DataMember(Name = "vISSRet_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vISSRet_ISSQN
        {
            get { return _vISSRet_ISSQN; }
            set { _vISSRet_ISSQN = value; }
        }

        [DataMember(Name = "vOutro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vOutro")]
        public double? vOutro
        {
            get { return _vOutro; }
            set { _vOutro = value; }
        }

        [DataMember(Name = "vOutro_ISSQN", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vOutro_ISSQN
        {
            get { return _vOutro_ISSQN; }
            set { _vOutro_ISSQN = value; }
        }

        [DataMember(Name = "vPart", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vPart
        {
            get { return _vPart; }
            set { _vPart = value; }
        }

        [DataMember(Name = "vPIS", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vPIS")]
        public double? vPIS
        {
            get { return _vPIS; }
            set { _vPIS = value; }
        }

        [DataMember(Name = "vPISST", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vPISST
        {
            get { return _vPISST; }
            set { _vPISST = value; }
        }

        /// <summary>
        /// Non-nullable, so an item that never sets it carries 0.0, which readers cannot tell from
        /// a real zero.
        /// </summary>
        [DataMember(Name = "vPMC", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double vPMC
        {
            get { return _vPMC; }
            set { _vPMC = value; }
        }

        [DataMember(Name = "vProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vProd")]
        public double? vProd
        {
            get { return _vProd; }
            set { _vProd = value; }
        }

        [DataMember(Name = "vSeg", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public double? vSeg
        {
            get { return _vSeg; }
            set { _vSeg = value; }
        }

        /// <summary>
        /// Non-nullable double. It is not computed from the other value fields; whatever the caller
        /// assigns is what gets stored and serialized.
        /// </summary>
        [DataMember(Name = "vTotTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vTotTrib")]
        public double vTotTrib
        {
            get { return _vTotTrib; }
            set { _vTotTrib = value; }
        }

        [DataMember(Name = "vUnCom", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vUnCom")]
        public double? vUnCom
        {
            get { return _vUnCom; }
            set { _vUnCom = value; }
        }

        [DataMember(Name = "vUnid", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vUnid")]
        public double? vUnid
        {
            get { return _vUnid; }
            set { _vUnid = value; }
        }

        [DataMember(Name = "vUnTrib", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "vUnTrib")]
        public double? vUnTrib
        {
            get { return _vUnTrib; }
            set { _vUnTrib = value; }
        }

        /// <summary>
        /// No initializer, the same as null for a string field; it stays null unless a caller
        /// assigns text.
        /// </summary>
        [DataMember(Name = "xMotivoIsencao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string xMotivoIsencao
        {
            get { return _xMotivoIsencao; }
            set { _xMotivoIsencao = value; }
        }

        [DataMember(Name = "xPed", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public string xPed
        {
            get { return _xPed; }
            set { _xPed = value; }
        }

        [DataMember(Name = "xProd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "xProd")]
        public string xProd
        {
            get { return _xProd; }
            set { _xProd = value; }
        }

        /// <summary>
        /// Chains to the flag constructor with true, so new ItemNFCe() and new ItemNFCe(true)
        /// behave alike. This public parameterless constructor is also what XmlSerializer needs in
        /// order to create instances.
        /// </summary>
        public ItemNFCe()
            : this(true)
        {
        }

        /// <summary>
        /// Passing false skips the block below, so only the field initializers apply.
        /// DataContractSerializer creates instances without calling either constructor, so nothing
        /// here runs for deserialized items.
        /// </summary>
        public ItemNFCe(bool setDefaults)
        {
            if (setDefaults)
            {
                CST_CSOSN = CST_CSOSN;
            }
        }
    }
}
