/*
 * Defines serializable data-carrier types: six plain classes that only store values, and one
 * entity class, Rastro, that sends every data write through its base class's validation and change
 * notifications. The plain classes do nothing beyond get and set. vol is the only one that links
 * to another type, holding a sequence of lacres. Every scalar property carries both DataMember and
 * XmlAttribute markup, so the same instance can be written by DataContractSerializer and by
 * XmlSerializer. Rastro also exposes one visual state rule per data property, and both serializers
 * skip those.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{    
    /// <summary>
    /// A flat record of four doubles and two strings with no validation. Setters store whatever
    /// they receive, including negative numbers, NaN or null strings, and nothing here relates the
    /// amounts to each other.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosRetTransp")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "DadosRetTransp.EntityUniqueKey")]   
    [Serializable()]
    public class DadosRetTransp
    {        
        /// <summary>
        /// Backing field that defaults to 0.0. Because EmitDefaultValue is true,
        /// DataContractSerializer still writes that 0 instead of omitting it, so a reader cannot
        /// tell "never set" from "set to zero".
        /// </summary>
        private double _vServ;

        /// <summary>
        /// XmlAttribute makes XmlSerializer write the value as an attribute of the element rather
        /// than as a child element. DataMember's Name matches the property name, so the
        /// data-contract name stays the same even if the property is renamed later.
        /// </summary>
        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vServ", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vServ
        {
            get { return this._vServ; }
            set { this._vServ = value; }
        }

        private double _vBCRet;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vBCRet", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vBCRet
        {
            get { return this._vBCRet; }
            set { this._vBCRet = value; }
        }

        private double _pICMSRet;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "pICMSRet", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double pICMSRet
        {
            get { return this._pICMSRet; }
            set { this._pICMSRet = value; }
        }

        private double _vICMSRet;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vICMSRet", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vICMSRet
        {
            get { return this._vICMSRet; }
            set { this._vICMSRet = value; }
        }

        /// <summary>
        /// For string members a null value behaves differently per serializer. XmlSerializer leaves
        /// the attribute out, while DataContractSerializer, with EmitDefaultValue true, writes the
        /// element marked as nil.
        /// </summary>
        private string _CFOP;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "CFOP", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string CFOP
        {
            get { return this._CFOP; }
            set { this._CFOP = value; }
        }

        /// <summary>
        /// Kept as a string, so any leading zeros survive a round trip, and no length or digit
        /// check happens here.
        /// </summary>
        private string _cMunFG;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "cMunFG", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string cMunFG
        {
            get { return this._cMunFG; }
            set { this._cMunFG = value; }
        }
    }

    /// <summary>
    /// Four strings, two doubles and one child collection. The scalar members carry XmlAttribute
    /// markup, but lacresList carries only DataMember, so it is never written as an XML attribute.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "vol")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "vol.EntityUniqueKey")]
    public class vol
    {

        /// <summary>
        /// Held as text rather than as a number, so no numeric parsing or range check applies to
        /// qVol in this class.
        /// </summary>
        private string _qVol;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "qVol", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string qVol
        {
            get { return this._qVol; }
            set { this._qVol = value; }
        }

        private string _esp;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "esp", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string esp
        {
            get { return this._esp; }
            set { this._esp = value; }
        }

        private string _marca;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "marca", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string marca
        {
            get { return this._marca; }
            set { this._marca = value; }
        }

        private string _nVol;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "nVol", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string nVol
        {
            get { return this._nVol; }
            set { this._nVol = value; }
        }

        /// <summary>
        /// Plain double with no sign or range check; any value a caller assigns, including
        /// negatives, is stored and serialized as-is.
        /// </summary>
        private double _pesoL;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "pesoL", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double pesoL
        {
            get { return this._pesoL; }
            set { this._pesoL = value; }
        }

        private double _pesoB;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "pesoB", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double pesoB
        {
            get { return this._pesoB; }
            set { this._pesoB = value; }
        }

        /// <summary>
        /// Stays null until the getter first runs or a caller assigns a value.
        /// </summary>
        private IEnumerable<lacres> _lacresList;

        [DataMember(Name = "lacresList", EmitDefaultValue = true)]
        public IEnumerable<lacres> lacresList
        {
            // Creates the list lazily, so the getter never returns null. This also covers
            // instances built by DataContractSerializer, which skips constructors and field
            // initializers. For example, new vol().lacresList.Count() is 0, and a second read
            // returns the same List that the first read stored.
            get
            {
                if (_lacresList == null) _lacresList = new List<lacres>();
                return _lacresList;
            }
            // Accepts any sequence, including null or an array. Null is replaced by a fresh empty
            // List on the next read, while an assigned array comes back unchanged. Code that casts
            // the result to List<lacres> to add items therefore works only while the stored value
            // really is a List.
            set { this._lacresList = value; }
        }

    } //Fim Class

    /// <summary>
    /// Unlike the other classes here, it derives from Entity and writes every data property through
    /// the base class's ValidateProperty and Changing/Changed calls. All five data members are
    /// marked IsRequired, so DataContractSerializer rejects a payload that is missing any one of
    /// them.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "Rastro")]
    [BeltaroPublicationView(PrimaryKeys = "Rastro.EntityUniqueKey")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Rastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class Rastro : Beltaro.Data.Entity
    {

        /// <summary>
        /// Write through the nLote property rather than this field. Assigning the field directly
        /// bypasses validation and both change notifications.
        /// </summary>
        private string _nLote;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(IsRequired = true, Name = "nLote", EmitDefaultValue = true),
        BeltaroRequired(),
        RoundtripOriginal(),
        BeltaroPublicationField(),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")
        ]
        public string nLote
        {
            get { return this._nLote; }
            set
            {
                // An equal value makes the assignment a no-op, with no validation and no events.
                // For strings, != compares content, so assigning a different string instance with
                // the same text is also skipped.
                if ((this._nLote != value))
                {
                    // Validation runs before any notification or write. If ValidateProperty
                    // throws, the field keeps its old value and no Changing event has been raised.
                    this.ValidateProperty("nLote", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the new value is stored. Handlers of each therefore see the
                    // before and after state respectively, which relies on this order.
                    this.RaiseDataMemberChanging("nLote");
                    this._nLote = value;
                    this.RaiseDataMemberChanged("nLote");
                }
            }
        }

        private double _qLote;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(IsRequired = true, Name = "qLote", EmitDefaultValue = true),
        BeltaroRequired(),
        RoundtripOriginal(),
        BeltaroPublicationField(),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")
        ]
        public double qLote
        {
            get { return this._qLote; }
            set
            {
                // For doubles, NaN != NaN is true, so assigning double.NaN while the field already
                // holds NaN validates again and raises both events every time. By contrast, 0.0
                // and -0.0 compare equal, so switching between them is skipped.
                if ((this._qLote != value))
                {
                    this.ValidateProperty("qLote", value);
                    this.RaiseDataMemberChanging("qLote");
                    this._qLote = value;
                    this.RaiseDataMemberChanged("qLote");
                }
            }
        }

        private string _dFab;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(IsRequired = true, Name = "dFab", EmitDefaultValue = true),
        BeltaroRequired(),
        RoundtripOriginal(),
        BeltaroPublicationField(),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")
        ]
        public string dFab
        {
            get { return this._dFab; }
            set
            {
                // dFab is a plain string, and this setter does no date parsing of its own.
                // Whatever text passes ValidateProperty is stored exactly as given.
                if ((this._dFab != value))
                {
                    this.ValidateProperty("dFab", value);
                    this.RaiseDataMemberChanging("dFab");
                    this._dFab = value;
                    this.RaiseDataMemberChanged("dFab");
                }
            }
        }

        private string _dVal;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(IsRequired = true, Name = "dVal", EmitDefaultValue = true),
        BeltaroRequired(),
        RoundtripOriginal(),
        BeltaroPublicationField(),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")
        ]
        public string dVal
        {
            get { return this._dVal; }
            set
            {
                // Follows the same validate, Changing, store, Changed sequence. Nothing in this
                // class relates dVal to dFab, so this setter imposes no ordering between the two
                // values.
                if ((this._dVal != value))
                {
                    this.ValidateProperty("dVal", value);
                    this.RaiseDataMemberChanging("dVal");
                    this._dVal = value;
                    this.RaiseDataMemberChanged("dVal");
                }
            }
        }

        private string _cAgreg;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(IsRequired = true, Name = "cAgreg", EmitDefaultValue = true),
        BeltaroRequired(),
        RoundtripOriginal(),
        BeltaroPublicationField(),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")
        ]
        public string cAgreg
        {
            get { return this._cAgreg; }
            set
            {
                // Moving from null to an empty string counts as a change because null != "" is
                // true. Validation and both events fire, and the reverse assignment fires them
                // again.
                if ((this._cAgreg != value))
                {
                    this.ValidateProperty("cAgreg", value);
                    this.RaiseDataMemberChanging("cAgreg");
                    this._cAgreg = value;
                    this.RaiseDataMemberChanged("cAgreg");
                }
            }
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        /// <summary>
        /// Always returns null, and both serializers skip it because of XmlIgnore and
        /// IgnoreDataMember. Callers reading it must handle the null result.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// One visual state rule per data property. Both the data contract and the XML output
        /// exclude them, so a round trip through either serializer drops these rules.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _nLoteStateRule;
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule nLoteStateRule
        {
            get
            {
                return (this._nLoteStateRule);
            }
            set
            {
                // Unlike the data setters, this setter skips ValidateProperty and the data-member
                // events and raises only RaisePropertyChanged. A rule change therefore never
                // travels the Changing/Changed path used for data values.
                if ((this._nLoteStateRule != value))
                {
                    this._nLoteStateRule = value;
                    this.RaisePropertyChanged("nLoteStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _qLoteStateRule;
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule qLoteStateRule
        {
            get
            {
                return (this._qLoteStateRule);
            }
            set
            {
                // The check uses VisualStateRule's != operator, which compares references unless
                // that type overloads it. Assigning the same rule instance twice raises
                // PropertyChanged only on the first assignment.
                if ((this._qLoteStateRule != value))
                {
                    this._qLoteStateRule = value;
                    this.RaisePropertyChanged("qLoteStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _dFabStateRule;
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule dFabStateRule
        {
            get
            {
                return (this._dFabStateRule);
            }
            set
            {
                // Assigning a new rule instance raises PropertyChanged with the property name,
                // here "dFabStateRule". Binding code listening for that name must use the exact
                // string passed on this line.
                if ((this._dFabStateRule != value))
                {
                    this._dFabStateRule = value;
                    this.RaisePropertyChanged("dFabStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _dValStateRule;
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule dValStateRule
        {
            get
            {
                return (this._dValStateRule);
            }
            set
            {
                if ((this._dValStateRule != value))
                {
                    this._dValStateRule = value;
                    this.RaisePropertyChanged("dValStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _cAgregStateRule;
        [global::System.Xml.Serialization.XmlIgnoreAttribute(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule cAgregStateRule
        {
            get
            {
                return (this._cAgregStateRule);
            }
            set
            {
                // Assigning null when the field already holds null raises nothing. Assigning null
                // over an existing rule raises PropertyChanged once and clears the rule.
                if ((this._cAgregStateRule != value))
                {
                    this._cAgregStateRule = value;
                    this.RaisePropertyChanged("cAgregStateRule");
                }
            }
        }

    }

    /// <summary>
    /// One string per item. Instances are held in vol.lacresList and keep no reference back to the
    /// vol that contains them.
    /// </summary>
    [DataContract(IsReference = false, Name = "lacres")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "lacres.EntityUniqueKey")]
    [Serializable()]
    public class lacres
    {

        private string _nLacre;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "nLacre", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string nLacre
        {
            get { return this._nLacre; }
            set { this._nLacre = value; }
        }

    }
    /// <summary>
    /// One string and three doubles with no computed link among them. vLiq is stored as given and
    /// is not derived from vOrig and vDesc in this class.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosFat")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "DadosFat.EntityUniqueKey")]
    [Serializable()]
    public class DadosFat
    {

        private string _nFat;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "nFat", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string nFat
        {
            get { return this._nFat; }
            set { this._nFat = value; }
        }

        /// <summary>
        /// Defaults to 0.0 and is still emitted by DataContractSerializer because EmitDefaultValue
        /// is true.
        /// </summary>
        private double _vOrig;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vOrig", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vOrig
        {
            get { return this._vOrig; }
            set { this._vOrig = value; }
        }

        private double _vDesc;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vDesc", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vDesc
        {
            get { return this._vDesc; }
            set { this._vDesc = value; }
        }

        private double _vLiq;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vLiq", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vLiq
        {
            get { return this._vLiq; }
            set { this._vLiq = value; }
        }

    }
    /// <summary>
    /// nDup and dVenc are strings, so no numbering or date format is enforced here. vDup defaults
    /// to 0 and is written even when unset.
    /// </summary>
    [DataContract(IsReference = false, Name = "dup")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "dup.EntityUniqueKey")]
    [Serializable()]
    public class dup
    {

        private string _nDup;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "nDup", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string nDup
        {
            get { return this._nDup; }
            set { this._nDup = value; }
        }

        private string _dVenc;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "dVenc", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public string dVenc
        {
            get { return this._dVenc; }
            set { this._dVenc = value; }
        }

        private double _vDup;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "vDup", EmitDefaultValue = true),
        Beltaro.Tools.BeltaroPublicationField()
        ]
        public double vDup
        {
            get { return this._vDup; }
            set { this._vDup = value; }
        }

    }
    /// <summary>
    /// Unlike the other classes in this namespace, it carries no publication view or publication
    /// field attributes. Only the data-contract, XML and display markup describe it.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosAgendamentoDownloadXML")]
    [Serializable()]
    public class DadosAgendamentoDownloadXML
    {

        /// <summary>
        /// Stored as free text; this class does not check its length, digits or punctuation.
        /// </summary>
        private string _CNPJ;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "CNPJ", EmitDefaultValue = true)
        ]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        /// <summary>
        /// Nothing here checks that DataInicial parses as a date or that it comes before DataFinal.
        /// Both values are kept as the strings the caller supplies.
        /// </summary>
        private string _DataInicial;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "DataInicial", EmitDefaultValue = true)
        ]
        public string DataInicial
        {
            get { return this._DataInicial; }
            set { this._DataInicial = value; }
        }

        private string _DataFinal;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "DataFinal", EmitDefaultValue = true)
        ]
        public string DataFinal
        {
            get { return this._DataFinal; }
            set { this._DataFinal = value; }
        }

        /// <summary>
        /// An int, so 0 is the unset value. With EmitDefaultValue true, an unset IdProduto and an
        /// explicit 0 serialize identically and cannot be told apart on the receiving side.
        /// </summary>
        private int _IdProduto;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "IdProduto", EmitDefaultValue = true)
        ]
        public int IdProduto
        {
            get { return this._IdProduto; }
            set { this._IdProduto = value; }
        }

        /// <summary>
        /// Email is stored without any format check. A null value is left out of the XML attributes
        /// but is written as nil by DataContractSerializer.
        /// </summary>
        private string _Email;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "Email", EmitDefaultValue = true)
        ]
        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        /// <summary>
        /// Free-form text with no length limit in this class. XmlSerializer escapes characters such
        /// as quotes and angle brackets when it writes the value as an attribute.
        /// </summary>
        private string _Mensagem;

        [
        Display(AutoGenerateField = true),
        Editable(true),
        System.Xml.Serialization.XmlAttribute(),
        DataMember(Name = "Mensagem", EmitDefaultValue = true)
        ]
        public string Mensagem
        {
            get { return this._Mensagem; }
            set { this._Mensagem = value; }
        }

    }
}
