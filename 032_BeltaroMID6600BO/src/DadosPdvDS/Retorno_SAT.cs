/*
 * Holds one result record as 45 public properties, each a plain get/set pair over a private
 * backing field with no validation, conversion or side effect, so whatever a caller assigns is
 * exactly what is read back and serialized. Only bEmProcessamento and bContingencia are Boolean;
 * every other property is a string, so values that look numeric, encoded or time-like travel as
 * raw text and any parsing is left to the code that reads them. The same object can pass through
 * three serializers: field-based runtime serialization via [Serializable], DataContractSerializer
 * via the [DataMember] names, and XmlSerializer, which writes every property as an attribute of
 * one element. No constructor is declared, so a new instance starts with every string null and
 * both Booleans false, and members can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// [Serializable] makes runtime serialization copy the private underscore fields rather than
    /// the properties, so renaming a backing field changes that stream while renaming a property
    /// changes the DataContract and XML names. The contract name is pinned to Retorno_SAT, but no
    /// contract namespace is set, so it is derived from the CLR namespace; moving the class to
    /// another namespace breaks readers of earlier payloads. XmlSerializer needs the implicit
    /// public parameterless constructor, so adding only a constructor with parameters would stop
    /// XML round trips.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Retorno_SAT")]
    public class Retorno_SAT
    {

        #region Propriedades

        /// <summary>
        /// Starts null. No DataMember sets Order, so DataContractSerializer writes members in
        /// ordinal order of their names rather than this file's order. Uppercase names sort before
        /// lowercase ones: ArquivoLogBase64 comes first, CCCC second, and cStat lands among the
        /// later lowercase names.
        /// </summary>
        private System.String _cStat;
        
        /// <summary>
        /// The BeltaroPublicationField and Display attributes carry empty values and the same Order
        /// of 0 on every member. Display order therefore does not follow the order in this file.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "cStat", EmitDefaultValue = true)]
        public System.String cStat
        {
            // Returns the stored reference unchanged, so a value never assigned comes back as null
            // and callers must check before calling string methods on it.
            get { return _cStat; }
            // Accepts any text, including null and empty, without trimming or length checks. Under
            // XmlSerializer a null value drops the cStat attribute entirely, while an empty string
            // writes cStat="", so the two read back differently.
            set { _cStat = value; }
        }

        /// <summary>
        /// Kept as a string rather than a DateTime, so no culture or time zone conversion happens
        /// on the way in or out; the text assigned is the text serialized.
        /// </summary>
        private System.String _dhRetorno;
        
        /// <summary>
        /// EmitDefaultValue = true makes DataContractSerializer write this member even when it is
        /// null, as an element marked nil, so readers of that format always find the element
        /// present.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "dhRetorno", EmitDefaultValue = true)]
        public System.String dhRetorno
        {
            get { return _dhRetorno; }
            set { _dhRetorno = value; }
        }

        /// <summary>
        /// One of the two Boolean fields; a new instance holds false. XmlSerializer always writes
        /// the attribute, as true or false, so a reader cannot tell an unset value from an explicit
        /// false.
        /// </summary>
        private System.Boolean _bEmProcessamento;
        
        /// <summary>
        /// XmlSerializer reads Boolean attributes with xsd:boolean rules, so incoming text must be
        /// true, false, 1 or 0. Any other text, such as "yes", makes deserialization throw instead
        /// of defaulting to false.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "bEmProcessamento", EmitDefaultValue = true)]
        public System.Boolean bEmProcessamento
        {
            get { return _bEmProcessamento; }
            set { _bEmProcessamento = value; }
        }

        /// <summary>
        /// Independent of bEmProcessamento. Nothing in this class keeps the two Booleans consistent
        /// with each other or with the string fields, so any combination can be set and serialized.
        /// </summary>
        private System.Boolean _bContingencia;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "bContingencia", EmitDefaultValue = true)]
        public System.Boolean bContingencia
        {
            get { return _bContingencia; }
            set { _bContingencia = value; }
        }

        /// <summary>
        /// Stored as text, so leading zeros survive: "000123" is serialized as "000123", where an
        /// int property would turn it into 123.
        /// </summary>
        private System.String _numeroSessao;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "numeroSessao", EmitDefaultValue = true)]
        public System.String numeroSessao
        {
            get { return _numeroSessao; }
            set { _numeroSessao = value; }
        }

        /// <summary>
        /// Written under the name EEEEE in both the XML and DataContract formats. Both formats
        /// match names case-sensitively, so changing the casing of the property or the DataMember
        /// name breaks existing payloads.
        /// </summary>
        private System.String _EEEEE;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "EEEEE", EmitDefaultValue = true)]
        public System.String EEEEE
        {
            get { return _EEEEE; }
            set { _EEEEE = value; }
        }

        /// <summary>
        /// Free text. When writing it as an attribute value, XmlSerializer escapes characters such
        /// as &lt;, &amp; and double quotes, and a reader restores them.
        /// </summary>
        private System.String _mensagem;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "mensagem", EmitDefaultValue = true)]
        public System.String mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }

        /// <summary>
        /// Held as a string with no format rule, so any comparison at the caller is a text
        /// comparison: "01" and "1" are different values here.
        /// </summary>
        private System.String _cod;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "cod", EmitDefaultValue = true)]
        public System.String cod
        {
            get { return _cod; }
            set { _cod = value; }
        }

        /// <summary>
        /// Kept separate from mensagem. The class copies nothing between the two, so filling one
        /// leaves the other null.
        /// </summary>
        private System.String _mensagemSEFAZ;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "mensagemSEFAZ", EmitDefaultValue = true)]
        public System.String mensagemSEFAZ
        {
            get { return _mensagemSEFAZ; }
            set { _mensagemSEFAZ = value; }
        }

        /// <summary>
        /// No length limit is enforced; the full text is written into the element's attribute list.
        /// </summary>
        private System.String _CSR;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "CSR", EmitDefaultValue = true)]
        public System.String CSR
        {
            get { return _CSR; }
            set { _CSR = value; }
        }

        /// <summary>
        /// The class never decodes or checks this text, so invalid base64 passes through
        /// serialization and fails only where a caller converts it, for example with
        /// Convert.FromBase64String.
        /// </summary>
        private System.String _arquivoCFeBase64;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "arquivoCFeBase64", EmitDefaultValue = true)]
        public System.String arquivoCFeBase64
        {
            get { return _arquivoCFeBase64; }
            set { _arquivoCFeBase64 = value; }
        }

        /// <summary>
        /// Text, not a DateTime. Sorting instances by this value compares strings, which matches
        /// chronological order only when every value uses the same fixed-width format.
        /// </summary>
        private System.String _timeStamp;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "timeStamp", EmitDefaultValue = true)]
        public System.String timeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        /// <summary>
        /// The class does not override Equals or GetHashCode, so two instances with equal
        /// numDocFiscal values are still unequal under the default reference comparison.
        /// </summary>
        private System.String _numDocFiscal;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "numDocFiscal", EmitDefaultValue = true)]
        public System.String numDocFiscal
        {
            get { return _numDocFiscal; }
            set { _numDocFiscal = value; }
        }

        /// <summary>
        /// Strings are immutable, so handing this value to other code cannot change the object;
        /// only the setter replaces it.
        /// </summary>
        private System.String _chaveConsulta;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "chaveConsulta", EmitDefaultValue = true)]
        public System.String chaveConsulta
        {
            get { return _chaveConsulta; }
            set { _chaveConsulta = value; }
        }

        /// <summary>
        /// Arithmetic needs parsing at the caller, and the culture used there matters: "10.50"
        /// parsed under a culture whose decimal separator is a comma does not yield 10.5.
        /// </summary>
        private System.String _valorTotalCFe;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "valorTotalCFe", EmitDefaultValue = true)]
        public System.String valorTotalCFe
        {
            get { return _valorTotalCFe; }
            set { _valorTotalCFe = value; }
        }

        /// <summary>
        /// The class neither strips nor adds punctuation: whatever formatting the assigned text
        /// carries is stored and serialized as is.
        /// </summary>
        private System.String _CPFCNPJValue;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "CPFCNPJValue", EmitDefaultValue = true)]
        public System.String CPFCNPJValue
        {
            get { return _CPFCNPJValue; }
            set { _CPFCNPJValue = value; }
        }

        /// <summary>
        /// Passed through untouched. Characters that need escaping in XML are escaped only by the
        /// serializer at write time and restored on read.
        /// </summary>
        private System.String _assinaturaQRCOD;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "assinaturaQRCOD", EmitDefaultValue = true)]
        public System.String assinaturaQRCOD
        {
            get { return _assinaturaQRCOD; }
            set { _assinaturaQRCOD = value; }
        }

        /// <summary>
        /// Serialized as CCCC. In ordinal order, CCCC comes before CERT_EMISSAO because 'C'
        /// precedes 'E', so it is the second member DataContractSerializer writes.
        /// </summary>
        private System.String _CCCC;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "CCCC", EmitDefaultValue = true)]
        public System.String CCCC
        {
            get { return _CCCC; }
            set { _CCCC = value; }
        }

        /// <summary>
        /// Begins with an uppercase A, so it is the first member in DataContract output.
        /// arquivoCFeBase64 begins with a lowercase a and sorts after every uppercase name.
        /// </summary>
        private System.String _ArquivoLogBase64;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "ArquivoLogBase64", EmitDefaultValue = true)]
        public System.String ArquivoLogBase64
        {
            get { return _ArquivoLogBase64; }
            set { _ArquivoLogBase64 = value; }
        }

        /// <summary>
        /// Gets the same attributes and plain accessors as every other property, so its uppercase
        /// name carries no special behaviour in any of the three serializers.
        /// </summary>
        private System.String _NSERIE;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "NSERIE", EmitDefaultValue = true)]
        public System.String NSERIE
        {
            get { return _NSERIE; }
            set { _NSERIE = value; }
        }

        /// <summary>
        /// Plain text with no check against any other field. Setting it does not require or alter
        /// any LAN_ value.
        /// </summary>
        private System.String _TIPO_LAN;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "TIPO_LAN", EmitDefaultValue = true)]
        public System.String TIPO_LAN
        {
            get { return _TIPO_LAN; }
            set { _TIPO_LAN = value; }
        }

        private System.String _LAN_IP;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LAN_IP", EmitDefaultValue = true)]
        public System.String LAN_IP
        {
            get { return _LAN_IP; }
            set { _LAN_IP = value; }
        }

        /// <summary>
        /// In ordinal order LAN_MAC is written before LAN_MASK, because 'C' precedes 'S' at the
        /// first position where the two names differ.
        /// </summary>
        private System.String _LAN_MAC;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LAN_MAC", EmitDefaultValue = true)]
        public System.String LAN_MAC
        {
            get { return _LAN_MAC; }
            set { _LAN_MAC = value; }
        }

        /// <summary>
        /// Independent of LAN_IP and LAN_GW; nothing checks that they form a consistent set, and
        /// any one can be null while the others hold text.
        /// </summary>
        private System.String _LAN_MASK;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LAN_MASK", EmitDefaultValue = true)]
        public System.String LAN_MASK
        {
            get { return _LAN_MASK; }
            set { _LAN_MASK = value; }
        }

        /// <summary>
        /// Like the other LAN_ fields, null by default and omitted from XmlSerializer output until
        /// assigned.
        /// </summary>
        private System.String _LAN_GW;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LAN_GW", EmitDefaultValue = true)]
        public System.String LAN_GW
        {
            get { return _LAN_GW; }
            set { _LAN_GW = value; }
        }

        /// <summary>
        /// Two separate fields rather than a list, so no count is implied. Either can be null on
        /// its own, and XmlSerializer then writes only the one that is set.
        /// </summary>
        private System.String _LAN_DNS_1;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LAN_DNS_1", EmitDefaultValue = true)]
        public System.String LAN_DNS_1
        {
            get { return _LAN_DNS_1; }
            set { _LAN_DNS_1 = value; }
        }

        /// <summary>
        /// Sorts right after LAN_DNS_1 in DataContract output, since the names differ only in their
        /// last character, '1' against '2'.
        /// </summary>
        private System.String _LAN_DNS_2;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LAN_DNS_2", EmitDefaultValue = true)]
        public System.String LAN_DNS_2
        {
            get { return _LAN_DNS_2; }
            set { _LAN_DNS_2 = value; }
        }

        /// <summary>
        /// In DataContract output, STATUS_LAN comes before SignAC even though it is declared
        /// earlier: ordinal comparison puts uppercase 'T' (0x54) ahead of lowercase 'i' (0x69) at
        /// the second character.
        /// </summary>
        private System.String _STATUS_LAN;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "STATUS_LAN", EmitDefaultValue = true)]
        public System.String STATUS_LAN
        {
            get { return _STATUS_LAN; }
            set { _STATUS_LAN = value; }
        }

        /// <summary>
        /// Stored as text, so a percent sign or unit, if present, is kept. Reading a number from it
        /// needs parsing at the caller.
        /// </summary>
        private System.String _NIVEL_BATERIA;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "NIVEL_BATERIA", EmitDefaultValue = true)]
        public System.String NIVEL_BATERIA
        {
            get { return _NIVEL_BATERIA; }
            set { _NIVEL_BATERIA = value; }
        }

        /// <summary>
        /// Both this field and MT_USADA are text, so a difference needs parsing first. With "100"
        /// and "40", parsing gives 60, while string concatenation gives "10040".
        /// </summary>
        private System.String _MT_TOTAL;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "MT_TOTAL", EmitDefaultValue = true)]
        public System.String MT_TOTAL
        {
            get { return _MT_TOTAL; }
            set { _MT_TOTAL = value; }
        }

        /// <summary>
        /// Nothing checks that this value stays within MT_TOTAL; the two are set independently.
        /// </summary>
        private System.String _MT_USADA;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "MT_USADA", EmitDefaultValue = true)]
        public System.String MT_USADA
        {
            get { return _MT_USADA; }
            set { _MT_USADA = value; }
        }

        /// <summary>
        /// Text with no format enforced, so a value in any layout, or an empty string, is accepted
        /// and serialized as is.
        /// </summary>
        private System.String _DH_ATUAL;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "DH_ATUAL", EmitDefaultValue = true)]
        public System.String DH_ATUAL
        {
            get { return _DH_ATUAL; }
            set { _DH_ATUAL = value; }
        }

        /// <summary>
        /// Ordinal string comparison puts "10" before "9", so ordering values of this field needs
        /// parsing first.
        /// </summary>
        private System.String _VER_SB;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "VER_SB", EmitDefaultValue = true)]
        public System.String VER_SB
        {
            get { return _VER_SB; }
            set { _VER_SB = value; }
        }

        /// <summary>
        /// Same text handling as VER_SB; the two are not validated against each other.
        /// </summary>
        private System.String _VER_LAYOUT;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "VER_LAYOUT", EmitDefaultValue = true)]
        public System.String VER_LAYOUT
        {
            get { return _VER_LAYOUT; }
            set { _VER_LAYOUT = value; }
        }

        /// <summary>
        /// Stored as an opaque string. The class does not relate it to numDocFiscal, chaveConsulta
        /// or any other field.
        /// </summary>
        private System.String _ULTIMO_CFE_SAT;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "ULTIMO_CFE_SAT", EmitDefaultValue = true)]
        public System.String ULTIMO_CFE_SAT
        {
            get { return _ULTIMO_CFE_SAT; }
            set { _ULTIMO_CFE_SAT = value; }
        }

        /// <summary>
        /// Independent of LISTA_FINAL; there is no check that the two bound a range in either
        /// direction.
        /// </summary>
        private System.String _LISTA_INICIAL;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LISTA_INICIAL", EmitDefaultValue = true)]
        public System.String LISTA_INICIAL
        {
            get { return _LISTA_INICIAL; }
            set { _LISTA_INICIAL = value; }
        }

        /// <summary>
        /// May be set while LISTA_INICIAL is null, and the reverse; both cases serialize without
        /// error.
        /// </summary>
        private System.String _LISTA_FINAL;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "LISTA_FINAL", EmitDefaultValue = true)]
        public System.String LISTA_FINAL
        {
            get { return _LISTA_FINAL; }
            set { _LISTA_FINAL = value; }
        }

        /// <summary>
        /// Plain text like the other DH_ fields, so mixing formats across instances makes
        /// text-based sorting unreliable.
        /// </summary>
        private System.String _DH_CFE;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "DH_CFE", EmitDefaultValue = true)]
        public System.String DH_CFE
        {
            get { return _DH_CFE; }
            set { _DH_CFE = value; }
        }

        /// <summary>
        /// In ordinal order this follows DH_CFE and DH_ATUAL, since 'U' sorts after both 'A' and
        /// 'C' at the fourth character.
        /// </summary>
        private System.String _DH_ULTIMA;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "DH_ULTIMA", EmitDefaultValue = true)]
        public System.String DH_ULTIMA
        {
            get { return _DH_ULTIMA; }
            set { _DH_ULTIMA = value; }
        }

        /// <summary>
        /// No check that CERT_EMISSAO comes before CERT_VENCIMENTO; both are plain text and can
        /// hold values in any order or format.
        /// </summary>
        private System.String _CERT_EMISSAO;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "CERT_EMISSAO", EmitDefaultValue = true)]
        public System.String CERT_EMISSAO
        {
            get { return _CERT_EMISSAO; }
            set { _CERT_EMISSAO = value; }
        }

        /// <summary>
        /// Written right after CERT_EMISSAO in DataContract output, because 'E' precedes 'V' after
        /// the shared "CERT_" prefix.
        /// </summary>
        private System.String _CERT_VENCIMENTO;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "CERT_VENCIMENTO", EmitDefaultValue = true)]
        public System.String CERT_VENCIMENTO
        {
            get { return _CERT_VENCIMENTO; }
            set { _CERT_VENCIMENTO = value; }
        }

        /// <summary>
        /// Any text is accepted; the class defines no allowed set of values for this field.
        /// </summary>
        private System.String _ESTADO_OPERACAO;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "ESTADO_OPERACAO", EmitDefaultValue = true)]
        public System.String ESTADO_OPERACAO
        {
            get { return _ESTADO_OPERACAO; }
            set { _ESTADO_OPERACAO = value; }
        }

        /// <summary>
        /// Mixed-case name, so it sorts among the uppercase-initial members: after ESTADO_OPERACAO
        /// and before the LAN_ fields.
        /// </summary>
        private System.String _Fabricante;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "Fabricante", EmitDefaultValue = true)]
        public System.String Fabricante
        {
            get { return _Fabricante; }
            set { _Fabricante = value; }
        }

        /// <summary>
        /// Stored exactly as given, with no digit-only check or formatting applied.
        /// </summary>
        private System.String _CNPJ_Software_House;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "CNPJ_Software_House", EmitDefaultValue = true)]
        public System.String CNPJ_Software_House
        {
            get { return _CNPJ_Software_House; }
            set { _CNPJ_Software_House = value; }
        }

        /// <summary>
        /// Declared last but not written last by DataContractSerializer: every lowercase-initial
        /// name, from arquivoCFeBase64 to valorTotalCFe, sorts after it. Under XmlSerializer a null
        /// value here is simply left out of the element, like every other unset string.
        /// </summary>
        private System.String _SignAC;
        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute]
        [DataMember(Name = "SignAC", EmitDefaultValue = true)]
        public System.String SignAC
        {
            get { return _SignAC; }
            set { _SignAC = value; }
        }

        #endregion Propriedades


    }

}
