/*
 * Defines a data-bound entity whose properties carry attribute metadata tying each one to a column
 * of MID_TOKEN_CADASTRO or of the MTOKEN and CADASTRO_EMISSOR lookups. Every data property setter
 * follows the same path: return early when the value is unchanged, validate, raise the changing
 * notice, store, then raise the changed notice. KpiStatusToken feeds a derived text. When its
 * change reaches OnPropertyChanged, the number is looked up in a KPI object shared by all
 * instances, and the matching range description is stored in KpiStatusTokenKpiInfo.
 * CreateMetaDataMaps maps three properties onto table columns. The hook methods give a new row a
 * fresh IdToken and pass inserted or updated rows to the ETL routine together with the domain
 * service's data model.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.KPIs;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    /// <summary>
    /// The class-level FunctionalPoint names IdToken as the temporary key and lists two entities,
    /// MID_TOKEN_CADASTRO keyed by IdToken and MID_CADASTRO keyed by IdCadastro.
    /// CompositionHierarchy and EdmEntityName point at MID_TOKEN_CADASTRO, with no parent entity.
    /// LoadDetailsOnDemand is true and ReadOnly is false, which matches IsUpdatable=true on the
    /// publication view. The primary key published to the view is MID_TOKEN_CADASTRO.ID_TOKEN.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidTokenCadastroDSDomainService:LxStatusEtl];CompositionHierarchy[MidTokenCadastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdToken];ReadOnly[false];Entities[MID_TOKEN_CADASTRO:IdToken|MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_TOKEN_CADASTRO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="MID_TOKEN_CADASTRO.ID_TOKEN", IsUpdatable=true, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference = false,Name="MidTokenCadastro")]
    public class MidTokenCadastro : Entity
    {
        private Nullable<System.DateTime> _DataEnvioEmail;
        private System.DateTime _DataValidade;
        private string _ErroEnvioEmail;
        private int _IdCadastro;
        private int _IdProduto;
        private System.Guid _IdToken;
        private Nullable<int> _IdTokenGov;
        private bool _Inativo;
        private int _KpiStatusToken;
        private string _Token;
        private bool _TokenInativo;
        /// <summary>
        /// Holds text derived from _KpiStatusToken; CalculateKpiStatusTokenKpiInfo fills it, and no
        /// database column backs it.
        /// </summary>
        private string _KpiStatusTokenKpiInfo;
        /// <summary>
        /// Holds a copy of _IdToken that the TemporaryIdToken getter takes on first read; once
        /// filled, it no longer follows later changes to _IdToken.
        /// </summary>
        private System.Guid _TemporaryIdToken;
        /// <summary>
        /// These per-property visual rules are kept apart from the entity data; their properties
        /// are excluded from XML and data contract serialization.
        /// </summary>
        private VisualStateRule _DataEnvioEmailStateRule;
        private VisualStateRule _DataValidadeStateRule;
        private VisualStateRule _ErroEnvioEmailStateRule;
        private VisualStateRule _IdCadastroStateRule;
        private VisualStateRule _IdProdutoStateRule;
        private VisualStateRule _IdTokenStateRule;
        private VisualStateRule _IdTokenGovStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _KpiStatusTokenStateRule;
        /// <summary>
        /// Static, so one KPI definition is shared by every instance of the class;
        /// GetKpiStatusTokenKPI creates it on first use.
        /// </summary>
        private static KpiInfo _KpiStatusTokenKPI;
        private VisualStateRule _TokenStateRule;
        private VisualStateRule _TokenInativoStateRule;
        private VisualStateRule _KpiStatusTokenKpiInfoStateRule;
        /// <summary>
        /// Comes from the MTOKEN lookup, as its EdmKey and LookUpInfo show. FunctionalPoint marks
        /// it IsEditable[false] and IsNull[true], so null means no send date is recorded. It is
        /// shown with the short date format "d".
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataEnvioEmail")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.DateTime>#DataEnvioEmail#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.DATA_ENVIO_EMAIL")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Envio Email", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.DATA_ENVIO_EMAIL]")]
        public Nullable<System.DateTime> DataEnvioEmail
        {
            get
            {
                return this._DataEnvioEmail;
            }
            set
            {
                // Nullable comparison with != treats two nulls as equal, so assigning null over
                // null does nothing; a change between null and a date counts as a change.
                if ((this._DataEnvioEmail != value))
                {
                    // Validation runs before the changing notice and before the field is written,
                    // so listeners never see a value that skipped the property's validation
                    // attributes.
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }
        /// <summary>
        /// Required and non-nullable, also taken from the MTOKEN lookup. A new instance starts at
        /// DateTime.MinValue until the value is assigned or loaded. The KpiStatusToken expression
        /// measures days against the column behind this property.
        /// </summary>
        [DisplayAttribute(Name="Data Validade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DataValidade")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.DATA_VALIDADE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.DateTime#DataValidade#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.DATA_VALIDADE")]
        public System.DateTime DataValidade
        {
            get
            {
                return this._DataValidade;
            }
            set
            {
                // Equal values skip validation and both notices entirely, so re-assigning the same
                // date raises no events.
                if ((this._DataValidade != value))
                {
                    this.ValidateProperty("DataValidade", value);
                    this.RaiseDataMemberChanging("DataValidade");
                    this._DataValidade = value;
                    this.RaiseDataMemberChanged("DataValidade");
                }
            }
        }
        /// <summary>
        /// Limited to 200 characters by BeltaroStringLength, so a longer message fails validation
        /// when set.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ErroEnvioEmail")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#ErroEnvioEmail#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.ERRO_ENVIO_EMAIL")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Erro Envio Email", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(200)]
        [FunctionalPoint("Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.ERRO_ENVIO_EMAIL]")]
        public string ErroEnvioEmail
        {
            get
            {
                return this._ErroEnvioEmail;
            }
            set
            {
                if ((this._ErroEnvioEmail != value))
                {
                    this.ValidateProperty("ErroEnvioEmail", value);
                    this.RaiseDataMemberChanging("ErroEnvioEmail");
                    this._ErroEnvioEmail = value;
                    this.RaiseDataMemberChanged("ErroEnvioEmail");
                }
            }
        }
        /// <summary>
        /// Foreign key to MID_CADASTRO, reached through the CADASTRO_EMISSOR relation. It is one of
        /// the two fields FunctionalPoint marks IsEditable[true] and is shown as a lookup text box.
        /// LookUpInfo flags it with true and names LookUpCadastroEmissor as its lookup.
        /// CreateMetaDataMaps maps it to ID_CADASTRO with IsFK set.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdCadastro")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Cadastro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_CADASTRO")]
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
        /// Required integer read from the MTOKEN lookup. It is marked IsEditable[false], so the
        /// screen metadata treats it as display-only even though the setter accepts changes.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdProduto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Produto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.ID_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdProduto#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.ID_PRODUTO")]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                if ((this._IdProduto != value))
                {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        /// <summary>
        /// Primary key of the entity (KeyAttribute) and of MID_TOKEN_CADASTRO.ID_TOKEN.
        /// AutoGenerateField=false keeps it out of generated forms. IsAutomaticSequency is true,
        /// and OnAfterAdd assigns a fresh Guid when a row is added.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.ID_TOKEN]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdToken")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Token", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_TOKEN_CADASTRO.ID_TOKEN")]
        public System.Guid IdToken
        {
            get
            {
                return this._IdToken;
            }
            set
            {
                if ((this._IdToken != value))
                {
                    this.ValidateProperty("IdToken", value);
                    this.RaiseDataMemberChanging("IdToken");
                    this._IdToken = value;
                    this.RaiseDataMemberChanged("IdToken");
                }
            }
        }
        /// <summary>
        /// Nullable identifier from the MTOKEN lookup, shown in a numeric box and marked
        /// IsNull[true].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int32>#IdTokenGov#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.ID_TOKEN_GOV")]
        [DataMemberAttribute(EmitDefaultValue=true, Name="IdTokenGov")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Token Gov", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.ID_TOKEN_GOV]")]
        public Nullable<int> IdTokenGov
        {
            get
            {
                return this._IdTokenGov;
            }
            set
            {
                // With lifted operators the first test already differs for null versus a number;
                // both tests together make any null/value transition count as a change, while null
                // to null stays unchanged.
                if (((this._IdTokenGov != value) 
                            || (this._IdTokenGov.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdTokenGov", value);
                    this.RaiseDataMemberChanging("IdTokenGov");
                    this._IdTokenGov = value;
                    this.RaiseDataMemberChanged("IdTokenGov");
                }
            }
        }
        /// <summary>
        /// Maps to the INATIVO column of MID_TOKEN_CADASTRO itself, unlike TokenInativo, which
        /// reads MTOKEN.INATIVO under the same display name. It is one of the two fields marked
        /// IsEditable[true] and is written back through CreateMetaDataMaps.
        /// </summary>
        [DisplayAttribute(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Inativo")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#Inativo#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.INATIVO")]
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
        /// Has no column of its own. Its EdmKey is the query expression
        /// EntityFunctions.DiffDays(DateTime.Now, DATA_VALIDADE): whole days from now until the
        /// validity date. For example, a validity date 5 days ahead gives 5 and one 3 days past
        /// gives -3. ExcludedAsFilter is true, and KpiName links it to the kpiStatusToken KPI.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusToken];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE)]")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="KpiStatusToken")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE)")]
        public int KpiStatusToken
        {
            get
            {
                return this._KpiStatusToken;
            }
            set
            {
                // A real change here raises the changed notice that OnPropertyChanged watches,
                // which then recomputes KpiStatusTokenKpiInfo.
                if ((this._KpiStatusToken != value))
                {
                    this.ValidateProperty("KpiStatusToken", value);
                    this.RaiseDataMemberChanging("KpiStatusToken");
                    this._KpiStatusToken = value;
                    this.RaiseDataMemberChanged("KpiStatusToken");
                }
            }
        }
        /// <summary>
        /// Required text from the MTOKEN lookup, capped at 36 characters by BeltaroStringLength,
        /// which matches Precision[36:0]. A longer value fails validation when set. LookUpInfo
        /// marks it with true, like IdCadastro.
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.TOKEN]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Token#true#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.TOKEN")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Token")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Token", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(36)]
        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                if ((this._Token != value))
                {
                    this.ValidateProperty("Token", value);
                    this.RaiseDataMemberChanging("Token");
                    this._Token = value;
                    this.RaiseDataMemberChanged("Token");
                }
            }
        }
        /// <summary>
        /// Mirrors MTOKEN.INATIVO, a different column from Inativo, and is not editable per
        /// FunctionalPoint. Both properties display as "Inativo", so a screen can show two
        /// checkboxes with the same label.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#TokenInativo#false#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidTokenCadastroDS#IQueryable", EdmKey="MID_TOKEN_CADASTRO.MTOKEN.INATIVO")]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="TokenInativo")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.INATIVO]")]
        [DisplayAttribute(Name="Inativo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool TokenInativo
        {
            get
            {
                return this._TokenInativo;
            }
            set
            {
                if ((this._TokenInativo != value))
                {
                    this.ValidateProperty("TokenInativo", value);
                    this.RaiseDataMemberChanging("TokenInativo");
                    this._TokenInativo = value;
                    this.RaiseDataMemberChanged("TokenInativo");
                }
            }
        }
        /// <summary>
        /// Empty EdmKey and LookUpInfo mean this value is neither read from nor written to a
        /// column. KpiRelatedAttribute[KpiStatusToken] and the KpiBox object class tie it to the
        /// KPI range description computed from KpiStatusToken. It is excluded as a filter.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[KpiStatusToken];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="KpiStatusToken", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="KpiStatusTokenKpiInfo")]
        public string KpiStatusTokenKpiInfo
        {
            get
            {
                return this._KpiStatusTokenKpiInfo;
            }
            set
            {
                if ((this._KpiStatusTokenKpiInfo != value))
                {
                    this.ValidateProperty("KpiStatusTokenKpiInfo", value);
                    this.RaiseDataMemberChanging("KpiStatusTokenKpiInfo");
                    this._KpiStatusTokenKpiInfo = value;
                    this.RaiseDataMemberChanged("KpiStatusTokenKpiInfo");
                }
            }
        }
        /// <summary>
        /// Serialized under the data member name EntityKeyLocalRelation and hidden from generated
        /// forms. It gives the entity a key value to relate by before or apart from IdToken.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
        [DisplayAttribute(Name="Id Token (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public System.Guid TemporaryIdToken
        {
            get
            {
                // Lazy fill: while ObjectExtension.IsNullOrEmpty reports the field empty, each
                // read copies the current _IdToken. After the first read that finds it filled,
                // later IdToken changes are not reflected. For example, OnAfterAdd sets IdToken to
                // G, the first read returns G, and reassigning IdToken afterwards leaves this at
                // G.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdToken))
                {
                    _TemporaryIdToken = _IdToken;
                }
                return _TemporaryIdToken;
            }
            set
            {
                // Unlike the data properties, this setter runs no validation and raises no change
                // notices, so bindings are not told about a new temporary key.
                if ((this._TemporaryIdToken != value))
                {
                    this._TemporaryIdToken = value;
                }
            }
        }
        /// <summary>
        /// Extends the base maps with the MID6601.MID_TOKEN_CADASTRO entry. It reuses an existing
        /// entry when the base list has one, otherwise it adds a new one with CheckExistence off.
        /// Three property maps are appended: Inativo, the key IdToken, and the foreign key
        /// IdCadastro. Properties sourced from the MTOKEN lookup are not listed here.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base list has no entry for this entity set,
            // which triggers the creation branch below.
            Beltaro.Data.EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_TOKEN_CADASTRO").FirstOrDefault();
            if (map == null)
            {
                map = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_TOKEN_CADASTRO), QualifiedEntitySetName = "MID6601.MID_TOKEN_CADASTRO" };
                maps.Add(map);
            }
            // Each entry maps a C# property (Source) to a column (Target); RelationPropertyName
            // names the navigation the column is reached through.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN_CADASTRO", RelationPropertyName = "MID_TOKEN_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdToken", Target = "ID_TOKEN", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN_CADASTRO", RelationPropertyName = "MID_TOKEN_CADASTRO" });
            // Unlike the two entries above, this one points at the MID6601.MID_CADASTRO entity set
            // via CADASTRO_EMISSOR and is flagged IsFK, linking the row to its registration by
            // ID_CADASTRO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });
            return maps;
        }
        /// <summary>
        /// Always returns null and is excluded from serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Each StateRule property below stores a VisualStateRule for the matching data property.
        /// The setters raise a plain property-changed notice with no validation and no data member
        /// changing/changed pair. Because the names end in "StateRule", none of them matches the
        /// KpiStatusToken check in OnPropertyChanged.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioEmailStateRule
        {
            get
            {
                return this._DataEnvioEmailStateRule;
            }
            set
            {
                // Comparison uses the != operator for VisualStateRule, so assigning the same
                // reference again raises no notice.
                if ((this._DataEnvioEmailStateRule != value))
                {
                    this._DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataValidadeStateRule
        {
            get
            {
                return this._DataValidadeStateRule;
            }
            set
            {
                if ((this._DataValidadeStateRule != value))
                {
                    this._DataValidadeStateRule = value;
                    this.RaisePropertyChanged("DataValidadeStateRule");
                }
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ErroEnvioEmailStateRule
        {
            get
            {
                return this._ErroEnvioEmailStateRule;
            }
            set
            {
                if ((this._ErroEnvioEmailStateRule != value))
                {
                    this._ErroEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("ErroEnvioEmailStateRule");
                }
            }
        }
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
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }
            set
            {
                if ((this._IdProdutoStateRule != value))
                {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdTokenStateRule
        {
            get
            {
                return this._IdTokenStateRule;
            }
            set
            {
                if ((this._IdTokenStateRule != value))
                {
                    this._IdTokenStateRule = value;
                    this.RaisePropertyChanged("IdTokenStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdTokenGovStateRule
        {
            get
            {
                return this._IdTokenGovStateRule;
            }
            set
            {
                if ((this._IdTokenGovStateRule != value))
                {
                    this._IdTokenGovStateRule = value;
                    this.RaisePropertyChanged("IdTokenGovStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule KpiStatusTokenStateRule
        {
            get
            {
                return this._KpiStatusTokenStateRule;
            }
            set
            {
                if ((this._KpiStatusTokenStateRule != value))
                {
                    this._KpiStatusTokenStateRule = value;
                    this.RaisePropertyChanged("KpiStatusTokenStateRule");
                }
            }
        }
        /// <summary>
        /// Returns the shared kpiStatusToken instance, creating it on the first call; later calls,
        /// from any instance, return the same object.
        /// </summary>
        public static KpiInfo GetKpiStatusTokenKPI()
        {
            if ((_KpiStatusTokenKPI == null))
            {
                _KpiStatusTokenKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusToken();
            }
            return MidTokenCadastro._KpiStatusTokenKPI;
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TokenStateRule
        {
            get
            {
                return this._TokenStateRule;
            }
            set
            {
                if ((this._TokenStateRule != value))
                {
                    this._TokenStateRule = value;
                    this.RaisePropertyChanged("TokenStateRule");
                }
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TokenInativoStateRule
        {
            get
            {
                return this._TokenInativoStateRule;
            }
            set
            {
                if ((this._TokenInativoStateRule != value))
                {
                    this._TokenInativoStateRule = value;
                    this.RaisePropertyChanged("TokenInativoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule KpiStatusTokenKpiInfoStateRule
        {
            get
            {
                return this._KpiStatusTokenKpiInfoStateRule;
            }
            set
            {
                if ((this._KpiStatusTokenKpiInfoStateRule != value))
                {
                    this._KpiStatusTokenKpiInfoStateRule = value;
                    this.RaisePropertyChanged("KpiStatusTokenKpiInfoStateRule");
                }
            }
        }
        /// <summary>
        /// Produces the display text for KpiStatusToken. It first refreshes the shared KPI through
        /// KpiManager.UpdateKpiInfo, then asks it for the range containing the current
        /// KpiStatusToken and returns that range's Description. When no range contains the value,
        /// it returns an empty string.
        /// </summary>
        public string GetKpiForKpiStatusToken()
        {
            // The refresh runs before every lookup, so the range boundaries used are whatever
            // KpiManager loads at call time, not those present when the KPI was first created.
            KpiManager.UpdateKpiInfo(GetKpiStatusTokenKPI());
            KpiRangeItem item = GetKpiStatusTokenKPI().GetRangeByValue(KpiStatusToken);
            // IsNull on the range item decides between a matched range and none; only a matched
            // range supplies a description.
            if (!item.IsNull())
            {
                return item.Description;
            }
            return string.Empty;
        }
        /// <summary>
        /// Stores the result through the KpiStatusTokenKpiInfo setter, so the derived text goes
        /// through validation and raises its own data member notices.
        /// </summary>
        public void CalculateKpiStatusTokenKpiInfo()
        {
            KpiStatusTokenKpiInfo = GetKpiForKpiStatusToken();
        }
        /// <summary>
        /// Keeps KpiStatusTokenKpiInfo in step with KpiStatusToken. The base handling runs first,
        /// and then any change notice for KpiStatusToken triggers the recalculation.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Wrapping both the list and the name in commas makes only whole names match. For
            // example, ",KpiStatusToken," is found, while ",KpiStatusTokenKpiInfo," and ",Token,"
            // are not, which stops the recalculation from re-triggering itself. A null name
            // becomes ",," and does not match.
            if ((",KpiStatusToken,".IndexOf(("," 
                            + (e.PropertyName + ","))) >= 0))
            {
                CalculateKpiStatusTokenKpiInfo();
            }
        }
        /// <summary>
        /// Called with the domain service for each pending change. Only inserts and updates pass
        /// the entity and the service's data model, obtained from context.GetEDM(), to
        /// ETL.InsereDadosETL; deletes and any other operation do nothing here.
        /// </summary>
        public void OnTransactingChanges(MidTokenCadastroDSDomainService context, ChangeOperation changeOperation)
        {
            if (((changeOperation == ChangeOperation.Insert) 
                        || (changeOperation == ChangeOperation.Update)))
            {
                ETL.InsereDadosETL(this, context.GetEDM());
            }
        }
        public EntitySearch BeforeGetLookUpMtokenQuery()
        {
            EntitySearch entitySearch = new EntitySearch();
            return null;
        }
        /// <summary>
        /// Runs when the entity is added. Assigning through the IdToken setter gives the new row a
        /// unique key and fires validation and change notices. A TemporaryIdToken read afterwards
        /// picks up the same Guid.
        /// </summary>
        public void OnAfterAdd()
        {
            this.IdToken = Guid.NewGuid();
        }
        public void OnBeforeDelete()
        {
        }
    }
}
