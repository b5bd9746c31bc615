/*
 * Declares four classes, DadosEvento, DadosConsulta, DadosTipoEnvio and CardNFCe, that only store
 * the values a caller sets; the one exception is the CNPJ getter of CardNFCe. Each class is marked
 * Serializable for field-based runtime serialization. Each is also marked for
 * DataContractSerializer through DataContract and DataMember with fixed wire names, and every
 * property except HistoricoConsulta carries XmlAttribute for XmlSerializer. DataAnnotations Key,
 * Display and Editable attributes add metadata for tooling that reads them. The classes share no
 * state and need no call order: a caller fills properties, hands the object to a serializer, and
 * reads the values back after deserialization.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Holds one event request as a flat set of properties, and no member validates or converts
    /// anything, so a serializer writes exactly what was set. The DataContract Name pins the
    /// contract name to DadosEvento, so renaming the class does not change what peers see.
    /// IsReference=false means instances are written as plain nested data without id/ref markers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosEvento")]
    public class DadosEvento {
        
        /// <summary>
        /// Serializable makes field-based runtime serializers use these private field names rather
        /// than the DataMember names. Renaming a backing field therefore changes that format while
        /// the DataContract wire names stay the same.
        /// </summary>
        private string _chNFe;
        
        /// <summary>
        /// _dhEvento is a string, not a DateTime, so nothing here parses it, converts time zones or
        /// checks its format. The text the caller sets travels unchanged, and an empty or malformed
        /// value is only caught, if at all, by whatever consumes it.
        /// </summary>
        private string _dhEvento;
        
        /// <summary>
        /// _xJust and _xCorrecao are free text, and no length or content limit is enforced anywhere
        /// in this class.
        /// </summary>
        private string _xJust;
        
        /// <summary>
        /// _tpEvento is a plain int, so its default 0 cannot be told apart from an explicit 0.
        /// Because of EmitDefaultValue=true, that 0 is still written out even if the caller never
        /// assigned it.
        /// </summary>
        private int _tpEvento;
        
        private string _xCorrecao;
        
        private string _CNPJDest;
        
        private string _versao;
        
        /// <summary>
        /// _tpAmb is a byte, so only 0 to 255 fit. A DataContract payload with a larger or negative
        /// number fails to deserialize rather than being clipped. A caller casting an int in an
        /// unchecked context wraps silently instead, e.g. (byte)257 gives 1.
        /// </summary>
        private byte _tpAmb;
        
        /// <summary>
        /// The Nullable&lt;bool&gt; fields have three states, with null meaning not supplied.
        /// Readers must handle null, e.g. with GetValueOrDefault() or a comparison with true,
        /// because .Value on an unset field throws InvalidOperationException.
        /// </summary>
        private System.Nullable<bool> _Gravar_Inutilizacao;
        
        private string _Dados_Computador_Origem;
        
        /// <summary>
        /// _numeroCaixa is a nullable short: null means no value was set, and any set value has to
        /// lie between -32768 and 32767.
        /// </summary>
        private System.Nullable<short> _numeroCaixa;
        
        private string _Protocolo;
        
        private System.Nullable<bool> _GeraDanfe;
        
        private System.Nullable<bool> _DevolveXml;
        
        private System.Nullable<bool> _GeraDanfeHTML;
        
        private System.Nullable<bool> _SomenteOnline;
        
        private string _codigoTesteFimAFim;
        
        private System.Nullable<bool> _permiteInutilizarContingencia;
        
        private System.Nullable<bool> _Cancelamento_Extemporaneo;
        
        private System.Nullable<bool> _Controle_Retorno_PDV;
        
        /// <summary>
        /// _Cancelamento_entre_Servidores and _IndicaPDE are non-nullable bool, unlike the flags
        /// above. An absent value reads as false and cannot be told apart from an explicit false.
        /// </summary>
        private bool _Cancelamento_entre_Servidores;
        
        private bool _IndicaPDE;
        
        /// <summary>
        /// chNFe is the only DadosEvento member with KeyAttribute, which DataAnnotations-aware
        /// tooling takes as the object's identity. The attribute by itself enforces neither
        /// uniqueness nor a non-null value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="chNFe", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="chNFe")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string chNFe {
            get {
                return this._chNFe;
            }
            set {
                this._chNFe = value;
            }
        }
        
        /// <summary>
        /// The attributes are listed in a different order on each property, and that order has no
        /// effect on serialization or on the metadata they supply.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="dhEvento")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="dhEvento", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dhEvento {
            get {
                return this._dhEvento;
            }
            set {
                this._dhEvento = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="xJust", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="xJust")]
        public string xJust {
            get {
                return this._xJust;
            }
            set {
                this._xJust = value;
            }
        }
        
        /// <summary>
        /// Editable(true) on every property only advertises editability to tooling; the setters
        /// themselves accept any value of the declared type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="tpEvento")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="tpEvento", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public int tpEvento {
            get {
                return this._tpEvento;
            }
            set {
                this._tpEvento = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="xCorrecao")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="xCorrecao", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string xCorrecao {
            get {
                return this._xCorrecao;
            }
            set {
                this._xCorrecao = value;
            }
        }
        
        /// <summary>
        /// From CNPJDest onward the Display Name is empty, unlike the five properties above, which
        /// repeat their own names. The DataMember Name still fixes the wire name. Order=0 on every
        /// property gives Display-based ordering no sequence among them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJDest")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string CNPJDest {
            get {
                return this._CNPJDest;
            }
            set {
                this._CNPJDest = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="versao")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string versao {
            get {
                return this._versao;
            }
            set {
                this._versao = value;
            }
        }
        
        /// <summary>
        /// The setter stores the byte as given, and nothing narrows the range further than the type
        /// itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="tpAmb")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public byte tpAmb {
            get {
                return this._tpAmb;
            }
            set {
                this._tpAmb = value;
            }
        }
        
        /// <summary>
        /// With DataContract serialization and EmitDefaultValue=true, a null here is not skipped:
        /// it is written as an element marked nil, so the receiver sees the member present but
        /// empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Gravar_Inutilizacao")]
        public System.Nullable<bool> Gravar_Inutilizacao {
            get {
                return this._Gravar_Inutilizacao;
            }
            set {
                this._Gravar_Inutilizacao = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Dados_Computador_Origem")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string Dados_Computador_Origem {
            get {
                return this._Dados_Computador_Origem;
            }
            set {
                this._Dados_Computador_Origem = value;
            }
        }
        
        /// <summary>
        /// Readers should test HasValue before using the number, since a payload that omits or nils
        /// numeroCaixa leaves it null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="numeroCaixa")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<short> numeroCaixa {
            get {
                return this._numeroCaixa;
            }
            set {
                this._numeroCaixa = value;
            }
        }
        
        /// <summary>
        /// Protocolo, like the other strings in this class, is stored as is, so a null stays null.
        /// This differs from CardNFCe.CNPJ, whose getter replaces null with an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Protocolo")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Protocolo {
            get {
                return this._Protocolo;
            }
            set {
                this._Protocolo = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="GeraDanfe")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<bool> GeraDanfe {
            get {
                return this._GeraDanfe;
            }
            set {
                this._GeraDanfe = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DevolveXml")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> DevolveXml {
            get {
                return this._DevolveXml;
            }
            set {
                this._DevolveXml = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="GeraDanfeHTML")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> GeraDanfeHTML {
            get {
                return this._GeraDanfeHTML;
            }
            set {
                this._GeraDanfeHTML = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="SomenteOnline")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public System.Nullable<bool> SomenteOnline {
            get {
                return this._SomenteOnline;
            }
            set {
                this._SomenteOnline = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="codigoTesteFimAFim")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string codigoTesteFimAFim {
            get {
                return this._codigoTesteFimAFim;
            }
            set {
                this._codigoTesteFimAFim = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="permiteInutilizarContingencia")]
        public System.Nullable<bool> permiteInutilizarContingencia {
            get {
                return this._permiteInutilizarContingencia;
            }
            set {
                this._permiteInutilizarContingencia = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Cancelamento_Extemporaneo")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<bool> Cancelamento_Extemporaneo {
            get {
                return this._Cancelamento_Extemporaneo;
            }
            set {
                this._Cancelamento_Extemporaneo = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Controle_Retorno_PDV")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> Controle_Retorno_PDV {
            get {
                return this._Controle_Retorno_PDV;
            }
            set {
                this._Controle_Retorno_PDV = value;
            }
        }
        
        /// <summary>
        /// Because this property is plain bool, a deserialized payload that omits it yields false
        /// with no trace that the value was missing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Cancelamento_entre_Servidores")]
        public bool Cancelamento_entre_Servidores {
            get {
                return this._Cancelamento_entre_Servidores;
            }
            set {
                this._Cancelamento_entre_Servidores = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IndicaPDE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public bool IndicaPDE {
            get {
                return this._IndicaPDE;
            }
            set {
                this._IndicaPDE = value;
            }
        }
    }

    /// <summary>
    /// Holds the parameters of one query request plus an optional nested HistoricoConsulta, storing
    /// only what is set. It shares eight member names and types with DadosEvento: DevolveXml,
    /// GeraDanfe, GeraDanfeHTML, versao, tpAmb, Dados_Computador_Origem, Protocolo and IndicaPDE.
    /// The two classes have no common base, so copying between them must be done member by member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosConsulta")]
    public class DadosConsulta {
        /// <summary>
        /// _nNF is a long, so it holds numbers beyond the int range. Only the nNF property is
        /// marked Key, so DataAnnotations consumers see a single-member key even though _serie and
        /// _CNPJ sit beside it.
        /// </summary>
        private long _nNF;
        private int _serie;
        private string _CNPJ;
        private System.Nullable<bool> _DevolveXml;
        private System.Nullable<bool> _GeraDanfe;
        private string _versao;
        private byte _tpAmb;
        /// <summary>
        /// _tpDanfe is a plain int that defaults to 0 and is emitted as 0 when unset.
        /// </summary>
        private int _tpDanfe;
        private System.Nullable<bool> _GeraDanfeHTML;
        /// <summary>
        /// _ConsultaSefaz and _Somente_Consulta are nullable, so null, false and true are three
        /// distinct inputs to whatever reads them.
        /// </summary>
        private System.Nullable<bool> _ConsultaSefaz;
        private System.Nullable<bool> _Somente_Consulta;
        private string _Dados_Computador_Origem;
        private string _Protocolo;
        /// <summary>
        /// _IdNota is a nullable int. In C#'s lifted comparisons an unset IdNota == 0 is false, and
        /// so is IdNota &gt; 0, so a null check has to be explicit.
        /// </summary>
        private System.Nullable<int> _IdNota;
        /// <summary>
        /// The five bools from here through _Consulta_Processo_Incompleto are non-nullable and all
        /// default to false on a new or partially populated instance.
        /// </summary>
        private bool _ConsultaExterna;
        private bool _Consulta_entre_Servidores;
        private bool _IndicaPDE;
        private bool _Consulta_URL_Cancelamento;
        private bool _Consulta_Processo_Incompleto;
        /// <summary>
        /// _serieSAT is a separate int from _serie; the two are never linked or copied by this
        /// class.
        /// </summary>
        private int _serieSAT;
        /// <summary>
        /// _HistoricoConsulta starts as null, and nothing in this class creates it, so every reader
        /// must check for null before dereferencing. It is the only member in this file whose type
        /// is another class.
        /// </summary>
        private HistoricoConsulta _HistoricoConsulta;
        
        /// <summary>
        /// Key here marks nNF alone as the identity for DataAnnotations tooling; serie, CNPJ and
        /// the other members take no part in it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="nNF")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public long nNF {
            get {
                return this._nNF;
            }
            set {
                this._nNF = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="serie")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int serie {
            get {
                return this._serie;
            }
            set {
                this._serie = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string CNPJ {
            get {
                return this._CNPJ;
            }
            set {
                this._CNPJ = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DevolveXml")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> DevolveXml {
            get {
                return this._DevolveXml;
            }
            set {
                this._DevolveXml = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="GeraDanfe")]
        public System.Nullable<bool> GeraDanfe {
            get {
                return this._GeraDanfe;
            }
            set {
                this._GeraDanfe = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="versao")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao {
            get {
                return this._versao;
            }
            set {
                this._versao = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="tpAmb")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte tpAmb {
            get {
                return this._tpAmb;
            }
            set {
                this._tpAmb = value;
            }
        }
        
        /// <summary>
        /// tpDanfe takes any int; no set of allowed values is checked here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="tpDanfe")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public int tpDanfe {
            get {
                return this._tpDanfe;
            }
            set {
                this._tpDanfe = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="GeraDanfeHTML")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> GeraDanfeHTML {
            get {
                return this._GeraDanfeHTML;
            }
            set {
                this._GeraDanfeHTML = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ConsultaSefaz")]
        public System.Nullable<bool> ConsultaSefaz {
            get {
                return this._ConsultaSefaz;
            }
            set {
                this._ConsultaSefaz = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Somente_Consulta")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<bool> Somente_Consulta {
            get {
                return this._Somente_Consulta;
            }
            set {
                this._Somente_Consulta = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Dados_Computador_Origem")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Dados_Computador_Origem {
            get {
                return this._Dados_Computador_Origem;
            }
            set {
                this._Dados_Computador_Origem = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Protocolo")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Protocolo {
            get {
                return this._Protocolo;
            }
            set {
                this._Protocolo = value;
            }
        }
        
        /// <summary>
        /// IdNota is serialized as nil when null because of EmitDefaultValue=true, so the member is
        /// always present on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdNota")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Nullable<int> IdNota {
            get {
                return this._IdNota;
            }
            set {
                this._IdNota = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ConsultaExterna")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsultaExterna {
            get {
                return this._ConsultaExterna;
            }
            set {
                this._ConsultaExterna = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Consulta_entre_Servidores")]
        public bool Consulta_entre_Servidores {
            get {
                return this._Consulta_entre_Servidores;
            }
            set {
                this._Consulta_entre_Servidores = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IndicaPDE")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaPDE {
            get {
                return this._IndicaPDE;
            }
            set {
                this._IndicaPDE = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Consulta_URL_Cancelamento")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Consulta_URL_Cancelamento {
            get {
                return this._Consulta_URL_Cancelamento;
            }
            set {
                this._Consulta_URL_Cancelamento = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Consulta_Processo_Incompleto")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Consulta_Processo_Incompleto {
            get {
                return this._Consulta_Processo_Incompleto;
            }
            set {
                this._Consulta_Processo_Incompleto = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="serieSAT")]
        public int serieSAT {
            get {
                return this._serieSAT;
            }
            set {
                this._serieSAT = value;
            }
        }
        
        /// <summary>
        /// HistoricoConsulta carries only DataMember, with no XmlAttribute and no DataAnnotations.
        /// XmlSerializer would therefore write it as a child element rather than an attribute, and
        /// tooling reading Display or Editable finds nothing. Its own type must be serializable by
        /// whichever serializer handles the parent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="HistoricoConsulta")]
        public HistoricoConsulta HistoricoConsulta {
            get {
                return this._HistoricoConsulta;
            }
            set {
                this._HistoricoConsulta = value;
            }
        }
    }

    /// <summary>
    /// Holds two values, situacaoServico and indicaAssincrono, both non-nullable, so a new instance
    /// serializes as 0 and false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosTipoEnvio")]
    public class DadosTipoEnvio {
        
        private int _situacaoServico;
        
        private bool _indicaAssincrono;
        
        /// <summary>
        /// situacaoServico is the Key of DadosTipoEnvio; as an int it defaults to 0 when never set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="situacaoServico")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int situacaoServico {
            get {
                return this._situacaoServico;
            }
            set {
                this._situacaoServico = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="indicaAssincrono")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool indicaAssincrono {
            get {
                return this._indicaAssincrono;
            }
            set {
                this._indicaAssincrono = value;
            }
        }
    }
    
    /// <summary>
    /// Holds four card-related values; CNPJ is the only member in the file whose getter does more
    /// than return its field.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="CardNFCe")]
    public class CardNFCe {
        
        private string _CNPJ;
        
        private int _tBand;
        
        private string _cAut;
        
        private string _tpIntegra;
        
        /// <summary>
        /// CNPJ is both the Key and one of three CardNFCe properties with a non-empty Display Name;
        /// tpIntegra has an empty one.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CNPJ", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string CNPJ {
            // Reading CNPJ can write to the object. When the helper check holds, the field is
            // rewritten to String.Empty before being returned, so from then on the field itself is
            // no longer null. DataContractSerializer reads through this getter, so an unset CNPJ
            // is written as an empty string rather than nil. Field-based runtime serialization
            // reads _CNPJ directly and still sees null if the getter was never called.
            get {
                // Trace: _CNPJ null, the check holds, the field becomes "" and "" is returned. Any
                // value for which the helper returns false is returned exactly as it was set.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CNPJ)) {
                    // Because the assignment happens inside a getter, code that snapshots field
                    // values, compares them or tracks changes can see a null turn into an empty
                    // string after a mere read.
                    this._CNPJ = System.String.Empty;
                }
                return this._CNPJ;
            }
            // The setter accepts null without change, and the null persists only until the next
            // read of the getter above.
            set {
                this._CNPJ = value;
            }
        }
        
        /// <summary>
        /// tBand is a plain int defaulting to 0, with no range check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="tBand")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="tBand", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int tBand {
            get {
                return this._tBand;
            }
            set {
                this._tBand = value;
            }
        }
        
        /// <summary>
        /// cAut gets no normalization, so a null stays null here, unlike CNPJ.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="cAut")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="cAut", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public string cAut {
            get {
                return this._cAut;
            }
            set {
                this._cAut = value;
            }
        }
        
        /// <summary>
        /// tpIntegra is a string with an empty Display Name and, like cAut, is returned exactly as
        /// set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="tpIntegra")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tpIntegra {
            get {
                return this._tpIntegra;
            }
            set {
                this._tpIntegra = value;
            }
        }
    }
}
