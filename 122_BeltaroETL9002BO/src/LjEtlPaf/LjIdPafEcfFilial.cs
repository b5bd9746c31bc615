/*
 * Represents one row of the LJ_ID_PAF_ECF_FILIAL table. The row is identified by three key values:
 * branch code, date and application version. Each data property setter compares the new value with
 * the old one, validates it, raises a changing notification, stores it and raises a changed
 * notification. CreateMetaDataMaps tells the data layer which entity set and column each mapped
 * property belongs to. OnSearching can narrow a query to rows whose computed FiltroRep and
 * TabelaRep pair appears among pending LJ_ETL_REPOSITORIO entries. The visual state rule
 * properties sit outside serialization and raise only a plain property change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

using Beltaro.Data;
using System.ComponentModel.DataAnnotations.Schema;

using Beltaro.POS9522.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
	
	/// <summary>
	/// The three PrimaryKeys paths match the three properties marked with KeyAttribute:
	/// CodigoFilial, Data and VersaoAplicativo. Any change to the key must touch both the view
	/// attribute and the property attributes.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjIdPafEcfFilial")]
	[BeltaroPublicationView(
		 PrimaryKeys = "LJ_ID_PAF_ECF_FILIAL.LOJAS_VAREJO.CODIGO_FILIAL,LJ_ID_PAF_ECF_FILIAL.DATA,LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO"
		, IsUpdatable = false
		, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_versaoAplicativo == null) _versaoAplicativo =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjIdPafEcfFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ID_PAF_ECF_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjIdPafEcfFilial: Beltaro.Data.Entity
	{
		/// <summary>
		/// These are the backing fields for the published columns. The string fields start as null;
		/// only the CodigoFilial and VersaoAplicativo getters turn an unset value into an empty
		/// string.
		/// </summary>
		private string _CodigoFilial;
		private global::System.DateTime _Data;
		private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
		private string _VersaoAplicativo;
		private string _VersaoAplicativoComplemento;
		private string _TabelaRep;
		private string _FiltroRep;
		/// <summary>
		/// These hold per-field visual rules. They carry no column data, and their properties are
		/// excluded from XML and data contract serialization.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _VersaoAplicativoStateRule;
		private VisualStateRule _VersaoAplicativoComplementoStateRule;
		private VisualStateRule _TabelaRepStateRule;
		private VisualStateRule _FiltroRepStateRule;

    /// <summary>
    /// Campo: CODIGO_FILIAL.
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ID_PAF_ECF_FILIAL.LOJAS_VAREJO.CODIGO_FILIAL")]
    [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Codigo Filial", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [KeyAttribute()]
    [RoundtripOriginal()]    
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(6)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF_FILIAL.LOJAS_VAREJO.CODIGO_FILIAL]")]
    public string CodigoFilial
    {
       // When the helper reports the field as null or empty, the getter writes String.Empty back
       // into the field before returning it. This key part therefore reads as an empty string on a
       // freshly created entity.
       get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }

                return _CodigoFilial;
            }
            set
            {
					// String inequality compares by value, so assigning an equal string skips
					// validation and both notifications. ValidateProperty runs before the write,
					// and the changing notification fires while the field still holds the old
					// value.
					if (_CodigoFilial != value)
					{
                ValidateProperty("CodigoFilial", value);
								RaiseDataMemberChanging("CodigoFilial");
                _CodigoFilial = value;
                RaiseDataMemberChanged("CodigoFilial");
					}
        }
    }

    /// <summary>
    /// Campo: DATA.
    /// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ID_PAF_ECF_FILIAL.DATA")]
    [DataMember(IsRequired=true, Name="Data", EmitDefaultValue=true)]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Data", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [KeyAttribute()]
    [RoundtripOriginal()]    
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF_FILIAL.DATA]")]
    public global::System.DateTime Data
    {
       // This key part is a non-nullable DateTime. An entity that was never assigned holds
       // default(DateTime).
       get
            {
                return _Data;
            }
            set
            {
					// DateTime equality compares ticks only, ignoring Kind. Assigning the same
					// instant with a different Kind is treated as no change and raises nothing.
					if (_Data != value)
					{
                ValidateProperty("Data", value);
								RaiseDataMemberChanging("Data");
                _Data = value;
                RaiseDataMemberChanged("Data");
					}
        }
    }

    /// <summary>
    /// Campo: DATA_PARA_TRANSFERENCIA.
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ID_PAF_ECF_FILIAL.DATA_PARA_TRANSFERENCIA")]
    [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF_FILIAL.DATA_PARA_TRANSFERENCIA]")]
    public global::System.Nullable<global::System.DateTime> DataParaTransferencia
    {
       get
            {
                return _DataParaTransferencia;
            }
            set
            {
					// The lifted inequality treats null and null as equal and null and a value as
					// different. Clearing an already null value therefore raises nothing, while
					// clearing a set value does.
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
    /// Campo: VERSAO_APLICATIVO.
    /// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO")]
    [DataMember(IsRequired=true, Name="VersaoAplicativo", EmitDefaultValue=true)]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Versao Aplicativo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [KeyAttribute()]
    [RoundtripOriginal()]    
		[Beltaro.Tools.BeltaroStringLength(10)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO]")]
    public string VersaoAplicativo
    {
       get
            {
                // This works the same way as the CodigoFilial getter. An unset version is stored
                // and returned as String.Empty, so the third key part is never handed out as null.
                if (_VersaoAplicativo.IsNullOrEmpty())
                {
                    _VersaoAplicativo = String.Empty;
                }

                return _VersaoAplicativo;
            }
            set
            {
					if (_VersaoAplicativo != value)
					{
                ValidateProperty("VersaoAplicativo", value);
								RaiseDataMemberChanging("VersaoAplicativo");
                _VersaoAplicativo = value;
                RaiseDataMemberChanged("VersaoAplicativo");
					}
        }
    }

    /// <summary>
    /// Campo: VERSAO_APLICATIVO_COMPLEMENTO.
    /// </summary>
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO_COMPLEMENTO")]
    [DataMember(Name="VersaoAplicativoComplemento", EmitDefaultValue=true)]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name="Versao Aplicativo Complemento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(10)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO_COMPLEMENTO]")]
    public string VersaoAplicativoComplemento
    {
       // Unlike the key strings, this optional column is returned unchanged, so callers can
       // receive null here.
       get
            {
                return _VersaoAplicativoComplemento;
            }
            set
            {
					if (_VersaoAplicativoComplemento != value)
					{
                ValidateProperty("VersaoAplicativoComplemento", value);
								RaiseDataMemberChanging("VersaoAplicativoComplemento");
                _VersaoAplicativoComplemento = value;
                RaiseDataMemberChanged("VersaoAplicativoComplemento");
					}
        }
    }

    /// <summary>
    /// The EdmKey here is a quoted literal rather than a column path. The value is the table name
    /// itself, which OnSearching matches against the repository TABELA column. This property is
    /// absent from CreateMetaDataMaps, so it is never written to a column.
    /// </summary>
    [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_ID_PAF_ECF_FILIAL\"")]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ID_PAF_ECF_FILIAL']")]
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

    /// <summary>
    /// The EdmKey builds a filter text from the key columns. The pieces are joined with {#}, and
    /// the date is written as day/month/year, each converted with StringConvert and trimmed. Trim
    /// removes the padding StringConvert adds, and no zero padding is applied, so day 5 of month 3
    /// renders as 5/3 rather than 05/03. OnSearching joins on this text, so it must equal the
    /// repository FILTRO character for character.
    /// </summary>
    [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + LJ_ID_PAF_ECF_FILIAL.CODIGO_FILIAL + \"{#}VERSAO_APLICATIVO=\" + LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO + \"{#}DATA=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LJ_ID_PAF_ECF_FILIAL.DATA)).Trim()")]
    [XmlAttributeAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_ID_PAF_ECF_FILIAL.CODIGO_FILIAL + '{#}VERSAO_APLICATIVO=' + LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO + '{#}DATA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim()]")]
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
		/// The method starts from the base list and reuses the entry for
		/// POS9522.LJ_ID_PAF_ECF_FILIAL if one exists, otherwise adding it. It then appends five
		/// property-to-column maps to that entry. TabelaRep and FiltroRep are left out because they
		/// are computed, not stored.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();

			#region 9522_LJ_ID_PAF_ECF_FILIAL
			// Entries are found by their qualified set name. FirstOrDefault returns null when the
			// base list has no entry for this table, and that case creates one.
			var targetMap43 = result.Where(e => e.QualifiedEntitySetName == @"POS9522.LJ_ID_PAF_ECF_FILIAL").FirstOrDefault();
			if (targetMap43 == null)
			{
				// A newly created entry gets the EDM type and set name, with CheckExistence set to
				// false, and is added to the shared result list. The maps added below then attach
				// to it.
				targetMap43 = new EdmEntityMetaData { EdmEntityType = typeof(global::Beltaro.POS9522.EDM.LJ_ID_PAF_ECF_FILIAL), QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF_FILIAL", CheckExistence = false };
				result.Add(targetMap43);
			}
			// Data and VersaoAplicativo are mapped as key columns of this table itself. Their
			// RelationPropertyName and QualifiedEntitySetName name the same set.
			targetMap43.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Data", Target="DATA", TargetKeyName="" , IsKey=true ,IsFK=false ,RelationPropertyName = "LJ_ID_PAF_ECF_FILIAL" ,QualifiedEntitySetName="POS9522.LJ_ID_PAF_ECF_FILIAL" });
			targetMap43.PropertiesMap.Add(new EdmEntityPropertydMap {Source="VersaoAplicativo", Target="VERSAO_APLICATIVO", TargetKeyName="" , IsKey=true ,IsFK=false ,RelationPropertyName = "LJ_ID_PAF_ECF_FILIAL" ,QualifiedEntitySetName="POS9522.LJ_ID_PAF_ECF_FILIAL" });
			targetMap43.PropertiesMap.Add(new EdmEntityPropertydMap {Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false ,IsFK=false ,RelationPropertyName = "LJ_ID_PAF_ECF_FILIAL" ,QualifiedEntitySetName="POS9522.LJ_ID_PAF_ECF_FILIAL" });
			// CodigoFilial is both a key and a foreign key. It points at CODIGO_FILIAL in
			// POS9522.LOJAS_VAREJO, so its map names that set and relation instead of this table.
			targetMap43.PropertiesMap.Add(new EdmEntityPropertydMap {Source="CodigoFilial", Target="CODIGO_FILIAL", TargetKeyName="CODIGO_FILIAL" , IsKey=true ,IsFK=true ,RelationPropertyName = "LOJAS_VAREJO" , QualifiedEntitySetName="POS9522.LOJAS_VAREJO"});
			targetMap43.PropertiesMap.Add(new EdmEntityPropertydMap {Source="VersaoAplicativoComplemento", Target="VERSAO_APLICATIVO_COMPLEMENTO", IsKey=false ,IsFK=false ,RelationPropertyName = "LJ_ID_PAF_ECF_FILIAL" ,QualifiedEntitySetName="POS9522.LJ_ID_PAF_ECF_FILIAL" });
			#endregion

			return result;
		}

		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
				base.OnPropertyChanged(e);
		}

		/// <summary>
		/// The query is passed by ref so it can be replaced with a joined query. The method changes
		/// the query only when an "Exporting" search entry is present and its CARGA value is false;
		/// otherwise the query passes through untouched.
		/// </summary>
		public static void OnSearching(
				ref IQueryable<global::Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial> searchDefinition,
				bool noAssociations,
				List<EntitySearch> searchList)
		{
			// The data context is read by reflection from the query's Context property. The as
			// cast yields null if that property holds a different type.
			var context = ((IQueryable)searchDefinition).GetPropertyValue("Context") as ExtendedPOS9522;
			// The null-conditional operator turns a null searchList into a null result rather than
			// an exception. When no entry is named "Exporting", FirstOrDefault also returns null.
			var exportingParameters = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var loadData = false;
			var takeValue = 0;
			if (!exportingParameters.IsNullOrEmpty())
			{
				// CARGA selects between two modes. When it is true, the query is left as is and
				// every row passes. PAGINACAO_TAKE limits how many repository groups take part in
				// the join.
				loadData = exportingParameters.GetExpressionValue<bool>("CARGA", 1);
				takeValue = exportingParameters.GetExpressionValue<int>("PAGINACAO_TAKE", 1);
			}

			if (!exportingParameters.IsNullOrEmpty() && !loadData)
			{
				// DATA_HORA_CRIACAO is the cut-off timestamp: only repository entries created at
				// or before it count. VERSAO must match the entry's version exactly.
				var dtHrLeituraRepositorio = exportingParameters.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO", 1);
				var versao = exportingParameters.GetExpressionValue<string>("VERSAO", 1);

				// Repository entries for this table are ordered by ID and then grouped by their
				// FILTRO and TABELA pair, so duplicate entries collapse into one group. Only the
				// first takeValue groups are kept. As an example, three entries carrying two
				// distinct FILTRO texts with a take of 1 leave a single pair, and only entities
				// whose FiltroRep and TabelaRep equal that pair survive. A take of 0 leaves no
				// groups, so the joined query returns nothing. Both key selectors build anonymous
				// types with the same property names in the same order, which is what lets the
				// join compare them. The result selector returns only the entity, so the query
				// keeps its element type.
				searchDefinition =
					searchDefinition
					.Join
					(
						context.LJ_ETL_REPOSITORIO
							.Where(entityA0 => ((entityA0.TABELA == "LJ_ID_PAF_ECF_FILIAL") && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))
							.OrderBy(entityA0 => entityA0.ID)
							.GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
							.Take(takeValue)
							.Select(rg0 => new
							{
								FILTRO = rg0.Key.FiltroRep,
								TABELA = rg0.Key.TabelaRep
							}),
						entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
						entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
						(entity0, entity1) => entity0
					);
			}
		}

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}
#region atributos compostos
        /// <summary>
        /// This property always returns null and is excluded from XML and data contract
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl => null;
#endregion
#region campos de visual state rule
        /// <summary>
        /// Regra de visibilidade para o campo: CODIGO_FILIAL.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            // Unlike the data setters, this setter skips ValidateProperty and the data member
            // events and raises only a plain property change. A rule update therefore does not
            // count as a change to entity data.
            set
            {
				if (_CodigoFilialStateRule != value)
				{
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
				}
            }
        }

        /// <summary>
        /// Regra de visibilidade para o campo: DATA.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataStateRule
        {
            get
            {
                return _DataStateRule;
            }
            set
            {
				if (_DataStateRule != value)
				{
                    _DataStateRule = value;
                    RaisePropertyChanged("DataStateRule");
				}
            }
        }

        /// <summary>
        /// Regra de visibilidade para o campo: DATA_PARA_TRANSFERENCIA.
        /// </summary>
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
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
            }
        }

        /// <summary>
        /// Regra de visibilidade para o campo: VERSAO_APLICATIVO.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VersaoAplicativoStateRule
        {
            get
            {
                return _VersaoAplicativoStateRule;
            }
            set
            {
				if (_VersaoAplicativoStateRule != value)
				{
                    _VersaoAplicativoStateRule = value;
                    RaisePropertyChanged("VersaoAplicativoStateRule");
				}
            }
        }

        /// <summary>
        /// Regra de visibilidade para o campo: VERSAO_APLICATIVO_COMPLEMENTO.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VersaoAplicativoComplementoStateRule
        {
            get
            {
                return _VersaoAplicativoComplementoStateRule;
            }
            set
            {
				if (_VersaoAplicativoComplementoStateRule != value)
				{
                    _VersaoAplicativoComplementoStateRule = value;
                    RaisePropertyChanged("VersaoAplicativoComplementoStateRule");
				}
            }
        }

        /// <summary>
        /// Regra de visibilidade para o campo: TABELA_REP.
        /// </summary>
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
                    RaisePropertyChanged("TabelaRepStateRule");
				}
            }
        }

        /// <summary>
        /// Regra de visibilidade para o campo: FILTRO_REP.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            // FiltroRep is computed from the key columns, and the rule for it is stored and
            // notified the same way as the other field rules.
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
				// Assigning the rule already held raises no notification, so reapplying the same
				// rule does not trigger listeners again.
				if (_FiltroRepStateRule != value)
				{
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
				}
            }
        }
#endregion

	}
}
