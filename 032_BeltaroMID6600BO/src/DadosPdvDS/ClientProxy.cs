/*
 * Declares the serializable data contracts used in this namespace: dashboard totals broken down
 * into DashBoardUF lists, SAP connection settings with a success flag, contingency parameters,
 * technical-contact data, SAT signature data, excess counters with dates, and
 * scheduled-cancellation status entries. Each type is a bag of private fields behind plain get/set
 * properties, with no constructor, validation or defaulting, so each value is stored exactly as
 * the caller or deserializer assigns it. Each member is marked for both DataContractSerializer and
 * XmlSerializer, so renaming or retyping a member changes the output of both.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// [Serializable] makes field-based serializers use the private field names, while
    /// DataContractSerializer uses the DataMember Name values, so renaming a field and renaming a
    /// Name break different consumers independently. IsReference=false keeps no object identity:
    /// one DashBoardUF instance added to two of the lists below is written twice and read back as
    /// two separate objects.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DashBoardTotais")]
    public class DashBoardTotais {
        
        /// <summary>
        /// Null until assigned. With EmitDefaultValue=true, DataContractSerializer still writes a
        /// null message as a nil element, so the member is present on the wire even when empty.
        /// </summary>
        private string _MensagemErro;
        
        /// <summary>
        /// Plain int, so an instance nobody filled in reports 0 expired certificates, and that 0 is
        /// serialized like any real count.
        /// </summary>
        private int _certificadosExpirados;
        
        /// <summary>
        /// No list field in this type is initialized, so a newly constructed DashBoardTotais has
        /// null in all six per-UF lists. Code reading any of them must handle null before iterating
        /// or calling Count.
        /// </summary>
        private System.Collections.Generic.List<DashBoardUF> _aguardandoContingencia;
        
        /// <summary>
        /// Alert counter paired by name with the aguardandoContingencia list. Nothing here links
        /// the two, so the counter is not guaranteed to equal the list's Count or any sum over its
        /// items.
        /// </summary>
        private int _aguardandoContingenciaAlerta;
        
        /// <summary>
        /// Second per-UF contingency list. It is kept separate from aguardandoContingencia, and
        /// nothing in the type prevents the same UF appearing in both.
        /// </summary>
        private System.Collections.Generic.List<DashBoardUF> _aguardandoRetornoContingencia;
        
        /// <summary>
        /// Counter for aguardandoRetornoContingencia. It follows the same pattern as the other
        /// Alerta ints: an independent value the type never derives from its list.
        /// </summary>
        private int _aguardandoRetornoContingenciaAlerta;
        
        /// <summary>
        /// Unlike the contingency and incomplete-process members, the pending-email figure is a
        /// single int with no per-UF list behind it.
        /// </summary>
        private int _emailPendente;
        
        private int _emailPendenteAlerta;
        
        /// <summary>
        /// Per-UF list for incomplete processes. Like the other lists it starts null, and its
        /// Alerta partner follows below.
        /// </summary>
        private System.Collections.Generic.List<DashBoardUF> _processoIncompleto;
        
        private int _processoIncompletoAlerta;
        
        /// <summary>
        /// autorizadasDia, rejeicoesDia and pendentesIntegracao are the only lists with no Alerta
        /// counter. Adding one means a new field, property and DataMember Name, which changes the
        /// contract for both serializers.
        /// </summary>
        private System.Collections.Generic.List<DashBoardUF> _autorizadasDia;
        
        private System.Collections.Generic.List<DashBoardUF> _rejeicoesDia;
        
        private System.Collections.Generic.List<DashBoardUF> _pendentesIntegracao;
        
        /// <summary>
        /// Named with a capital letter, like _MensagemErro. This matters for member order on the
        /// wire, as described on the MensagemErro property.
        /// </summary>
        private int _DownloadPendente;
        
        /// <summary>
        /// No DataMember sets Order, so DataContractSerializer writes members sorted by Name using
        /// ordinal comparison. The capitalized names DownloadPendente and MensagemErro therefore
        /// come before every lowercase name, whatever the declaration order in this class. For
        /// XmlSerializer this string becomes an attribute, and a null value is omitted entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="MensagemErro", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string MensagemErro {
            get {
                // Returns the stored reference; there is no fallback to an empty string, so
                // callers must expect null.
                return this._MensagemErro;
            }
            set {
                this._MensagemErro = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer always writes an int attribute, so an unset count appears as "0" and
        /// cannot be told apart from a real zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="certificadosExpirados", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int certificadosExpirados {
            get {
                return this._certificadosExpirados;
            }
            set {
                this._certificadosExpirados = value;
            }
        }
        
        /// <summary>
        /// XmlArray makes XmlSerializer wrap the DashBoardUF items in an aguardandoContingencia
        /// element. A null list writes no wrapper at all, while an empty list writes an empty
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="aguardandoContingencia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<DashBoardUF> aguardandoContingencia {
            get {
                // Returns the live list, not a copy, so items a caller adds or removes change this
                // object's state directly.
                return this._aguardandoContingencia;
            }
            set {
                // Replaces the list reference, so assigning null here discards the previous list
                // and later readers see null again.
                this._aguardandoContingencia = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute like the other int counters; its value comes only from whoever
        /// sets it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="aguardandoContingenciaAlerta", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int aguardandoContingenciaAlerta {
            get {
                return this._aguardandoContingenciaAlerta;
            }
            set {
                this._aguardandoContingenciaAlerta = value;
            }
        }
        
        /// <summary>
        /// Same XmlArray treatment as aguardandoContingencia: the wrapper element takes its name
        /// from the property, and each DashBoardUF becomes a child element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="aguardandoRetornoContingencia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<DashBoardUF> aguardandoRetornoContingencia {
            get {
                return this._aguardandoRetornoContingencia;
            }
            set {
                this._aguardandoRetornoContingencia = value;
            }
        }
        
        /// <summary>
        /// Alert counter for the list above. It defaults to 0, so an absent value and "no alerts"
        /// look the same to readers.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="aguardandoRetornoContingenciaAlerta", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int aguardandoRetornoContingenciaAlerta {
            get {
                return this._aguardandoRetornoContingenciaAlerta;
            }
            set {
                this._aguardandoRetornoContingenciaAlerta = value;
            }
        }
        
        /// <summary>
        /// Pending-email count as a bare int attribute. It defaults to 0 when the sender never set
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="emailPendente", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int emailPendente {
            get {
                return this._emailPendente;
            }
            set {
                this._emailPendente = value;
            }
        }
        
        /// <summary>
        /// Alert counter for emailPendente. Because emailPendente has no list, this pair is the
        /// only Alerta member not tied to a per-UF breakdown.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="emailPendenteAlerta", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int emailPendenteAlerta {
            get {
                return this._emailPendenteAlerta;
            }
            set {
                this._emailPendenteAlerta = value;
            }
        }
        
        /// <summary>
        /// XmlArray list of incomplete processes per UF. Null and empty stay distinguishable under
        /// XmlSerializer, as described for aguardandoContingencia.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="processoIncompleto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<DashBoardUF> processoIncompleto {
            get {
                // Live list reference, shared with the caller rather than copied.
                return this._processoIncompleto;
            }
            set {
                this._processoIncompleto = value;
            }
        }
        
        /// <summary>
        /// Counter paired with processoIncompleto. It is independent of that list's contents.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="processoIncompletoAlerta", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int processoIncompletoAlerta {
            get {
                return this._processoIncompletoAlerta;
            }
            set {
                this._processoIncompletoAlerta = value;
            }
        }
        
        /// <summary>
        /// Daily authorized totals per UF. The list has no alert counter and starts null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="autorizadasDia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<DashBoardUF> autorizadasDia {
            get {
                return this._autorizadasDia;
            }
            set {
                this._autorizadasDia = value;
            }
        }
        
        /// <summary>
        /// Daily rejection totals per UF. This list has the same shape and serialization as
        /// autorizadasDia, so the two can be handled by the same reading code.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rejeicoesDia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<DashBoardUF> rejeicoesDia {
            get {
                return this._rejeicoesDia;
            }
            set {
                this._rejeicoesDia = value;
            }
        }
        
        /// <summary>
        /// Pending-integration totals per UF. This is the last of the six lists, and it also has no
        /// Alerta partner.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pendentesIntegracao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<DashBoardUF> pendentesIntegracao {
            get {
                return this._pendentesIntegracao;
            }
            set {
                this._pendentesIntegracao = value;
            }
        }
        
        /// <summary>
        /// Capitalized Name, so under DataContractSerializer's ordinal ordering this member sorts
        /// just before MensagemErro. As an int XML attribute, it is always written, even when 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DownloadPendente", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int DownloadPendente {
            get {
                return this._DownloadPendente;
            }
            set {
                this._DownloadPendente = value;
            }
        }
    }
    /// <summary>
    /// Holds connection fields together with a Sucesso flag and an Erro text in one object. Nothing
    /// in the type ties them together, so whether CNPJ, Endereco, Usuario and Senha are meaningful
    /// when Sucesso is false is up to the code that fills and reads it.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Configuracoes_SAP")]
    public class Configuracoes_SAP {
        
        /// <summary>
        /// Stored as a string with no format check, so leading zeros and any punctuation are kept
        /// exactly as assigned.
        /// </summary>
        private string _CNPJ;
        
        private string _Endereco;
        
        private string _Usuario;
        
        /// <summary>
        /// Serialized like every other string member here, both as a DataMember and as an XML
        /// attribute; the type adds no special handling.
        /// </summary>
        private string _Senha;
        
        /// <summary>
        /// bool defaults to false, so an instance that was never filled in reports failure.
        /// EmitDefaultValue=true still writes that false.
        /// </summary>
        private bool _Sucesso;
        
        /// <summary>
        /// Null unless set. A reader should not treat a null Erro alone as success, because Sucesso
        /// is a separate field that can disagree with it.
        /// </summary>
        private string _Erro;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CNPJ", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string CNPJ {
            get {
                return this._CNPJ;
            }
            set {
                this._CNPJ = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Endereco", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Endereco {
            get {
                return this._Endereco;
            }
            set {
                this._Endereco = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Usuario", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Usuario {
            get {
                return this._Usuario;
            }
            set {
                this._Usuario = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Senha", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Senha {
            get {
                return this._Senha;
            }
            set {
                this._Senha = value;
            }
        }
        
        /// <summary>
        /// Written as an XML attribute with the literal text true or false, so an attribute-only
        /// consumer always sees an explicit value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Sucesso", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public bool Sucesso {
            get {
                return this._Sucesso;
            }
            set {
                this._Sucesso = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Erro", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Erro {
            get {
                return this._Erro;
            }
            set {
                this._Erro = value;
            }
        }
    }
    /// <summary>
    /// Mixes string members written as XML attributes with two nullable bools written as nillable
    /// XML elements. Receivers therefore find serieContingenciaPermitida and erro on the element
    /// itself, and the two flags as child elements.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="RetornoParametrosContingencia")]
    public class RetornoParametrosContingencia {
        
        /// <summary>
        /// Free-text series value. No parsing happens here, so any series list or range format is
        /// whatever the producer put in the string.
        /// </summary>
        private string _serieContingenciaPermitida;
        
        /// <summary>
        /// Three states: true, false, or null when the value was not supplied. In C#, a test such
        /// as x == true treats null the same as false, so callers who need to tell "not supplied"
        /// apart must check HasValue.
        /// </summary>
        private System.Nullable<bool> _exigeIndentificacaoDestinatario;
        
        /// <summary>
        /// Same three-state semantics as exigeIndentificacaoDestinatario. null does not imply
        /// false.
        /// </summary>
        private System.Nullable<bool> _ufUtilizaSerieContingencia;
        
        /// <summary>
        /// Lowercase field and Name, unlike the Erro member in Configuracoes_SAP. Code mapping one
        /// contract to the other must match each name exactly.
        /// </summary>
        private string _erro;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="serieContingenciaPermitida", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string serieContingenciaPermitida {
            get {
                return this._serieContingenciaPermitida;
            }
            set {
                this._serieContingenciaPermitida = value;
            }
        }
        
        /// <summary>
        /// XmlElement(IsNullable=true) makes XmlSerializer write a null value as an element
        /// carrying xsi:nil="true" rather than leaving it out, so a receiver can see that the flag
        /// was sent as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="exigeIndentificacaoDestinatario", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<bool> exigeIndentificacaoDestinatario {
            get {
                return this._exigeIndentificacaoDestinatario;
            }
            set {
                this._exigeIndentificacaoDestinatario = value;
            }
        }
        
        /// <summary>
        /// Same nillable element mapping as exigeIndentificacaoDestinatario, so the two flags
        /// appear as child elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ufUtilizaSerieContingencia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<bool> ufUtilizaSerieContingencia {
            get {
                return this._ufUtilizaSerieContingencia;
            }
            set {
                this._ufUtilizaSerieContingencia = value;
            }
        }
        
        /// <summary>
        /// Null erro is omitted from the XML attributes but written as nil by
        /// DataContractSerializer, so the two serializers show absence differently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="erro", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string erro {
            get {
                return this._erro;
            }
            set {
                this._erro = value;
            }
        }
    }
    /// <summary>
    /// Contact data as strings plus a nullable int identifier and a separate CSRT string. The type
    /// does not require ID_CSRT and CSRT to be set together, so either can be present without the
    /// other.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ResponsavelTecnico")]
    public class ResponsavelTecnico {
        
        /// <summary>
        /// Same DataMember Name as the CNPJ members of Configuracoes_SAP and DadosAssinaturaSAT.
        /// The three are still separate types with no shared validation.
        /// </summary>
        private string _CNPJ;
        
        private string _Contato;
        
        private string _Email;
        
        private string _Fone;
        
        /// <summary>
        /// Nullable so that "no identifier" stays distinct from an identifier of 0.
        /// </summary>
        private System.Nullable<int> _ID_CSRT;
        
        /// <summary>
        /// Stored and serialized as assigned. Nothing here checks it against ID_CSRT.
        /// </summary>
        private string _CSRT;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CNPJ", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string CNPJ {
            get {
                return this._CNPJ;
            }
            set {
                this._CNPJ = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Contato", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Contato {
            get {
                return this._Contato;
            }
            set {
                this._Contato = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Email", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Email {
            get {
                return this._Email;
            }
            set {
                this._Email = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Fone", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Fone {
            get {
                return this._Fone;
            }
            set {
                this._Fone = value;
            }
        }
        
        /// <summary>
        /// ID_CSRT is declared as Nullable&lt;int&gt;. Its HasValue is the only way to tell
        /// "absent" from a real value, because 0 is a valid int.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ID_CSRT", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<int> ID_CSRT {
            get {
                return this._ID_CSRT;
            }
            set {
                this._ID_CSRT = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CSRT", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string CSRT {
            get {
                return this._CSRT;
            }
            set {
                this._CSRT = value;
            }
        }
    }
    /// <summary>
    /// Data contract for SAT signature data. Only this contract and Excesso also carry
    /// BeltaroPublicationFieldAttribute on each member. Any member added here should carry the same
    /// attribute set as its neighbours.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosAssinaturaSAT")]
    public class DadosAssinaturaSAT {
        
        /// <summary>
        /// All four members default to null. DataContractSerializer writes a null one as a nil
        /// element because of EmitDefaultValue=true, while XmlSerializer leaves a null attribute
        /// out.
        /// </summary>
        private string _CNPJ;
        
        /// <summary>
        /// Kept as a string, so any leading zeros in a series value survive a round trip.
        /// </summary>
        private string _SerieSAT;
        
        /// <summary>
        /// Held as an opaque string. The type neither validates nor transforms its content.
        /// </summary>
        private string _Assinatura;
        
        /// <summary>
        /// Carried alongside Assinatura in the same object. The type does not say whether it
        /// accompanies a successful signature, a failure, or both.
        /// </summary>
        private string _Mensagem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CNPJ", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string CNPJ {
            get {
                return this._CNPJ;
            }
            set {
                this._CNPJ = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SerieSAT", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string SerieSAT {
            get {
                return this._SerieSAT;
            }
            set {
                this._SerieSAT = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Assinatura", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Assinatura {
            get {
                return this._Assinatura;
            }
            set {
                this._Assinatura = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensagem", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string Mensagem {
            get {
                return this._Mensagem;
            }
            set {
                this._Mensagem = value;
            }
        }
    }
    /// <summary>
    /// Four int counters, each paired by name with a nullable DateTime: Contingencia with
    /// DataContingencia, ProcessoIncompleto with DataProcessoIncompleto, IntegracaoSAP with
    /// DataIntegracaoSAP, and Guarda with DataGuarda. The fields are independent, so the type does
    /// not keep a date null while its counter is 0. Readers must check each date for null on its
    /// own.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Excesso")]
    public class Excesso {
        
        /// <summary>
        /// Defaults to 0, and EmitDefaultValue=true still writes that 0, so receivers always get a
        /// number.
        /// </summary>
        private int _Contingencia;
        
        private int _ProcessoIncompleto;
        
        private int _IntegracaoSAP;
        
        /// <summary>
        /// Last of the four counters; like the others it has no bounds check, so negative values
        /// are stored as given.
        /// </summary>
        private int _Guarda;
        
        /// <summary>
        /// Nullable, so "no date" stays distinct from DateTime.MinValue, which a non-nullable field
        /// would hold when unset.
        /// </summary>
        private System.Nullable<System.DateTime> _DataContingencia;
        
        private System.Nullable<System.DateTime> _DataProcessoIncompleto;
        
        private System.Nullable<System.DateTime> _DataIntegracaoSAP;
        
        private System.Nullable<System.DateTime> _DataGuarda;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Contingencia", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int Contingencia {
            get {
                return this._Contingencia;
            }
            set {
                this._Contingencia = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ProcessoIncompleto", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int ProcessoIncompleto {
            get {
                return this._ProcessoIncompleto;
            }
            set {
                this._ProcessoIncompleto = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IntegracaoSAP", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int IntegracaoSAP {
            get {
                return this._IntegracaoSAP;
            }
            set {
                this._IntegracaoSAP = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Guarda", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public int Guarda {
            get {
                return this._Guarda;
            }
            set {
                this._Guarda = value;
            }
        }
        
        /// <summary>
        /// DataContractSerializer writes a DateTime together with its Kind: a trailing Z for Utc,
        /// an offset for Local, and neither for Unspecified. Values produced under different Kinds
        /// can therefore deserialize differently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataContingencia", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<System.DateTime> DataContingencia {
            get {
                return this._DataContingencia;
            }
            set {
                this._DataContingencia = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataProcessoIncompleto", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<System.DateTime> DataProcessoIncompleto {
            get {
                return this._DataProcessoIncompleto;
            }
            set {
                this._DataProcessoIncompleto = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataIntegracaoSAP", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<System.DateTime> DataIntegracaoSAP {
            get {
                return this._DataIntegracaoSAP;
            }
            set {
                this._DataIntegracaoSAP = value;
            }
        }
        
        /// <summary>
        /// Fourth date of the set, paired with Guarda. As with the other three, a null here says
        /// nothing about whether Guarda is 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataGuarda", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<System.DateTime> DataGuarda {
            get {
                return this._DataGuarda;
            }
            set {
                this._DataGuarda = value;
            }
        }
    }
    /// <summary>
    /// Holds a list of StatusCancelamento entries plus three timestamps. Only PrimeiraExecucao can
    /// express "not yet" as null; Inclusao and UltimaExecucao hold DateTime.MinValue when unset,
    /// and that value is still serialized.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosAgendamentoCancelamento")]
    public class DadosAgendamentoCancelamento {
        
        /// <summary>
        /// Starts null, since no constructor creates it. Callers must create the list before adding
        /// entries and must check for null before reading it.
        /// </summary>
        private System.Collections.Generic.List<StatusCancelamento> _listaStatus;
        
        /// <summary>
        /// Non-nullable, so an instance that was never filled in carries DateTime.MinValue rather
        /// than an absent value.
        /// </summary>
        private System.DateTime _Inclusao;
        
        /// <summary>
        /// Nullable, unlike its neighbours, so null can show that no first run has been recorded.
        /// </summary>
        private System.Nullable<System.DateTime> _PrimeiraExecucao;
        
        /// <summary>
        /// Non-nullable even when PrimeiraExecucao is null. An unset instance therefore pairs a
        /// null first run with DateTime.MinValue here, and readers should not compare the two
        /// without checking for that case.
        /// </summary>
        private System.DateTime _UltimaExecucao;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="listaStatus", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Collections.Generic.List<StatusCancelamento> listaStatus {
            get {
                // Returns the live list, so status entries appended through this getter are stored
                // directly in the object.
                return this._listaStatus;
            }
            set {
                this._listaStatus = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Inclusao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.DateTime Inclusao {
            get {
                return this._Inclusao;
            }
            set {
                this._Inclusao = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PrimeiraExecucao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.Nullable<System.DateTime> PrimeiraExecucao {
            get {
                return this._PrimeiraExecucao;
            }
            set {
                this._PrimeiraExecucao = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="UltimaExecucao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.DateTime UltimaExecucao {
            get {
                return this._UltimaExecucao;
            }
            set {
                this._UltimaExecucao = value;
            }
        }
    }
    /// <summary>
    /// Holds one status entry: a code string, a reason text and a timestamp. Nothing here orders
    /// the entries of a listaStatus, so any chronological order comes from whoever builds the list
    /// or from sorting on Data.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StatusCancelamento")]
    public class StatusCancelamento {
        
        /// <summary>
        /// Held as a string, so comparisons are textual. For example, "100" and "0100" are
        /// different values, and an ordering on cStat is alphabetical, not numeric.
        /// </summary>
        private string _cStat;
        
        private string _xMotivo;
        
        /// <summary>
        /// Non-nullable, so an entry built without a date carries DateTime.MinValue. That value
        /// would sort first if entries are ordered by Data.
        /// </summary>
        private System.DateTime _Data;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cStat", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string cStat {
            get {
                return this._cStat;
            }
            set {
                this._cStat = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="xMotivo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public string xMotivo {
            get {
                return this._xMotivo;
            }
            set {
                this._xMotivo = value;
            }
        }
        
        /// <summary>
        /// Serialized with its DateTime Kind, like the other DateTime members in this namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Data", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true, ResourceType=null)]
        public System.DateTime Data {
            get {
                return this._Data;
            }
            set {
                this._Data = value;
            }
        }
    }
}
