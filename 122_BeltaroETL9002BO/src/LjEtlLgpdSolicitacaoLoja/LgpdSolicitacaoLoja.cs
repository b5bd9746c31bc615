/*
 * Represents one row of the POS9502 table LGPD_SOLICITACAO_LOJA as a serializable entity built on
 * Beltaro.Data.Entity, with eleven data properties that each map to one column. Every data setter
 * follows the same path: return early if the value is unchanged, validate, raise a changing
 * notification, store the value, then raise a changed notification. CreateMetaDataMaps tells the
 * framework which EDM entity set and column each property belongs to, and OnAfterAdd gives a newly
 * added row a key before anything reads it from the database. TemporaryIdLgpdSolicitacaoLoja
 * caches the key from its first qualifying read. Eleven state-rule properties carry per-field
 * display state that is kept out of serialization.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using Beltaro.Tools;
using Ext = Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja {
	/// <summary>
	/// The class attributes declare ID_LGPD_SOLICITACAO_LOJA as the primary key and bind the class
	/// to the POS9502 EDM container. The FunctionalPoint string names IdLgpdSolicitacaoLoja as the
	/// temporary key and LGPD_SOLICITACAO_LOJA as the only entity, and that entity name also
	/// appears inside the set name used in CreateMetaDataMaps.
	/// </summary>
	[Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA",IsUpdatable=false,EdmName="Beltaro.POS9502.EDM.POS9502")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LgpdSolicitacaoLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLgpdSolicitacaoLoja];ReadOnly[false];Entities[LGPD_SOLICITACAO_LOJA:IdLgpdSolicitacaoLoja];SubQueryInfo[];EdmEntityName[LGPD_SOLICITACAO_LOJA];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LgpdSolicitacaoLoja")]
	public class LgpdSolicitacaoLoja : Beltaro.Data.Entity {
		// Fields definition
		private string _CodigoFilial;
		/// <summary>
		/// The transfer and processing dates are nullable, so null means the date has not been set;
		/// the request date below is a plain DateTime and can never be null.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		private DateTime? _DataProcessamento;
		/// <summary>
		/// Until it is assigned, this holds DateTime.MinValue, the default for a non-nullable
		/// DateTime.
		/// </summary>
		private DateTime _DataSolicitacao;
		private string _Documento;
		/// <summary>
		/// Backing field for the primary key; it is 0 on a new instance until OnAfterAdd or a
		/// caller sets it.
		/// </summary>
		private int _IdLgpdSolicitacaoLoja;
		/// <summary>
		/// Nullable, unlike the document-type id below, which holds 0 when it is never assigned.
		/// </summary>
		private int? _IdLgpdStatusProcessamento;
		private int _IdLgpdTipoDocumento;
		private string _MsgResultadoLoja;
		/// <summary>
		/// Has three states: true, false and null.
		/// </summary>
		private bool? _SolicitacaoFinalizado;
		private string _TipoSolicitacao;
		/// <summary>
		/// Backing field for the temporary key; the getter of TemporaryIdLgpdSolicitacaoLoja fills
		/// it lazily from the real key.
		/// </summary>
		private int _TemporaryIdLgpdSolicitacaoLoja;
		/// <summary>
		/// One state-rule backing field per data property. Inside this class they are written only
		/// through the state-rule properties at the end, and they are not part of the serialized
		/// data.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _DataProcessamentoStateRule;
		private Beltaro.Tools.VisualStateRule _DataSolicitacaoStateRule;
		private Beltaro.Tools.VisualStateRule _DocumentoStateRule;
		private Beltaro.Tools.VisualStateRule _IdLgpdSolicitacaoLojaStateRule;
		private Beltaro.Tools.VisualStateRule _IdLgpdStatusProcessamentoStateRule;
		private Beltaro.Tools.VisualStateRule _IdLgpdTipoDocumentoStateRule;
		private Beltaro.Tools.VisualStateRule _MsgResultadoLojaStateRule;
		private Beltaro.Tools.VisualStateRule _SolicitacaoFinalizadoStateRule;
		private Beltaro.Tools.VisualStateRule _TipoSolicitacaoStateRule;

		// Properties Edm definition
		[Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.CODIGO_FILIAL]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.CODIGO_FILIAL")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false), BeltaroStringLength(6)]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public string CodigoFilial {
			get { return _CodigoFilial; }
			// CodigoFilial is required and capped at 6 characters by its attributes. String
			// inequality is ordinal and case-sensitive, so changing "ab" to "AB" counts as a
			// change, and so does changing null to an empty string.
			set {
				// Assigning the current value returns early, with no validation and no
				// notifications, so re-applying loaded values raises no events.
				if (_CodigoFilial != value) {
					// Validation runs before the changing notification, while the field still
					// holds the old value.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					// The write sits between the changing and changed notifications, so listeners
					// to the first see the old value and listeners to the second see the new one.
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		/// <summary>
		/// Optional and nullable. The d format string shows only the date part, but the full
		/// DateTime, time of day included, is what gets stored.
		/// </summary>
		[Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DATA_PARA_TRANSFERENCIA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.DATA_PARA_TRANSFERENCIA")]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public DateTime? DataParaTransferencia {
			get { return _DataParaTransferencia; }
			set {
				// The lifted != treats two nulls as equal, so setting null on a null field does
				// nothing. Going from null to any date, or from a date back to null, runs
				// validation and both events.
				if (_DataParaTransferencia != value) {
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Same shape as DataParaTransferencia: optional, nullable, shown date-only, and with no
		/// required attribute.
		/// </summary>
		[Display(Name="Data Processamento", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(Name="DataProcessamento", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DATA_PROCESSAMENTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.DATA_PROCESSAMENTO")]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public DateTime? DataProcessamento {
			get { return _DataProcessamento; }
			set {
				if (_DataProcessamento != value) {
					ValidateProperty("DataProcessamento", value);
					RaiseDataMemberChanging("DataProcessamento");
					_DataProcessamento = value;
					RaiseDataMemberChanged("DataProcessamento");
				}
			}
		}
		/// <summary>
		/// A required, non-nullable date, so an unassigned value is DateTime.MinValue rather than
		/// null.
		/// </summary>
		[Display(Name="Data Solicitacao", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(IsRequired=true, Name="DataSolicitacao", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DATA_SOLICITACAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.DATA_SOLICITACAO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public DateTime DataSolicitacao {
			get { return _DataSolicitacao; }
			set {
				// DateTime equality compares ticks only and ignores Kind. Replacing a local time
				// with a UTC value that has the same ticks is therefore treated as unchanged and
				// raises nothing.
				if (_DataSolicitacao != value) {
					ValidateProperty("DataSolicitacao", value);
					RaiseDataMemberChanging("DataSolicitacao");
					_DataSolicitacao = value;
					RaiseDataMemberChanged("DataSolicitacao");
				}
			}
		}
		/// <summary>
		/// Capped at 200 characters by BeltaroStringLength.
		/// </summary>
		[Display(Name="Documento", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(IsRequired=true, Name="Documento", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DOCUMENTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.DOCUMENTO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false), BeltaroStringLength(200)]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public string Documento {
			get { return _Documento; }
			set {
				if (_Documento != value) {
					ValidateProperty("Documento", value);
					RaiseDataMemberChanging("Documento");
					_Documento = value;
					RaiseDataMemberChanged("Documento");
				}
			}
		}
		/// <summary>
		/// This is the only key property: it carries Key, and its FunctionalPoint string marks it
		/// as an automatic sequence. Its Display Order of 8 is shared with the temporary key, which
		/// is hidden from generated fields.
		/// </summary>
		[Display(Name="Id Lgpd Solicitacao Loja", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(IsRequired=true, Name="IdLgpdSolicitacaoLoja", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false), Key, XmlAttribute]
		[Editable(true), RoundtripOriginal]
		public int IdLgpdSolicitacaoLoja {
			get { return _IdLgpdSolicitacaoLoja; }
			set {
				// Changing the key goes through the same validate-and-notify path as any other
				// column, and that includes the assignment made in OnAfterAdd.
				if (_IdLgpdSolicitacaoLoja != value) {
					ValidateProperty("IdLgpdSolicitacaoLoja", value);
					RaiseDataMemberChanging("IdLgpdSolicitacaoLoja");
					_IdLgpdSolicitacaoLoja = value;
					RaiseDataMemberChanged("IdLgpdSolicitacaoLoja");
				}
			}
		}
		/// <summary>
		/// An optional status id with no required attribute; null is a separate state from 0.
		/// </summary>
		[Display(Name="Id Lgpd Status Processamento", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(Name="IdLgpdStatusProcessamento", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.ID_LGPD_STATUS_PROCESSAMENTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.ID_LGPD_STATUS_PROCESSAMENTO")]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public int? IdLgpdStatusProcessamento {
			get { return _IdLgpdStatusProcessamento; }
			set {
				// The lifted comparison counts null versus 0 as a change, so setting 0 on a null
				// status raises both notifications.
				if (_IdLgpdStatusProcessamento != value) {
					ValidateProperty("IdLgpdStatusProcessamento", value);
					RaiseDataMemberChanging("IdLgpdStatusProcessamento");
					_IdLgpdStatusProcessamento = value;
					RaiseDataMemberChanged("IdLgpdStatusProcessamento");
				}
			}
		}
		/// <summary>
		/// Required and non-nullable, so an instance that never sets it holds 0.
		/// </summary>
		[Display(Name="Id Lgpd Tipo Documento", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(IsRequired=true, Name="IdLgpdTipoDocumento", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.ID_LGPD_TIPO_DOCUMENTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.ID_LGPD_TIPO_DOCUMENTO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public int IdLgpdTipoDocumento {
			get { return _IdLgpdTipoDocumento; }
			set {
				if (_IdLgpdTipoDocumento != value) {
					ValidateProperty("IdLgpdTipoDocumento", value);
					RaiseDataMemberChanging("IdLgpdTipoDocumento");
					_IdLgpdTipoDocumento = value;
					RaiseDataMemberChanged("IdLgpdTipoDocumento");
				}
			}
		}
		/// <summary>
		/// It has no length attribute and Precision 0:0 and uses an EditBox editor, so unlike the
		/// other strings it has no size cap in this class.
		/// </summary>
		[Display(Name="Msg Resultado Loja", Description="", Order=11, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(Name="MsgResultadoLoja", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.MSG_RESULTADO_LOJA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.MSG_RESULTADO_LOJA")]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public string MsgResultadoLoja {
			get { return _MsgResultadoLoja; }
			set {
				if (_MsgResultadoLoja != value) {
					ValidateProperty("MsgResultadoLoja", value);
					RaiseDataMemberChanging("MsgResultadoLoja");
					_MsgResultadoLoja = value;
					RaiseDataMemberChanged("MsgResultadoLoja");
				}
			}
		}
		/// <summary>
		/// A nullable flag edited through a CheckBox; nothing in this class turns null into false.
		/// </summary>
		[Display(Name="Solicitacao Finalizado", Description="", Order=12, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(Name="SolicitacaoFinalizado", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.SOLICITACAO_FINALIZADO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.SOLICITACAO_FINALIZADO")]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public bool? SolicitacaoFinalizado {
			get { return _SolicitacaoFinalizado; }
			set {
				// For bool? all three values are distinct: going from null to false is a change,
				// and so is going from false to null.
				if (_SolicitacaoFinalizado != value) {
					ValidateProperty("SolicitacaoFinalizado", value);
					RaiseDataMemberChanging("SolicitacaoFinalizado");
					_SolicitacaoFinalizado = value;
					RaiseDataMemberChanged("SolicitacaoFinalizado");
				}
			}
		}
		/// <summary>
		/// Limited to a single character by BeltaroStringLength(1).
		/// </summary>
		[Display(Name="Tipo Solicitacao", Description="", Order=13, AutoGenerateField=true, GroupName="")]
		[DataMemberAttribute(IsRequired=true, Name="TipoSolicitacao", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.TIPO_SOLICITACAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LGPD_SOLICITACAO_LOJA.TIPO_SOLICITACAO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false), BeltaroStringLength(1)]
		[Editable(true), RoundtripOriginal, XmlAttribute]
		public string TipoSolicitacao {
			get { return _TipoSolicitacao; }
			set {
				if (_TipoSolicitacao != value) {
					ValidateProperty("TipoSolicitacao", value);
					RaiseDataMemberChanging("TipoSolicitacao");
					_TipoSolicitacao = value;
					RaiseDataMemberChanged("TipoSolicitacao");
				}
			}
		}
	
		/// <summary>
		/// Serialized under the data-member name EntityKeyLocalRelation rather than under its
		/// property name, and hidden from generated fields by AutoGenerateField=false. The class
		/// attribute names IdLgpdSolicitacaoLoja as the temporary key it tracks.
		/// </summary>
		[DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Display(Name="Id Lgpd Solicitacao Loja (Tmp)", Description="Temporary Key", Order=8, AutoGenerateField=false, GroupName="")]
		[Editable(true), XmlAttribute]
		public int TemporaryIdLgpdSolicitacaoLoja {
			get {
				// When the cached value passes the IsNullOrEmpty check, the getter copies the
				// current key into it. Once it holds a value that the check does not treat as
				// empty, later key changes no longer reach it. Example: read it while the key is
				// 17, then set the key to 42, and this getter still returns 17.
				if (_TemporaryIdLgpdSolicitacaoLoja.IsNullOrEmpty()) { _TemporaryIdLgpdSolicitacaoLoja=_IdLgpdSolicitacaoLoja; }
				return _TemporaryIdLgpdSolicitacaoLoja;
			}
			// Unlike the data properties, this setter validates nothing and raises no
			// notification.
			set { if (_TemporaryIdLgpdSolicitacaoLoja != value) _TemporaryIdLgpdSolicitacaoLoja=value; }
		}	
		#region CreateMetaDataMaps
		
		/// <summary>
		/// Extends the base metadata list rather than replacing it. It finds or creates the entry
		/// for the set POS9502.LGPD_SOLICITACAO_LOJA, appends one property map per data property
		/// (eleven in all), and returns that same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			
			// Starts from the list built by the base class, so any entries the base provides are
			// kept and returned.
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			
			// FirstOrDefault yields null when the base list has no entry for this set, and takes
			// the first one when there are several.
			EdmEntityMetaData metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LGPD_SOLICITACAO_LOJA").FirstOrDefault();
			if (metaData == null) {
				// A new entry is bound to the EDM type LGPD_SOLICITACAO_LOJA with CheckExistence
				// off. It is added to the list, so the returned list always contains this set.
				metaData = new EdmEntityMetaData 
					{ 
						CheckExistence=false, 
						EdmEntityType=typeof(Beltaro.POS9502.EDM.LGPD_SOLICITACAO_LOJA), 
						QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA"
					};
				metaDataList.Add(metaData);
			}
			// Each map pairs a Source string, which is a property name of this class, with a
			// Target string, which is the column name also found in that property's EdmKey and
			// FilterDataKey attributes.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Documento", Target="DOCUMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="CodigoFilial", Target="CODIGO_FILIAL", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="DataSolicitacao", Target="DATA_SOLICITACAO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="TipoSolicitacao", Target="TIPO_SOLICITACAO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="DataProcessamento", Target="DATA_PROCESSAMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="MsgResultadoLoja", Target="MSG_RESULTADO_LOJA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="IdLgpdTipoDocumento", Target="ID_LGPD_TIPO_DOCUMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="SolicitacaoFinalizado", Target="SOLICITACAO_FINALIZADO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			// The only map with IsKey set, which matches the Key attribute and the class's
			// PrimaryKeys. It is also the only map that sets TargetKeyName.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="IdLgpdSolicitacaoLoja", Target="ID_LGPD_SOLICITACAO_LOJA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			// IdLgpdStatusProcessamento and IdLgpdTipoDocumento are ids too, but both are mapped
			// with IsFK false, so no relation is declared for them here.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source="IdLgpdStatusProcessamento", Target="ID_LGPD_STATUS_PROCESSAMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LGPD_SOLICITACAO_LOJA", RelationPropertyName="LGPD_SOLICITACAO_LOJA"});
			return metaDataList;
		}
		
		#endregion CreateMetaDataMaps
		
		#region Helper method for entity metadata processing
		/// <summary>
		/// Assigns the key through the IdLgpdSolicitacaoLoja property, so the new key is validated
		/// and raises the usual notifications. A temporary key already fixed by an earlier read
		/// keeps its old value.
		/// </summary>
		public void OnAfterAdd() {
			// Takes the first four bytes of a fresh Guid as an Int32 and folds it to non-negative,
			// so a new row gets a key without a round trip to the database. Two Guids can share
			// their first four bytes, so the key is not guaranteed unique. Example: a value of -5
			// becomes 2147483643.
			this.IdLgpdSolicitacaoLoja = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
		}
		/// <summary>
		/// The body is empty, so a delete runs no per-entity step from this class.
		/// </summary>
		public void OnBeforeDelete() {
		}
		#endregion Helper method for entity metadata processing
		
		#region Business Context Control
		/// <summary>
		/// Always returns null, and is excluded from both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl {
			get { 
				return null;
			}
		}
		#endregion Business Context Control
		
		#region Entity State Extension
		
		/// <summary>
		/// Each state-rule property raises RaisePropertyChanged instead of the data-member
		/// notifications and skips validation. Because of IgnoreDataMember and XmlIgnore, display
		/// state set on one instance is not carried into a serialized copy.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule {
			get { return _CodigoFilialStateRule; }
			set {
				// Reassigning the same rule returns early and raises nothing.
				if (_CodigoFilialStateRule != value) {
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
			get { return _DataParaTransferenciaStateRule; }
			set {
				if (_DataParaTransferenciaStateRule != value) {
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataProcessamentoStateRule {
			get { return _DataProcessamentoStateRule; }
			set {
				if (_DataProcessamentoStateRule != value) {
					_DataProcessamentoStateRule = value;
					RaisePropertyChanged("DataProcessamentoStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataSolicitacaoStateRule {
			get { return _DataSolicitacaoStateRule; }
			set {
				if (_DataSolicitacaoStateRule != value) {
					_DataSolicitacaoStateRule = value;
					RaisePropertyChanged("DataSolicitacaoStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule DocumentoStateRule {
			get { return _DocumentoStateRule; }
			set {
				if (_DocumentoStateRule != value) {
					_DocumentoStateRule = value;
					RaisePropertyChanged("DocumentoStateRule");
				}
			}
		}
		/// <summary>
		/// This holds state for the key field only; setting it touches neither the key nor the
		/// temporary key.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdLgpdSolicitacaoLojaStateRule {
			get { return _IdLgpdSolicitacaoLojaStateRule; }
			set {
				if (_IdLgpdSolicitacaoLojaStateRule != value) {
					_IdLgpdSolicitacaoLojaStateRule = value;
					RaisePropertyChanged("IdLgpdSolicitacaoLojaStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdLgpdStatusProcessamentoStateRule {
			get { return _IdLgpdStatusProcessamentoStateRule; }
			set {
				if (_IdLgpdStatusProcessamentoStateRule != value) {
					_IdLgpdStatusProcessamentoStateRule = value;
					RaisePropertyChanged("IdLgpdStatusProcessamentoStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdLgpdTipoDocumentoStateRule {
			get { return _IdLgpdTipoDocumentoStateRule; }
			set {
				if (_IdLgpdTipoDocumentoStateRule != value) {
					_IdLgpdTipoDocumentoStateRule = value;
					RaisePropertyChanged("IdLgpdTipoDocumentoStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule MsgResultadoLojaStateRule {
			get { return _MsgResultadoLojaStateRule; }
			set {
				if (_MsgResultadoLojaStateRule != value) {
					_MsgResultadoLojaStateRule = value;
					RaisePropertyChanged("MsgResultadoLojaStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule SolicitacaoFinalizadoStateRule {
			get { return _SolicitacaoFinalizadoStateRule; }
			set {
				if (_SolicitacaoFinalizadoStateRule != value) {
					_SolicitacaoFinalizadoStateRule = value;
					RaisePropertyChanged("SolicitacaoFinalizadoStateRule");
				}
			}
		}
		/// <summary>
		/// The eleventh state-rule property, giving one for each data property, in the same
		/// alphabetical order as the backing fields.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule TipoSolicitacaoStateRule {
			get { return _TipoSolicitacaoStateRule; }
			set {
				if (_TipoSolicitacaoStateRule != value) {
					_TipoSolicitacaoStateRule = value;
					RaisePropertyChanged("TipoSolicitacaoStateRule");
				}
			}
		}
		#endregion Entity State Extension
	}
}
