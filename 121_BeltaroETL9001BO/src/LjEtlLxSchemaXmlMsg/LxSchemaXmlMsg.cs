/*
 * Defines the entity for the LX_SCHEMA_XML_MSG table: one row per TagXml key, carrying a date and
 * several text columns. Each data setter returns early when the value is unchanged; otherwise it
 * validates, raises a changing notice, writes the field and raises a changed notice. The
 * state-rule properties only raise a plain property change. CreateMetaDataMaps adds this table's
 * property-to-column maps to the list built by the base class. OnSearching can narrow a query to
 * the rows named in the LJ_ETL_REPOSITORIO log, joining on the FiltroRep and TabelaRep pair.
 */
namespace Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg

{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
    using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.Data.Objects;
	using Beltaro.Data;

/// <summary>
/// The publication view names LX_SCHEMA_XML_MSG.TAG_XML as the only primary key and sets
/// IsUpdatable to false. The injected GetIdentity snippet is text handed to client-side generation
/// and is not compiled into this class.
/// </summary>
[Serializable()]
[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LX_SCHEMA_XML_MSG.TAG_XML", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_tagXml == null) _tagXml =  String.Empty;")]
[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxSchemaXmlMsgDomainService:LxStatusRegistro];CompositionHierarchy[LxSchemaXmlMsg];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_SCHEMA_XML_MSG];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = @"LxSchemaXmlMsg")]
    public class LxSchemaXmlMsg : Entity
    {
		#region Fields
		/// <summary>
		/// Backing fields for the mapped columns. Before any assignment, the date holds
		/// DateTime.MinValue and the strings hold null. Writes go through the property setters, so
		/// the change notifications fire; TagXml's getter is the one exception and can write its
		/// field directly.
		/// </summary>
		private DateTime _DataParaTransferencia; 
		private String _Msg1; 
		private String _Msg2; 
		private String _MsgDetalhe1; 
		private String _MsgDetalhe2; 
		private String _MsgPrincipal; 
		private String _TagXml; 
		private String _UrlDocumentacaoErro; 

        /// <summary>
        /// Holds the repository filter value. Its publication field maps it to the expression
        /// "TAG_XML=" + TAG_XML, so a row with TAG_XML "ABC" pairs with the filter text
        /// "TAG_XML=ABC". OnSearching matches this value against LJ_ETL_REPOSITORIO.FILTRO.
        /// </summary>
        private String _FiltroRep;

        /// <summary>
        /// Holds the table name. Its publication field maps it to the constant "LX_SCHEMA_XML_MSG",
        /// the same literal that OnSearching uses to filter LJ_ETL_REPOSITORIO.TABELA, so the join
        /// can only pair log rows of this table.
        /// </summary>
        private String _TabelaRep;

        /// <summary>
        /// One VisualStateRule per data property. None are serialized, because the properties are
        /// marked IgnoreDataMember and XmlIgnore, and none take part in the metadata maps.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

		private VisualStateRule _Msg1StateRule;

		private VisualStateRule _Msg2StateRule;

		private VisualStateRule _MsgDetalhe1StateRule;

		private VisualStateRule _MsgDetalhe2StateRule;

		private VisualStateRule _MsgPrincipalStateRule;

		private VisualStateRule _TagXmlStateRule;

		private VisualStateRule _UrlDocumentacaoErroStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;
		#endregion
		/// <summary>
        /// Gets or sets LxSchemaXmlMsg.DataParaTransferencia
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(IsRequired = true, Name = @"DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.DATA_PARA_TRANSFERENCIA")]
        public DateTime DataParaTransferencia
		{
            get
            {
				return this._DataParaTransferencia;
            }
            set
            {
				// DateTime is a value type, so != compares the stored date and time. Assigning an
				// equal value returns before validation, so no notifications are raised.
				if(this._DataParaTransferencia != value)
				{
					// Validation runs before the changing notice and before the write. The field
					// is only updated once ValidateProperty has returned.
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.Msg1
        /// </summary>
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_1]")]
        [DataMember(Name = @"Msg1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Msg 1", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(200)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.MSG_1")]
        public String Msg1
		{
            get
            {
				return this._Msg1;
            }
            set
            {
				// String != compares contents, not references, so assigning an equal string held
				// in a different instance does nothing. Null is accepted; the column is marked
				// nullable with a length limit of 200.
				if(this._Msg1 != value)
				{
					this.ValidateProperty("Msg1", value);
					this.RaiseDataMemberChanging("Msg1");
					this._Msg1 = value;
					this.RaiseDataMemberChanged("Msg1");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.Msg2
        /// </summary>
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_2]")]
        [DataMember(Name = @"Msg2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Msg 2", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(200)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.MSG_2")]
        public String Msg2
		{
            get
            {
				return this._Msg2;
            }
            set
            {
				// Same guard as Msg1. A change from null to an empty string counts as a change and
				// raises both notices.
				if(this._Msg2 != value)
				{
					this.ValidateProperty("Msg2", value);
					this.RaiseDataMemberChanging("Msg2");
					this._Msg2 = value;
					this.RaiseDataMemberChanged("Msg2");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.MsgDetalhe1
        /// </summary>
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_DETALHE_1]")]
        [DataMember(Name = @"MsgDetalhe1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Msg Detalhe 1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(500)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.MSG_DETALHE_1")]
        public String MsgDetalhe1
		{
            get
            {
				return this._MsgDetalhe1;
            }
            set
            {
				if(this._MsgDetalhe1 != value)
				{
					// The validated value is the incoming one, so length rules such as the
					// 500-character BeltaroStringLength on this property are checked before the
					// old value is replaced.
					this.ValidateProperty("MsgDetalhe1", value);
					this.RaiseDataMemberChanging("MsgDetalhe1");
					this._MsgDetalhe1 = value;
					this.RaiseDataMemberChanged("MsgDetalhe1");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.MsgDetalhe2
        /// </summary>
        [FunctionalPoint("Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_DETALHE_2]")]
        [DataMember(Name = @"MsgDetalhe2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Msg Detalhe 2", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(3000)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.MSG_DETALHE_2")]
        public String MsgDetalhe2
		{
            get
            {
				return this._MsgDetalhe2;
            }
            set
            {
				// This is the widest text column, with a limit of 3000. Apart from that limit, its
				// setter follows the same sequence as the other strings.
				if(this._MsgDetalhe2 != value)
				{
					this.ValidateProperty("MsgDetalhe2", value);
					this.RaiseDataMemberChanging("MsgDetalhe2");
					this._MsgDetalhe2 = value;
					this.RaiseDataMemberChanged("MsgDetalhe2");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.MsgPrincipal
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_PRINCIPAL]")]
        [DataMember(Name = @"MsgPrincipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Msg Principal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.MSG_PRINCIPAL")]
        public String MsgPrincipal
		{
            get
            {
				return this._MsgPrincipal;
            }
            set
            {
				if(this._MsgPrincipal != value)
				{
					// MsgPrincipal has a 100-character limit, the shortest among the message
					// texts.
					this.ValidateProperty("MsgPrincipal", value);
					this.RaiseDataMemberChanging("MsgPrincipal");
					this._MsgPrincipal = value;
					this.RaiseDataMemberChanged("MsgPrincipal");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.TagXml
        /// </summary>
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.TAG_XML]")]
        [DataMember(IsRequired = true, Name = @"TagXml", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tag Xml", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.TAG_XML")]
        public String TagXml
		{
            get
            {
				// TagXml is the entity key, marked Key, required and limited to 50 characters.
				// When the check matches, the getter writes String.Empty into the field without
				// validation or change notices, so a read alone can alter the stored value.
				if(this._TagXml.IsNullOrEmpty())
				{
					this._TagXml = String.Empty;
				}
				return this._TagXml;
            }
            set
            {
				// The comparison uses the raw field, not the getter. If the field is still null
				// and String.Empty is assigned, the two differ, so validation runs and both
				// notices fire.
				if(this._TagXml != value)
				{
					this.ValidateProperty("TagXml", value);
					this.RaiseDataMemberChanging("TagXml");
					// Changing the key does not update _FiltroRep in this class. That value comes
					// from the mapping expression, not from this setter.
					this._TagXml = value;
					this.RaiseDataMemberChanged("TagXml");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.UrlDocumentacaoErro
        /// </summary>
        [FunctionalPoint("Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.URL_DOCUMENTACAO_ERRO]")]
        [DataMember(Name = @"UrlDocumentacaoErro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Url Documentacao Erro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(300)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_SCHEMA_XML_MSG.URL_DOCUMENTACAO_ERRO")]
        public String UrlDocumentacaoErro
		{
            get
            {
				return this._UrlDocumentacaoErro;
            }
            set
            {
				// Same guard and notification order as the other strings, with a 300-character
				// limit.
				if(this._UrlDocumentacaoErro != value)
				{
					this.ValidateProperty("UrlDocumentacaoErro", value);
					this.RaiseDataMemberChanging("UrlDocumentacaoErro");
					this._UrlDocumentacaoErro = value;
					this.RaiseDataMemberChanged("UrlDocumentacaoErro");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.FiltroRep
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TAG_XML=' + LX_SCHEMA_XML_MSG.TAG_XML]")]
        [DataMember(IsRequired = true, Name = @"FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TAG_XML=\" + LX_SCHEMA_XML_MSG.TAG_XML")]
        public String FiltroRep
		{
            get
            {
				return this._FiltroRep;
            }
            set
            {
				// FiltroRep is flagged not editable and excluded as a filter in its
				// FunctionalPoint, yet its setter still validates and notifies like a normal data
				// member. Its DataMember is required, so it travels with the entity.
				if(this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
            }
        }

        /// <summary>
        /// Gets or sets LxSchemaXmlMsg.TabelaRep
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_SCHEMA_XML_MSG']")]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name = @"TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_SCHEMA_XML_MSG\"")]
        public String TabelaRep
		{
            get
            {
				return this._TabelaRep;
            }
            set
            {
				// TabelaRep is never assigned inside this class. Its value arrives through this
				// setter from whatever fills the entity, and OnSearching relies on it matching the
				// TABELA column.
				if(this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
            }
        }
		
        /// <summary>
	    /// Create child metadata
	    /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
		    EdmEntityMetaData metaData;
            // The base list comes first. If an entry for this entity set already exists, this
            // method extends that entry instead of creating a second one.
            var parentMetadataCollection = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no entry has the qualified name
            // "POS9502.LX_SCHEMA_XML_MSG", which leads to the creation branch below.
            metaData = parentMetadataCollection.Where(e => e.QualifiedEntitySetName == "POS9502.LX_SCHEMA_XML_MSG").FirstOrDefault();
            if(metaData == null)
            {
                // The new entry has CheckExistence set to true and the generated EDM type of this
                // table. It is appended to the same list that is returned, so the caller receives
                // it.
                metaData = new EdmEntityMetaData{ CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9502.EDM.LX_SCHEMA_XML_MSG), QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG"};
                parentMetadataCollection.Add(metaData);
            }
            // Each map pairs a property name here (Source) with a column name (Target). FiltroRep
            // and TabelaRep get no map, so they are never written as columns through this entry.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Msg1", Target = "MSG_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Msg2", Target = "MSG_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            // TagXml is the only map with IsKey set to true, which matches the Key attribute on
            // the property. None of the maps is marked as a foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "TagXml", Target = "TAG_XML", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "MsgDetalhe1", Target = "MSG_DETALHE_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "MsgDetalhe2", Target = "MSG_DETALHE_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "MsgPrincipal", Target = "MSG_PRINCIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "UrlDocumentacaoErro", Target = "URL_DOCUMENTACAO_ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG"});
		    // The list from base.CreateMetaDataMaps is returned after being modified in place, not
		    // copied.
		    return parentMetadataCollection;
        }
	    /// <summary>
	    /// OnPropertyChanged method
	    /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
	    {
		    base.OnPropertyChanged(e);
	    }

 
        /// <summary>
        /// This static hook replaces the caller's query through the ref parameter. It builds the
        /// query without running it; execution happens when the caller enumerates the result. When
        /// searchList has no "Exporting" entry, the query is left unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<LxSchemaXmlMsg> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // The as cast yields null when the Context value is not an ExtendedPOS9502. The
            // context is only used inside the filtering branch.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // FirstOrDefault returns null when no entry has EntityName "Exporting". The defaults
            // below then leave carregarCache false and take 0.
            var exportacao = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool carregarCache = false;
			int take = 0;
            if (!exportacao.IsNullOrEmpty())
            {
				// These are unboxing casts, so the stored values must be exactly a bool and an
				// int; any other type throws InvalidCastException.
				carregarCache = (bool)exportacao.GetExpressionValue("CARGA", 1);
                take = (int) exportacao.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // Filtering happens only when the export entry exists and its CARGA flag is false.
            // When CARGA is true, the query passes through unfiltered, and take is not used.
            if (!exportacao.IsNullOrEmpty() && !carregarCache)
            {
                //Carregar Repositorio
                DateTime dtHrLeituraRepositorio = (DateTime)exportacao.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // The version string is compared with == in the query below, so only log rows with
                // exactly this VERSAO are used.
                string versao = (string)exportacao.GetExpressionValue("VERSAO", 1);

                // Grouping on filter and table collapses repeated log entries for the
                // same row into one. Because ID_ETL_TIPO is not part of the key, the same filter
                // logged with two change types yields one group, and the join below
                // returns that entity once.
                var rep = context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => ((entityA0.TABELA == "LX_SCHEMA_XML_MSG") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                            .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep , TABELA = rg0.Key.TabelaRep })
                                .Take(take);
                // The join pairs (FiltroRep, TabelaRep) with (FILTRO, TABELA). Both key selectors
                // use the same anonymous member names and order, which the compiler needs to treat
                // the two keys as one type. Take applies to groups, not to log rows. For example,
                // with log rows A, B, A and take 1, only filter A is kept, and only the entity
                // whose FiltroRep is A survives the join. The result selector keeps entity0, so
                // the query stays IQueryable of this class.
                searchDefinition = searchDefinition.Join(rep, entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                        (entity0, entity1) => entity0);
            }
        }
	    /// <summary>
	    /// OnAfterAdd method
	    /// </summary>
        public void OnAfterAdd()
        {
        }

	    /// <summary>
	    /// OnBeforeDelete method
	    /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region UPDATE VISUAL STATE RULE

        /// <summary>
        /// BusinessControl is excluded from both data-contract and XML serialization. It has no
        /// backing field, and its getter returns null.
        /// </summary>
        [IgnoreDataMember]        
        [XmlIgnore]        
        public IBusinessContextControl BusinessControl
		{ 
			get
			{
                return null; 			
			}
		}
		
        /// <summary>
        /// Gets or sets DataParaTransferenciaStateRule
        /// </summary>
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
                // State rules compare with the != operator. Reassigning the current rule returns
                // without raising anything.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    // State rules raise only a plain property change. There is no validation and
                    // no changing notice, because they are not data members.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets Msg1StateRule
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
                if (this._Msg1StateRule != value)
                {
                    this._Msg1StateRule = value;
                    // Same pattern as DataParaTransferenciaStateRule. Setting the rule to null is
                    // allowed and raises a change when a rule was set before.
                    this.RaisePropertyChanged("Msg1StateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets Msg2StateRule
        /// </summary>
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
                if (this._Msg2StateRule != value)
                {
                    this._Msg2StateRule = value;
                    this.RaisePropertyChanged("Msg2StateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets MsgDetalhe1StateRule
        /// </summary>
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
                if (this._MsgDetalhe1StateRule != value)
                {
                    this._MsgDetalhe1StateRule = value;
                    // Each state-rule property is independent. Changing MsgDetalhe1StateRule
                    // leaves the MsgDetalhe1 value and its notifications untouched.
                    this.RaisePropertyChanged("MsgDetalhe1StateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets MsgDetalhe2StateRule
        /// </summary>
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
                if (this._MsgDetalhe2StateRule != value)
                {
                    this._MsgDetalhe2StateRule = value;
                    this.RaisePropertyChanged("MsgDetalhe2StateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets MsgPrincipalStateRule
        /// </summary>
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
                if (this._MsgPrincipalStateRule != value)
                {
                    this._MsgPrincipalStateRule = value;
                    this.RaisePropertyChanged("MsgPrincipalStateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets TagXmlStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TagXmlStateRule
        {
            get
            {
                return this._TagXmlStateRule;
            }

            set
            {
                if (this._TagXmlStateRule != value)
                {
                    this._TagXmlStateRule = value;
                    // The TagXml rule is kept apart from the key value. Changing it does not run
                    // the key's validation or alter _TagXml.
                    this.RaisePropertyChanged("TagXmlStateRule");
                }
            }
        }

		/// <summary>
        /// Gets or sets UrlDocumentacaoErroStateRule
        /// </summary>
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
                if (this._UrlDocumentacaoErroStateRule != value)
                {
                    this._UrlDocumentacaoErroStateRule = value;
                    this.RaisePropertyChanged("UrlDocumentacaoErroStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets FiltroRepStateRule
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
                    // Although FiltroRep is flagged not editable, its state rule can still be set,
                    // and the setter raises a change for it.
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets TabelaRepStateRule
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
                    // Last of the state rules. It follows the same compare-assign-notify order,
                    // and the property name passed matches the property exactly so that bindings
                    // can find it.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
	}
}
