/*
 * Holds one row of the LX_STATUS_NFCE_MSG table from the POS9522 model as a serializable entity,
 * keyed by CodigoStatusRet and published with updates disabled. Each data property setter follows
 * one path: it skips an unchanged value, validates, raises the changing notice, stores the value,
 * then raises the changed notice. CreateMetaDataMaps ties eleven of the properties to their table
 * columns, while FiltroRep and TabelaRep serve only as the join key against the ETL repository in
 * OnSearching. OnSearching leaves the query alone unless an "Exporting" search entry asks for a
 * non-full load; in that case it keeps only rows whose key text appears in the repository. The
 * StateRule properties sit outside serialization and raise only plain property-changed notices.
 */
namespace Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
	using Beltaro.POS9531.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.Tools;

	/// <summary>
	/// Status do Retorno do NFC-e
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LxStatusNfceMsg];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_STATUS_NFCE_MSG];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LxStatusNfceMsg")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoStatusRet == null) _codigoStatusRet =  String.Empty;")]
	public class LxStatusNfceMsg : Entity
	{
		#region Private Properties

		/// <summary>
		/// Backing fields for the data properties. Until the framework or a caller sets them, they
		/// hold null, or DateTime's default (MinValue) for DataParaTransferencia. The key field is
		/// also rewritten by its own getter.
		/// </summary>
		private String _CodigoStatusRet;
		private Boolean? _ContingenciaAuto;
		private DateTime _DataParaTransferencia;
		private String _Msg1;
		private String _Msg2;
		private String _MsgDetalhe1;
		private String _MsgDetalhe2;
		private String _MsgPrincipal;
		private Boolean? _PermiteReenvio;
		private Boolean? _ProcessaAuto;
		private String _UrlDocumentacaoErro;

		/// <summary>
		/// Backing fields for the repository join key pair used in OnSearching; CreateMetaDataMaps
		/// adds no column map for either of them.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;

		#endregion
		
		#region VisualStateRules

		/// <summary>
		/// Backing fields for the per-field visual rules. They never travel with the entity,
		/// because their public properties carry IgnoreDataMember and XmlIgnore.
		/// </summary>
		private VisualStateRule _CodigoStatusRetStateRule;
		private VisualStateRule _ContingenciaAutoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _Msg1StateRule;
		private VisualStateRule _Msg2StateRule;
		private VisualStateRule _MsgDetalhe1StateRule;
		private VisualStateRule _MsgDetalhe2StateRule;
		private VisualStateRule _MsgPrincipalStateRule;
		private VisualStateRule _PermiteReenvioStateRule;
		private VisualStateRule _ProcessaAutoStateRule;
		private VisualStateRule _UrlDocumentacaoErroStateRule;

		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;

		#endregion

		#region Public Properties

		/// <summary>
		/// CODIGO_STATUS_RET
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoStatusRet")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Codigo Status Ret", Order = 1)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(10)]
		[Key]
		public String CodigoStatusRet
		{
		    // Reading the key can change the field. When the null-or-empty check passes, the field
		    // is overwritten with String.Empty, so a key that was never set reads back as an empty
		    // string, not null, and keeps that value afterwards.
		    get
		    {
		        if (_CodigoStatusRet.IsNullOrEmpty())
		        {
		            _CodigoStatusRet = String.Empty;
		        };
		        return _CodigoStatusRet;
		    }
		    set
		    {
		        // String != compares text, so assigning an equal string skips validation and both
		        // notifications. Only a real change of text goes through the sequence below.
		        if (_CodigoStatusRet != value)
		        {
		            // Validation runs before the changing notice and before the field is written,
		            // so the value is checked while the old one is still stored. The name string
		            // here and in both Raise calls must match the property name exactly.
		            ValidateProperty("CodigoStatusRet", value);
		            RaiseDataMemberChanging("CodigoStatusRet");
		            _CodigoStatusRet = value;
		            // The changed notice fires only after the field holds the new value, so
		            // listeners that read the property at that point see the update.
		            RaiseDataMemberChanged("CodigoStatusRet");
		        }
		    }
		}

		/// <summary>
		/// CONTINGENCIA_AUTO
		/// </summary>
		[DataMember(Name = "ContingenciaAuto")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.CONTINGENCIA_AUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.CONTINGENCIA_AUTO")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Contingencia Auto", Order = 2)]
		public Boolean? ContingenciaAuto
		{
		    get
		    {
		        return _ContingenciaAuto;
		    }
		    set
		    {
		        // This is a lifted nullable comparison. For example, null != false is true, so
		        // moving from null to false or true raises notifications, while assigning null
		        // over null does nothing.
		        if (_ContingenciaAuto != value)
		        {
		            ValidateProperty("ContingenciaAuto", value);
		            RaiseDataMemberChanging("ContingenciaAuto");
		            _ContingenciaAuto = value;
		            RaiseDataMemberChanged("ContingenciaAuto");
		        }
		    }
		}

		/// <summary>
		/// DATA_PARA_TRANSFERENCIA
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataParaTransferencia")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.DATA_PARA_TRANSFERENCIA")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Data Para Transferencia", Order = 3)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public DateTime DataParaTransferencia
		{
		    get
		    {
		        return _DataParaTransferencia;
		    }
		    set
		    {
		        // DateTime equality compares ticks. A fresh entity holds DateTime.MinValue, so
		        // assigning MinValue to it raises nothing and runs no validation, even though the
		        // property carries the required attribute.
		        if (_DataParaTransferencia != value)
		        {
		            ValidateProperty("DataParaTransferencia", value);
		            RaiseDataMemberChanging("DataParaTransferencia");
		            _DataParaTransferencia = value;
		            RaiseDataMemberChanged("DataParaTransferencia");
		        }
		    }
		}

		/// <summary>
		/// MSG_1
		/// </summary>
		[DataMember(Name = "Msg1")]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.MSG_1")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Msg 1", Order = 4)]
		[BeltaroStringLength(200)]
		public String Msg1
		{
		    get
		    {
		        return _Msg1;
		    }
		    set
		    {
		        // Msg1 is limited to 200 characters only by the length attribute. The setter
		        // neither trims nor truncates, so any enforcement lives in the attribute checks.
		        if (_Msg1 != value)
		        {
		            ValidateProperty("Msg1", value);
		            RaiseDataMemberChanging("Msg1");
		            _Msg1 = value;
		            RaiseDataMemberChanged("Msg1");
		        }
		    }
		}

		/// <summary>
		/// MSG_2
		/// </summary>
		[DataMember(Name = "Msg2")]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.MSG_2")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Msg 2", Order = 5)]
		[BeltaroStringLength(200)]
		public String Msg2
		{
		    get
		    {
		        return _Msg2;
		    }
		    set
		    {
		        // Same skip, validate and notify sequence as Msg1, with the same 200-character
		        // attribute limit.
		        if (_Msg2 != value)
		        {
		            ValidateProperty("Msg2", value);
		            RaiseDataMemberChanging("Msg2");
		            _Msg2 = value;
		            RaiseDataMemberChanged("Msg2");
		        }
		    }
		}

		/// <summary>
		/// MSG_DETALHE_1
		/// </summary>
		[DataMember(Name = "MsgDetalhe1")]
		[FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_DETALHE_1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.MSG_DETALHE_1")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Msg Detalhe 1", Order = 6)]
		[BeltaroStringLength(500)]
		public String MsgDetalhe1
		{
		    get
		    {
		        return _MsgDetalhe1;
		    }
		    set
		    {
		        // The attribute limit here is 500 characters, against 3000 for MsgDetalhe2. As
		        // with the other texts, the setter enforces neither limit itself.
		        if (_MsgDetalhe1 != value)
		        {
		            ValidateProperty("MsgDetalhe1", value);
		            RaiseDataMemberChanging("MsgDetalhe1");
		            _MsgDetalhe1 = value;
		            RaiseDataMemberChanged("MsgDetalhe1");
		        }
		    }
		}

		/// <summary>
		/// MSG_DETALHE_2
		/// </summary>
		[DataMember(Name = "MsgDetalhe2")]
		[FunctionalPoint("Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_DETALHE_2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.MSG_DETALHE_2")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Msg Detalhe 2", Order = 7)]
		[BeltaroStringLength(3000)]
		public String MsgDetalhe2
		{
		    get
		    {
		        return _MsgDetalhe2;
		    }
		    set
		    {
		        if (_MsgDetalhe2 != value)
		        {
		            ValidateProperty("MsgDetalhe2", value);
		            RaiseDataMemberChanging("MsgDetalhe2");
		            _MsgDetalhe2 = value;
		            RaiseDataMemberChanged("MsgDetalhe2");
		        }
		    }
		}

		/// <summary>
		/// MSG_PRINCIPAL
		/// </summary>
		[DataMember(Name = "MsgPrincipal")]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.MSG_PRINCIPAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.MSG_PRINCIPAL")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Msg Principal", Order = 8)]
		[BeltaroStringLength(100)]
		public String MsgPrincipal
		{
		    get
		    {
		        return _MsgPrincipal;
		    }
		    set
		    {
		        // MsgPrincipal carries the shortest text limit of the messages, 100 characters,
		        // again enforced only through its attribute.
		        if (_MsgPrincipal != value)
		        {
		            ValidateProperty("MsgPrincipal", value);
		            RaiseDataMemberChanging("MsgPrincipal");
		            _MsgPrincipal = value;
		            RaiseDataMemberChanged("MsgPrincipal");
		        }
		    }
		}

		/// <summary>
		/// PERMITE_REENVIO
		/// </summary>
		[DataMember(Name = "PermiteReenvio")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.PERMITE_REENVIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.PERMITE_REENVIO")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Permite Reenvio", Order = 9)]
		public Boolean? PermiteReenvio
		{
		    get
		    {
		        return _PermiteReenvio;
		    }
		    set
		    {
		        // The nullable rule from ContingenciaAuto applies: null and false are different
		        // values, so clearing a false flag to null raises both notices.
		        if (_PermiteReenvio != value)
		        {
		            ValidateProperty("PermiteReenvio", value);
		            RaiseDataMemberChanging("PermiteReenvio");
		            _PermiteReenvio = value;
		            RaiseDataMemberChanged("PermiteReenvio");
		        }
		    }
		}

		/// <summary>
		/// PROCESSA_AUTO
		/// </summary>
		[DataMember(Name = "ProcessaAuto")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.PROCESSA_AUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.PROCESSA_AUTO")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Processa Auto", Order = 10)]
		public Boolean? ProcessaAuto
		{
		    get
		    {
		        return _ProcessaAuto;
		    }
		    set
		    {
		        // Uses the same lifted comparison as the other nullable flags, so only a move
		        // between null, true and false counts as a change.
		        if (_ProcessaAuto != value)
		        {
		            ValidateProperty("ProcessaAuto", value);
		            RaiseDataMemberChanging("ProcessaAuto");
		            _ProcessaAuto = value;
		            RaiseDataMemberChanged("ProcessaAuto");
		        }
		    }
		}

		/// <summary>
		/// URL_DOCUMENTACAO_ERRO
		/// </summary>
		[DataMember(Name = "UrlDocumentacaoErro")]
		[FunctionalPoint("Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_STATUS_NFCE_MSG.URL_DOCUMENTACAO_ERRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_STATUS_NFCE_MSG.URL_DOCUMENTACAO_ERRO")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "Url Documentacao Erro", Order = 11)]
		[BeltaroStringLength(300)]
		public String UrlDocumentacaoErro
		{
		    get
		    {
		        return _UrlDocumentacaoErro;
		    }
		    set
		    {
		        // Limited to 300 characters by its attribute. The setter stores the text as given
		        // and does not check its format.
		        if (_UrlDocumentacaoErro != value)
		        {
		            ValidateProperty("UrlDocumentacaoErro", value);
		            RaiseDataMemberChanging("UrlDocumentacaoErro");
		            _UrlDocumentacaoErro = value;
		            RaiseDataMemberChanged("UrlDocumentacaoErro");
		        }
		    }
		}

		/// <summary>
		/// FiltroRep is published from an expression, not a column: its EdmKey joins a literal
		/// prefix to CODIGO_STATUS_RET, and it is excluded as a filter. CreateMetaDataMaps gives it
		/// no property map, and OnSearching reads it as the first half of its join key.
		/// </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_STATUS_RET=' + LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_STATUS_RET=\" + LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public string FiltroRep
		{
		    get
		    {
		        return _FiltroRep;
		    }
		    set
		    {
		        if (_FiltroRep != value)
		        {
		            ValidateProperty("FiltroRep", value);
		            RaiseDataMemberChanging("FiltroRep");
		            _FiltroRep = value;
		            RaiseDataMemberChanged("FiltroRep");
		        }
		    }
		}

		/// <summary>
		/// TabelaRep's EdmKey is the quoted table name as a literal, so every row carries the same
		/// text. It is the second half of the join key in OnSearching and also has no property map.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_STATUS_NFCE_MSG']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_STATUS_NFCE_MSG\"")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public string TabelaRep
		{
		    get
		    {
		        return _TabelaRep;
		    }
		    set
		    {
		        if (_TabelaRep != value)
		        {
		            ValidateProperty("TabelaRep", value);
		            RaiseDataMemberChanging("TabelaRep");
		            _TabelaRep = value;
		            RaiseDataMemberChanged("TabelaRep");
		        }
		    }
		}

		#endregion other properties

		#region Preconfigured

		/// <summary>
		/// Builds this class's entity-to-column map on top of the base maps. It reuses or creates
		/// the entry for the set "POS9522.LX_STATUS_NFCE_MSG", appends one property map per
		/// persisted property, and returns the whole base list to the caller.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    // Taking the base result first keeps the parent entity maps in the returned list; this
		    // method only adds to that list.
		    var fatherMetaData = base.CreateMetaDataMaps();
		    // The lookup matches the set name by exact string. The same literal appears where the
		    // entry is created and in every property map, so a change to the set name must be made
		    // in all of them together.
		    var thisEntityMap = fatherMetaData.Where(e => e.QualifiedEntitySetName == "POS9522.LX_STATUS_NFCE_MSG").FirstOrDefault();
		    // When the base list has no entry for this set, a new one bound to the
		    // LX_STATUS_NFCE_MSG EDM type is created and appended, so the property maps below
		    // always have an entry to join.
		    if (thisEntityMap == null)
		    {
                thisEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9522.EDM.LX_STATUS_NFCE_MSG), QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG" };
		        fatherMetaData.Add(thisEntityMap);
		    }

		    // Source is the entity property name and Target is the table column. Every map also
		    // points its QualifiedEntitySetName and RelationPropertyName back at this same set.
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Msg1", Target = "MSG_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Msg2", Target = "MSG_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MsgDetalhe1", Target = "MSG_DETALHE_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MsgDetalhe2", Target = "MSG_DETALHE_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MsgPrincipal", Target = "MSG_PRINCIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProcessaAuto", Target = "PROCESSA_AUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PermiteReenvio", Target = "PERMITE_REENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    // The only map with IsKey set to true, matching the [Key] attribute and the
		    // publication's PrimaryKeys. It is also the only one that sets TargetKeyName, here to
		    // an empty string.
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoStatusRet", Target = "CODIGO_STATUS_RET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ContingenciaAuto", Target = "CONTINGENCIA_AUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UrlDocumentacaoErro", Target = "URL_DOCUMENTACAO_ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });
		    // This completes eleven maps, one per data property. The join key pair FiltroRep and
		    // TabelaRep gets none here.
		    thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LX_STATUS_NFCE_MSG", RelationPropertyName = "LX_STATUS_NFCE_MSG" });

		    return fatherMetaData;
		}

		/// <summary>
		/// Adds no behavior beyond passing the event to the base class.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		#endregion PreConfigured

		#region Pre-Defined query
		/// <summary>
		/// Narrows the incoming query through the ref parameter. The caller's query is replaced
		/// only on the incremental-export path; in every other case it returns unchanged.
		/// </summary>
		public static void OnSearching(
			ref IQueryable<LxStatusNfceMsg> searchDefinition,
			bool noAssociations,
			List<EntitySearch> searchList)
		{
            // The context comes from the query's Context property and is cast with as, so it is
            // null when that value is not the extended POS9522 context. Only the incremental
            // branch uses it.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;
            // The first search entry named "Exporting" carries the export control values. When
            // there is none, FirstOrDefault yields null, loadData stays false, maxResult stays 0,
            // and both branches below are skipped.
            var controlClause = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool loadData = false;
            Int32 maxResult = 0;
            if (!controlClause.IsNullOrEmpty())
            {
                // Both reads are unboxing casts. A null or differently typed CARGA or
                // PAGINACAO_TAKE value makes the cast throw here instead of falling back to a
                // default.
                loadData = (bool)controlClause.GetExpressionValue("CARGA");
                maxResult = (Int32)controlClause.GetExpressionValue("PAGINACAO_TAKE");
            }

            // A full load (CARGA true), or a search with no "Exporting" entry, returns every row.
            // Only a control entry with CARGA false takes the repository-join path. If
            // PAGINACAO_TAKE is 0 on this path, Take(0) passes no repository rows to the join and
            // the export returns nothing.
            if(!controlClause.IsNullOrEmpty() && !loadData)
            {
                // Repository rows created after this instant are left out because the filter below
                // uses <=. A row stamped exactly at DATA_HORA_CRIACAO is included, and later rows
                // wait for a later read.
                var dtHrLeituraRepositorio = (DateTime)controlClause.GetExpressionValue("DATA_HORA_CRIACAO");
                // Only repository rows whose VERSAO text equals this value qualify. The join's
                // result selector returns its first argument, which is the outer LxStatusNfceMsg
                // row despite the parameter name, so the query keeps its element type.
                var versao = (string)controlClause.GetExpressionValue("VERSAO");

                // The repository entries are grouped by filter and table, giving one row
                // per distinct pair, and Take(maxResult) then caps how many of those rows are
                // joined. With PAGINACAO_TAKE = 500, at most 500 repository rows reach the join,
                // so one call exports at most one page. A record that has entries under two
                // different ID_ETL_TIPO values forms one group and so matches the join once. The
                // join key is the text pair (FiltroRep, TabelaRep). FiltroRep is published as
                // "CODIGO_STATUS_RET=" + CODIGO_STATUS_RET, so the code "100" only matches a
                // repository FILTRO of exactly "CODIGO_STATUS_RET=100". TabelaRep only matches
                // "LX_STATUS_NFCE_MSG". Any change to how FILTRO is written must keep that exact
                // text, or changed records stop matching.
                searchDefinition =
                    searchDefinition.Join(
                        context.LJ_ETL_REPOSITORIO
                            .Where(entityA0 =>
                                entityA0.TABELA == "LX_STATUS_NFCE_MSG" &&
                                entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                entityA0.VERSAO == versao)
                            .OrderBy(entityA0 => entityA0.ID)
                            .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                            .Select(rg0 => new
                            {
                                FILTRO = rg0.Key.FiltroRep,
                                TABELA = rg0.Key.TabelaRep
                            })
                            .Take(maxResult),
                        entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                        (entityA0, entity0) => entityA0);

            }
		}
		#endregion

		#region Events Handlers
		public void OnAfterAdd()
		{
			
		}

		public void OnBeforeDelete()
		{
			
		}
		#endregion

		/// <summary>
		/// Kept out of both the data contract and XML output. The getter returns null, so any
		/// caller that reads it must handle a null business control.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#region Aditional Properties For Control ToolTips
		
		/// <summary>
		/// The state-rule properties are not serialized. Their setters call RaisePropertyChanged
		/// directly, so they bypass ValidateProperty and the data-member changing and changed
		/// notices that the data properties use.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoStatusRetStateRule
		{
			get 
			{ 
				return this._CodigoStatusRetStateRule; 
			}
			set
			{
				// The != guard means assigning the same rule again raises no notification; only a
				// different rule object, as the comparison sees it, goes through.
				if (this._CodigoStatusRetStateRule != value )
				{
					this._CodigoStatusRetStateRule = value;
					this.RaisePropertyChanged("CodigoStatusRetStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ContingenciaAutoStateRule
		{
			get 
			{ 
				return this._ContingenciaAutoStateRule; 
			}
			set
			{
				if (this._ContingenciaAutoStateRule != value )
				{
					this._ContingenciaAutoStateRule = value;
					this.RaisePropertyChanged("ContingenciaAutoStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get 
			{ 
				return this._DataParaTransferenciaStateRule; 
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value )
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Follows the same guard-then-notify pattern; the notice name must match the property name
		/// so that listeners filtering by name react.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Msg1StateRule
		{
			get 
			{ 
				return this._Msg1StateRule; 
			}
			set
			{
				if (this._Msg1StateRule != value )
				{
					this._Msg1StateRule = value;
					this.RaisePropertyChanged("Msg1StateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Msg2StateRule
		{
			get 
			{ 
				return this._Msg2StateRule; 
			}
			set
			{
				if (this._Msg2StateRule != value )
				{
					this._Msg2StateRule = value;
					this.RaisePropertyChanged("Msg2StateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule MsgDetalhe1StateRule
		{
			get 
			{ 
				return this._MsgDetalhe1StateRule; 
			}
			set
			{
				if (this._MsgDetalhe1StateRule != value )
				{
					this._MsgDetalhe1StateRule = value;
					this.RaisePropertyChanged("MsgDetalhe1StateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule MsgDetalhe2StateRule
		{
			get 
			{ 
				return this._MsgDetalhe2StateRule; 
			}
			set
			{
				if (this._MsgDetalhe2StateRule != value )
				{
					this._MsgDetalhe2StateRule = value;
					this.RaisePropertyChanged("MsgDetalhe2StateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule MsgPrincipalStateRule
		{
			get 
			{ 
				return this._MsgPrincipalStateRule; 
			}
			set
			{
				if (this._MsgPrincipalStateRule != value )
				{
					this._MsgPrincipalStateRule = value;
					this.RaisePropertyChanged("MsgPrincipalStateRule");
				}
			}
		}
		
		/// <summary>
		/// Like the other rules, setting it changes no data field of the entity and triggers no
		/// validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PermiteReenvioStateRule
		{
			get 
			{ 
				return this._PermiteReenvioStateRule; 
			}
			set
			{
				if (this._PermiteReenvioStateRule != value )
				{
					this._PermiteReenvioStateRule = value;
					this.RaisePropertyChanged("PermiteReenvioStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProcessaAutoStateRule
		{
			get 
			{ 
				return this._ProcessaAutoStateRule; 
			}
			set
			{
				if (this._ProcessaAutoStateRule != value )
				{
					this._ProcessaAutoStateRule = value;
					this.RaisePropertyChanged("ProcessaAutoStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule UrlDocumentacaoErroStateRule
		{
			get 
			{ 
				return this._UrlDocumentacaoErroStateRule; 
			}
			set
			{
				if (this._UrlDocumentacaoErroStateRule != value )
				{
					this._UrlDocumentacaoErroStateRule = value;
					this.RaisePropertyChanged("UrlDocumentacaoErroStateRule");
				}
			}
		}

		/// <summary>
		/// The rule for the join-key property follows the same pattern, even though FiltroRep
		/// itself has no column map.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// Mirrors FiltroRepStateRule for the table-name half of the join key, raising its own
		/// named notice only when the rule changes.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
	
		#endregion

	}
}
