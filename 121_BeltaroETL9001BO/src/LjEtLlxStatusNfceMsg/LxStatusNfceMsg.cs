/*
 * Represents one row of the LX_STATUS_NFCE_MSG table in the POS9522 entity model. A row has a
 * ten-character status-code key, three nullable flags, a required date, several message and detail
 * texts, an error-documentation URL, and two replication fields. The attributes publish those
 * replication fields as expressions built from the key and the table name. Every data setter runs
 * the same steps in the same order: compare, ValidateProperty, RaiseDataMemberChanging, assign,
 * RaiseDataMemberChanged. As a result, re-setting an equal value does nothing. CreateMetaDataMaps
 * adds property-to-column pairs to the map list the base class builds. The static OnSearching
 * restricts a query to repository-queued rows only when an "Exporting" search entry asks for a
 * non-full load.
 */
namespace Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Class LxStatusNfceMsg
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LxStatusNfceMsg];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_STATUS_NFCE_MSG];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET", IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
    [DataContract(IsReference = false, Name = "LxStatusNfceMsg")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoStatusRet == null) _codigoStatusRet =  String.Empty;")]
    public class LxStatusNfceMsg : Entity {

        /// <summary>
        /// Initializes a new instance of the <see cref="LxStatusNfceMsg" /> class.
        /// </summary>
        public LxStatusNfceMsg() {
            
        }
        
        /// <summary>
        /// The _ codigo status ret
        /// </summary>
        private string _CodigoStatusRet;

        /// <summary>
        /// The _ contingencia auto
        /// </summary>
        private System.Nullable<bool> _ContingenciaAuto;

        /// <summary>
        /// The _ data para transferencia
        /// </summary>
        private System.DateTime _DataParaTransferencia;

        /// <summary>
        /// The _ msg1
        /// </summary>
        private string _Msg1;

        /// <summary>
        /// The _ msg2
        /// </summary>
        private string _Msg2;

        /// <summary>
        /// The _ msg detalhe1
        /// </summary>
        private string _MsgDetalhe1;

        /// <summary>
        /// The _ msg detalhe2
        /// </summary>
        private string _MsgDetalhe2;

        /// <summary>
        /// The _ msg principal
        /// </summary>
        private string _MsgPrincipal;

        /// <summary>
        /// The _ permite reenvio
        /// </summary>
        private System.Nullable<bool> _PermiteReenvio;

        /// <summary>
        /// The _ processa auto
        /// </summary>
        private System.Nullable<bool> _ProcessaAuto;

        /// <summary>
        /// The _ URL documentacao erro
        /// </summary>
        private string _UrlDocumentacaoErro;

        /// <summary>
        /// The _ filtro rep
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// The _ tabela rep
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// The _ codigo status ret state rule
        /// </summary>
        private VisualStateRule _CodigoStatusRetStateRule;

        /// <summary>
        /// The _ contingencia auto state rule
        /// </summary>
        private VisualStateRule _ContingenciaAutoStateRule;

        /// <summary>
        /// The _ data para transferencia state rule
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// The _ msg1 state rule
        /// </summary>
        private VisualStateRule _Msg1StateRule;

        /// <summary>
        /// The _ msg2 state rule
        /// </summary>
        private VisualStateRule _Msg2StateRule;

        /// <summary>
        /// The _ msg detalhe1 state rule
        /// </summary>
        private VisualStateRule _MsgDetalhe1StateRule;

        /// <summary>
        /// The _ msg detalhe2 state rule
        /// </summary>
        private VisualStateRule _MsgDetalhe2StateRule;

        /// <summary>
        /// The _ msg principal state rule
        /// </summary>
        private VisualStateRule _MsgPrincipalStateRule;

        /// <summary>
        /// The _ permite reenvio state rule
        /// </summary>
        private VisualStateRule _PermiteReenvioStateRule;

        /// <summary>
        /// The _ processa auto state rule
        /// </summary>
        private VisualStateRule _ProcessaAutoStateRule;

        /// <summary>
        /// The _ URL documentacao erro state rule
        /// </summary>
        private VisualStateRule _UrlDocumentacaoErroStateRule;

        /// <summary>
        /// The _ filtro rep state rule
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// The _ tabela rep state rule
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        
        /// <summary>
        /// Gets or sets the codigo status ret.
        /// </summary>
        /// <value>The codigo status ret.</value>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(
			Name = "Codigo Status Ret",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET]")]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "CodigoStatusRet", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET", LookUpInfo="")]
        public string CodigoStatusRet  {
            get {
                // When the backing field is reported null or empty, it is overwritten with
                // string.Empty before being returned. Callers of the key therefore never get null
                // from it. This write happens inside the getter, without ValidateProperty and
                // without either change event. So merely reading the key of a fresh instance
                // changes its field from null to empty silently.
                if (_CodigoStatusRet.IsNullOrEmpty()) {
                    _CodigoStatusRet = string.Empty;  
                }
                return _CodigoStatusRet;
            }
            set {
                // The comparison reads the raw field, not the getter. On a fresh instance the
                // field is still null, so assigning "" counts as a change: null != "" is true, so
                // the value is validated and both events fire. Assigning the same text again skips
                // everything.
                if (_CodigoStatusRet != value) {
                    // Validation runs before any event or assignment. If ValidateProperty throws,
                    // the field keeps its previous value and no change event is raised.
                    ValidateProperty("CodigoStatusRet", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the assignment. A handler on the first event reads the old key,
                    // and a handler on the second reads the new one.
                    RaiseDataMemberChanging("CodigoStatusRet");
                    // This is the entity key, the only property mapped with IsKey true, and it is
                    // limited to 10 characters by BeltaroStringLength.
                    _CodigoStatusRet = value;
                    RaiseDataMemberChanged("CodigoStatusRet");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the contingencia auto.
        /// </summary>
        /// <value>The contingencia auto.</value>
        [Display(
			Name = "Contingencia Auto",
			Description = "",
			Order = 2,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.CONTINGENCIA_AUTO]")]
        [RoundtripOriginal()]
        [DataMember(Name = "ContingenciaAuto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.CONTINGENCIA_AUTO", LookUpInfo="")]
        public System.Nullable<bool> ContingenciaAuto  {
            // Returns the field as stored. Unlike the key, null is passed through and means the
            // flag has not been set.
            get {
                return _ContingenciaAuto;
            }
            set {
                // Nullable.Equals treats two nulls as equal, but null and false as different.
                // Going from null to false is therefore a change that validates and raises both
                // events, while false to false does nothing.
                if (!Nullable.Equals(_ContingenciaAuto, value)) {
                    ValidateProperty("ContingenciaAuto", value);
                    RaiseDataMemberChanging("ContingenciaAuto");
                    _ContingenciaAuto = value;
                    RaiseDataMemberChanged("ContingenciaAuto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the data para transferencia.
        /// </summary>
        /// <value>The data para transferencia.</value>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(
			Name = "Data Para Transferencia",
			Description = "",
			Order = 3,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.DATA_PARA_TRANSFERENCIA", LookUpInfo="")]
        public System.DateTime DataParaTransferencia  {
            // A new instance holds default(DateTime), which is DateTime.MinValue, until this is
            // assigned. The field is non-nullable, so "not set" cannot be told apart from that
            // minimum value here.
            get {
                return _DataParaTransferencia;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind (Utc versus Local) counts as unchanged and is not
                // stored.
                if (_DataParaTransferencia != value) {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the MSG1.
        /// </summary>
        /// <value>The MSG1.</value>
        [Display(
			Name = "Msg 1",
			Description = "",
			Order = 4,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_1]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "Msg1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(200)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.MSG_1", LookUpInfo="")]
        public string Msg1  {
            // Returns the field unchanged, null included. The 200-character limit is declared on
            // the attribute; this accessor neither trims nor checks length.
            get {
                return _Msg1;
            }
            set {
                // String inequality compares contents ordinally and is case-sensitive. Changing
                // only the letter case, for example "Erro" to "ERRO", counts as a change and
                // raises both events.
                if (_Msg1 != value) {
                    ValidateProperty("Msg1", value);
                    RaiseDataMemberChanging("Msg1");
                    _Msg1 = value;
                    RaiseDataMemberChanged("Msg1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the MSG2.
        /// </summary>
        /// <value>The MSG2.</value>
        [Display(
			Name = "Msg 2",
			Description = "",
			Order = 5,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_2]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "Msg2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(200)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.MSG_2", LookUpInfo="")]
        public string Msg2  {
            // Null is returned as is, which matches the IsNull[true] declaration for this column;
            // no empty-string substitution happens here, unlike the key.
            get {
                return _Msg2;
            }
            set {
                // Same compare-validate-notify sequence as Msg1. Because the check happens before
                // ValidateProperty, an unchanged value is never revalidated even if the validation
                // rules change.
                if (_Msg2 != value) {
                    ValidateProperty("Msg2", value);
                    RaiseDataMemberChanging("Msg2");
                    _Msg2 = value;
                    RaiseDataMemberChanged("Msg2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg detalhe1.
        /// </summary>
        /// <value>The msg detalhe1.</value>
        [Display(
			Name = "Msg Detalhe 1",
			Description = "",
			Order = 6,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_DETALHE_1]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "MsgDetalhe1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(500)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.MSG_DETALHE_1", LookUpInfo="")]
        public string MsgDetalhe1  {
            // Declared up to 500 characters in the attributes. The getter only hands back what was
            // stored.
            get {
                return _MsgDetalhe1;
            }
            set {
                // Assigning null over existing text is a change, since "abc" != null is true, so
                // validation and both events run for a clear as well as for new text.
                if (_MsgDetalhe1 != value) {
                    ValidateProperty("MsgDetalhe1", value);
                    RaiseDataMemberChanging("MsgDetalhe1");
                    _MsgDetalhe1 = value;
                    RaiseDataMemberChanged("MsgDetalhe1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg detalhe2.
        /// </summary>
        /// <value>The msg detalhe2.</value>
        [Display(
			Name = "Msg Detalhe 2",
			Description = "",
			Order = 7,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_DETALHE_2]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "MsgDetalhe2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(3000)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.MSG_DETALHE_2", LookUpInfo="")]
        public string MsgDetalhe2  {
            // Declared up to 3000 characters, the largest text field of the entity. The accessor
            // does no truncation, so overlong text stays in the field until something outside this
            // accessor rejects it.
            get {
                return _MsgDetalhe2;
            }
            set {
                // An unchanged long detail text costs only the string comparison; nothing is
                // validated or announced.
                if (_MsgDetalhe2 != value) {
                    ValidateProperty("MsgDetalhe2", value);
                    RaiseDataMemberChanging("MsgDetalhe2");
                    _MsgDetalhe2 = value;
                    RaiseDataMemberChanged("MsgDetalhe2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg principal.
        /// </summary>
        /// <value>The msg principal.</value>
        [Display(
			Name = "Msg Principal",
			Description = "",
			Order = 8,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_PRINCIPAL]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "MsgPrincipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.MSG_PRINCIPAL", LookUpInfo="")]
        public string MsgPrincipal  {
            // Declared up to 100 characters. Like the other message texts it may be null.
            get {
                return _MsgPrincipal;
            }
            set {
                // The property name passed to ValidateProperty and to both events is a literal. It
                // must stay equal to the property name, or listeners and validation will look up
                // the wrong member.
                if (_MsgPrincipal != value) {
                    ValidateProperty("MsgPrincipal", value);
                    RaiseDataMemberChanging("MsgPrincipal");
                    _MsgPrincipal = value;
                    RaiseDataMemberChanged("MsgPrincipal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the permite reenvio.
        /// </summary>
        /// <value>The permite reenvio.</value>
        [Display(
			Name = "Permite Reenvio",
			Description = "",
			Order = 9,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.PERMITE_REENVIO]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "PermiteReenvio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.PERMITE_REENVIO", LookUpInfo="")]
        public System.Nullable<bool> PermiteReenvio  {
            // Nullable flag; null, true and false are three distinct stored states.
            get {
                return _PermiteReenvio;
            }
            set {
                // Uses the same Nullable.Equals test as ContingenciaAuto, so switching between
                // null and a value is treated as a change in both directions.
                if (!Nullable.Equals(_PermiteReenvio, value)) {
                    ValidateProperty("PermiteReenvio", value);
                    RaiseDataMemberChanging("PermiteReenvio");
                    _PermiteReenvio = value;
                    RaiseDataMemberChanged("PermiteReenvio");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the processa auto.
        /// </summary>
        /// <value>The processa auto.</value>
        [Display(
			Name = "Processa Auto",
			Description = "",
			Order = 10,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.PROCESSA_AUTO]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "ProcessaAuto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.PROCESSA_AUTO", LookUpInfo="")]
        public System.Nullable<bool> ProcessaAuto  {
            // Third nullable flag of the entity, read without any defaulting.
            get {
                return _ProcessaAuto;
            }
            set {
                // Only a real change among null, true and false reaches ValidateProperty and the
                // two events.
                if (!Nullable.Equals(_ProcessaAuto, value)) {
                    ValidateProperty("ProcessaAuto", value);
                    RaiseDataMemberChanging("ProcessaAuto");
                    _ProcessaAuto = value;
                    RaiseDataMemberChanged("ProcessaAuto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the URL documentacao erro.
        /// </summary>
        /// <value>The URL documentacao erro.</value>
        [Display(
			Name = "Url Documentacao Erro",
			Description = "",
			Order = 11,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.URL_DOCUMENTACAO_ERRO]")]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(Name = "UrlDocumentacaoErro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(300)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LX_STATUS_NFCE_MSG.URL_DOCUMENTACAO_ERRO", LookUpInfo="")]
        public string UrlDocumentacaoErro  {
            // Stored as free text up to 300 characters; nothing here checks that the text is a
            // well-formed URL.
            get {
                return _UrlDocumentacaoErro;
            }
            set {
                // Same sequence as the other texts: compare by content, validate, notify before
                // and after the assignment.
                if (_UrlDocumentacaoErro != value) {
                    ValidateProperty("UrlDocumentacaoErro", value);
                    RaiseDataMemberChanging("UrlDocumentacaoErro");
                    _UrlDocumentacaoErro = value;
                    RaiseDataMemberChanged("UrlDocumentacaoErro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the filtro rep.
        /// </summary>
        /// <value>The filtro rep.</value>
        [Editable(true)]
        [Display(
			Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_STATUS_RET=' + LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET]")]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="\"CODIGO_STATUS_RET=\" + LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET", LookUpInfo="")]
        public string FiltroRep  {
            // Returns only the stored field. The "CODIGO_STATUS_RET=" plus key expression appears
            // on the publication attribute, and no code in this class builds it from
            // CodigoStatusRet. Changing the key on an instance therefore leaves this text as it
            // was until it is assigned.
            get {
                return _FiltroRep;
            }
            set {
                // OnSearching joins on this value. A row is selected for export only when this
                // text equals a repository FILTRO and TabelaRep equals that entry's TABELA.
                if (_FiltroRep != value) {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the tabela rep.
        /// </summary>
        /// <value>The tabela rep.</value>
        [Editable(true)]
        [Display(
			Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_STATUS_NFCE_MSG']")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="\"LX_STATUS_NFCE_MSG\"", LookUpInfo="")]
        public string TabelaRep  {
            // Published as the constant table name. In this class it is just a stored field, null
            // until assigned.
            get {
                return _TabelaRep;
            }
            set {
                // Must hold exactly the table name for the OnSearching join to match. Any other
                // text, including null, means the row is never selected by that filter.
                if (_TabelaRep != value) {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Creates the meta data maps.
        /// </summary>
        /// <returns>List&lt;EdmEntityMetaData&gt;.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the list the base class builds, so entries the base already created are
            // kept, and this method only adds to them.
            var metaDataMap = base.CreateMetaDataMaps();
            // Looks for an existing entry by qualified set name. If the base already made one, the
            // property maps below are appended to that entry instead of a new one.
            var lxStatusNfceMsgMD = metaDataMap.Where(e => e.QualifiedEntitySetName == "POS9522.LX_STATUS_NFCE_MSG").FirstOrDefault();
            if (lxStatusNfceMsgMD == null) {
                // Only when no entry exists is one created, with CheckExistence false and the
                // generated LX_STATUS_NFCE_MSG type. It is added to the list so the returned list
                // includes it.
                lxStatusNfceMsgMD = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LX_STATUS_NFCE_MSG), QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG" };
                metaDataMap.Add(lxStatusNfceMsgMD);
            }
            // Each map pairs a property name (Source) with a column name (Target). Both are plain
            // strings with no compile-time link, so renaming a property or column requires editing
            // them here. Eleven maps follow, one per data property; FiltroRep and TabelaRep are
            // not mapped.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "Msg1",
				Target = "MSG_1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // Every map repeats the same set name and RelationPropertyName, and all have IsFK
            // false. All mapped columns belong to the one table, and none refers to another
            // entity.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "Msg2",
				Target = "MSG_2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // Property names differ in form from columns: MsgDetalhe1 maps to MSG_DETALHE_1, with
            // the digit split off by an underscore.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "MsgDetalhe1",
				Target = "MSG_DETALHE_1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // Same pattern for the second detail text, MsgDetalhe2 to MSG_DETALHE_2.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "MsgDetalhe2",
				Target = "MSG_DETALHE_2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "MsgPrincipal",
				Target = "MSG_PRINCIPAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // The maps are not added in the display Order of the properties; this method does not
            // sort them.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ProcessaAuto",
				Target = "PROCESSA_AUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "PermiteReenvio",
				Target = "PERMITE_REENVIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // The only map with IsKey true, and the only one that sets TargetKeyName, here to an
            // empty string. It agrees with PrimaryKeys on the class attribute, which names this
            // same column.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "CodigoStatusRet",
				Target = "CODIGO_STATUS_RET",
				TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // The map holds only names, not types. The nullable flags are mapped exactly like the
            // text columns.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ContingenciaAuto",
				Target = "CONTINGENCIA_AUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "UrlDocumentacaoErro",
				Target = "URL_DOCUMENTACAO_ERRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // The last map added; with it, all eleven data properties have a column entry.
            lxStatusNfceMsgMD.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG",
                RelationPropertyName = "LX_STATUS_NFCE_MSG"
			});
            // Returns the same list object the base produced, now extended with the entry found or
            // created above.
            return metaDataMap;
        }
        
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Called when [searching].
        /// </summary>
        /// <param name="searchDefinition">The search definition.</param>
        /// <param name="noAssociations">if set to <c>true</c> [no associations].</param>
        /// <param name="searchList">The search list.</param>
        public static void OnSearching(ref IQueryable<LxStatusNfceMsg> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {

            // Asks the query for its Context property value. The as cast yields null when that
            // value is not an ExtendedPOS9522. The filtering branch below dereferences context, so
            // it must be non-null whenever that branch runs.
            ExtendedPOS9522 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;

            // Only the first search entry named "Exporting" is used, and any others are ignored.
            // With none, xmlFilter is null, and the method leaves searchDefinition exactly as
            // received.
            var xmlFilter = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults that apply without an Exporting entry: carga false and paginacao 0. Neither
            // is used in that case, because the filtering check also requires the entry.
            bool carga     = false;
            int paginacao = default(int);

            if (!xmlFilter.IsNullOrEmpty())
            {
                // Values are read by name at index 1 and unboxed with direct casts. CARGA must be
                // a boxed bool and PAGINACAO_TAKE a boxed int. A null throws
                // NullReferenceException, and another boxed type such as long throws
                // InvalidCastException.
                carga     = (bool)xmlFilter.GetExpressionValue("CARGA", 1);
                // paginacao becomes the Take count in the join below. With 50, at most 50 distinct
                // filter/table groups are selected; with 0, none are, and the query then returns
                // no rows at all.
                paginacao = (int)xmlFilter.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // A full load (carga true) skips filtering, so every row of the incoming query is
            // kept. The repository join is applied only when an Exporting entry exists and carga
            // is false.
            if(!xmlFilter.IsNullOrEmpty() && !carga)
            {
                // DATA_HORA_CRIACAO must be a boxed DateTime, or the cast throws. The value is an
                // inclusive upper bound, so an entry created exactly at that moment still
                // qualifies.
                var dtHrLeituraRepositorio  =  (DateTime)xmlFilter.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // VERSAO is cast to string and compared for equality with the repository version.
                // The reassignment that follows reaches the caller through ref, and it only
                // composes the IQueryable; nothing is queried until the caller enumerates it.
                var versao                  =  (string)xmlFilter.GetExpressionValue("VERSAO", 1);
 
                // Narrows the query to rows queued in the replication repository for this table.
                // Only repository entries created at or before the requested cutoff (inclusive)
                // and carrying exactly the requested version qualify. The entries are grouped by
                // filter and table, and at most "paginacao" of those groups are taken. Each
                // entity row is then joined on the pair (FiltroRep, TabelaRep). FiltroRep is
                // published as "CODIGO_STATUS_RET=" plus the key, and TabelaRep as the constant
                // "LX_STATUS_NFCE_MSG". For example, a status code of 100 matches only a
                // repository row whose FILTRO is "CODIGO_STATUS_RET=100" and whose TABELA is
                // "LX_STATUS_NFCE_MSG". If one filter appears with two different ID_ETL_TIPO
                // values, it forms one group, and the entity row comes out once.
                // The paging limit counts groups, not entity rows.
                searchDefinition = (from sd in searchDefinition
                                    join str in ((from entityA0 in context.LJ_ETL_REPOSITORIO
                                                  where entityA0.TABELA == "LX_STATUS_NFCE_MSG" &&
                                                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                                                  orderby entityA0.ID ascending
                                                  group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                                  select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao)) on new { FiltroRep = sd.FiltroRep, TabelaRep = sd.TabelaRep } equals new { FiltroRep = str.FILTRO, TabelaRep = str.TABELA }
                                    select sd);

            }

        }

        #region Before active record

        /// <summary>
        /// Called when [after add].
        /// </summary>
        public void OnAfterAdd() { }
        /// <summary>
        /// Called when [before delete].
        /// </summary>
        public void OnBeforeDelete() { }
        #endregion

        /// <summary>
        /// Gets the business control.
        /// </summary>
        /// <value>The business control.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Gets or sets the codigo status ret state rule.
        /// </summary>
        /// <value>The codigo status ret state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoStatusRetStateRule  {
            // Returns the stored rule or null; no default rule is created for any field.
            get {
                return _CodigoStatusRetStateRule;
            }
            set {
                // Assigning the same rule again raises nothing. Whether two different rule objects
                // count as equal depends on VisualStateRule's own != operator.
                if (_CodigoStatusRetStateRule != value) {
                    _CodigoStatusRetStateRule = value;
                    // Unlike the data setters, there is no ValidateProperty call and no
                    // Changing/Changed pair, only one RaisePropertyChanged named after the rule
                    // property itself.
                    RaisePropertyChanged("CodigoStatusRetStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the contingencia auto state rule.
        /// </summary>
        /// <value>The contingencia auto state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ContingenciaAutoStateRule  {
            // The rule is kept apart from the flag value; reading it has no effect on
            // ContingenciaAuto.
            get {
                return _ContingenciaAutoStateRule;
            }
            set {
                // Same compare-assign-notify steps as CodigoStatusRetStateRule. The notification
                // fires only after the field holds the new rule.
                if (_ContingenciaAutoStateRule != value) {
                    _ContingenciaAutoStateRule = value;
                    RaisePropertyChanged("ContingenciaAutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the data para transferencia state rule.
        /// </summary>
        /// <value>The data para transferencia state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule  {
            // Stored independently of the date value; no rule is derived from whether a date has
            // been set.
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                // Setting null is allowed. When a rule was present this counts as a change, raises
                // the notification, and the getter then returns null.
                if (_DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg1 state rule.
        /// </summary>
        /// <value>The msg1 state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Msg1StateRule  {
            // Holds visual state only; it is ignored by both the data-contract and the XML
            // serializer, so it never travels with the entity's data.
            get {
                return _Msg1StateRule;
            }
            set {
                // A handler reading Msg1StateRule during the notification already sees the new
                // rule, because the assignment comes first.
                if (_Msg1StateRule != value) {
                    _Msg1StateRule = value;
                    RaisePropertyChanged("Msg1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg2 state rule.
        /// </summary>
        /// <value>The msg2 state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Msg2StateRule  {
            get {
                return _Msg2StateRule;
            }
            set {
                // Changing the rule raises a notification under "Msg2StateRule" only, never under
                // "Msg2", so handlers watching the data property are not triggered.
                if (_Msg2StateRule != value) {
                    _Msg2StateRule = value;
                    RaisePropertyChanged("Msg2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg detalhe1 state rule.
        /// </summary>
        /// <value>The msg detalhe1 state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MsgDetalhe1StateRule  {
            get {
                return _MsgDetalhe1StateRule;
            }
            set {
                // Same pattern as the other rule setters: no validation, a single notification,
                // and nothing on an unchanged rule.
                if (_MsgDetalhe1StateRule != value) {
                    _MsgDetalhe1StateRule = value;
                    RaisePropertyChanged("MsgDetalhe1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg detalhe2 state rule.
        /// </summary>
        /// <value>The msg detalhe2 state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MsgDetalhe2StateRule  {
            get {
                return _MsgDetalhe2StateRule;
            }
            set {
                // A rule change leaves MsgDetalhe2 itself untouched.
                if (_MsgDetalhe2StateRule != value) {
                    _MsgDetalhe2StateRule = value;
                    RaisePropertyChanged("MsgDetalhe2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the msg principal state rule.
        /// </summary>
        /// <value>The msg principal state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MsgPrincipalStateRule  {
            get {
                return _MsgPrincipalStateRule;
            }
            set {
                // The notification name is a string literal. Renaming MsgPrincipalStateRule
                // requires changing this string too, or listeners receive the old name.
                if (_MsgPrincipalStateRule != value) {
                    _MsgPrincipalStateRule = value;
                    RaisePropertyChanged("MsgPrincipalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the permite reenvio state rule.
        /// </summary>
        /// <value>The permite reenvio state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PermiteReenvioStateRule  {
            get {
                return _PermiteReenvioStateRule;
            }
            set {
                // Like every rule setter, this one runs no validation, so any rule object or null
                // is accepted.
                if (_PermiteReenvioStateRule != value) {
                    _PermiteReenvioStateRule = value;
                    RaisePropertyChanged("PermiteReenvioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the processa auto state rule.
        /// </summary>
        /// <value>The processa auto state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProcessaAutoStateRule  {
            get {
                return _ProcessaAutoStateRule;
            }
            set {
                // Rule assignment and the data value of ProcessaAuto are independent; each raises
                // its own notifications.
                if (_ProcessaAutoStateRule != value) {
                    _ProcessaAutoStateRule = value;
                    RaisePropertyChanged("ProcessaAutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the URL documentacao erro state rule.
        /// </summary>
        /// <value>The URL documentacao erro state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UrlDocumentacaoErroStateRule  {
            get {
                return _UrlDocumentacaoErroStateRule;
            }
            set {
                // Holds the rule for the URL field; a new rule is announced once, after it is
                // stored.
                if (_UrlDocumentacaoErroStateRule != value) {
                    _UrlDocumentacaoErroStateRule = value;
                    RaisePropertyChanged("UrlDocumentacaoErroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the filtro rep state rule.
        /// </summary>
        /// <value>The filtro rep state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule  {
            get {
                return _FiltroRepStateRule;
            }
            set {
                // FiltroRep has a rule property like the editable fields, although its
                // FunctionalPoint declares it IsEditable[false].
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the tabela rep state rule.
        /// </summary>
        /// <value>The tabela rep state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule  {
            get {
                return _TabelaRepStateRule;
            }
            set {
                // The last rule setter follows the same steps as the others; an equal rule raises
                // nothing.
                if (_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    // The notification uses the rule property's own name; TabelaRep's data
                    // notifications are raised only by its own setter.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
