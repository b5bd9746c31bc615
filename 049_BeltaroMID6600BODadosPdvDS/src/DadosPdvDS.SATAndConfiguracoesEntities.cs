/*
 * Defines serializable data holders for request and response payloads. Three result wrappers each
 * pair an int return code with nested objects. Input records cover sale, cancellation, test,
 * session and status calls. There is also a request-result record (success flag, text, exception),
 * a settings record with nullable flags and a lazily created list, and activation query and result
 * records. No type calls another; they only refer to each other as member types, and every member
 * is a field behind a get/set property with no validation. Where a class has a bool constructor,
 * the parameterless constructor routes through it with true.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
    [Serializable]
    [DataContract(IsReference=false, Name="RetornoJSONConcentradorSAT")]
    [BeltaroPublicationView(PrimaryKeys="RetornoJSONConcentradorSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public partial class RetornoJSONConcentradorSAT
    {
        /// <summary>
        /// Holds the nested payload object. Nothing in this class creates one, so it stays null
        /// until a caller or a deserializer assigns it, and readers must check it before
        /// dereferencing.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.json _retJSON;
        /// <summary>
        /// The return code sits next to the payload with no range rule. 0 is also what an untouched
        /// instance holds, so a 0 alone cannot tell a filled result from an unset one.
        /// </summary>
        private int _codRetorno;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor and runs it, so the defaults
        /// below apply there. DataContractSerializer creates instances without running any
        /// constructor, so on that path the members keep whatever the payload supplies or their CLR
        /// defaults.
        /// </summary>
        public RetornoJSONConcentradorSAT() : this(true)
        {
        }
        
        public RetornoJSONConcentradorSAT(bool setDefaults)
        {
            // With setDefaults false the fields keep their CLR defaults, which are the same null
            // and 0 the true branch writes. Both paths end in the same state; the branch only
            // makes a difference if these assigned values are changed.
            if ((setDefaults == true))
            {
                // Assigns through the properties rather than the backing fields, so any logic
                // placed in a setter also runs during construction.
                this.retJSON = null;
                this.codRetorno = 0;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=true makes the data contract write this member even when it is null.
        /// Receivers then see an explicit null member rather than a missing one.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="retJSON", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Beltaro.MID6600.BO.DadosPdvDS.json retJSON
        {
            get
            {
                return this._retJSON;
            }
            set
            {
                this._retJSON = value;
            }
        }
        
        /// <summary>
        /// Because EmitDefaultValue is true, a code of 0 is still written out by the data contract,
        /// so the member is present in every payload. The attribute order differs from property to
        /// property here but has no effect on serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="codRetorno", EmitDefaultValue=true)][System.Xml.Serialization.XmlAttribute()][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int codRetorno
        {
            get
            {
                return this._codRetorno;
            }
            set
            {
                this._codRetorno = value;
            }
        }
    }

    [Serializable]
    [DataContract(IsReference=false, Name="RetornoSATConcentradorSAT")]
    [BeltaroPublicationView(PrimaryKeys="RetornoSATConcentradorSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public partial class RetornoSATConcentradorSAT
    {
        /// <summary>
        /// Nested result object; like the other wrappers, this class never creates it, so it stays
        /// null unless a caller or deserializer supplies one.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT _ret_sat;
        private int _codRetorno;

        public RetornoSATConcentradorSAT() : this(true)
        {
        }
        
        /// <summary>
        /// Same default scheme as the other result wrappers. Example: new
        /// RetornoSATConcentradorSAT(false).codRetorno is 0, and so is new
        /// RetornoSATConcentradorSAT(true).codRetorno, because the CLR default and the explicit
        /// assignment agree.
        /// </summary>
        public RetornoSATConcentradorSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.ret_sat = null;
                this.codRetorno = 0;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.Runtime.Serialization.DataMemberAttribute(Name="ret_sat", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT ret_sat
        {
            get
            {
                return this._ret_sat;
            }
            set
            {
                this._ret_sat = value;
            }
        }
        
        /// <summary>
        /// codRetorno uses the same data member name and int type in all three result wrappers. The
        /// three classes share no base class or interface here, so code that reads the code from
        /// any of them must handle each type separately.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="codRetorno", EmitDefaultValue=true)][System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int codRetorno
        {
            get
            {
                return this._codRetorno;
            }
            set
            {
                this._codRetorno = value;
            }
        }
    }

    [Serializable]
    [DataContract(IsReference=false, Name="RetornoPadraoConcentradorSAT")]
    [BeltaroPublicationView(PrimaryKeys="RetornoPadraoConcentradorSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public partial class RetornoPadraoConcentradorSAT
    {
        /// <summary>
        /// Unlike the other two wrappers, this one carries two nested objects that are set
        /// independently. Nothing ties ret_padrao to oJSON, so either, both or neither may be null.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao _ret_padrao;
        private Beltaro.MID6600.BO.DadosPdvDS.json _oJSON;
        private int _codRetorno;

        public RetornoPadraoConcentradorSAT() : this(true)
        {
        }
        
        /// <summary>
        /// Resets all three members. A member added to this class needs its own line in this
        /// branch, or the true path would leave it at its CLR default without saying so.
        /// </summary>
        public RetornoPadraoConcentradorSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.ret_padrao = null;
                this.oJSON = null;
                this.codRetorno = 0;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="ret_padrao", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao ret_padrao
        {
            get
            {
                return this._ret_padrao;
            }
            set
            {
                this._ret_padrao = value;
            }
        }
        
        /// <summary>
        /// The json payload is serialized under the name oJSON here but retJSON in
        /// RetornoJSONConcentradorSAT. A reader looking for the json object must use the name that
        /// matches the wrapper type.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.Runtime.Serialization.DataMemberAttribute(Name="oJSON", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Beltaro.MID6600.BO.DadosPdvDS.json oJSON
        {
            get
            {
                return this._oJSON;
            }
            set
            {
                this._oJSON = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="codRetorno", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int codRetorno
        {
            get
            {
                return this._codRetorno;
            }
            set
            {
                this._codRetorno = value;
            }
        }
    }

    /// <summary>
    /// Groups a DadosNFCe object, an int session value and a json object into one payload. None of
    /// the three is checked against the others, and all three start null or 0.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="DadosVendaSAT")]
    [BeltaroPublicationView(PrimaryKeys="DadosVendaSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosVendaSAT
    {
        private Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe _dadosVenda;
        /// <summary>
        /// The session value defaults to 0 on both constructor paths. The class puts no sign or
        /// range rule on it, so negative values pass through unchanged.
        /// </summary>
        private int _iSession;
        private Beltaro.MID6600.BO.DadosPdvDS.json _json;

        public DadosVendaSAT() : this(true)
        {
        }
        
        /// <summary>
        /// Example: new DadosVendaSAT() calls this with true and sets dadosVenda null, iSession 0
        /// and json null. new DadosVendaSAT(false) skips the branch and lands on the same three
        /// values through the CLR defaults.
        /// </summary>
        public DadosVendaSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.dadosVenda = null;
                this.iSession = 0;
                this.json = null;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.Runtime.Serialization.DataMemberAttribute(Name="dadosVenda", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe dadosVenda
        {
            get
            {
                return this._dadosVenda;
            }
            set
            {
                this._dadosVenda = value;
            }
        }
        
        /// <summary>
        /// Written by the data contract even when 0 because EmitDefaultValue is true. An unset
        /// session and a session of 0 therefore look identical on the wire.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="iSession", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int iSession
        {
            get
            {
                return this._iSession;
            }
            set
            {
                this._iSession = value;
            }
        }

        /// <summary>
        /// The property shares its name with its type json. C# resolves a member named like its own
        /// type. The fully qualified type name on the field and the property keeps the type
        /// reference unambiguous inside the class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.Runtime.Serialization.DataMemberAttribute(Name="json", EmitDefaultValue=true)][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Beltaro.MID6600.BO.DadosPdvDS.json json
        {
            get
            {
                return this._json;
            }
            set
            {
                this._json = value;
            }
        }
    }

    /// <summary>
    /// Has the same shape as DadosVendaSAT, with a DadosEvento in place of the DadosNFCe object.
    /// iSession and json keep the same contract names and types, so those two members serialize
    /// identically in both records.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="DadosCancelamentoSAT")]
    [BeltaroPublicationView(PrimaryKeys="DadosCancelamentoSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosCancelamentoSAT
    {
        private Beltaro.MID6600.BO.DadosPdvDS.DadosEvento _dadosCancelamento;
        private int _iSession;
        private Beltaro.MID6600.BO.DadosPdvDS.json _json;

        public DadosCancelamentoSAT() : this(true)
        {
        }
        
        /// <summary>
        /// Same default scheme as DadosVendaSAT: true writes null, 0 and null, and false leaves the
        /// identical CLR defaults.
        /// </summary>
        public DadosCancelamentoSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.dadosCancelamento = null;
                this.iSession = 0;
                this.json = null;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="dadosCancelamento", EmitDefaultValue=true)][System.ComponentModel.DataAnnotations.EditableAttribute(true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public Beltaro.MID6600.BO.DadosPdvDS.DadosEvento dadosCancelamento
        {
            get
            {
                return this._dadosCancelamento;
            }
            set
            {
                this._dadosCancelamento = value;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.Runtime.Serialization.DataMemberAttribute(Name="iSession", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int iSession
        {
            get
            {
                return this._iSession;
            }
            set
            {
                this._iSession = value;
            }
        }

        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.Runtime.Serialization.DataMemberAttribute(Name="json", EmitDefaultValue=true)][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Beltaro.MID6600.BO.DadosPdvDS.json json
        {
            get
            {
                return this._json;
            }
            set
            {
                this._json = value;
            }
        }
    }

    /// <summary>
    /// Carries two strings only. Its dadosVenda member has the same contract name as in
    /// DadosVendaSAT but is a string here instead of a DadosNFCe object, so payloads of the two
    /// classes are not interchangeable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="DadosTesteFimAFimSAT")]
    [BeltaroPublicationView(PrimaryKeys="DadosTesteFimAFimSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosTesteFimAFimSAT
    {
        /// <summary>
        /// Free-form text with no length or format check; this class stores it as given and never
        /// parses it.
        /// </summary>
        private string _dadosVenda;
        /// <summary>
        /// Stored as given. The same member name and string type appear in DadosConsultarStatusSAT,
        /// so both classes write it under one contract name.
        /// </summary>
        private string _codigoDeAtivacao;

        public DadosTesteFimAFimSAT() : this(true)
        {
        }
        
        public DadosTesteFimAFimSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.dadosVenda = null;
                this.codigoDeAtivacao = null;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="dadosVenda", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string dadosVenda
        {
            get
            {
                return this._dadosVenda;
            }
            set
            {
                this._dadosVenda = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="codigoDeAtivacao", EmitDefaultValue=true)][System.Xml.Serialization.XmlAttribute()][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string codigoDeAtivacao
        {
            get
            {
                return this._codigoDeAtivacao;
            }
            set
            {
                this._codigoDeAtivacao = value;
            }
        }
    }

    [Serializable]
    [DataContract(IsReference=false, Name="DadosConsultarNumeroSessaoSAT")]
    [BeltaroPublicationView(PrimaryKeys="DadosConsultarNumeroSessaoSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosConsultarNumeroSessaoSAT
    {
        /// <summary>
        /// A single int that is 0 after either constructor path. No range limit is enforced, so any
        /// int, including negatives, is accepted.
        /// </summary>
        private int _numeroSessao;

        public DadosConsultarNumeroSessaoSAT() : this(true)
        {
        }
        
        public DadosConsultarNumeroSessaoSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.numeroSessao = 0;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.Runtime.Serialization.DataMemberAttribute(Name="numeroSessao", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int numeroSessao
        {
            get
            {
                return this._numeroSessao;
            }
            set
            {
                this._numeroSessao = value;
            }
        }
    }

    [Serializable]
    [DataContract(IsReference=false, Name="DadosConsultarStatusSAT")]
    [BeltaroPublicationView(PrimaryKeys="DadosConsultarStatusSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosConsultarStatusSAT
    {
        /// <summary>
        /// The only member of this class. It is null until set, and with EmitDefaultValue true, a
        /// null is still written as an explicit member.
        /// </summary>
        private string _codigoDeAtivacao;

        public DadosConsultarStatusSAT() : this(true)
        {
        }
        
        public DadosConsultarStatusSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                this.codigoDeAtivacao = null;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="codigoDeAtivacao", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string codigoDeAtivacao
        {
            get
            {
                return this._codigoDeAtivacao;
            }
            set
            {
                this._codigoDeAtivacao = value;
            }
        }
    }

    [Serializable]
    [DataContract(IsReference=false, Name="DadosRetornoRequisicaoSAT")]
    [BeltaroPublicationView(PrimaryKeys="DadosRetornoRequisicaoSAT.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosRetornoRequisicaoSAT
    {
        /// <summary>
        /// The success flag starts false, so a record that is never filled in reads as unsuccessful
        /// rather than successful.
        /// </summary>
        private bool _bSucesso;
        /// <summary>
        /// Text result kept apart from the flag. Nothing forces it to be non-null when bSucesso is
        /// true, or null when it is false.
        /// </summary>
        private string _sRetorno;
        /// <summary>
        /// The exception is stored next to the flag and text. Nothing enforces that it is null when
        /// bSucesso is true, so readers should test each member on its own.
        /// </summary>
        private System.Exception _ex;

        public DadosRetornoRequisicaoSAT() : this(true)
        {
        }
        
        public DadosRetornoRequisicaoSAT(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                // Writes false explicitly; with setDefaults false the same false comes from the
                // CLR default for bool.
                this.bSucesso = false;
                this.sRetorno = null;
                this.ex = null;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()][System.Runtime.Serialization.DataMemberAttribute(Name="bSucesso", EmitDefaultValue=true)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool bSucesso
        {
            get
            {
                return this._bSucesso;
            }
            set
            {
                this._bSucesso = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.Runtime.Serialization.DataMemberAttribute(Name="sRetorno", EmitDefaultValue=true)]
        public string sRetorno
        {
            get
            {
                return this._sRetorno;
            }
            set
            {
                this._sRetorno = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore drops this member from XmlSerializer output, while DataMember keeps it in the
        /// data contract. The exception therefore travels only through data contract serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()][System.Runtime.Serialization.DataMemberAttribute(Name="ex", EmitDefaultValue=true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)][BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")][System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Exception ex
        {
            get
            {
                return this._ex;
            }
            set
            {
                this._ex = value;
            }
        }
    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "Configuracoes_PDV")]
    public partial class Configuracoes_PDV
    {
        /// <summary>
        /// The nullable flag has three states: true, false and null for not set. A caller that
        /// tests it with == true treats null the same as false, because null == true evaluates to
        /// false.
        /// </summary>
        private System.Nullable<bool> _Permite_Salvar_XML_Danfe;

        private System.Nullable<bool> _Agendar_Cancelamento_M0020;

        /// <summary>
        /// The backing list starts null because the constructor sets nothing. The getter creates it
        /// on first read.
        /// </summary>
        private IEnumerable<Fabricantes_Autorizados> _Fabricantes_AutorizadosList;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Permite_Salvar_XML_Danfe", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<bool> Permite_Salvar_XML_Danfe
        {
            get
            {
                return this._Permite_Salvar_XML_Danfe;
            }
            set
            {
                this._Permite_Salvar_XML_Danfe = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Agendar_Cancelamento_M0020", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<bool> Agendar_Cancelamento_M0020
        {
            get
            {
                return this._Agendar_Cancelamento_M0020;
            }
            set
            {
                this._Agendar_Cancelamento_M0020 = value;
            }
        }

        /// <summary>
        /// Carries no XmlAttribute, unlike the flags above, since a collection cannot be written as
        /// a single XML attribute value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Fabricantes_AutorizadosList", EmitDefaultValue=true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados> Fabricantes_AutorizadosList
	    {
            get
            {
                // Replaces null with a new empty List on read, so the getter never returns null,
                // even after the setter was given null. The new list is stored, so later reads
                // return that same instance. Example: set to null, then read twice: both reads
                // return one shared empty list.
                if (_Fabricantes_AutorizadosList == null)
					_Fabricantes_AutorizadosList = new List<Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados>();

                return _Fabricantes_AutorizadosList;
            }
            set
            {
                // Stores the reference as given without copying. Later changes to the caller's
                // collection show through this property, and a null is replaced by an empty list
                // on the next read.
                _Fabricantes_AutorizadosList = value;
            }
        }

        /// <summary>
        /// Sets nothing: both flags stay null and the list stays unset until first read. Unlike the
        /// earlier classes, there is no setDefaults overload.
        /// </summary>
        public Configuracoes_PDV() {
        }
    }
    
    [System.SerializableAttribute()]
    [DataContract(IsReference = false, Name = "Fabricantes_Autorizados")]
    public partial class Fabricantes_Autorizados
    {
        /// <summary>
        /// A single byte, so the value is limited to 0 through 255. This class gives no meaning to
        /// any particular value.
        /// </summary>
        private byte _Fabricante;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Fabricante", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte Fabricante
        {
            get
            {
                return this._Fabricante;
            }
            set
            {
                this._Fabricante = value;
            }
        }

        public Fabricantes_Autorizados() {
        }
    }
    
    [System.SerializableAttribute()]
    [DataContract(IsReference = false, Name = "DadosConsultaAtivacao")]
    [BeltaroPublicationView(PrimaryKeys="DadosConsultaAtivacao.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosConsultaAtivacao
    {
        /// <summary>
        /// Dates are kept as strings. No format check is made, and nothing compares DataInicial
        /// with DataFinal, so an initial date after the final one passes through unchanged.
        /// </summary>
        private string _DataInicial;

        private string _DataFinal;

        /// <summary>
        /// TipoData and Produto are plain ints defaulting to 0, with no allowed set of values
        /// enforced.
        /// </summary>
        private int _TipoData;

        private int _Produto;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataInicial", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DataInicial
        {
            get
            {
                return this._DataInicial;
            }
            set
            {
                this._DataInicial = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataFinal", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DataFinal
        {
            get
            {
                return this._DataFinal;
            }
            set
            {
                this._DataFinal = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TipoData", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int TipoData
        {
            get
            {
                return this._TipoData;
            }
            set
            {
                this._TipoData = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Produto", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                this._Produto = value;
            }
        }

        /// <summary>
        /// Needed for XmlSerializer; it sets nothing, so both date strings start null and both ints
        /// start at 0.
        /// </summary>
        public DadosConsultaAtivacao() {
        }
    }
    
    [System.SerializableAttribute()]
    [DataContract(IsReference = false, Name = "DadosRetornoAtivacao")]
    [BeltaroPublicationView(PrimaryKeys="DadosRetornoAtivacao.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class DadosRetornoAtivacao
    {
        /// <summary>
        /// Kept as a string, so leading zeros are preserved and no digit-count or check-digit
        /// validation is made.
        /// </summary>
        private string _CNPJ_CPF;

        /// <summary>
        /// Date and time are kept as text, not DateTime, so serialization passes the value through
        /// without parsing or time zone conversion.
        /// </summary>
        private string _DataHora;

        /// <summary>
        /// Uses the same contract name Produto and int type as in DadosConsultaAtivacao, so the
        /// value can be copied across without conversion.
        /// </summary>
        private int _Produto;

        private string _Mensagem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CNPJ_CPF", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CNPJ_CPF
        {
            get
            {
                return this._CNPJ_CPF;
            }
            set
            {
                this._CNPJ_CPF = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataHora", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DataHora
        {
            get
            {
                return this._DataHora;
            }
            set
            {
                this._DataHora = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Produto", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                this._Produto = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensagem", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Mensagem
        {
            get
            {
                return this._Mensagem;
            }
            set
            {
                this._Mensagem = value;
            }
        }

        /// <summary>
        /// Needed by XmlSerializer; it sets nothing, so the three strings start null and Produto
        /// starts at 0.
        /// </summary>
        public DadosRetornoAtivacao() {
        }
    }
}
