/*
 * Represents one row of the LX_CONFIG_VERSAO_UF table, identified by the three-part key Sistema,
 * Uf and Versao, as a change-tracked entity that can be serialized. Each data property setter
 * validates the new value and raises changing and changed notifications around the store. Getters
 * of the key properties turn a null into an empty string. CreateMetaDataMaps links six of the
 * properties to columns of the POS9502 LX_CONFIG_VERSAO_UF entity set. OnSearching can narrow a
 * caller's query so that it returns only rows that have matching entries in the LJ_ETL_REPOSITORIO
 * change log, for an incremental export.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.ETL9001.BO.LjEtlBlocoX
{
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects.DataClasses;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;
	using Beltaro.Data;

	
	/// <summary>
	/// The publication attribute lists the same three key columns that carry [Key] below and marks
	/// the view as not updatable. The injected client-side snippet turns null key fields into empty
	/// strings, as the server-side key getters do.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LxConfigVersaoUf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_CONFIG_VERSAO_UF];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LX_CONFIG_VERSAO_UF.SISTEMA,LX_CONFIG_VERSAO_UF.UF,LX_CONFIG_VERSAO_UF.VERSAO",  IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[DataContract(IsReference = false, Name = "LxConfigVersaoUf")]
	[InjectClientsideCode("GetIdentity", @"
            if (_sistema == null) _sistema =  String.Empty;
            if (_uf == null) _uf =  String.Empty;
            if (_versao == null) _versao =  String.Empty;")]
	[Serializable]	
	public class LxConfigVersaoUf : Beltaro.Data.Entity		
	{
		#region Attributes

		/// <summary>
		/// Optional text column of up to 25 characters. It has no null normalization, so a null can
		/// be read back from this property.
		/// </summary>
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_VERSAO_UF.COD_CRED]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_CONFIG_VERSAO_UF.COD_CRED")]
		[Editable(true)]
		[BeltaroStringLength(25)]
		[Display(Name = "Cod Cred", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "CodCred", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public String CodCred
		{
			get
			{
				return _CodCred;
			}
			set
			{
				// Assigning the value the property already holds does nothing, so no validation
				// runs and no notification is raised.
				if (_CodCred != value)
				{
					// Validation runs on the incoming value before any notification. During
					// RaiseDataMemberChanging the field still holds the old value, and it holds
					// the new one only when RaiseDataMemberChanged fires.
					ValidateProperty("CodCred", value);
					RaiseDataMemberChanging("CodCred");
					_CodCred = value;
					RaiseDataMemberChanged("CodCred");
				}
			}
		}

		/// <summary>
		/// Nullable date column. Its format string "d" asks for a short date display.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_VERSAO_UF.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_CONFIG_VERSAO_UF.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The comparison is the lifted Nullable<DateTime> one. Two nulls count as equal,
				// so clearing an already empty date raises nothing.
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
		/// Non-nullable Boolean. A new instance starts as false, so the required marker is always
		/// met by a value.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_VERSAO_UF.INATIVO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_CONFIG_VERSAO_UF.INATIVO")]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public Boolean Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// First part of the composite key, up to 50 characters.
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_VERSAO_UF.SISTEMA]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_CONFIG_VERSAO_UF.SISTEMA")]
		[Editable(true)]
		[BeltaroStringLength(50)]
		[Display(Name = "Sistema", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "Sistema", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Key]
		public String Sistema
		{
			get
			{
				// When the helper reports the field as null or empty, the field is replaced with
				// string.Empty in place and no notification is raised. For a fresh instance,
				// _Sistema is null, the first read returns "" and leaves the field as "".
				if (_Sistema.IsNullOrEmpty())
				{
					_Sistema = string.Empty;
				}
				return _Sistema;
			}
			set
			{
				// The setter compares against the raw field, not the getter. On a fresh instance
				// the field is still null, so setting "" counts as a change and raises both
				// notifications.
				if (_Sistema != value)
				{
					ValidateProperty("Sistema", value);
					RaiseDataMemberChanging("Sistema");
					_Sistema = value;
					RaiseDataMemberChanged("Sistema");
				}
			}
		}

		/// <summary>
		/// Second part of the composite key, limited to two characters.
		/// </summary>
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_VERSAO_UF.UF]")]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_CONFIG_VERSAO_UF.UF")]
		[Editable(true)]
		[Display(Name = "Uf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public String Uf
		{
			get
			{
				// Same null-to-empty rule as Sistema, so key comparisons never see null through
				// the getter.
				if (_Uf.IsNullOrEmpty())
				{
					_Uf = string.Empty;
				}
				return _Uf;
			}
			set
			{
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}

		/// <summary>
		/// Third part of the composite key, up to ten characters.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_CONFIG_VERSAO_UF.VERSAO]")]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_CONFIG_VERSAO_UF.VERSAO")]
		[Editable(true)]
		[Display(Name = "Versao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "Versao", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Key]
		public String Versao
		{
			get
			{
				// Same null-to-empty rule as the other key getters.
				if (_Versao.IsNullOrEmpty())
				{
					_Versao = string.Empty;
				}
				return _Versao;
			}
			set
			{
				if (_Versao != value)
				{
					ValidateProperty("Versao", value);
					RaiseDataMemberChanging("Versao");
					_Versao = value;
					RaiseDataMemberChanged("Versao");
				}
			}
		}

		/// <summary>
		/// Its publication attribute gives the constant table name as its EDM key, and it is
		/// excluded as a filter. CreateMetaDataMaps does not map it to a column. OnSearching joins
		/// on it against the TABELA column of the change log.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_CONFIG_VERSAO_UF']")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_CONFIG_VERSAO_UF\"")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public String TabelaRep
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

		/// <summary>
		/// Its publication attribute builds the value from the key columns as
		/// "UF=&lt;uf&gt;{#}VERSAO=&lt;versao&gt;{#}SISTEMA=&lt;sistema&gt;". For example UF "SP",
		/// VERSAO "1.0" and SISTEMA "X" give "UF=SP{#}VERSAO=1.0{#}SISTEMA=X". OnSearching matches
		/// this string against the FILTRO column of the change log.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UF=' + LX_CONFIG_VERSAO_UF.UF + '{#}VERSAO=' + LX_CONFIG_VERSAO_UF.VERSAO + '{#}SISTEMA=' + LX_CONFIG_VERSAO_UF.SISTEMA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"UF=\" + LX_CONFIG_VERSAO_UF.UF + \"{#}VERSAO=\" + LX_CONFIG_VERSAO_UF.VERSAO + \"{#}SISTEMA=\" + LX_CONFIG_VERSAO_UF.SISTEMA")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public String FiltroRep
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


		#endregion
 
		
		#region Members26
		
		/// <summary>
		/// Extends the base class's metadata list. It reuses the entry for
		/// POS9502.LX_CONFIG_VERSAO_UF if the base list already has one, or adds a new entry, and
		/// then appends property-to-column maps to that entry. The three key properties are flagged
		/// with IsKey. TabelaRep and FiltroRep get no map.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> resultList = base.CreateMetaDataMaps();
		
			// Only the first entry with this qualified set name is used. Any further entries with
			// the same name are left untouched.
			var edmEntityMetaDataLX_CONFIG_VERSAO_UF = resultList.Where(e => e.QualifiedEntitySetName == "POS9502.LX_CONFIG_VERSAO_UF").FirstOrDefault();
			if(edmEntityMetaDataLX_CONFIG_VERSAO_UF == null)
			{ // Nenhuma entidade de origem mapeada
				// A newly created entry gets CheckExistence set to false and the generated EDM
				// type for the table.
				edmEntityMetaDataLX_CONFIG_VERSAO_UF = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.LX_CONFIG_VERSAO_UF), QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF"};
				resultList.Add(edmEntityMetaDataLX_CONFIG_VERSAO_UF);
			}

			// The maps are appended, not replaced. If the reused entry already holds maps for
			// these properties, they will appear twice.
			edmEntityMetaDataLX_CONFIG_VERSAO_UF.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Uf", Target = "UF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF", RelationPropertyName = "LX_CONFIG_VERSAO_UF"});
			edmEntityMetaDataLX_CONFIG_VERSAO_UF.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Versao", Target = "VERSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF", RelationPropertyName = "LX_CONFIG_VERSAO_UF"});
			edmEntityMetaDataLX_CONFIG_VERSAO_UF.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF", RelationPropertyName = "LX_CONFIG_VERSAO_UF"});
			edmEntityMetaDataLX_CONFIG_VERSAO_UF.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Sistema", Target = "SISTEMA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF", RelationPropertyName = "LX_CONFIG_VERSAO_UF"});
			edmEntityMetaDataLX_CONFIG_VERSAO_UF.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CodCred", Target = "COD_CRED", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF", RelationPropertyName = "LX_CONFIG_VERSAO_UF"});
			edmEntityMetaDataLX_CONFIG_VERSAO_UF.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_CONFIG_VERSAO_UF", RelationPropertyName = "LX_CONFIG_VERSAO_UF"});
			
			return resultList;
		}

		/// <summary>
		/// Only forwards to the base class. Any per-property reaction to changes would be added
		/// here, after the base call.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		
		}	
			
		/// <summary>
		/// The ref parameter lets this method replace the caller's query object. Nothing runs
		/// against the database here, because the replacement is still a deferred IQueryable. The
		/// context is read from the query by reflection, and the "as" cast gives null if the
		/// query's Context is not an ExtendedPOS9502.
		/// </summary>
		public static void OnSearching(ref IQueryable<LxConfigVersaoUf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Realiza a pesquisa do contexto a partir do IQuerable em 'searchDefinition'
			var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;

			// A null searchList gives a null exportingSearch through the null-conditional
			// operator. The query is then left unchanged.
			var exportingSearch = searchList?.Where(e=>e.EntityName == "Exporting").FirstOrDefault();
			// These defaults apply only when no Exporting search is present. Otherwise both are
			// read from the search's CARGA and PAGINACAO_TAKE expressions.
			var carga = false;
			int pagination = 0;
			if(!exportingSearch.IsNullOrEmpty())
			{
				carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				pagination = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			// A full load (CARGA true) keeps the caller's query as it is. Only the incremental
			// case joins against the change log, using the read time and version taken from the
			// same Exporting search.
			if(!exportingSearch.IsNullOrEmpty() && !carga)
			{
				var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (String)exportingSearch.GetExpressionValue("VERSAO", 1);
				// The change log is filtered to this table's entries created at or before the read
				// time and tagged with the requested version. They are then grouped by filter and
				// table, so each distinct change key appears once before
				IQueryable<LxConfigVersaoUf> extractedLjConfigQuery = from entity0 in searchDefinition
					join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
						where ((entityA0.TABELA == "LX_CONFIG_VERSAO_UF") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)
						orderby entityA0.ID ascending
						group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
						select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(pagination)
					on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
					where entity1.TABELA == entity0.TabelaRep
					select entity0;
				// The query keeps only entity rows whose FiltroRep and TabelaRep equal a grouped
				// change-log key. Take(pagination) caps how many distinct keys take part. With
				// PAGINACAO_TAKE 500, at most 500 distinct filter values are joined, and a value
				// of 0 makes the result empty.
				searchDefinition = extractedLjConfigQuery;
			}

		}
		
		public void OnAfterAdd()
		{
			
		}		
		
		public void OnBeforeDelete()
		{
		}
		
		[IgnoreDataMember]
		[XmlIgnore]		
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
	    /// <summary>
	    /// Like the other *StateRule properties below, this one is excluded from XML and
	    /// data-contract serialization. Its setter skips ValidateProperty and raises only
	    /// RaisePropertyChanged, not the data-member changing and changed pair.
	    /// </summary>
	    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodCredStateRule
		{
			get
			{
				return _CodCredStateRule;
			}
			set
			{
				// The inequality check stops a repeated assignment of the same rule from raising a
				// property change.
				if (_CodCredStateRule != value)
				{
					_CodCredStateRule = value;
					this.RaisePropertyChanged("CodCredStateRule");
				}
			}
		} 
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
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		} 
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
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		} 
	    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SistemaStateRule
		{
			get
			{
				return _SistemaStateRule;
			}
			set
			{
				if (_SistemaStateRule != value)
				{
					_SistemaStateRule = value;
					this.RaisePropertyChanged("SistemaStateRule");
				}
			}
		} 
	    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		} 
	    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VersaoStateRule
		{
			get
			{
				return _VersaoStateRule;
			}
			set
			{
				if (_VersaoStateRule != value)
				{
					_VersaoStateRule = value;
					this.RaisePropertyChanged("VersaoStateRule");
				}
			}
		} 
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
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		} 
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
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		} 	
		#endregion
		
		#region Private Fields
		
		/// <summary>
		/// Backing fields for the data properties. The key fields Sistema, Uf and Versao start as
		/// null until their getter first normalizes them to "".
		/// </summary>
		private String _CodCred;
		private DateTime? _DataParaTransferencia;
		private Boolean _Inativo;
		private String _Sistema;
		private String _Uf;
		private String _Versao;
		private String _TabelaRep;
		private String _FiltroRep;
		/// <summary>
		/// Backing fields for the per-property visual state rules. They are never serialized, so
		/// they are null again after an instance is deserialized.
		/// </summary>
		private VisualStateRule _CodCredStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _SistemaStateRule;
		private VisualStateRule _UfStateRule;
		private VisualStateRule _VersaoStateRule;
		private VisualStateRule _TabelaRepStateRule;
		private VisualStateRule _FiltroRepStateRule;
		
		#endregion
		
	}
}
