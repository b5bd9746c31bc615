/*
 * Holds one MidCadastro record as a serializable data entity and writes log entries when such
 * records change. Each data property setter runs the same steps when the new value differs:
 * ValidateProperty, RaiseDataMemberChanging, the field write, then RaiseDataMemberChanged. The
 * parallel VisualStateRule properties skip validation, raise only RaisePropertyChanged, and are
 * left out of DataContract and XML serialization. The static OnTransactedContextChanges walks a
 * change set and, for each insert, update or delete, writes the same description to the process
 * server log service and to the alteration history rules, with the user name from
 * getUsuarioLogado. Two lookup methods build field/operator/value filters for the server pickers,
 * and UsaAlertaRejeicao starts as false through the constructor and OnAfterAdd.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.MID6601.BO.MidProcessoServidorLogDS;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Ionic.Zip;


    /// <summary>
    /// The FunctionalPoint metadata names IdCadastro as the temporary key and MID_PFJ as the parent
    /// entity. Its SubQueryInfo matches ID_CADASTRO against the parent's ID_MID_PFJ, the same key
    /// pairing the MidPfj association below declares. DataContract with IsReference=false
    /// serializes the object by value, so a graph that reaches the same instance twice is written
    /// as two copies. Serializable also allows field-based runtime serialization, which does not
    /// look at the IgnoreDataMember or XmlIgnore attributes used on the rule properties.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[MidCadastro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastro];ReadOnly[false];Entities[:IdCadastro];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.ID_CADASTRO == #P" +
        "arentAlias#.ID_MID_PFJ];EdmEntityName[];EdmParentEntityName[MID_PFJ];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="MidCadastro")]
    [Serializable()]
    public  class MidCadastro: global::Beltaro.Data.Entity
    {

        /// <summary>
        /// Nullable, so null (never set) is a third state distinct from false.
        /// </summary>
        private System.Nullable<bool> _BuscouDfe;

        private string _ChaveAcessoValidador;

        private string _CnpjCpfMatriz;

        private string _CodigoPfjMatriz;

        private System.Nullable<System.DateTime> _DataGetemissores;

        private string _EmailCc;

        private string _EmailXmlStatusFinal;

        private int _IdCadastro;

        private System.Nullable<int> _IdCadastroMatriz;

        private int _IdGpecon;

        private int _IdServidorEmail;

        private int _IdServidorRepositorio;

        private short _IdUf;

        private bool _Inativo;

        private bool _IndicaPrincipal;

        /// <summary>
        /// The Logo setter compares this array by reference, so only a different array instance
        /// counts as a change.
        /// </summary>
        private byte[] _Logo;

        private byte _LxTipoFilial;

        private Nullable<byte> _LxTipoServidorEmail;

        private Nullable<byte> _LxTipoServidorRepositorio;

        private string _NomeFantasiaApelidoMatriz;

        private string _ServidorEmail;

        private string _ServidorRepositorio;

        private string _Uf;

        private string _UltimoNsu;

        private System.Nullable<bool> _UsaAlertaRejeicao;

        /// <summary>
        /// Filled lazily from _IdCadastro by the TemporaryIdCadastro getter; once it holds a value,
        /// later changes to IdCadastro do not update it.
        /// </summary>
        private int _TemporaryIdCadastro;

        /// <summary>
        /// Parent navigation object; its setter raises only RaisePropertyChanged and never touches
        /// IdCadastro.
        /// </summary>
        private MidPfj _MidPfj;

        /// <summary>
        /// A VisualStateRule for each data property except EmailXmlStatusFinal, which has none.
        /// They start null and are reached only through the matching ...StateRule properties
        /// further down.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _BuscouDfeStateRule;
        private Beltaro.Tools.VisualStateRule _ChaveAcessoValidadorStateRule;
        private Beltaro.Tools.VisualStateRule _CnpjCpfMatrizStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoPfjMatrizStateRule;
        private Beltaro.Tools.VisualStateRule _DataGetemissoresStateRule;
        private Beltaro.Tools.VisualStateRule _EmailCcStateRule;
        private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
        private Beltaro.Tools.VisualStateRule _IdCadastroMatrizStateRule;
        private Beltaro.Tools.VisualStateRule _IdGpeconStateRule;
        private Beltaro.Tools.VisualStateRule _IdServidorEmailStateRule;
        private Beltaro.Tools.VisualStateRule _IdServidorRepositorioStateRule;
        private Beltaro.Tools.VisualStateRule _IdUfStateRule;
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        private Beltaro.Tools.VisualStateRule _IndicaPrincipalStateRule;
        private Beltaro.Tools.VisualStateRule _LogoStateRule;
        private Beltaro.Tools.VisualStateRule _LxTipoFilialStateRule;
        private Beltaro.Tools.VisualStateRule _LxTipoServidorEmailStateRule;
        private Beltaro.Tools.VisualStateRule _LxTipoServidorRepositorioStateRule;
        private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoMatrizStateRule;
        private Beltaro.Tools.VisualStateRule _ServidorEmailStateRule;
        private Beltaro.Tools.VisualStateRule _ServidorRepositorioStateRule;
        private Beltaro.Tools.VisualStateRule _UfStateRule;
        private Beltaro.Tools.VisualStateRule _UltimoNsuStateRule;
        private Beltaro.Tools.VisualStateRule _UsaAlertaRejeicaoStateRule;

        /// <summary>
        /// Initializes a new instance of the <see cref="MidCadastro"/> class.
        /// </summary>
        public MidCadastro() : 
                this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MidCadastro"/> class.
        /// </summary>
        public MidCadastro(bool setDefaults)
        {
            // The default applies only on the parameterless path or with an explicit true; with
            // false, UsaAlertaRejeicao stays null even though its DataMember is marked IsRequired.
            if ((setDefaults == true))
            {
                // Assigned through the property rather than the field, so null-to-false counts as
                // a change and runs validation and the changing/changed notifications during
                // construction.
                this.UsaAlertaRejeicao = new Nullable<bool>(false);
            }
        }

        /// <summary>
        /// A nullable check-box flag. The lifted != in the setter treats null and false as
        /// different values, so moving between them raises the change pair, while assigning null
        /// over null does nothing.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.BUSCOU_DFE]")]
        [Display(Name="Buscou Dfe", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="BuscouDfe", EmitDefaultValue=true)]
        [XmlAttribute()]
        public System.Nullable<bool> BuscouDfe
        {
            get
            {
                return this._BuscouDfe;
            }
            set
            {
                // The inequality guard stops repeated assignments of the same value from
                // validating again or raising notifications. Validation runs before the changing
                // notification and the write, so a validation that throws leaves the old value in
                // place with no notification raised. Every data property below repeats this order,
                // so keep it the same when adding one.
                if ((this._BuscouDfe != value))
                {
                    this.ValidateProperty("BuscouDfe", value);
                    this.RaiseDataMemberChanging("BuscouDfe");
                    this._BuscouDfe = value;
                    this.RaiseDataMemberChanged("BuscouDfe");
                }
            }
        }

        /// <summary>
        /// BeltaroStringLength(100) matches Precision[100:0] in the metadata, and IsNull[true]
        /// marks it optional. String != compares contents, so an equal string built elsewhere
        /// raises no change.
        /// </summary>
        [BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CHAVE_ACESSO_VALIDADOR]")]
        [Display(Name="Chave Acesso Validador", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="ChaveAcessoValidador", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ChaveAcessoValidador
        {
            get
            {
                return this._ChaveAcessoValidador;
            }
            set
            {
                // Null and empty string differ under string !=, so switching between them is
                // treated as a change.
                if ((this._ChaveAcessoValidador != value))
                {
                    this.ValidateProperty("ChaveAcessoValidador", value);
                    this.RaiseDataMemberChanging("ChaveAcessoValidador");
                    this._ChaveAcessoValidador = value;
                    this.RaiseDataMemberChanged("ChaveAcessoValidador");
                }
            }
        }

        /// <summary>
        /// Its filter path reaches the CNPJ_CPF column through CADASTRO_MATRIZ. The metadata sets
        /// IsEditable[false] while the Editable attribute says true, and the setter enforces
        /// neither, so code can still assign it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF]")]
        [Display(Name="Cnpj Cpf", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="CnpjCpfMatriz", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CnpjCpfMatriz
        {
            get
            {
                return this._CnpjCpfMatriz;
            }
            set
            {
                if ((this._CnpjCpfMatriz != value))
                {
                    this.ValidateProperty("CnpjCpfMatriz", value);
                    this.RaiseDataMemberChanging("CnpjCpfMatriz");
                    this._CnpjCpfMatriz = value;
                    this.RaiseDataMemberChanged("CnpjCpfMatriz");
                }
            }
        }

        /// <summary>
        /// Shown as a LookUpTextBox and named as ConnectedField by NomeFantasiaApelidoMatriz, so
        /// the two are paired in the lookup metadata; nothing in this class copies values between
        /// them.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ]")]
        [Display(Name="Matriz", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="CodigoPfjMatriz", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string CodigoPfjMatriz
        {
            get
            {
                return this._CodigoPfjMatriz;
            }
            set
            {
                if ((this._CodigoPfjMatriz != value))
                {
                    this.ValidateProperty("CodigoPfjMatriz", value);
                    this.RaiseDataMemberChanging("CodigoPfjMatriz");
                    this._CodigoPfjMatriz = value;
                    this.RaiseDataMemberChanged("CodigoPfjMatriz");
                }
            }
        }

        /// <summary>
        /// Both the BeltaroRequired attribute and DataMember IsRequired=true are set, yet the type
        /// is nullable, so null can sit in the field until validation sees it. IsRequired makes the
        /// DataContract serializer reject incoming data that lacks this member, and
        /// DataFormatString[d] asks for a short date display.
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.DATA_GETEMISSORES]")]
        [Display(Name="Data Getemissores", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="DataGetemissores", EmitDefaultValue=true)]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataGetemissores
        {
            get
            {
                return this._DataGetemissores;
            }
            set
            {
                // The lifted comparison on nullable DateTime treats two nulls as equal and a null
                // against any date as a change.
                if ((this._DataGetemissores != value))
                {
                    this.ValidateProperty("DataGetemissores", value);
                    this.RaiseDataMemberChanging("DataGetemissores");
                    this._DataGetemissores = value;
                    this.RaiseDataMemberChanged("DataGetemissores");
                }
            }
        }

        /// <summary>
        /// Precision[1000:0] in the metadata, but unlike EmailXmlStatusFinal it carries no
        /// BeltaroStringLength attribute.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.EMAIL_CC]")]
        [Display(Name="Cópia Para", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="EmailCc", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string EmailCc
        {
            get
            {
                return this._EmailCc;
            }
            set
            {
                if ((this._EmailCc != value))
                {
                    this.ValidateProperty("EmailCc", value);
                    this.RaiseDataMemberChanging("EmailCc");
                    this._EmailCc = value;
                    this.RaiseDataMemberChanged("EmailCc");
                }
            }
        }

        /// <summary>
        /// Capped by BeltaroStringLength(1000) and marked IsNull[true]. It is the one data property
        /// without a matching VisualStateRule field or property.
        /// </summary>
        [BeltaroStringLength(1000)]
        [Beltaro.Tools.FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.EMAIL_XML_STATUS_FINAL]")]
        [Display(Name="Email XML Status Final", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="EmailXmlStatusFinal", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string EmailXmlStatusFinal
        {
            get
            {
                return this._EmailXmlStatusFinal;
            }
            set
            {
                if ((this._EmailXmlStatusFinal != value))
                {
                    this.ValidateProperty("EmailXmlStatusFinal", value);
                    this.RaiseDataMemberChanging("EmailXmlStatusFinal");
                    this._EmailXmlStatusFinal = value;
                    this.RaiseDataMemberChanged("EmailXmlStatusFinal");
                }
            }
        }

        /// <summary>
        /// The entity key. TemporaryIdCadastro copies it on its first read, and
        /// OnTransactedContextChanges puts it into each log detail it writes. Being an int, an
        /// unset key reads as 0 rather than null.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [Key()]
        [Display(Name="Id Cadastro", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                if ((this._IdCadastro != value))
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// Nullable, yet both required markers are set. Its filter path CADASTRO_MATRIZ.ID_CADASTRO
        /// ties it to the key column of the related matriz record, the same route used by
        /// CnpjCpfMatriz, CodigoPfjMatriz and NomeFantasiaApelidoMatriz.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.ID_CADASTRO]")]
        [Display(Name="Emissor Matriz", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IdCadastroMatriz", EmitDefaultValue=true)]
        [XmlAttribute()]
        public System.Nullable<int> IdCadastroMatriz
        {
            get
            {
                return this._IdCadastroMatriz;
            }
            set
            {
                if ((this._IdCadastroMatriz != value))
                {
                    this.ValidateProperty("IdCadastroMatriz", value);
                    this.RaiseDataMemberChanging("IdCadastroMatriz");
                    this._IdCadastroMatriz = value;
                    this.RaiseDataMemberChanged("IdCadastroMatriz");
                }
            }
        }

        /// <summary>
        /// A non-nullable int, so an unset value reads as 0 rather than null, and 0 is what
        /// validation receives.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name="Grupo Econômico", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Has no required attribute, so 0 passes the attributes shown. ServidorEmail names it as
        /// ConnectedField, and the filter built by BeforeGetLookUpServidorEmailQuery compares
        /// LxTipoServidorEmail with the EMAIL domain value.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_EMAIL.ID_SERVIDOR]")]
        [Display(Name="E-mail", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="IdServidorEmail", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdServidorEmail
        {
            get
            {
                return this._IdServidorEmail;
            }
            set
            {
                if ((this._IdServidorEmail != value))
                {
                    this.ValidateProperty("IdServidorEmail", value);
                    this.RaiseDataMemberChanging("IdServidorEmail");
                    this._IdServidorEmail = value;
                    this.RaiseDataMemberChanged("IdServidorEmail");
                }
            }
        }

        /// <summary>
        /// Mirrors IdServidorEmail for the repository server: no required attribute, paired with
        /// ServidorRepositorio through ConnectedField, and related to the REPOSITORIO filter in
        /// BeforeGetLookUpServidorRepositorioQuery.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_REPOSITORIO.ID_SERVIDOR]")]
        [Display(Name="Repositório", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="IdServidorRepositorio", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int IdServidorRepositorio
        {
            get
            {
                return this._IdServidorRepositorio;
            }
            set
            {
                if ((this._IdServidorRepositorio != value))
                {
                    this.ValidateProperty("IdServidorRepositorio", value);
                    this.RaiseDataMemberChanging("IdServidorRepositorio");
                    this._IdServidorRepositorio = value;
                    this.RaiseDataMemberChanged("IdServidorRepositorio");
                }
            }
        }

        /// <summary>
        /// Stored as a short (Precision[6:0]). Nothing in this class derives the Uf text from it,
        /// so the two can disagree if only one is assigned.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [Display(Name="Id Uf", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IdUf", EmitDefaultValue=true)]
        [XmlAttribute()]
        public short IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if ((this._IdUf != value))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }

        /// <summary>
        /// A plain bool, so a new instance starts with Inativo false. The required attribute can
        /// never observe a missing value here, only false or true.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.INATIVO]")]
        [Display(Name="Inativo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Displayed as "Indica Matriz"; it starts false, and no code in this class links it to
        /// IdCadastroMatriz.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.INDICA_PRINCIPAL]")]
        [Display(Name="Indica Matriz", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IndicaPrincipal", EmitDefaultValue=true)]
        [XmlAttribute()]
        public bool IndicaPrincipal
        {
            get
            {
                return this._IndicaPrincipal;
            }
            set
            {
                if ((this._IndicaPrincipal != value))
                {
                    this.ValidateProperty("IndicaPrincipal", value);
                    this.RaiseDataMemberChanging("IndicaPrincipal");
                    this._IndicaPrincipal = value;
                    this.RaiseDataMemberChanged("IndicaPrincipal");
                }
            }
        }

        /// <summary>
        /// Required and marked IsRequired for DataContract. As an XmlAttribute, XmlSerializer
        /// writes the byte array as base64 text.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.LOGO]")]
        [Display(Name="Logo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="Logo", EmitDefaultValue=true)]
        [XmlAttribute()]
        public byte[] Logo
        {
            get
            {
                return this._Logo;
            }
            set
            {
                // For byte[] the != is a reference check. Assigning a new array with identical
                // bytes still validates and raises the pair, while editing the existing array in
                // place raises nothing.
                if ((this._Logo != value))
                {
                    this.ValidateProperty("Logo", value);
                    this.RaiseDataMemberChanging("Logo");
                    this._Logo = value;
                    this.RaiseDataMemberChanged("Logo");
                }
            }
        }

        /// <summary>
        /// The only required attribute in this class with ForceAlways=true. Values come from the
        /// dmvLxTipoFilial domain, which GetLxTipoFilialValues exposes for the combo box. As a byte
        /// it starts at 0 when nothing is assigned.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoFilial];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.LX_TIPO_FILIAL]")]
        [Display(Name="Tipo Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="LxTipoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        public byte LxTipoFilial
        {
            get
            {
                return this._LxTipoFilial;
            }
            set
            {
                if ((this._LxTipoFilial != value))
                {
                    this.ValidateProperty("LxTipoFilial", value);
                    this.RaiseDataMemberChanging("LxTipoFilial");
                    this._LxTipoFilial = value;
                    this.RaiseDataMemberChanged("LxTipoFilial");
                }
            }
        }

        /// <summary>
        /// Hidden from generated fields and marked IsEditable[false]. Its filter path ends at
        /// SERVIDOR_EMAIL.LX_TIPO_SERVIDOR, and its name is the field string used in
        /// BeforeGetLookUpServidorEmailQuery, so renaming the property means changing that string
        /// too.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR]")]
        [Display(Name="Lx Tipo Servidor", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="LxTipoServidorEmail", EmitDefaultValue=true)]
        [XmlAttribute()]
        public Nullable<byte> LxTipoServidorEmail
        {
            get
            {
                return this._LxTipoServidorEmail;
            }
            set
            {
                if ((this._LxTipoServidorEmail != value))
                {
                    this.ValidateProperty("LxTipoServidorEmail", value);
                    this.RaiseDataMemberChanging("LxTipoServidorEmail");
                    this._LxTipoServidorEmail = value;
                    this.RaiseDataMemberChanged("LxTipoServidorEmail");
                }
            }
        }

        /// <summary>
        /// Same display name as LxTipoServidorEmail but follows SERVIDOR_REPOSITORIO. Its name is
        /// the field string in BeforeGetLookUpServidorRepositorioQuery, so the two must stay in
        /// step.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR]")]
        [Display(Name="Lx Tipo Servidor", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="LxTipoServidorRepositorio", EmitDefaultValue=true)]
        [XmlAttribute()]
        public Nullable<byte> LxTipoServidorRepositorio
        {
            get
            {
                return this._LxTipoServidorRepositorio;
            }
            set
            {
                if ((this._LxTipoServidorRepositorio != value))
                {
                    this.ValidateProperty("LxTipoServidorRepositorio", value);
                    this.RaiseDataMemberChanging("LxTipoServidorRepositorio");
                    this._LxTipoServidorRepositorio = value;
                    this.RaiseDataMemberChanged("LxTipoServidorRepositorio");
                }
            }
        }

        /// <summary>
        /// Precision 40, connected to CodigoPfjMatriz. The filter path reaches
        /// NOME_FANTASIA_APELIDO through CADASTRO_MATRIZ, the same route CnpjCpfMatriz uses.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjMatriz];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [Display(Name="Nome Fantasia", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="NomeFantasiaApelidoMatriz", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string NomeFantasiaApelidoMatriz
        {
            get
            {
                return this._NomeFantasiaApelidoMatriz;
            }
            set
            {
                if ((this._NomeFantasiaApelidoMatriz != value))
                {
                    this.ValidateProperty("NomeFantasiaApelidoMatriz", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoMatriz");
                    this._NomeFantasiaApelidoMatriz = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoMatriz");
                }
            }
        }

        /// <summary>
        /// Display text for the server picked in IdServidorEmail, which it names as ConnectedField;
        /// the two are assigned independently.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServidorEmail];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_EMAIL.SERVIDOR]")]
        [Display(Name="Nome do Servidor de E-mail", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="ServidorEmail", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ServidorEmail
        {
            get
            {
                return this._ServidorEmail;
            }
            set
            {
                if ((this._ServidorEmail != value))
                {
                    this.ValidateProperty("ServidorEmail", value);
                    this.RaiseDataMemberChanging("ServidorEmail");
                    this._ServidorEmail = value;
                    this.RaiseDataMemberChanged("ServidorEmail");
                }
            }
        }

        /// <summary>
        /// Display text for the server picked in IdServidorRepositorio, linked through
        /// ConnectedField; assigning one does not change the other.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServidorRepositorio];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_REPOSITORIO.SERVIDOR]")]
        [Display(Name="Nome do Servidor de Repositório", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="ServidorRepositorio", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string ServidorRepositorio
        {
            get
            {
                return this._ServidorRepositorio;
            }
            set
            {
                if ((this._ServidorRepositorio != value))
                {
                    this.ValidateProperty("ServidorRepositorio", value);
                    this.RaiseDataMemberChanging("ServidorRepositorio");
                    this._ServidorRepositorio = value;
                    this.RaiseDataMemberChanged("ServidorRepositorio");
                }
            }
        }

        /// <summary>
        /// Hidden from generated fields and marked IsEditable[false], with Precision 2; it is
        /// stored as text, separate from the numeric IdUf.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.UF]")]
        [Display(Name="Uf", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="Uf", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if ((this._Uf != value))
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// Kept as a string of up to 15 characters per its Precision. The setter compares text, so
        /// "000123" and "123" count as different values, and nothing here increments it.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ULTIMO_NSU]")]
        [Display(Name="Ultimo Nsu", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="UltimoNsu", EmitDefaultValue=true)]
        [XmlAttribute()]
        public string UltimoNsu
        {
            get
            {
                return this._UltimoNsu;
            }
            set
            {
                if ((this._UltimoNsu != value))
                {
                    this.ValidateProperty("UltimoNsu", value);
                    this.RaiseDataMemberChanging("UltimoNsu");
                    this._UltimoNsu = value;
                    this.RaiseDataMemberChanged("UltimoNsu");
                }
            }
        }

        /// <summary>
        /// DefaultValue[false] in the metadata is applied in code by the constructor and
        /// OnAfterAdd. A later assignment of null is still accepted by the setter.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.USA_ALERTA_REJEICAO]")]
        [Display(Name="Usa Alerta Rejeição", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="UsaAlertaRejeicao", EmitDefaultValue=true)]
        [XmlAttribute()]
        public System.Nullable<bool> UsaAlertaRejeicao
        {
            get
            {
                return this._UsaAlertaRejeicao;
            }
            set
            {
                if ((this._UsaAlertaRejeicao != value))
                {
                    this.ValidateProperty("UsaAlertaRejeicao", value);
                    this.RaiseDataMemberChanging("UsaAlertaRejeicao");
                    this._UsaAlertaRejeicao = value;
                    this.RaiseDataMemberChanged("UsaAlertaRejeicao");
                }
            }
        }

        /// <summary>
        /// Serialized under the name EntityKeyLocalRelation rather than its property name, and
        /// hidden from generated fields.
        /// </summary>
        [Display(Name="Id Cadastro (Tmp)", Description="Temporary Key", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Editable(true)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        public int TemporaryIdCadastro
        {
            get
            {
                // ObjectExtension.IsNullOrEmpty decides whether the temporary key is unset, and if
                // so the getter copies _IdCadastro in before returning. Example: with IdCadastro
                // 15, a first read stores and returns 15; if IdCadastro later becomes 20, reads
                // keep returning 15 as long as 15 is not reported empty.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdCadastro))
                {
                    this._TemporaryIdCadastro = this._IdCadastro;
                }
                return this._TemporaryIdCadastro;
            }
            set
            {
                // Stores without ValidateProperty or any change notification, unlike the data
                // properties.
                if ((this._TemporaryIdCadastro != value))
                {
                    this._TemporaryIdCadastro = value;
                }
            }
        }

        /// <summary>
        /// Association FK_MidPfj_MidCadastro pairs this entity's IdCadastro with the parent's
        /// IdMidPfj, and IsForeignKey=true places the foreign key on this side. Include asks the
        /// domain service to send the associated MidPfj with this entity. XmlIgnore and SoapIgnore
        /// keep it out of XML and SOAP serialization, while DataMember still carries it over the
        /// DataContract path.
        /// </summary>
        [Association("FK_MidPfj_MidCadastro", "IdCadastro", "IdMidPfj", IsForeignKey=true)]
        [XmlIgnore()]
        [XmlAttribute()]
        [System.Xml.Serialization.SoapIgnore()]
        [Include()]
        [DataMember(Name="MidPfj", EmitDefaultValue=true)]
        [Display(AutoGenerateField=false)]
        public MidPfj MidPfj
        {
            get
            {
                return this._MidPfj;
            }
            set
            {
                // Reference comparison. The setter skips validation and the data member change
                // pair and raises only RaisePropertyChanged, so swapping the parent object leaves
                // IdCadastro as it was.
                if ((this._MidPfj != value))
                {
                    this._MidPfj = value;
                    this.RaisePropertyChanged("MidPfj");
                }
            }
        }

        /// <summary>
        /// Runs over the change set entries. For each entry labelled as insert, update or delete,
        /// it writes one process log row and one history row. Any exception inside the loop,
        /// including one from the log services, is wrapped into a DomainException, so entries after
        /// the failing one are not processed.
        /// </summary>
        public static void OnTransactedContextChanges(MidPfjDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
            // Goes into the DomainException message to show where the error came from.
            string internalCodeLocation = "Beltaro.MID6601.BO.MidPfjDS.OnTransactedContextChanges";
			try
			{
				// Log Operações
				string usuarioLogado = string.Empty;
				string dsc_Log = string.Empty;
				string dsc_LogDetalhe = string.Empty;
				string dsc_Operacao = string.Empty;
				string modificacoesObjeto = string.Empty;
				MidCadastro midCadastro_novo = null;
				MidCadastro midCadastro_original = null;
								
				// Resolved once before the loop, so every log row written in this call carries the
				// same user name, or an empty string when none could be found.
				usuarioLogado = getUsuarioLogado();
				
				foreach (ChangeSetEntry entry in entities)
				{
					// The 'as' casts give null when an entry's entity or original is not a
					// MidCadastro; OriginalEntity is read here but compared only for updates
					// below.
					midCadastro_novo = entry.Entity as MidCadastro;
					midCadastro_original = entry.OriginalEntity as MidCadastro;

					// Maps the operation to the Portuguese label written into the log text. The
					// Equals check below depends on the exact spelling "Alteração", so both places
					// must change together.
					if (entry.Operation == DomainOperation.Insert)
						dsc_Operacao = "Inclusão";
					else if (entry.Operation == DomainOperation.Update)
						dsc_Operacao = "Alteração";
					else if (entry.Operation == DomainOperation.Delete)
						dsc_Operacao = "Exclusão";

					// Log writing is guarded by a non-empty label.
					if (!string.IsNullOrEmpty(dsc_Operacao))
					{
						dsc_Log = "Modificação em Cadastro de Terceiros - Cadastro";
						// Example: an update of IdCadastro 42 by user1 gives "IdCadastro: 42 -
						// Operação: Alteração - Usuário: user1".
						dsc_LogDetalhe = "IdCadastro: " + midCadastro_novo.IdCadastro + " - Operação: " + dsc_Operacao + " - Usuário: " + usuarioLogado;
					
						// Only updates are compared, through Util.GetModificacoesObjeto with the
						// current and original entity. Inserts and deletes set modificacoesObjeto
						// to empty, so a previous entry's diff, held in a variable declared
						// outside the loop, is never appended to them.
						if (dsc_Operacao.Equals("Alteração"))					
							modificacoesObjeto = Beltaro.MID6601.BO.Classes.Util.GetModificacoesObjeto(midCadastro_novo, midCadastro_original);
						else
							modificacoesObjeto = string.Empty;
										
						#region Adiciona Modificações em dsc_LogDetalhe
						// Adds a blank line and a "Modificações:" heading followed by the diff
						// text, so the update example becomes "...Usuário:
						// user1\n\nModificações:\n" plus the diff; an empty diff adds nothing.
						if (!string.IsNullOrEmpty(modificacoesObjeto))
							dsc_LogDetalhe = dsc_LogDetalhe + "\n\nModificações:\n" + modificacoesObjeto;
						#endregion

						#region Log na tabela Midprocessoservidorlog
						// A new log domain service is created per entry, and its insert is
						// followed at once by SaveCustomChanges inside the loop, so each entry's
						// log row is saved on its own call rather than once after the loop.
						Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService domainLog = new Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService(); 
						// Each row gets a new Guid key and the local DateTime.Now time.
						// LxTipoProcessoServidorLog is set to 2 for every row written here.
						domainLog.InsertMidProcessoServidorLog(new MidProcessoServidorLog()
						{
							IdProcessoServidorLog = System.Guid.NewGuid(),
							DataLog = System.DateTime.Now,
							Log = dsc_Log,
							LogDetalhe = dsc_LogDetalhe,
							LxTipoProcessoServidorLog = 2
						});
						domainLog.SaveCustomChanges();
						#endregion

						#region Adiciona Log Operações em dsc_LogDetalhe
						// Created per entry and disposed in the finally block, so it is released
						// even when the insert throws; that exception still reaches the outer
						// catch.
						Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules midLogHistoricoAlteracaoRules = new Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules();
						try
						{
							// Receives the same user, operation label, summary and detail as the
							// process log row, so both stores hold matching text.
							midLogHistoricoAlteracaoRules.InsertMidLogHistoricoAlteracao(usuarioLogado, dsc_Operacao, dsc_Log, dsc_LogDetalhe);
							// Cleared once written; the next labelled entry assigns it again from
							// scratch.
							dsc_LogDetalhe = "";
						}
						finally
						{
							// The explicit IDisposable cast reaches Dispose whether the class
							// implements it publicly or explicitly.
							if(midLogHistoricoAlteracaoRules != null)	((IDisposable)midLogHistoricoAlteracaoRules).Dispose();
						}
						#endregion
					}
				}
			}
			catch (Exception		e)
			{
				// e.ToString() puts the exception type, message and stack trace into the message
				// text. Only a string is passed, so the caught exception is not attached as an
				// InnerException.
				throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", 	new object[] { internalCodeLocation,  e.ToString() }));
			}
        }

        /// <summary>
        /// Returns the authenticated user name from UserServiceHelper, or an empty string when that
        /// call throws or returns nothing. The caller places the result directly into log text.
        /// </summary>
        public static string getUsuarioLogado()
        {
			string retorno = string.Empty;
			string usuarioLogado = string.Empty;
			string appConfig = string.Empty;

			#region Obtém Usuario Logado
			// Any exception is swallowed, so a failure to resolve the user leaves usuarioLogado
			// empty instead of stopping the logging.
			try {usuarioLogado = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName();}
			catch (Exception) {}

			// Takes the first non-empty candidate in order: the authenticated name, then
			// appConfig; retorno stays empty if neither has text.
			if (!string.IsNullOrEmpty(usuarioLogado) && string.IsNullOrEmpty(retorno)) {retorno = usuarioLogado;}
			if (!string.IsNullOrEmpty(appConfig) && string.IsNullOrEmpty(retorno)) {retorno = appConfig;}
			#endregion

			return retorno;
        }

        
        /// <summary>
        /// Builds an EntitySearch whose three expressions are added as Field, Operator and Value in
        /// that order, comparing LxTipoServidorRepositorio for equality with the REPOSITORIO domain
        /// value.
        /// </summary>
        public Beltaro.Tools.EntitySearch BeforeGetLookUpServidorRepositorioQuery()
        {
            Beltaro.Tools.EntitySearch retorno = new Beltaro.Tools.EntitySearch();
					Beltaro.Tools.EntitySearchExpression exp1 = new Beltaro.Tools.EntitySearchExpression("Field", "LxTipoServidorRepositorio");
					Beltaro.Tools.EntitySearchExpression exp2 = new Beltaro.Tools.EntitySearchExpression("Operator", "==");
					// byte.Parse turns the domain's string value into the byte type of
					// LxTipoServidorRepositorio. It throws FormatException or OverflowException
					// when the string is not an integer from 0 to 255, and nothing here catches
					// that.
					Beltaro.Tools.EntitySearchExpression exp3 = new Beltaro.Tools.EntitySearchExpression("Value", byte.Parse(dmvLxTipoServidor.REPOSITORIO.Value));
					retorno.Expressions.Add(exp1);
					retorno.Expressions.Add(exp2);
					retorno.Expressions.Add(exp3);return retorno;			
		}
		
        /// <summary>
        /// Same three-expression shape as the repository filter, but on LxTipoServidorEmail and the
        /// EMAIL domain value; a new EntitySearch is returned on each call.
        /// </summary>
        public Beltaro.Tools.EntitySearch BeforeGetLookUpServidorEmailQuery()
        {
            Beltaro.Tools.EntitySearch retorno = new Beltaro.Tools.EntitySearch();
					Beltaro.Tools.EntitySearchExpression exp1 = new Beltaro.Tools.EntitySearchExpression("Field", "LxTipoServidorEmail");
					Beltaro.Tools.EntitySearchExpression exp2 = new Beltaro.Tools.EntitySearchExpression("Operator", "==");
					// Parsed with byte.Parse just as in the repository filter, so a domain value
					// outside 0 to 255 throws here too.
					Beltaro.Tools.EntitySearchExpression exp3 = new Beltaro.Tools.EntitySearchExpression("Value", byte.Parse(dmvLxTipoServidor.EMAIL.Value));
					retorno.Expressions.Add(exp1);
					retorno.Expressions.Add(exp2);
					retorno.Expressions.Add(exp3);return retorno;			
		}
		
        /// <summary>
        /// Sets UsaAlertaRejeicao back to false after an add, the same default the constructor
        /// applies. Because it goes through the property, the change pair is raised only when the
        /// value was null or true.
        /// </summary>
        public void OnAfterAdd()
        {
            this.UsaAlertaRejeicao = new Nullable<bool>(false);
        }
        
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Always returns null, and it is left out of both XML and DataContract serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Left out of DataContract and XML serialization, so a rule set on one side is not carried
        /// by those serializers. Changes raise only RaisePropertyChanged and skip validation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule BuscouDfeStateRule
        {
            get
            {
                return this._BuscouDfeStateRule;
            }
            set
            {
                // Compares the rule object by reference, so assigning the same instance after
                // changing its contents raises nothing; assign a new instance to notify listeners.
                if ((this._BuscouDfeStateRule != value))
                {
                    this._BuscouDfeStateRule = value;
                    this.RaisePropertyChanged("BuscouDfeStateRule");
                }
            }
        }

        
        /// <summary>
        /// Paired with ChaveAcessoValidador by name only; no code here reads this rule when that
        /// property is validated or set.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoValidadorStateRule
        {
            get
            {
                return this._ChaveAcessoValidadorStateRule;
            }
            set
            {
                if ((this._ChaveAcessoValidadorStateRule != value))
                {
                    this._ChaveAcessoValidadorStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoValidadorStateRule");
                }
            }
        }

        
        /// <summary>
        /// The string passed to RaisePropertyChanged must match the property name exactly, or bound
        /// listeners miss the notification; the same holds for every rule property below.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CnpjCpfMatrizStateRule
        {
            get
            {
                return this._CnpjCpfMatrizStateRule;
            }
            set
            {
                if ((this._CnpjCpfMatrizStateRule != value))
                {
                    this._CnpjCpfMatrizStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfMatrizStateRule");
                }
            }
        }

        
        /// <summary>
        /// Starts null until assigned, like every rule field here; the getter returns whatever was
        /// stored, with no fallback.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoPfjMatrizStateRule
        {
            get
            {
                return this._CodigoPfjMatrizStateRule;
            }
            set
            {
                if ((this._CodigoPfjMatrizStateRule != value))
                {
                    this._CodigoPfjMatrizStateRule = value;
                    this.RaisePropertyChanged("CodigoPfjMatrizStateRule");
                }
            }
        }

        
        /// <summary>
        /// Setting this rule does not go through the data member changing/changed pair, so it is
        /// kept separate from DataGetemissores' own notifications.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataGetemissoresStateRule
        {
            get
            {
                return this._DataGetemissoresStateRule;
            }
            set
            {
                if ((this._DataGetemissoresStateRule != value))
                {
                    this._DataGetemissoresStateRule = value;
                    this.RaisePropertyChanged("DataGetemissoresStateRule");
                }
            }
        }

        
        /// <summary>
        /// Same pattern as the other rule properties: an inequality guard, a field write, then one
        /// property notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailCcStateRule
        {
            get
            {
                return this._EmailCcStateRule;
            }
            set
            {
                if ((this._EmailCcStateRule != value))
                {
                    this._EmailCcStateRule = value;
                    this.RaisePropertyChanged("EmailCcStateRule");
                }
            }
        }

        
        /// <summary>
        /// Holds the visual rule for the key field. It has no effect on TemporaryIdCadastro, which
        /// only copies IdCadastro itself.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                if ((this._IdCadastroStateRule != value))
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        /// <summary>
        /// A null assignment over a non-null rule counts as a change and raises the notification.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdCadastroMatrizStateRule
        {
            get
            {
                return this._IdCadastroMatrizStateRule;
            }
            set
            {
                if ((this._IdCadastroMatrizStateRule != value))
                {
                    this._IdCadastroMatrizStateRule = value;
                    this.RaisePropertyChanged("IdCadastroMatrizStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for IdGpecon; it is kept on the instance only and is not carried by the
        /// DataContract or XML serializers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdGpeconStateRule
        {
            get
            {
                return this._IdGpeconStateRule;
            }
            set
            {
                if ((this._IdGpeconStateRule != value))
                {
                    this._IdGpeconStateRule = value;
                    this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the email server lookup field. It is independent of ServidorEmailStateRule, so
        /// each must be set on its own.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServidorEmailStateRule
        {
            get
            {
                return this._IdServidorEmailStateRule;
            }
            set
            {
                if ((this._IdServidorEmailStateRule != value))
                {
                    this._IdServidorEmailStateRule = value;
                    this.RaisePropertyChanged("IdServidorEmailStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the repository server id, kept separate from ServidorRepositorioStateRule and
        /// from LxTipoServidorRepositorioStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdServidorRepositorioStateRule
        {
            get
            {
                return this._IdServidorRepositorioStateRule;
            }
            set
            {
                if ((this._IdServidorRepositorioStateRule != value))
                {
                    this._IdServidorRepositorioStateRule = value;
                    this.RaisePropertyChanged("IdServidorRepositorioStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for IdUf only; UfStateRule is a separate field and is not updated when this one
        /// changes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdUfStateRule
        {
            get
            {
                return this._IdUfStateRule;
            }
            set
            {
                if ((this._IdUfStateRule != value))
                {
                    this._IdUfStateRule = value;
                    this.RaisePropertyChanged("IdUfStateRule");
                }
            }
        }

        
        /// <summary>
        /// Notification is raised only after the field has been written, so handlers reading the
        /// property see the new rule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for IndicaPrincipal; assigning it never touches the flag's value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaPrincipalStateRule
        {
            get
            {
                return this._IndicaPrincipalStateRule;
            }
            set
            {
                if ((this._IndicaPrincipalStateRule != value))
                {
                    this._IndicaPrincipalStateRule = value;
                    this.RaisePropertyChanged("IndicaPrincipalStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for Logo; the reference check applies to the rule object, not to the logo bytes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LogoStateRule
        {
            get
            {
                return this._LogoStateRule;
            }
            set
            {
                if ((this._LogoStateRule != value))
                {
                    this._LogoStateRule = value;
                    this.RaisePropertyChanged("LogoStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the combo-box field whose values come from GetLxTipoFilialValues.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoFilialStateRule
        {
            get
            {
                return this._LxTipoFilialStateRule;
            }
            set
            {
                if ((this._LxTipoFilialStateRule != value))
                {
                    this._LxTipoFilialStateRule = value;
                    this.RaisePropertyChanged("LxTipoFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Returns dmvLxTipoFilial.GetValues() unchanged, the same domain named in LxTipoFilial's
        /// metadata. Its keys and values are strings while LxTipoFilial is a byte, so callers must
        /// convert the chosen entry.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoFilialValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxTipoFilial.GetValues();
        }
        
        
        /// <summary>
        /// Rule for a field hidden from generated forms; it is stored and notified like the visible
        /// ones.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoServidorEmailStateRule
        {
            get
            {
                return this._LxTipoServidorEmailStateRule;
            }
            set
            {
                if ((this._LxTipoServidorEmailStateRule != value))
                {
                    this._LxTipoServidorEmailStateRule = value;
                    this.RaisePropertyChanged("LxTipoServidorEmailStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the repository server type, separate from the email server type rule above,
        /// although both fields share the display name "Lx Tipo Servidor".
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxTipoServidorRepositorioStateRule
        {
            get
            {
                return this._LxTipoServidorRepositorioStateRule;
            }
            set
            {
                if ((this._LxTipoServidorRepositorioStateRule != value))
                {
                    this._LxTipoServidorRepositorioStateRule = value;
                    this.RaisePropertyChanged("LxTipoServidorRepositorioStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the matriz name; CodigoPfjMatrizStateRule is not changed with it despite the
        /// ConnectedField pairing.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NomeFantasiaApelidoMatrizStateRule
        {
            get
            {
                return this._NomeFantasiaApelidoMatrizStateRule;
            }
            set
            {
                if ((this._NomeFantasiaApelidoMatrizStateRule != value))
                {
                    this._NomeFantasiaApelidoMatrizStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoMatrizStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for ServidorEmail; a change here raises only its own name, not
        /// IdServidorEmailStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ServidorEmailStateRule
        {
            get
            {
                return this._ServidorEmailStateRule;
            }
            set
            {
                if ((this._ServidorEmailStateRule != value))
                {
                    this._ServidorEmailStateRule = value;
                    this.RaisePropertyChanged("ServidorEmailStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for ServidorRepositorio, notified under its own name only.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ServidorRepositorioStateRule
        {
            get
            {
                return this._ServidorRepositorioStateRule;
            }
            set
            {
                if ((this._ServidorRepositorioStateRule != value))
                {
                    this._ServidorRepositorioStateRule = value;
                    this.RaisePropertyChanged("ServidorRepositorioStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the hidden, non-editable Uf text field, stored and notified like the others.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UfStateRule
        {
            get
            {
                return this._UfStateRule;
            }
            set
            {
                if ((this._UfStateRule != value))
                {
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for UltimoNsu; setting it leaves the stored NSU text untouched.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimoNsuStateRule
        {
            get
            {
                return this._UltimoNsuStateRule;
            }
            set
            {
                if ((this._UltimoNsuStateRule != value))
                {
                    this._UltimoNsuStateRule = value;
                    this.RaisePropertyChanged("UltimoNsuStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for UsaAlertaRejeicao; neither the constructor nor OnAfterAdd sets it, so it stays
        /// null until assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UsaAlertaRejeicaoStateRule
        {
            get
            {
                return this._UsaAlertaRejeicaoStateRule;
            }
            set
            {
                if ((this._UsaAlertaRejeicaoStateRule != value))
                {
                    this._UsaAlertaRejeicaoStateRule = value;
                    this.RaisePropertyChanged("UsaAlertaRejeicaoStateRule");
                }
            }
        }
    }
}
