/*
 * An entity for rows of the LX_SCHEMA_XML_MSG table, keyed by TagXml, holding a transfer date,
 * several message texts and an error documentation URL. Each data property's setter checks that
 * the value really changed, then validates it, then raises changing and changed notifications
 * around the write. CreateMetaDataMaps pairs property names with column names for the POS9502
 * entity set, so the data layer can copy values between this class and that table. OnSearching can
 * narrow a query during an export by joining it with repository log rows. A second set of
 * properties holds per-field visual state rules that are not serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg
{
/// <summary>
	/// Classe que representa a entidade: "LxSchemaXmlMsg".
	/// </summary>
	[Serializable]
	[DataContract(Name = "LxSchemaXmlMsg", IsReference = false)]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LX_SCHEMA_XML_MSG.TAG_XML", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_tagXml == null) _tagXml =  String.Empty;")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxSchemaXmlMsgDomainService:LxStatusRegistro];CompositionHierarchy[LxSchemaXmlMsg];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_SCHEMA_XML_MSG];EdmParentEntityName[];IsIQueryable[true]")]
	public class LxSchemaXmlMsg : Beltaro.Data.Entity
	{
		#region Atributos
	
		/// <summary>
		/// Backing fields for the data properties. Apart from the TagXml getter, they are written
		/// only by their property setters, so assigning a field directly skips validation and the
		/// change notifications.
		/// </summary>
		private System.DateTime _DataParaTransferencia;
		private string _Msg1;
		private string _Msg2;
		private string _MsgDetalhe1;
		private string _MsgDetalhe2;
		private string _MsgPrincipal;
		/// <summary>
		/// Starts out null. The TagXml getter replaces it with an empty string on the first read,
		/// so the key never reads as null.
		/// </summary>
		private string _TagXml;
		private string _UrlDocumentacaoErro;
		/// <summary>
		/// Together with _TabelaRep, this field is stored only. Nothing in this class computes it,
		/// and OnSearching's join matches on both values exactly.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Per-field visual state rules, one for each data property. Each stays null until
		/// assigned, and none takes part in the data contract.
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
		//Atribute: DataParaTransferencia
		#region DataParaTransferencia

		/// <summary>
		/// Nome: DataParaTransferencia
		/// Tipo: System.DateTime
		/// Descrição: DATA_PARA_TRANSFERENCIA DATETIME			NOT NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description =  "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.DATA_PARA_TRANSFERENCIA]")]
		public System.DateTime DataParaTransferencia
		{
			get
			{
				// Returns the raw value. It stays at DateTime.MinValue until assigned, even though
				// the column and the attributes mark it required.
				return _DataParaTransferencia;
			}
			set
			{
				// DateTime is a value type and is compared by value, so assigning the same instant
				// again skips validation and both notifications.
				if ((_DataParaTransferencia != value))
				{
					// The order matters. Validation runs first, and Changing fires while the field
					// still holds the old value, so listeners see the before state. Changed fires
					// only after the new value is stored.
					this.ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		#endregion
		
		//Atribute: Msg1
		#region Msg1

		/// <summary>
		/// Nome: Msg1
		/// Tipo: System.String
		/// Descrição: MSG_1 VARCHAR(200)	NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.MSG_1")]
		[DataMember(Name = "Msg1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Msg 1", Description =  "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_1]")]
		public string Msg1
		{
			get
			{
				// May return null, because the column allows NULL and nothing here supplies a
				// default.
				return _Msg1;
			}
			set
			{
				// String inequality compares content, so an equal string from another instance is
				// a no-op. Null versus empty string still counts as a change.
				if ((_Msg1 != value))
				{
					// The declared limit for this field is 200 characters. The validation call
					// receives the property name so the attribute rules for Msg1 can be looked up.
					this.ValidateProperty("Msg1", value);
					RaiseDataMemberChanging("Msg1");
					_Msg1 = value;
					RaiseDataMemberChanged("Msg1");
				}
			}
		}
		#endregion
		
		//Atribute: Msg2
		#region Msg2

		/// <summary>
		/// Nome: Msg2
		/// Tipo: System.String
		/// Descrição: MSG_2 VARCHAR(200)	NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.MSG_2")]
		[DataMember(Name = "Msg2", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Msg 2", Description =  "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_2]")]
		public string Msg2
		{
			get
			{
				return _Msg2;
			}
			set
			{
				// Same guarded sequence as Msg1: compare, validate, Changing, write, Changed. Only
				// a differing value passes.
				if ((_Msg2 != value))
				{
					this.ValidateProperty("Msg2", value);
					RaiseDataMemberChanging("Msg2");
					_Msg2 = value;
					RaiseDataMemberChanged("Msg2");
				}
			}
		}
		#endregion
		
		//Atribute: MsgDetalhe1
		#region MsgDetalhe1

		/// <summary>
		/// Nome: MsgDetalhe1
		/// Tipo: System.String
		/// Descrição: MSG_DETALHE_1 VARCHAR(500)	NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.MSG_DETALHE_1")]
		[DataMember(Name = "MsgDetalhe1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Msg Detalhe 1", Description =  "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroStringLength(500)]
		[FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_DETALHE_1]")]
		public string MsgDetalhe1
		{
			get
			{
				return _MsgDetalhe1;
			}
			set
			{
				// Detail text with a declared limit of 500 characters. Unchanged values return
				// without raising anything.
				if ((_MsgDetalhe1 != value))
				{
					this.ValidateProperty("MsgDetalhe1", value);
					RaiseDataMemberChanging("MsgDetalhe1");
					_MsgDetalhe1 = value;
					RaiseDataMemberChanged("MsgDetalhe1");
				}
			}
		}
		#endregion
		
		//Atribute: MsgDetalhe2
		#region MsgDetalhe2

		/// <summary>
		/// Nome: MsgDetalhe2
		/// Tipo: System.String
		/// Descrição: MSG_DETALHE_2 VARCHAR(3000)	NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.MSG_DETALHE_2")]
		[DataMember(Name = "MsgDetalhe2", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Msg Detalhe 2", Description =  "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroStringLength(3000)]
		[FunctionalPoint("Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_DETALHE_2]")]
		public string MsgDetalhe2
		{
			get
			{
				return _MsgDetalhe2;
			}
			set
			{
				// This field has the largest declared limit of the strings, at 3000 characters.
				// The guard and notification order are the same as for the other fields.
				if ((_MsgDetalhe2 != value))
				{
					this.ValidateProperty("MsgDetalhe2", value);
					RaiseDataMemberChanging("MsgDetalhe2");
					_MsgDetalhe2 = value;
					RaiseDataMemberChanged("MsgDetalhe2");
				}
			}
		}
		#endregion
		
		//Atribute: MsgPrincipal
		#region MsgPrincipal

		/// <summary>
		/// Nome: MsgPrincipal
		/// Tipo: System.String
		/// Descrição: MSG_PRINCIPAL VARCHAR(100)	NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.MSG_PRINCIPAL")]
		[DataMember(Name = "MsgPrincipal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Msg Principal", Description =  "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.MSG_PRINCIPAL]")]
		public string MsgPrincipal
		{
			get
			{
				return _MsgPrincipal;
			}
			set
			{
				// Main message with a declared limit of 100 characters. The update goes through
				// the same validate-then-notify path.
				if ((_MsgPrincipal != value))
				{
					this.ValidateProperty("MsgPrincipal", value);
					RaiseDataMemberChanging("MsgPrincipal");
					_MsgPrincipal = value;
					RaiseDataMemberChanged("MsgPrincipal");
				}
			}
		}
		#endregion
		
		//Atribute: TagXml
		#region TagXml

		/// <summary>
		/// Nome: TagXml
		/// Tipo: System.String
		/// Descrição: TAG_XML VARCHAR(50)		NOT NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.TAG_XML")]
		[DataMember(Name = "TagXml", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tag Xml", Description =  "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[Key]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.TAG_XML]")]
		public string TagXml
		{
			get
			{
				// For a null or empty field, the getter writes String.Empty into the backing field
				// without validation or notifications. For example, a newly constructed entity
				// reads TagXml as "", and afterwards _TagXml holds "" as well.
				if(_TagXml.IsNullOrEmpty() == true)
				{
					_TagXml =  String.Empty;
				}
				return _TagXml;
			}
			set
			{
				// Because reading may have turned null into "", a later assignment of null
				// compares unequal and runs the full validation and notification path. The
				// attributes mark this key as required and limited to 50 characters.
				if ((_TagXml != value))
				{
					this.ValidateProperty("TagXml", value);
					RaiseDataMemberChanging("TagXml");
					// Changing the key of an existing entity also changes the filter text that
					// OnSearching matches, because the repository FILTRO is expected as "TAG_XML="
					// plus this value.
					_TagXml = value;
					RaiseDataMemberChanged("TagXml");
				}
			}
		}
		#endregion
		
		//Atribute: UrlDocumentacaoErro
		#region UrlDocumentacaoErro

		/// <summary>
		/// Nome: UrlDocumentacaoErro
		/// Tipo: System.String
		/// Descrição: URL_DOCUMENTACAO_ERRO VARCHAR(300)	NULL
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="LX_SCHEMA_XML_MSG.URL_DOCUMENTACAO_ERRO")]
		[DataMember(Name = "UrlDocumentacaoErro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Url Documentacao Erro", Description =  "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroStringLength(300)]
		[FunctionalPoint("Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_SCHEMA_XML_MSG.URL_DOCUMENTACAO_ERRO]")]
		public string UrlDocumentacaoErro
		{
			get
			{
				// Returns whatever was stored, including null, since the column is nullable. The
				// declared limit is 300 characters.
				return _UrlDocumentacaoErro;
			}
			set
			{
				// Same change guard as the other string fields. Equal content skips validation.
				if ((_UrlDocumentacaoErro != value))
				{
					this.ValidateProperty("UrlDocumentacaoErro", value);
					RaiseDataMemberChanging("UrlDocumentacaoErro");
					_UrlDocumentacaoErro = value;
					RaiseDataMemberChanged("UrlDocumentacaoErro");
				}
			}
		}
		#endregion
		
		//Atribute: FiltroRep
		#region FiltroRep

		/// <summary>
		/// Nome: FiltroRep
		/// Tipo: System.String
		/// Descrição: FiltroRep
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="\"TAG_XML=\" + LX_SCHEMA_XML_MSG.TAG_XML")]
		[DataMember(Name = "FiltroRep", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description =  "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TAG_XML=' + LX_SCHEMA_XML_MSG.TAG_XML]")]
		public string FiltroRep
		{
			get
			{
				// Returns the stored value without building it from TagXml. A null here never
				// equals a repository FILTRO in OnSearching's join, so such an entity drops out of
				// incremental exports.
				return _FiltroRep;
			}
			set
			{
				// The attributes mark it required and not editable in the UI. The setter itself
				// still validates and notifies like any other data property.
				if ((_FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		#endregion
		
		//Atribute: TabelaRep
		#region TabelaRep

		/// <summary>
		/// Nome: TabelaRep
		/// Tipo: System.String
		/// Descrição: TabelaRep
		/// </summary>		
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey="\"LX_SCHEMA_XML_MSG\"")]
		[DataMember(Name = "TabelaRep", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description =  "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_SCHEMA_XML_MSG']")]
		public string TabelaRep
		{
			get
			{
				// Like FiltroRep, it is stored, not computed. OnSearching matches it against the
				// repository TABELA value "LX_SCHEMA_XML_MSG".
				return _TabelaRep;
			}
			set
			{
				// Same guard and notification order as the other data setters.
				if ((_TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion
		
		//------------------------------------------------------
		#region [ Data Services - MetaData Map ]

		/// <summary>
		/// Cria o mapa de metadados da entidade de negócio.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps, so any entries the base adds are kept, and this
			// entity's column mappings are merged in.
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
				
			//Cria um mapa para os atributos da entidade LxSchemaXmlMsg na entidade LX_SCHEMA_XML_MSG
			var metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LX_SCHEMA_XML_MSG").FirstOrDefault();
			// Creates the entry for this entity set only if the base did not supply one.
			// CheckExistence is set to false on a new entry, and an existing entry keeps its own
			// settings.
			if (metaDataMap == null)
			{
				metaDataMap = new Beltaro.Data.EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9502.EDM.LX_SCHEMA_XML_MSG), QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", CheckExistence = false };
				metaDataMaps.Add(metaDataMap);
			}
			// The property-to-column pairs are appended on every call to the entry found or
			// created. Of these eight pairs, only TagXml to TAG_XML has IsKey true, matching the
			// [Key] property. FiltroRep and TabelaRep have no entry here.
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Msg1", Target = "MSG_1", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Msg2", Target = "MSG_2", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});
			// TargetKeyName is set to an empty string only on this key mapping. None of the other
			// mappings set it.
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "TagXml", Target = "TAG_XML", TargetKeyName = "",QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = true, IsFK = false});
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "MsgDetalhe1", Target = "MSG_DETALHE_1", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "MsgDetalhe2", Target = "MSG_DETALHE_2", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "MsgPrincipal", Target = "MSG_PRINCIPAL", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "UrlDocumentacaoErro", Target = "URL_DOCUMENTACAO_ERRO", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9502.LX_SCHEMA_XML_MSG", RelationPropertyName = "LX_SCHEMA_XML_MSG", IsKey = false, IsFK = false});

			// Returns the same list received from the base, now holding this entity's mappings.
			return metaDataMaps;
		}

		#endregion

		#region [ Code Security - Property Changed Notifier ]

		/// <summary>
		/// Método que será chamado sempre que o valor de uma propriedade for alterado no objeto cliente e enviado para o servidor.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Forwards to the base without extra handling. Per-property logic would go here, after
			// the base call.
			base.OnPropertyChanged(e);
		}
		#endregion
		

        /// <summary>
        /// The query is passed by ref, so assigning searchDefinition replaces the caller's query.
        /// Leaving it unassigned keeps the original query and its rows.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LxSchemaXmlMsg> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The as cast yields null if the query's Context is not an ExtendedPOS9502. Only the
            // export branch below uses it.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Only the first entry named "Exporting" is used. A null searchList gives a null
            // exporting through the null-conditional operator, and no filtering happens.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int paginacao_take = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // Both values are read only when an Exporting entry exists, and both use index 1
                // of that entry's expressions. If no entry exists, carga stays false and the page
                // size stays 0.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                paginacao_take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // With no Exporting entry, or with carga true, the method returns without touching the
            // query, so every row stays available. Only an export with carga false reaches the
            // repository join.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // The read time and the version come from the same Exporting entry. Repository
                // rows are compared with <= on the time and with equality on the version.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                // Incremental export only: keeps entities whose derived FiltroRep and TabelaRep
                // match a repository entry for this table created at or before the read time and
                // with the same version. The join compares FILTRO with FiltroRep exactly, so a
                // repository FILTRO must have the form "TAG_XML=" followed by the tag; for TagXml
                // "NFE01" that is "TAG_XML=NFE01". GroupBy collapses repository rows sharing
                // FILTRO and TABELA, so many log rows for one tag count as one entry.
                // Take applies to these grouped entries, not to entity rows. An entity appears
                // once, whatever the ID_ETL_TIPO of its entries. A paging size of 0 returns no rows.
                searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO.Where(e => e.TABELA == "LX_SCHEMA_XML_MSG" && e.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && e.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).Select(entityAgp0 => new { entityAgp0.FILTRO, entityAgp0.TABELA }).GroupBy(entityGroupA0 => new { FiltroRep = entityGroupA0.FILTRO, TabelaRep = entityGroupA0.TABELA }).Select(entityGroup0 => new { FILTRO = entityGroup0.Key.FiltroRep, TABELA = entityGroup0.Key.TabelaRep }).Take(paginacao_take), entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
            }
        }

        /// <summary>
        /// Hook with an empty body. Calling it has no effect on the entity.
        /// </summary>
        public void OnAfterAdd() { }
        /// <summary>
        /// Hook with an empty body. Deleting proceeds with nothing done here.
        /// </summary>
        public void OnBeforeDelete() { }

        /// <summary>
        /// Always returns null and is excluded from both data contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

		#region Tooltip de campos

		/// <summary>
		/// The state rule properties notify through RaisePropertyChanged rather than the data
		/// member events, and they skip validation, so changing a rule never marks data as changed.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get { return this._DataParaTransferenciaStateRule; }
			// The reference comparison means assigning the same rule object twice raises no
			// notification.
			set { if (this._DataParaTransferenciaStateRule != value) { this._DataParaTransferenciaStateRule = value; this.RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Msg1StateRule
		{
			get { return this._Msg1StateRule; }
			// Stored only in memory. IgnoreDataMember and XmlIgnore keep the rule out of both
			// serialized forms, so it is not carried along with the entity.
			set { if (this._Msg1StateRule != value) { this._Msg1StateRule = value; this.RaisePropertyChanged("Msg1StateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Msg2StateRule
		{
			get { return this._Msg2StateRule; }
			// Same pattern: reference guard, then a PropertyChanged notification named after the
			// property.
			set { if (this._Msg2StateRule != value) { this._Msg2StateRule = value; this.RaisePropertyChanged("Msg2StateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule MsgDetalhe1StateRule
		{
			get { return this._MsgDetalhe1StateRule; }
			// Rule for the 500-character detail field. Null means no rule has been assigned.
			set { if (this._MsgDetalhe1StateRule != value) { this._MsgDetalhe1StateRule = value; this.RaisePropertyChanged("MsgDetalhe1StateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule MsgDetalhe2StateRule
		{
			get { return this._MsgDetalhe2StateRule; }
			// Rule for the 3000-character detail field. It follows the same notify-on-change
			// pattern.
			set { if (this._MsgDetalhe2StateRule != value) { this._MsgDetalhe2StateRule = value; this.RaisePropertyChanged("MsgDetalhe2StateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule MsgPrincipalStateRule
		{
			get { return this._MsgPrincipalStateRule; }
			// Rule for the main message field. Only a different reference triggers a notification.
			set { if (this._MsgPrincipalStateRule != value) { this._MsgPrincipalStateRule = value; this.RaisePropertyChanged("MsgPrincipalStateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule TagXmlStateRule
		{
			get { return this._TagXmlStateRule; }
			// Rule for the key field. Setting it does not affect the key value or the query
			// filter.
			set { if (this._TagXmlStateRule != value) { this._TagXmlStateRule = value; this.RaisePropertyChanged("TagXmlStateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule UrlDocumentacaoErroStateRule
		{
			get { return this._UrlDocumentacaoErroStateRule; }
			// Rule for the documentation URL field, following the same notify-on-change pattern.
			set { if (this._UrlDocumentacaoErroStateRule != value) { this._UrlDocumentacaoErroStateRule = value; this.RaisePropertyChanged("UrlDocumentacaoErroStateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
			get { return this._FiltroRepStateRule; }
			// Rule for the filter field. The attributes keep FiltroRep itself non-editable.
			set { if (this._FiltroRepStateRule != value) { this._FiltroRepStateRule = value; this.RaisePropertyChanged("FiltroRepStateRule"); } }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
			get { return this._TabelaRepStateRule; }
			// Rule for the table field. It is the last of the ten rules, one per data property.
			set { if (this._TabelaRepStateRule != value) { this._TabelaRepStateRule = value; this.RaisePropertyChanged("TabelaRepStateRule"); } }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public LxSchemaXmlMsg()
		{
		}

		#endregion
	}
}
