/*
 * Holds one result record as plain mutable data: each private field backs one public property
 * whose getter returns the field and whose setter stores the value with no checks, conversion or
 * side effects. Every value is text except two booleans, so any parsing of numbers, dates or
 * encoded content is left to the code that reads the record. The type attributes let the same
 * object travel through the runtime formatters (by field), DataContractSerializer (by property
 * name) and XmlSerializer (as XML attributes). No member depends on another, so properties can be
 * set in any order, and the only logic is the constructor's handling of the two flags.
 */
using System;
using System.Data.Entity;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// [Serializable] makes the runtime formatters, such as BinaryFormatter, copy the private
    /// fields below by their names. Renaming or removing a field therefore stops data stored with
    /// the old field layout from reading back into it.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(EdmName = "", IsUpdatable = false, PrimaryKeys = "Retorno_SAT.EntityUniqueKey")]
    [DataContract(IsReference = false, Name = "Retorno_SAT")]
    public class Retorno_SAT
    {
        #region Propriedades e suas respectivas declarações.

        /// <summary>
        /// Backing store for the string properties. No initializer or constructor assigns them, so
        /// each starts as null, and an unset property returns that null from its getter.
        /// </summary>
        private string _cStat;
        private string _dhRetorno;
        /// <summary>
        /// These two bool fields are the only non-string state. They read false from the CLR
        /// default even before any constructor body runs.
        /// </summary>
        private bool _bEmProcessamento;
        private bool _bContingencia;
        private string _numeroSessao;
        /// <summary>
        /// Backs EEEEE. Like every field here, it is touched inside this class only by its own
        /// property.
        /// </summary>
        private string _EEEEE;
        private string _mensagem;
        private string _cod;
        private string _mensagemSEFAZ;
        private string _CSR;
        /// <summary>
        /// Backs arquivoCFeBase64. The field is an ordinary string, so a long payload stays in
        /// memory as text and every supported serializer writes it out in full.
        /// </summary>
        private string _arquivoCFeBase64;
        private string _timeStamp;
        private string _numDocFiscal;
        private string _chaveConsulta;
        private string _valorTotalCFe;
        private string _CPFCNPJValue;
        private string _assinaturaQRCOD;
        private string _CCCC;
        /// <summary>
        /// Backs ArquivoLogBase64, a separate field from _arquivoCFeBase64 with no link between
        /// them.
        /// </summary>
        private string _ArquivoLogBase64;
        private string _NSERIE;
        private string _TIPO_LAN;
        private string _LAN_IP;
        /// <summary>
        /// The LAN fields below each hold one text value, and nothing ties them to one another.
        /// </summary>
        private string _LAN_MAC;
        private string _LAN_MASK;
        private string _LAN_GW;
        private string _LAN_DNS_1;
        private string _LAN_DNS_2;
        private string _STATUS_LAN;
        private string _NIVEL_BATERIA;
        private string _MT_TOTAL;
        private string _MT_USADA;
        private string _DH_ATUAL;
        private string _VER_SB;
        private string _VER_LAYOUT;
        private string _ULTIMO_CFE_SAT;
        private string _LISTA_INICIAL;
        private string _LISTA_FINAL;
        private string _DH_CFE;
        private string _DH_ULTIMA;
        private string _CERT_EMISSAO;
        private string _CERT_VENCIMENTO;
        private string _ESTADO_OPERACAO;
        private string _Fabricante;
        private string _CNPJ_Software_House;
        /// <summary>
        /// Backs SignAC, the last field. A new field added here is picked up by the runtime
        /// formatters automatically because of [Serializable].
        /// </summary>
        private string _SignAC;

        #endregion
      
    /// <summary>
    /// The parameterless constructor is what XmlSerializer and plain new calls use. It delegates to
    /// the bool overload with true, so both flags are assigned explicitly. DataContractSerializer
    /// builds instances without calling either constructor, so code added here does not run for
    /// objects it deserializes.
    /// </summary>
    public Retorno_SAT() : this(true)
    {
    }

    /// <summary>
    /// Passing false skips the assignments, but the flags still read false because that is the CLR
    /// default for bool. Today both overloads therefore produce the same object, and the argument
    /// only makes a difference if the values set in the if block change.
    /// </summary>
    public Retorno_SAT(bool setDefaults)
    {
      // This branch is the only place construction changes any state. The string properties stay
      // null on either path.
      if (setDefaults)
      {
          // Assigns through the property setters rather than the fields, so any logic later added
          // to those setters also runs during construction.
          bEmProcessamento = false;
          bContingencia = false;
      }
    }
         
        #region 
        /// <summary>
        /// A DataMember with no Name uses the property name, so cStat is the member name on the
        /// wire and renaming the property breaks the contract. XmlAttributeAttribute makes
        /// XmlSerializer write cStat as an attribute, and it omits the attribute when the value is
        /// null rather than writing an empty one.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string cStat
        {
            // Returns the stored reference unchanged, or null if nothing was ever assigned.
            get
            {
                return _cStat;
            }
            // Accepts any string, including null or empty, with no trimming, length limit or
            // format check.
            set
            {
                _cStat = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// dhRetorno is kept as text rather than DateTime, so no format or time-zone conversion
        /// happens on get, set or serialization. The exact string assigned is what every serializer
        /// emits.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string dhRetorno
        {
            get
            {
                return _dhRetorno;
            }
            set
            {
                _dhRetorno = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Because bool is a value type, XmlSerializer always writes this attribute as true or
        /// false, even when the field still holds its default. It is never left out the way a null
        /// string is.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public bool bEmProcessamento
        {
            get
            {
                return _bEmProcessamento;
            }
            // Stores the value directly. The default constructor reaches this setter through the
            // assignment in its if block.
            set
            {
                _bEmProcessamento = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Follows the same pattern as bEmProcessamento. The two flags are independent, and nothing
        /// in this class stops both from being true at once.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public bool bContingencia
        {
            get
            {
                return _bContingencia;
            }
            set
            {
                _bContingencia = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Kept as a string, so leading zeros and fixed widths survive a round trip. For example,
        /// "000123" comes back as "000123", whereas an int would give 123.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string numeroSessao
        {
            get
            {
                return _numeroSessao;
            }
            set
            {
                _numeroSessao = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Serialized under exactly this spelling by both DataContractSerializer and XmlSerializer,
        /// so the name EEEEE is part of the external contract.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string EEEEE
        {
            get
            {
                return _EEEEE;
            }
            set
            {
                _EEEEE = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Free text with no link to mensagemSEFAZ. Setting one never changes the other.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string mensagem
        {
            get
            {
                return _mensagem;
            }
            set
            {
                _mensagem = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Held as a string, so codes with leading zeros or non-digit characters keep their exact
        /// form. Callers that compare it with a number must convert it first.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string cod
        {
            get
            {
                return _cod;
            }
            set
            {
                _cod = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// A separate text value from mensagem. Each property is serialized on its own, even when
        /// both hold the same text.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string mensagemSEFAZ
        {
            get
            {
                return _mensagemSEFAZ;
            }
            set
            {
                _mensagemSEFAZ = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Data contract and XML names are case-sensitive, so the member CSR would not match
        /// incoming data named csr.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string CSR
        {
            get
            {
                return _CSR;
            }
            set
            {
                _CSR = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Nothing in this class decodes the text or checks that it is valid Base64. Whatever
        /// string is assigned is stored and serialized exactly as given.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string arquivoCFeBase64
        {
            get
            {
                return _arquivoCFeBase64;
            }
            set
            {
                _arquivoCFeBase64 = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// A timestamp held as an unparsed string. Ordering two records by it compares characters,
        /// not instants.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string timeStamp
        {
            get
            {
                return _timeStamp;
            }
            set
            {
                _timeStamp = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// As a string, this value cannot overflow. A digit string longer than 19 characters would
        /// exceed long, but here it is kept intact.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string numDocFiscal
        {
            get
            {
                return _numDocFiscal;
            }
            set
            {
                _numDocFiscal = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Stored verbatim, so spaces or separators in the assigned text remain. Lookups that use
        /// this value must match its exact form.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string chaveConsulta
        {
            get
            {
                return _chaveConsulta;
            }
            set
            {
                _chaveConsulta = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// The amount is text, so the decimal separator is whatever was assigned. "10.50" and
        /// "10,50" are both stored as-is, and a parse under a culture expecting a comma would read
        /// "10.50" differently, so the reader must pick the format.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string valorTotalCFe
        {
            get
            {
                return _valorTotalCFe;
            }
            set
            {
                _valorTotalCFe = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// One string slot holds the value whatever its length or punctuation. This class does not
        /// tell one kind of document number from another.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string CPFCNPJValue
        {
            get
            {
                return _CPFCNPJValue;
            }
            set
            {
                _CPFCNPJValue = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Kept as an opaque string. No encoding, signature check or size limit is applied here.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string assinaturaQRCOD
        {
            get
            {
                return _assinaturaQRCOD;
            }
            set
            {
                _assinaturaQRCOD = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Serialized under the literal name CCCC. Changing the property name changes the member
        /// name in both data contract and XML output.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string CCCC
        {
            get
            {
                return _CCCC;
            }
            set
            {
                _CCCC = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Capitalized differently from arquivoCFeBase64, and the wire name keeps that
        /// capitalization. Like that property, its content is not decoded or validated here.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string ArquivoLogBase64
        {
            get
            {
                return _ArquivoLogBase64;
            }
            set
            {
                _ArquivoLogBase64 = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Text only, so any leading zeros in the value are preserved.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string NSERIE
        {
            get
            {
                return _NSERIE;
            }
            set
            {
                _NSERIE = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// The LAN properties that follow all store raw text. None of them is parsed into an
        /// address or enum type.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string TIPO_LAN
        {
            get
            {
                return _TIPO_LAN;
            }
            set
            {
                _TIPO_LAN = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// No IPAddress parsing takes place, so an invalid or empty address is stored without
        /// error.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LAN_IP
        {
            get
            {
                return _LAN_IP;
            }
            set
            {
                _LAN_IP = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Stored as given, so the separator style and letter case of the value are not normalized.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LAN_MAC
        {
            get
            {
                return _LAN_MAC;
            }
            set
            {
                _LAN_MAC = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// The mask is text. No check ties it to LAN_IP or LAN_GW.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LAN_MASK
        {
            get
            {
                return _LAN_MASK;
            }
            set
            {
                _LAN_MASK = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Independent of the other LAN values. Setting the gateway changes nothing else in the
        /// record.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LAN_GW
        {
            get
            {
                return _LAN_GW;
            }
            set
            {
                _LAN_GW = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// The two DNS properties are separate slots. Assigning DNS 1 does not move or clear DNS 2.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LAN_DNS_1
        {
            get
            {
                return _LAN_DNS_1;
            }
            set
            {
                _LAN_DNS_1 = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// May be left null while LAN_DNS_1 is set. Each serializer then simply omits or writes the
        /// properties independently.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LAN_DNS_2
        {
            get
            {
                return _LAN_DNS_2;
            }
            set
            {
                _LAN_DNS_2 = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// A status held as text, so callers must compare strings rather than enum values.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string STATUS_LAN
        {
            get
            {
                return _STATUS_LAN;
            }
            set
            {
                _STATUS_LAN = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Stored as text. A caller wanting a number must parse it, and an unparsable value is kept
        /// without error.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string NIVEL_BATERIA
        {
            get
            {
                return _NIVEL_BATERIA;
            }
            set
            {
                _NIVEL_BATERIA = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// MT_TOTAL and MT_USADA are not linked by any arithmetic here. If they hold "1000" and
        /// "250", a caller would parse both to get 750 remaining, but this class computes nothing.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string MT_TOTAL
        {
            get
            {
                return _MT_TOTAL;
            }
            set
            {
                _MT_TOTAL = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Nothing stops MT_USADA from exceeding MT_TOTAL, because the setter accepts any string.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string MT_USADA
        {
            get
            {
                return _MT_USADA;
            }
            set
            {
                _MT_USADA = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// A date-time value kept as text, like dhRetorno. The serializers write it exactly as
        /// assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string DH_ATUAL
        {
            get
            {
                return _DH_ATUAL;
            }
            set
            {
                _DH_ATUAL = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Version strings compare lexically if treated as text. Ordinal comparison puts "10"
        /// before "9", so callers must parse before ordering.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string VER_SB
        {
            get
            {
                return _VER_SB;
            }
            set
            {
                _VER_SB = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Like VER_SB, this value is stored unparsed and compared only as a string unless
        /// converted.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string VER_LAYOUT
        {
            get
            {
                return _VER_LAYOUT;
            }
            set
            {
                _VER_LAYOUT = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Opaque text. Nothing here compares it with numDocFiscal or chaveConsulta.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string ULTIMO_CFE_SAT
        {
            get
            {
                return _ULTIMO_CFE_SAT;
            }
            set
            {
                _ULTIMO_CFE_SAT = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// LISTA_INICIAL and LISTA_FINAL are independent. No check ensures that the first comes
        /// before the last.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LISTA_INICIAL
        {
            get
            {
                return _LISTA_INICIAL;
            }
            set
            {
                _LISTA_INICIAL = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// May be set without LISTA_INICIAL. The serializers emit whichever of the pair is
        /// non-null.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string LISTA_FINAL
        {
            get
            {
                return _LISTA_FINAL;
            }
            set
            {
                _LISTA_FINAL = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// DH_CFE, DH_ULTIMA and DH_ATUAL are three separate text timestamps, with no ordering or
        /// consistency enforced between them.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string DH_CFE
        {
            get
            {
                return _DH_CFE;
            }
            set
            {
                _DH_CFE = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Stored as given. An empty string is written as an empty attribute, while null is
        /// omitted.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string DH_ULTIMA
        {
            get
            {
                return _DH_ULTIMA;
            }
            set
            {
                _DH_ULTIMA = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// The certificate dates are text, so no check ensures that CERT_EMISSAO precedes
        /// CERT_VENCIMENTO.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string CERT_EMISSAO
        {
            get
            {
                return _CERT_EMISSAO;
            }
            set
            {
                _CERT_EMISSAO = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// A date compared only as text unless parsed, so a string comparison of two dates can
        /// misorder them when their formats differ.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string CERT_VENCIMENTO
        {
            get
            {
                return _CERT_VENCIMENTO;
            }
            set
            {
                _CERT_VENCIMENTO = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// A state held as free text. This class defines no allowed values.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string ESTADO_OPERACAO
        {
            get
            {
                return _ESTADO_OPERACAO;
            }
            set
            {
                _ESTADO_OPERACAO = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Plain text, serialized under the name Fabricante.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string Fabricante
        {
            get
            {
                return _Fabricante;
            }
            set
            {
                _Fabricante = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// Stored verbatim, so any punctuation in the assigned value is kept.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string CNPJ_Software_House
        {
            get
            {
                return _CNPJ_Software_House;
            }
            set
            {
                _CNPJ_Software_House = value;
            }
        }
        #endregion
        
        #region 
        /// <summary>
        /// SignAC is the last member. Any property added after it needs its own [DataMember],
        /// because under [DataContract] DataContractSerializer skips public properties without one.
        /// DataContractSerializer also orders members with no Order alphabetically, not by where
        /// they sit in the source.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DisplayAttribute(Name = "", GroupName = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttributeAttribute()]
        public string SignAC
        {
            // Returns the stored string unchanged.
            get
            {
                return _SignAC;
            }
            // Stores any value, including null, with no validation.
            set
            {
                _SignAC = value;
            }
        }
        #endregion
        

    }
}
