/*
 * Represents one row of the LJ_ETL_PROCESSO table as a serializable entity whose foreign key
 * IdEtlArquivo ties it to a parent LjEtlArquivo. Each mapped property setter calls
 * ValidateProperty and raises changing and changed notices around the field write, while the
 * navigation and visual-state properties raise only RaisePropertyChanged. CreateMetaDataMaps pairs
 * every mapped property with its column for the EDM layer. OnAfterAdd gives a newly added record a
 * random non-negative key, which TemporaryIdEtlProcesso copies on first read while it is still
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;



namespace Beltaro.POS9502.BO.LjEtlArquivos
{
	/// <summary>
	/// The SubQueryInfo in the FunctionalPoint string picks out processes whose ID_ETL_ARQUIVO
	/// equals the parent row's ID_ETL_ARQUIVO; this is the same link that the LjEtlArquivo
	/// association expresses through IdEtlArquivo.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjEtlProcesso")]
	[BeltaroPublicationView(PrimaryKeys="LJ_ETL_PROCESSO.ID_ETL_PROCESSO", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Processo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From LJ_ETL_PROCESSO as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_PROCESSO];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]")]
	public class LjEtlProcesso : Entity
	{
		#region Campos

		/// <summary>
		/// Backing fields for the mapped columns; only the property setters write them, so change
		/// notices fire for every edit made through the public surface.
		/// </summary>
		private int _CodRetorno;
		private string _CriticaProcesso;
		private DateTime _DataHoraProcesso;
		private int _IdEtlArquivo;
		private int _IdEtlProcesso;
		private int _TemporaryIdEtlProcesso;
		/// <summary>
		/// Parent reference; setting it does not touch _IdEtlArquivo, so the key and the reference
		/// must be kept in step by the caller.
		/// </summary>
		private LjEtlArquivo _LjEtlArquivo;
		/// <summary>
		/// Per-field display rules for the UI; they are neither serialized nor validated.
		/// </summary>
		private VisualStateRule _CodRetornoStateRule;
		private VisualStateRule _CriticaProcessoStateRule;
		private VisualStateRule _DataHoraProcessoStateRule;
		private VisualStateRule _IdEtlArquivoStateRule;
		private VisualStateRule _IdEtlProcessoStateRule;

		#endregion

		#region Propriedades Simples

		[DataMember(IsRequired=true, Name="CodRetorno", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Código Retorno", Description = "", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.COD_RETORNO" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO]")]
		public int CodRetorno
		{
			get
			{
				return _CodRetorno;
			}
			set
			{
				// The equality check makes assigning the current value a no-op, so no validation
				// or notification runs for it.
				if (_CodRetorno != value)
				{
					// Validation comes first, then the changing notice while the field still holds
					// the old value, then the write, then the changed notice, so listeners see the
					// old value before the update and the new one after it.
					ValidateProperty("CodRetorno", value);
					RaiseDataMemberChanging("CodRetorno");
					_CodRetorno = value;
					RaiseDataMemberChanged("CodRetorno");
				}
			}
		}

		[DataMember(Name="CriticaProcesso", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Critica Processo", Description = "", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.CRITICA_PROCESSO" )]
		
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO]")]
		public string CriticaProcesso
		{
			get
			{
				return _CriticaProcesso;
			}
			set
			{
				// String != compares contents, so assigning an equal string, or null over null,
				// raises nothing.
				if (_CriticaProcesso != value)
				{
					ValidateProperty("CriticaProcesso", value);
					RaiseDataMemberChanging("CriticaProcesso");
					_CriticaProcesso = value;
					RaiseDataMemberChanged("CriticaProcesso");
				}
			}
		}

		[DataMember(IsRequired=true, Name="DataHoraProcesso", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Data Hora Processo", Description = "", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.DATA_HORA_PROCESSO" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO]")]
		public DateTime DataHoraProcesso
		{
			get
			{
				return _DataHoraProcesso;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs only in Kind
				// counts as unchanged and is not stored.
				if (_DataHoraProcesso != value)
				{
					ValidateProperty("DataHoraProcesso", value);
					RaiseDataMemberChanging("DataHoraProcesso");
					_DataHoraProcesso = value;
					RaiseDataMemberChanged("DataHoraProcesso");
				}
			}
		}

		[DataMember(IsRequired=true, Name="IdEtlArquivo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo", Description = "", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.ID_ETL_ARQUIVO" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_ARQUIVO]")]
		public int IdEtlArquivo
		{
			get
			{
				return _IdEtlArquivo;
			}
			set
			{
				// This is the foreign key the LjEtlArquivo association joins on; FunctionalPoint
				// marks it as not editable in the UI, but the setter itself accepts any value.
				if (_IdEtlArquivo != value)
				{
					ValidateProperty("IdEtlArquivo", value);
					RaiseDataMemberChanging("IdEtlArquivo");
					_IdEtlArquivo = value;
					RaiseDataMemberChanged("IdEtlArquivo");
				}
			}
		}

		[DataMember(IsRequired=true, Name="IdEtlProcesso", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Etl Processo", Description = "", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.ID_ETL_PROCESSO" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[Key]
		
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO]")]
		public int IdEtlProcesso
		{
			get
			{
				return _IdEtlProcesso;
			}
			set
			{
				// This key is also what OnAfterAdd writes, so a newly added entity goes through
				// validation and notification here as well.
				if (_IdEtlProcesso != value)
				{
					ValidateProperty("IdEtlProcesso", value);
					RaiseDataMemberChanging("IdEtlProcesso");
					_IdEtlProcesso = value;
					RaiseDataMemberChanged("IdEtlProcesso");
				}
			}
		}

		#endregion
		
		#region Propriedades Temporárias

		/// <summary>
		/// This value is serialized under the name EntityKeyLocalRelation rather than under its
		/// property name.
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Etl Processo (Tmp)", Description = "Temporary Key", Order=5, AutoGenerateField=false, GroupName="", ResourceType = null)]
		
		[XmlAttribute]
		public int TemporaryIdEtlProcesso
		{
			get
			{
				// While the temporary key counts as empty, the getter copies the current real key
				// into it. After that it keeps the copied value even if IdEtlProcesso later
				// changes.
				if (_TemporaryIdEtlProcesso.IsNullOrEmpty())
				{
					_TemporaryIdEtlProcesso = _IdEtlProcesso;
				}
				return _TemporaryIdEtlProcesso;
			}
			set
			{
				// Unlike the mapped properties, this setter runs no validation and raises no
				// events.
				if (_TemporaryIdEtlProcesso != value)
				{
					_TemporaryIdEtlProcesso = value;
				}
			}
		}

		#endregion
		
		#region Propriedades de Composição

		[DataMember(Name="LjEtlArquivo", EmitDefaultValue=true)]
		[Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[XmlAttribute]
		
		public LjEtlArquivo LjEtlArquivo
		{
			get
			{
				return _LjEtlArquivo;
			}
			set
			{
				// Only the reference changes, with a plain property-changed notice, and
				// IdEtlArquivo keeps its value.
				if (_LjEtlArquivo != value)
				{
					_LjEtlArquivo = value;
					RaisePropertyChanged("LjEtlArquivo");
				}
			}
		}

		#endregion
		
		#region Propriedades de Navegação
		#endregion
		
		#region Propriedades POCO-Style de Visual State

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodRetornoStateRule
		{
			get
			{
				return _CodRetornoStateRule;
			}
			set
			{
				// All the visual-state setters follow this pattern: store the value and notify
				// only when it differs from the current one.
				if (_CodRetornoStateRule!= value)
				{
					_CodRetornoStateRule = value;
					RaisePropertyChanged("CodRetornoStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CriticaProcessoStateRule
		{
			get
			{
				return _CriticaProcessoStateRule;
			}
			set
			{
				if (_CriticaProcessoStateRule!= value)
				{
					_CriticaProcessoStateRule = value;
					RaisePropertyChanged("CriticaProcessoStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraProcessoStateRule
		{
			get
			{
				return _DataHoraProcessoStateRule;
			}
			set
			{
				if (_DataHoraProcessoStateRule!= value)
				{
					_DataHoraProcessoStateRule = value;
					RaisePropertyChanged("DataHoraProcessoStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdEtlArquivoStateRule
		{
			get
			{
				return _IdEtlArquivoStateRule;
			}
			set
			{
				if (_IdEtlArquivoStateRule!= value)
				{
					_IdEtlArquivoStateRule = value;
					RaisePropertyChanged("IdEtlArquivoStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdEtlProcessoStateRule
		{
			get
			{
				return _IdEtlProcessoStateRule;
			}
			set
			{
				if (_IdEtlProcessoStateRule!= value)
				{
					_IdEtlProcessoStateRule = value;
					RaisePropertyChanged("IdEtlProcessoStateRule");
				}
			}
		}

		#endregion
		
		#region Métodos de suporte para IsRequired


		#endregion

		#region MetaDados para Edm
		/// <summary>
		/// Builds the EDM column map for this entity on top of the base class's list and returns
		/// that same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			
			var edmMap = base.CreateMetaDataMaps();
			// Reuses an existing entry for the entity set when the base list already has one, so
			// the property maps are added to it rather than to a second entry.
			var entityMapItem = edmMap.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_PROCESSO").FirstOrDefault();
			if (entityMapItem == null)
			{
				// Builds a new entry with CheckExistence off when none exists, typed to the
				// LJ_ETL_PROCESSO EDM class.
				entityMapItem = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(LJ_ETL_PROCESSO),
					QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO"
				};
				edmMap.Add(entityMapItem);
			}

			// One map is added per mapped column. Only IdEtlProcesso is flagged IsKey, and
			// IdEtlArquivo is not flagged IsFK, even though it is the association key.
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodRetorno", Target = "COD_RETORNO", IsKey =  false, IsFK = false , QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey =  false, IsFK = false , QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlProcesso", Target = "ID_ETL_PROCESSO", TargetKeyName = "", IsKey =  true, IsFK = false , QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CriticaProcesso", Target = "CRITICA_PROCESSO", IsKey =  false, IsFK = false , QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
			entityMapItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraProcesso", Target = "DATA_HORA_PROCESSO", IsKey =  false, IsFK = false , QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });

			
			return edmMap;
		}

		#endregion


		
		#region Interface para Eventos
		
		public void OnAfterAdd()
		{
			// Takes the first four bytes of a new GUID as an int and masks off the sign bit, so
			// the result always lies between 0 and int.MaxValue. For example, if the bytes read as
			// -5 (0xFFFFFFFB), masking with 0x7FFFFFFF gives 2147483643.
			IdEtlProcesso = 
			BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;;
		}

		/// <summary>
		/// Has an empty body, so deleting a process has no side effects here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		
		#endregion

		#region Métodos estáticos e privados
		#endregion
		
		#region BusinessControl
		
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, so callers reading BusinessControl from this entity get no
			// business context.
			get { return null;}
		}
		#endregion
		
				}
}
