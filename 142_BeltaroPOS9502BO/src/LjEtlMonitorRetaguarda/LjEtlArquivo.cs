/*
 * Defines LjEtlArquivo, a serializable data entity for rows of the ETL.LJ_ETL_ARQUIVO entity set,
 * with the display name "Arquivos Pendentes", linked to a LjEtlMonitorRetaguarda through matching
 * DataInicial and DataFinal values. Each data property setter runs a fixed sequence: equality
 * check, ValidateProperty, changing event, field write, then changed event. The visual-state-rule
 * and navigation properties only store the value and call RaisePropertyChanged. CreateMetaDataMaps
 * maps four properties to columns, and KpiPendente drives the derived text KpiPendenteKpiInfo
 * through one static KpiStatus instance shared by every entity. OnAfterAdd assigns a generated
 * non-negative key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Validation;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Xml.XPath;
using Beltaro.Business.Tools;
using System.Data.Objects;
using Beltaro.POS9502.BO.LjEtlMonitorRetaguarda;


namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
	/// <summary>
	/// The FunctionalPoint string names IdEtlArquivo both as the temporary key and as the key of
	/// LJ_ETL_ARQUIVO. The TemporaryIdEtlArquivo property and the Key attribute on IdEtlArquivo
	/// must stay in step with it if the key property is renamed.
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Arquivos Pendentes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[Select 1 From LJ_ETL_ARQUIVO as #Alias# ];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjEtlArquivo")]
	public class LjEtlArquivo : Beltaro.Data.Entity
	{
		#region Fields

		/// <summary>
		/// Backing fields are written only through their property setters in this class, so
		/// validation and change events run for each real change. OnAfterAdd also goes through the
		/// IdEtlArquivo setter rather than writing the field.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// Nullable, like _DataInicial, because these two values are the keys of the association to
		/// the parent LjEtlMonitorRetaguarda and may be unset.
		/// </summary>
		private DateTime? _DataFinal;
		private DateTime _DataFinalCriacao;
		private DateTime _DataHoraCriacao;
		private DateTime? _DataInicial;
		private DateTime _DataInicialCriacao;
		private string _DescEtlTipo;
		private string _Filial;
		private int _IdEtlArquivo;
		private short _IdEtlTipo;
		/// <summary>
		/// Numeric KPI input; its change triggers recomputation of _KpiPendenteKpiInfo in
		/// OnPropertyChanged.
		/// </summary>
		private int _KpiPendente;
		private int _QtdeArquivos;
		/// <summary>
		/// Derived text, overwritten by CalculateKpiPendenteKpiInfo whenever KpiPendente raises a
		/// change notification, so a value set directly does not survive the next KpiPendente
		/// change.
		/// </summary>
		private string _KpiPendenteKpiInfo;
		/// <summary>
		/// Separate copy of the key, filled lazily from _IdEtlArquivo by the TemporaryIdEtlArquivo
		/// getter.
		/// </summary>
		private int _TemporaryIdEtlArquivo;
		private LjEtlMonitorRetaguarda _LjEtlMonitorRetaguarda;

		#endregion

		#region fields of visual state rule

		/// <summary>
		/// Per-property visual state rules start as null and are excluded from XML and
		/// data-contract serialization by their property attributes.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule = null;
		private VisualStateRule _DataFinalStateRule = null;
		private VisualStateRule _DataFinalCriacaoStateRule = null;
		private VisualStateRule _DataHoraCriacaoStateRule = null;
		private VisualStateRule _DataInicialStateRule = null;
		private VisualStateRule _DataInicialCriacaoStateRule = null;
		private VisualStateRule _DescEtlTipoStateRule = null;
		private VisualStateRule _FilialStateRule = null;
		private VisualStateRule _IdEtlArquivoStateRule = null;
		private VisualStateRule _IdEtlTipoStateRule = null;
		private VisualStateRule _KpiPendenteStateRule = null;
		private VisualStateRule _QtdeArquivosStateRule = null;
		private VisualStateRule _KpiPendenteKpiInfoStateRule = null;
	
		#endregion
	
		#region properties

		/// <summary>
		/// Setter pattern shared by all data properties: assigning an equal value does nothing;
		/// otherwise ValidateProperty runs before any event, so if it throws, the field and both
		/// events are skipped. Only after validation do the changing event, the write and the
		/// changed event follow, in that order.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
						
					RaiseDataMemberChanging("CodigoFilial");
						
					
					_CodigoFilial = value;
					
					RaiseDataMemberChanged("CodigoFilial");
					
				}
			}
		}
	
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DataFinal", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Final", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime? DataFinal
		{
			get { return _DataFinal; }
			set
			{
				if (_DataFinal != value)
				{
					ValidateProperty("DataFinal", value);
						
					RaiseDataMemberChanging("DataFinal");
						
					
					_DataFinal = value;
					
					RaiseDataMemberChanged("DataFinal");
					
				}
			}
		}
	
		/// <summary>
		/// The filter key text names DateTime.Now as a string inside the metadata; nothing in this
		/// class evaluates it. This property is not mapped in CreateMetaDataMaps.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DataFinalCriacao", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[DateTime.Now]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Final Criação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime DataFinalCriacao
		{
			get { return _DataFinalCriacao; }
			set
			{
				if (_DataFinalCriacao != value)
				{
					ValidateProperty("DataFinalCriacao", value);
						
					RaiseDataMemberChanging("DataFinalCriacao");
						
					
					_DataFinalCriacao = value;
					
					RaiseDataMemberChanged("DataFinalCriacao");
					
				}
			}
		}
	
		/// <summary>
		/// One of the four properties mapped to a column in CreateMetaDataMaps, to
		/// DATA_HORA_CRIACAO.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Hora Criação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime DataHoraCriacao
		{
			get { return _DataHoraCriacao; }
			set
			{
				if (_DataHoraCriacao != value)
				{
					ValidateProperty("DataHoraCriacao", value);
						
					RaiseDataMemberChanging("DataHoraCriacao");
						
					
					_DataHoraCriacao = value;
					
					RaiseDataMemberChanged("DataHoraCriacao");
					
				}
			}
		}
	
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DataInicial", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Inicial", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime? DataInicial
		{
			get { return _DataInicial; }
			set
			{
				if (_DataInicial != value)
				{
					ValidateProperty("DataInicial", value);
						
					RaiseDataMemberChanging("DataInicial");
						
					
					_DataInicial = value;
					
					RaiseDataMemberChanged("DataInicial");
					
				}
			}
		}
	
		/// <summary>
		/// Counterpart of DataFinalCriacao, with the same metadata shape; it is also left unmapped
		/// in CreateMetaDataMaps.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DataInicialCriacao", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[DateTime.Now]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Inicial Criação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public DateTime DataInicialCriacao
		{
			get { return _DataInicialCriacao; }
			set
			{
				if (_DataInicialCriacao != value)
				{
					ValidateProperty("DataInicialCriacao", value);
						
					RaiseDataMemberChanging("DataInicialCriacao");
						
					
					_DataInicialCriacao = value;
					
					RaiseDataMemberChanged("DataInicialCriacao");
					
				}
			}
		}
	
		/// <summary>
		/// Shares the display name "Tabela" with IdEtlTipo; its filter key reaches the description
		/// through the LJ_LX_ETL_TIPO relation rather than a column of this entity.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tabela", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		public string DescEtlTipo
		{
			get { return _DescEtlTipo; }
			set
			{
				if (_DescEtlTipo != value)
				{
					ValidateProperty("DescEtlTipo", value);
						
					RaiseDataMemberChanging("DescEtlTipo");
						
					
					_DescEtlTipo = value;
					
					RaiseDataMemberChanged("DescEtlTipo");
					
				}
			}
		}
	
		/// <summary>
		/// Its metadata names CodigoFilial as the connected field, and the filter key goes through
		/// LOJAS_VAREJO; the string length limit here is 25, against 6 for CodigoFilial.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LOJAS_VAREJO.FILIAL]")]
		public string Filial
		{
			get { return _Filial; }
			set
			{
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
						
					RaiseDataMemberChanging("Filial");
						
					
					_Filial = value;
					
					RaiseDataMemberChanged("Filial");
					
				}
			}
		}
	
		/// <summary>
		/// The entity key; CreateMetaDataMaps maps it with IsKey true, the only mapping so marked.
		/// Its metadata flags automatic sequencing, and OnAfterAdd supplies a value through this
		/// setter.
		/// </summary>
		[Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
		public int IdEtlArquivo
		{
			get { return _IdEtlArquivo; }
			set
			{
				if (_IdEtlArquivo != value)
				{
					ValidateProperty("IdEtlArquivo", value);
						
					RaiseDataMemberChanging("IdEtlArquivo");
						
					
					_IdEtlArquivo = value;
					
					RaiseDataMemberChanged("IdEtlArquivo");
					
				}
			}
		}
	
		/// <summary>
		/// Stored as short; mapped to ID_ETL_TIPO in CreateMetaDataMaps alongside the key.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tabela", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
		public short IdEtlTipo
		{
			get { return _IdEtlTipo; }
			set
			{
				if (_IdEtlTipo != value)
				{
					ValidateProperty("IdEtlTipo", value);
						
					RaiseDataMemberChanging("IdEtlTipo");
						
					
					_IdEtlTipo = value;
					
					RaiseDataMemberChanged("IdEtlTipo");
					
				}
			}
		}
	
		/// <summary>
		/// Its metadata names the KpiStatus KPI, the same type GetKpiPendenteKPI instantiates. A
		/// change notification for this property makes OnPropertyChanged refresh
		/// KpiPendenteKpiInfo.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "KpiPendente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[KpiStatus];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public int KpiPendente
		{
			get { return _KpiPendente; }
			set
			{
				if (_KpiPendente != value)
				{
					ValidateProperty("KpiPendente", value);
						
					RaiseDataMemberChanging("KpiPendente");
						
					
					_KpiPendente = value;
					
					RaiseDataMemberChanged("KpiPendente");
					
				}
			}
		}
	
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "QtdeArquivos", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Qtde Arquivos", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
		public int QtdeArquivos
		{
			get { return _QtdeArquivos; }
			set
			{
				if (_QtdeArquivos != value)
				{
					ValidateProperty("QtdeArquivos", value);
						
					RaiseDataMemberChanging("QtdeArquivos");
						
					
					_QtdeArquivos = value;
					
					RaiseDataMemberChanged("QtdeArquivos");
					
				}
			}
		}
	
		/// <summary>
		/// Its metadata ties this text to KpiPendente through KpiRelatedAttribute; its value comes
		/// from GetKpiForKpiPendente.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "KpiPendenteKpiInfo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[KpiPendente];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public string KpiPendenteKpiInfo
		{
			get { return _KpiPendenteKpiInfo; }
			set
			{
				if (_KpiPendenteKpiInfo != value)
				{
					ValidateProperty("KpiPendenteKpiInfo", value);
						
					RaiseDataMemberChanging("KpiPendenteKpiInfo");
						
					
					_KpiPendenteKpiInfo = value;
					
					RaiseDataMemberChanged("KpiPendenteKpiInfo");
					
				}
			}
		}
	
		[XmlAttribute()]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdEtlArquivo
		{
			get
			{
				// When the extension reports the temporary value as empty, the current key is
				// copied in. After a non-empty copy, later changes to IdEtlArquivo no longer reach
				// this value unless it is set directly.
				if (_TemporaryIdEtlArquivo.IsNullOrEmpty())
				{
					_TemporaryIdEtlArquivo = _IdEtlArquivo;
				}
				return _TemporaryIdEtlArquivo;
			}
			set
			{
				if (_TemporaryIdEtlArquivo != value)
				{
					_TemporaryIdEtlArquivo = value;
				}
			}
		}
	
		/// <summary>
		/// Navigation to the parent monitor, joined on DataInicial and DataFinal on both sides. It
		/// is marked XmlIgnore and SoapIgnore but still a DataMember, and Include asks for it to
		/// travel with the entity.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "LjEtlMonitorRetaguarda", EmitDefaultValue = true)]
		[SoapIgnore()]
		[Association("FK_LjEtlMonitorRetaguarda_LjEtlArquivo", "DataInicial,DataFinal", "DataInicial,DataFinal", IsForeignKey = true)]
		public LjEtlMonitorRetaguarda LjEtlMonitorRetaguarda
		{
			get { return _LjEtlMonitorRetaguarda; }
			set
			{
				// Reference comparison only; no validation and no DataMember events, just a plain
				// property change notification.
				if (_LjEtlMonitorRetaguarda != value)
				{
					_LjEtlMonitorRetaguarda = value;
					RaisePropertyChanged("LjEtlMonitorRetaguarda");
				}
			}
		}
	
		#endregion
	
		/// <summary>
		/// Starts from the base list and looks for an entry named ETL.LJ_ETL_ARQUIVO. If the base
		/// supplied none, a new one is built with CheckExistence false and the LJ_ETL_ARQUIVO EDM
		/// type, then appended. The four property maps are then added to whichever entry was found
		/// or made.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
	
			EdmEntityMetaData edmEntityMetaData = maps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new EdmEntityMetaData();
				edmEntityMetaData.CheckExistence = false;
				edmEntityMetaData.EdmEntityType = typeof(LJ_ETL_ARQUIVO);
				edmEntityMetaData.QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO";
				maps.Add(edmEntityMetaData);
			}		
			// Only IdEtlTipo, IdEtlArquivo, CodigoFilial and DataHoraCriacao get column maps.
			// CodigoFilial maps to CODIGO_FILIAL_FK but is flagged IsFK false; the dates,
			// descriptions and KPI fields have no map here.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCriacao", Target = "DATA_HORA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
	
			return maps;
		}
	
		
		/// <summary>
		/// Refreshes the shared KPI through KpiManager, then picks the range that contains the
		/// current KpiPendente. For example, if KpiPendente is 1 and a range covering 1 exists, its
		/// Description is returned; with no matching range the result is an empty string, never
		/// null from this method.
		/// </summary>
		public string GetKpiForKpiPendente()
		{
			KpiManager.UpdateKpiInfo(GetKpiPendenteKPI());
			// GetKpiPendenteKPI returns the same cached instance as the call above, so the lookup
			// sees the KpiInfo just updated.
			KpiRangeItem rangeItem = GetKpiPendenteKPI().GetRangeByValue(this.KpiPendente);
			if (!rangeItem.IsNull())
			{
				return rangeItem.Description;
			}
			return string.Empty;
		}
		
		/// <summary>
		/// Writes through the property setter, so the computed text is validated and raises its own
		/// changing and changed events.
		/// </summary>
		public void CalculateKpiPendenteKpiInfo()
		{
			this.KpiPendenteKpiInfo = this.GetKpiForKpiPendente();
		}
		
		/// <summary>
		/// The base handler runs first so other listeners see the change before the KPI text is
		/// recomputed.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// Wrapping both sides in commas forces an exact name match. For example,
			// "KpiPendenteKpiInfo" becomes ",KpiPendenteKpiInfo,", which is not found in
			// ",KpiPendente,", so setting the derived text does not trigger another recomputation.
			// More trigger names can be added to the comma list.
			if (",KpiPendente,".IndexOf("," + e.PropertyName + ",") >= 0)
			{
				this.CalculateKpiPendenteKpiInfo();
			}
		}
		/// <summary>
		/// Overwrites any key already present, and the write goes through the IdEtlArquivo setter,
		/// so validation and change events apply to the generated value.
		/// </summary>
		public void OnAfterAdd()
		{
			// Builds an identifier from the first four bytes of a new Guid read as an Int32, then
			// masks off its sign bit so it is not negative. Uniqueness is not guaranteed; two
			// Guids can share those four bytes.
			this.IdEtlArquivo = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		/// <summary>
		/// Empty: deleting this entity runs no extra step here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
	
		/// <summary>
		/// Excluded from serialization; the getter always returns null, so callers get no business
		/// context from this entity.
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
	
		#region VisualStateRule

		/// <summary>
		/// Each state rule setter stores the new rule only when the reference differs and then
		/// raises a change notification named after the rule property, not the data property it
		/// styles.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					this._CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataFinalStateRule
		{
			get
			{
				return _DataFinalStateRule;
			}
			set
			{
				if (_DataFinalStateRule != value)
				{
					this._DataFinalStateRule = value;
					RaisePropertyChanged("DataFinalStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataFinalCriacaoStateRule
		{
			get
			{
				return _DataFinalCriacaoStateRule;
			}
			set
			{
				if (_DataFinalCriacaoStateRule != value)
				{
					this._DataFinalCriacaoStateRule = value;
					RaisePropertyChanged("DataFinalCriacaoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataHoraCriacaoStateRule
		{
			get
			{
				return _DataHoraCriacaoStateRule;
			}
			set
			{
				if (_DataHoraCriacaoStateRule != value)
				{
					this._DataHoraCriacaoStateRule = value;
					RaisePropertyChanged("DataHoraCriacaoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataInicialStateRule
		{
			get
			{
				return _DataInicialStateRule;
			}
			set
			{
				if (_DataInicialStateRule != value)
				{
					this._DataInicialStateRule = value;
					RaisePropertyChanged("DataInicialStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataInicialCriacaoStateRule
		{
			get
			{
				return _DataInicialCriacaoStateRule;
			}
			set
			{
				if (_DataInicialCriacaoStateRule != value)
				{
					this._DataInicialCriacaoStateRule = value;
					RaisePropertyChanged("DataInicialCriacaoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescEtlTipoStateRule
		{
			get
			{
				return _DescEtlTipoStateRule;
			}
			set
			{
				if (_DescEtlTipoStateRule != value)
				{
					this._DescEtlTipoStateRule = value;
					RaisePropertyChanged("DescEtlTipoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					this._FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdEtlArquivoStateRule
		{
			get
			{
				return _IdEtlArquivoStateRule;
			}
			set
			{
				if (_IdEtlArquivoStateRule != value)
				{
					this._IdEtlArquivoStateRule = value;
					RaisePropertyChanged("IdEtlArquivoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdEtlTipoStateRule
		{
			get
			{
				return _IdEtlTipoStateRule;
			}
			set
			{
				if (_IdEtlTipoStateRule != value)
				{
					this._IdEtlTipoStateRule = value;
					RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule KpiPendenteStateRule
		{
			get
			{
				return _KpiPendenteStateRule;
			}
			set
			{
				if (_KpiPendenteStateRule != value)
				{
					this._KpiPendenteStateRule = value;
					RaisePropertyChanged("KpiPendenteStateRule");
				}
			}
		}
		
		/// <summary>
		/// Static, so one KpiInfo is shared by every LjEtlArquivo instance and by every call of
		/// GetKpiForKpiPendente.
		/// </summary>
		private static KpiInfo _KpiPendenteKPI;
		/// <summary>
		/// Creates the KpiStatus instance on the first call and returns that cached object
		/// afterwards; updates made through KpiManager therefore affect all entities.
		/// </summary>
		public static KpiInfo GetKpiPendenteKPI()
		{
			if (_KpiPendenteKPI == null)
			{
				_KpiPendenteKPI = new Beltaro.POS9502.BO.KPIs.KpiStatus();
			}
			return _KpiPendenteKPI;
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeArquivosStateRule
		{
			get
			{
				return _QtdeArquivosStateRule;
			}
			set
			{
				if (_QtdeArquivosStateRule != value)
				{
					this._QtdeArquivosStateRule = value;
					RaisePropertyChanged("QtdeArquivosStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule KpiPendenteKpiInfoStateRule
		{
			get
			{
				return _KpiPendenteKpiInfoStateRule;
			}
			set
			{
				if (_KpiPendenteKpiInfoStateRule != value)
				{
					this._KpiPendenteKpiInfoStateRule = value;
					RaisePropertyChanged("KpiPendenteKpiInfoStateRule");
				}
			}
		}
		
		#endregion
	}
}
