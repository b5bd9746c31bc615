/*
 * Represents one row of the LOJA_MOTIVO_CANC_CONSERTO table as a serializable entity, with one
 * property per stored column plus two computed strings that link each row to replication
 * repository records. Column setters validate and raise the data-member changing and changed
 * events, but only when the value really changes. The parallel state-rule properties carry screen
 * state outside serialization. CreateMetaDataMaps tells the base entity how the four stored
 * properties map to EDM columns. OnSearching narrows an export query to rows registered in
 * LJ_ETL_REPOSITORIO for a requested version and time, unless a full load is requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto
{
	/// <summary>
	/// The publication view is declared not updatable and is keyed on MOTIVO_CANCELAMENTO, and the
	/// FunctionalPoint string ties the class to the EDM entity LOJA_MOTIVO_CANC_CONSERTO.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaMotivoCancConsertoDomainService:LxStatusRegistro];CompositionHierarchy[LojaMotivoCancConserto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_MOTIVO_CANC_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="LOJA_MOTIVO_CANC_CONSERTO.MOTIVO_CANCELAMENTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[DataContract(Name="LojaMotivoCancConserto", IsReference=false)]
	public class LojaMotivoCancConserto : Entity
	{
		/// <summary>
		/// Nullable backing field, so null means no transfer date is set, which the metadata's
		/// IsNull[true] also allows.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVO_CANC_CONSERTO.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CANC_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The inequality guard means that assigning the current value skips validation and
				// raises no events; for this nullable date, null equals only null.
				if ((_DataParaTransferencia != value))
				{
					// Validation runs before any notification or assignment, so if it throws, the
					// field keeps its old value and neither change event fires.
					ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		private string _DescMotivo;
		/// <summary>
		/// Required and limited to 40 characters, matching Precision[40:0] in the metadata.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescMotivo", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVO_CANC_CONSERTO.DESC_MOTIVO")]
		[Editable(true)]
		[Display(Name="Desc Motivo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CANC_CONSERTO.DESC_MOTIVO]")]
		public string DescMotivo
		{
			get
			{
				return _DescMotivo;
			}
			set
			{
				// String inequality compares text, not references, so assigning equal text is a
				// no-op.
				if ((_DescMotivo != value))
				{
					// Same order as DataParaTransferencia: validate, announce the change, assign,
					// then announce completion.
					ValidateProperty("DescMotivo", value);
					this.RaiseDataMemberChanging("DescMotivo");
					_DescMotivo = value;
					this.RaiseDataMemberChanged("DescMotivo");
				}
			}
		}
		/// <summary>
		/// A plain bool can never be absent, and a new instance starts as false.
		/// </summary>
		private bool _Inativo;
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVO_CANC_CONSERTO.INATIVO")]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CANC_CONSERTO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if ((_Inativo != value))
				{
					ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Sole key column; as a byte it can only hold 0 to 255, and its metadata flags it with
		/// IsAutomaticSequency[true].
		/// </summary>
		private byte _MotivoCancelamento;
		[DataMember(IsRequired=true, Name="MotivoCancelamento", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVO_CANC_CONSERTO.MOTIVO_CANCELAMENTO")]
		[Editable(true)]
		[Display(Name="Motivo Cancelamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Key()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CANC_CONSERTO.MOTIVO_CANCELAMENTO]")]
		public byte MotivoCancelamento
		{
			get
			{
				return _MotivoCancelamento;
			}
			set
			{
				if ((_MotivoCancelamento != value))
				{
					ValidateProperty("MotivoCancelamento", value);
					this.RaiseDataMemberChanging("MotivoCancelamento");
					_MotivoCancelamento = value;
					this.RaiseDataMemberChanged("MotivoCancelamento");
				}
			}
		}
		/// <summary>
		/// This is not a table column: its EdmKey builds "MOTIVO_CANCELAMENTO=" plus the key as
		/// text, trimmed because StringConvert right-justifies numbers with leading spaces. For key
		/// 7 the value is MOTIVO_CANCELAMENTO=7, which OnSearching matches against the repository's
		/// FILTRO.
		/// </summary>
		private string _FiltroRep;
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"MOTIVO_CANCELAMENTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_CANC_CONSERTO.MOTIVO_CANCELAMENTO)).Trim()")]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MOTIVO_CANCELAMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_CANC_CONSERTO.MOTIVO_CANCELAMENTO)).Trim()]")]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				if ((_FiltroRep != value))
				{
					ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		/// <summary>
		/// Its EdmKey is the constant table name, which OnSearching matches against TABELA, so
		/// together with FiltroRep it selects the repository rows for this record.
		/// </summary>
		private string _TabelaRep;
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_MOTIVO_CANC_CONSERTO\"")]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_MOTIVO_CANC_CONSERTO']")]
		public string TabelaRep
		{
			get
			{
			    return _TabelaRep;
			}
			set
			{
				if ((_TabelaRep != value))
				{
					ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		/// <summary>
		/// Reuses the base list's entry for POS9531.LOJA_MOTIVO_CANC_CONSERTO when one exists, or
		/// else adds a new entry with CheckExistence off. Either way, the four column maps are then
		/// appended to that entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> edmEntityMetaDataList = base.CreateMetaDataMaps();
			 var edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO = edmEntityMetaDataList.Where(e => (e.QualifiedEntitySetName == "POS9531.LOJA_MOTIVO_CANC_CONSERTO")).FirstOrDefault();
			if ((edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO == null))
			{
				edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO = new EdmEntityMetaData()
				{
					 CheckExistence = false
					, EdmEntityType = typeof (Beltaro.POS9531.EDM.LOJA_MOTIVO_CANC_CONSERTO)
					, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CANC_CONSERTO"
				};
				edmEntityMetaDataList.Add(edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO);
			}
			// Only the four stored columns are mapped; FiltroRep and TabelaRep are computed in the
			// query and get no map.
			edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CANC_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CANC_CONSERTO"});
			edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescMotivo", Target = "DESC_MOTIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CANC_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CANC_CONSERTO"});
			// The only map with IsKey true, matching the Key attribute on MotivoCancelamento.
			edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CANC_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CANC_CONSERTO"});
			edmEntityMetaDataLOJA_MOTIVO_CANC_CONSERTO.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CANC_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CANC_CONSERTO"});
			return edmEntityMetaDataList;
		}

		/// <summary>
		/// Passes every notification straight to the base implementation.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		/// <summary>
		/// Rewrites the query through the ref parameter. With no Exporting entry, or with CARGA
		/// true, the query is left as given, a full load; otherwise it is cut down to the
		/// repository-registered rows.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaMotivoCancConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's own Context property, so the repository table
			// joined below comes from the same context as the entity query.
			var entityContext = (ExtendedPOS9531)searchDefinition.GetPropertyValue("Context"); 
			// A null searchList is treated as empty, and only the first entry named Exporting is
			// used.
			var eventList = ((searchList ?? new List<EntitySearch>()).Where(e=> e.EntityName == "Exporting")).FirstOrDefault();
			Boolean carga = false;
			int takeValue = 0;
			if (!eventList.IsNullOrEmpty())
			{
				// These casts fail unless the Exporting entry holds a bool under CARGA and an int
				// under PAGINACAO_TAKE.
				carga = (Boolean)eventList.GetExpressionValue("CARGA", 1);
				takeValue = (int)eventList.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			if ( !eventList.IsNullOrEmpty() &&  !carga)
			{
				// Both values are read only on the incremental path, so a full load does not need
				// DATA_HORA_CRIACAO or VERSAO.
				var dtHrLeituraRepositorio = (DateTime)eventList.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (String)eventList.GetExpressionValue("VERSAO", 1);

				// Example: with read time T and version V, a row survives only if a repository row
				// for this table, created at or before T with VERSAO V, has the same FILTRO and
				// TABELA. Because this is an inner join, a row with several such repository rows
				// is returned once per match.
				searchDefinition = (from entity0 in searchDefinition
				join entityA0 in entityContext.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LOJA_MOTIVO_CANC_CONSERTO" && entityA0.DATA_HORA_CRIACAO <=  dtHrLeituraRepositorio &&  entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
				on new { FiltroRep = entity0.FiltroRep,TabelaRep = entity0.TabelaRep} equals new { FiltroRep = entityA0.FILTRO,TabelaRep = entityA0.TABELA}
				select entity0);

			}
		}

		/// <summary>
		/// Add and delete hooks that do nothing for this entity.
		/// </summary>
		public void OnAfterAdd() { }
		public void OnBeforeDelete() { }

		/// <summary>
		/// Always null: this entity supplies no business context control, and the property is
		/// excluded from serialization.
		/// </summary>
		[IgnoreDataMember,XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// The state-rule properties are excluded from XML and data-contract serialization and
		/// raise plain PropertyChanged. They skip ValidateProperty and the changing/changed pair
		/// that the column properties use.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{   
				return _DataParaTransferenciaStateRule;  
			}
			set
			{ 
				// Assigning an equal rule raises no notification; a changed rule raises exactly
				// one.
				if(_DataParaTransferenciaStateRule != value ) 
				{ 
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Holds screen state for DescMotivo, with the same guard-then-notify pattern.
		/// </summary>
		private VisualStateRule _DescMotivoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescMotivoStateRule
		{
			get
			{   
				return _DescMotivoStateRule;  
			}
			set
			{ 
				if(_DescMotivoStateRule != value ) 
				{ 
					_DescMotivoStateRule = value;
					this.RaisePropertyChanged("DescMotivoStateRule");
				}
			}
		}
		/// <summary>
		/// Holds screen state for the Inativo check box.
		/// </summary>
		private VisualStateRule _InativoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get
			{   
				return _InativoStateRule;  
			}
			set
			{ 
				if(_InativoStateRule != value ) 
				{ 
					_InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		/// <summary>
		/// Holds screen state for the key field MotivoCancelamento.
		/// </summary>
		private VisualStateRule _MotivoCancelamentoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MotivoCancelamentoStateRule
		{
			get
			{   
				return _MotivoCancelamentoStateRule;  
			}
			set
			{ 
				if(_MotivoCancelamentoStateRule != value ) 
				{ 
					_MotivoCancelamentoStateRule = value;
					this.RaisePropertyChanged("MotivoCancelamentoStateRule");
				}
			}
		}
		/// <summary>
		/// Holds screen state for FiltroRep, a computed field whose metadata marks it not editable.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{   
				return _FiltroRepStateRule;  
			}
			set
			{ 
				if(_FiltroRepStateRule != value ) 
				{ 
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// Holds screen state for TabelaRep; like every state rule here, it is dropped when the
		/// entity is serialized.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{   
				return _TabelaRepStateRule;  
			}
			set
			{ 
				if(_TabelaRepStateRule != value ) 
				{ 
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
       }
}
