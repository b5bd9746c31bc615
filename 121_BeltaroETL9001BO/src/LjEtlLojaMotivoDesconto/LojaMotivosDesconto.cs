#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDesconto
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Beltaro.POS9531.EDM;
	using System.Linq;

	/// <summary>
	/// Classe que representa a entidade LojaMotivosDesconto.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_MOTIVOS_DESCONTO.CODIGO_DESCONTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[DataContract(IsReference = false, Name = "LojaMotivosDesconto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaMotivoDescontoDomainService:LxStatusRegistro];CompositionHierarchy[LojaMotivosDesconto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_MOTIVOS_DESCONTO];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoDesconto == null) _codigoDesconto =  String.Empty;")]
	public class LojaMotivosDesconto : Entity
	{
	#region Private Variables

		/// <summary>
		/// Backing fields for the data properties. They are only written through the property
		/// setters, so every change passes validation and raises the data-member notifications.
		/// </summary>
		private string _CodigoDesconto;
		private Nullable<System.DateTime> _DataParaTransferencia;
		private string _DescMotivoDesconto;
		private decimal _LimiteDesconto;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Backing fields for the per-field visual state rules. Unlike the data fields above, these
		/// are set without validation and are never serialized.
		/// </summary>
		private VisualStateRule _CodigoDescontoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DescMotivoDescontoStateRule;
		private VisualStateRule _LimiteDescontoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
	#endregion

		/// <summary>
		/// 
		/// </summary>
		[DataMember(IsRequired= true, Name = "CodigoDesconto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_MOTIVOS_DESCONTO.CODIGO_DESCONTO", LookUpInfo="")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_DESCONTO.CODIGO_DESCONTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[Key]
		[BeltaroStringLength(2)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Desconto", Order = 1)]
		public string CodigoDesconto
		{
			// A null or empty code is replaced by string.Empty and written back, so readers of the
			// key never see null. For example, a new entity with no code set returns "" here and
			// keeps "" in the field afterwards.
			get { if (string.IsNullOrEmpty(_CodigoDesconto)) { _CodigoDesconto = string.Empty;} return _CodigoDesconto; }
			set
			{
				// The guard skips validation and both notifications when the value is unchanged.
				// Strings compare by value, so assigning an equal code raises nothing.
				if (_CodigoDesconto != value)
				{
					// Validation runs on the incoming value while the old one is still stored. The
					// changing and changed events bracket the assignment, so listeners see the old
					// value first and the new value after.
					this.ValidateProperty("CodigoDesconto", value);
					this.RaiseDataMemberChanging("CodigoDesconto");
					_CodigoDesconto = value;
					this.RaiseDataMemberChanged("CodigoDesconto");
				}
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_MOTIVOS_DESCONTO.DATA_PARA_TRANSFERENCIA", LookUpInfo="")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_DESCONTO.DATA_PARA_TRANSFERENCIA]")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 2)]
		public Nullable<System.DateTime> DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				// This is a lifted Nullable<DateTime> comparison: null against null counts as
				// equal and raises nothing, while null against any date counts as a change.
				if (_DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[DataMember(IsRequired= true, Name = "DescMotivoDesconto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_MOTIVOS_DESCONTO.DESC_MOTIVO_DESCONTO", LookUpInfo="")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_DESCONTO.DESC_MOTIVO_DESCONTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(25)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desc Motivo Desconto", Order = 3)]
		public string DescMotivoDesconto
		{
			// No normalization here, unlike CodigoDesconto, so an unset description reads as null.
			get { return _DescMotivoDesconto; }
			set
			{
				if (_DescMotivoDesconto != value)
				{
					this.ValidateProperty("DescMotivoDesconto", value);
					this.RaiseDataMemberChanging("DescMotivoDesconto");
					_DescMotivoDesconto = value;
					this.RaiseDataMemberChanged("DescMotivoDesconto");
				}
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[DataMember(IsRequired= true, Name = "LimiteDesconto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_MOTIVOS_DESCONTO.LIMITE_DESCONTO", LookUpInfo="")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_DESCONTO.LIMITE_DESCONTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Limite Desconto", Order = 4)]
		public decimal LimiteDesconto
		{
			get { return _LimiteDesconto; }
			set
			{
				// Decimal equality ignores scale, so changing 10.0m to 10.00m is not a change and
				// raises no events.
				if (_LimiteDesconto != value)
				{
					this.ValidateProperty("LimiteDesconto", value);
					this.RaiseDataMemberChanging("LimiteDesconto");
					_LimiteDesconto = value;
					this.RaiseDataMemberChanged("LimiteDesconto");
				}
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[DataMember(IsRequired= true, Name = "FiltroRep", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="\"CODIGO_DESCONTO=\" + LOJA_MOTIVOS_DESCONTO.CODIGO_DESCONTO", LookUpInfo="")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_DESCONTO=' + LOJA_MOTIVOS_DESCONTO.CODIGO_DESCONTO]")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0)]
		public string FiltroRep
		{
			// FiltroRep is the first half of the join key in OnSearching. Its EdmKey expression
			// builds it as "CODIGO_DESCONTO=" plus the code, so code "05" gives
			// "CODIGO_DESCONTO=05".
			get { return _FiltroRep; }
			set
			{
				if (_FiltroRep != value)
				{
					// FiltroRep and TabelaRep go through the same validate and notify sequence as
					// the mapped fields, even though CreateMetaDataMaps gives them no column
					// mapping.
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[DataMember(IsRequired= true, Name = "TabelaRep", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="\"LOJA_MOTIVOS_DESCONTO\"", LookUpInfo="")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_MOTIVOS_DESCONTO']")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0)]
		public string TabelaRep
		{
			// TabelaRep's EdmKey is the literal table name, which is compared against
			// LJ_ETL_REPOSITORIO.TABELA in the OnSearching join.
			get { return _TabelaRep; }
			set
			{
				if (_TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		
	#region Extensibility Method Definitions

		/// <summary>
		/// Cria o EdmMetaDataMap para esta entidade
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is extended in place, and the same list object is returned.
			List<EdmEntityMetaData> aocMap = base.CreateMetaDataMaps();
			
			// Looks for an existing metadata entry for this entity set, so the column mappings
			// below attach to it instead of creating a second entry.
			EdmEntityMetaData firstOrDefault = aocMap.Where(
				delegate(EdmEntityMetaData e)
				{
					return e.QualifiedEntitySetName == "POS9531.LOJA_MOTIVOS_DESCONTO";
				}
				).FirstOrDefault();
			// When the base supplies no entry for this set, a new one is created with
			// CheckExistence turned off and bound to the EDM LOJA_MOTIVOS_DESCONTO type.
			if (firstOrDefault == null)
			{
				firstOrDefault = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_MOTIVOS_DESCONTO),
					QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_DESCONTO",
				};
				aocMap.Add(firstOrDefault);
			}
			// CodigoDesconto is the only mapping flagged IsKey, which matches the [Key] attribute
			// on that property. FiltroRep, TabelaRep and the state rules get no mapping here.
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_DESCONTO", RelationPropertyName = "LOJA_MOTIVOS_DESCONTO", TargetKeyName = "" });
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_DESCONTO", RelationPropertyName = "LOJA_MOTIVOS_DESCONTO"});
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescMotivoDesconto", Target = "DESC_MOTIVO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_DESCONTO", RelationPropertyName = "LOJA_MOTIVOS_DESCONTO"});
			firstOrDefault.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_DESCONTO", RelationPropertyName = "LOJA_MOTIVOS_DESCONTO"});

			// The caller receives the base maps plus this entity's entry, which now carries four
			// property mappings.
			return aocMap;
		}

		/// <summary>
		/// Método executado no final do método OnPropertyChanged para tratamento da notificação de alteração de alguma propriedade.
		/// </summary>
		/// <param name="e">informações sobre a propriedade que teve o valor alterado</param>
		/// AOC_EXTENSIONS-START OnPropertyChanged
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Only forwards to the base notification handling; no property-specific reaction is
			// added.
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Altera a consulta enviada ao banco de dados para atender as buscas requisitadas ao servidor.
		/// </summary>
		/// <param name="searchDefinition">Consulta que será alterada.</param>
		/// <param name="noAssociations">Indica se a pesquisa deve considerar as associações (master-detail)</param>
		/// <param name="searchList">Critérios de pesquisa adicionado pelo désenvolvedor</param> 
		/// AOC__EXTENSIONS-START OnSearching
		public static void OnSearching(
			ref System.Linq.IQueryable<LojaMotivosDesconto> searchDefinition, 
			bool noAssociations, 
			List<EntitySearch> searchList)
		{
			// The context is read with GetPropertyValue and an "as" cast, so it is null when the
			// query's Context is not an ExtendedPOS9531. It is used only inside the filtering
			// branch below.
			ExtendedPOS9531 ctxExtendedPOS9531 = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// Only the first search entry named "Exporting" is used. When none exists, the query
			// is returned unchanged.
			var dataset = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
			// These defaults apply only when no Exporting entry exists, and in that case the
			// filtering branch is skipped anyway.
			bool carga = false;
			int pageIndex = 0;
			if(! dataset.IsNullOrEmpty()) {
				// Both values are unboxed with direct casts, so CARGA must hold a bool and
				// PAGINACAO_TAKE an int.
				carga = (bool)dataset.GetExpressionValue("CARGA", 1);
				pageIndex = (int)dataset.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// When CARGA is true, searchDefinition is left untouched and every entity in the query
			// is exported.
			if(!dataset.IsNullOrEmpty() && !carga) {
				// These two values come from the same Exporting entry and limit the repository
				// rows to a creation-time ceiling and an exact version.
				var dtHrLeituraRepositorio = (DateTime)dataset.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (string)dataset.GetExpressionValue("VERSAO", 1);
				// Outside a full load, the rows are narrowed to those whose FiltroRep and
				// TabelaRep pair matches a repository entry for this table, created at or before
				// the read timestamp and tagged with the requested version. Repository rows are
				// grouped by filter and table, so repeated entries for one record give
				// one join row, even when they differ by ID_ETL_TIPO, so that entity
				// appears once.
				searchDefinition = (from entity0 in searchDefinition 
					join entity1 in
						(from entityA0 in ctxExtendedPOS9531.LJ_ETL_REPOSITORIO 
							where (entityA0.TABELA == "LOJA_MOTIVOS_DESCONTO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao)
							orderby entityA0.ID
							group entityA0 by new 
							{ 
								// The grouping key uses the same member names as the entity side
								// of the join, so the anonymous types below line up.
								FiltroRep = entityA0.FILTRO, 
								TabelaRep = entityA0.TABELA
							} into rg
							select new 
							{ 
								// The Take after this projection uses pageIndex as a count of
								// distinct filter/table pairs. With PAGINACAO_TAKE = 500, at most
								// 500 pairs take part, and entities whose pair falls outside them
								// are left out. With 0, the join returns no rows.
								FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep
							}).Take(pageIndex) 
						on new 
						{ 
							// The entity side of the join key is built from FiltroRep and
							// TabelaRep. Both must equal a repository pair exactly for the entity
							// to be kept.
							FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep
						} equals new 
						{ 
							// The repository side of the key is built from the grouped FILTRO and
							// TABELA values, with the member names in the same order as the entity
							// side.
							FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA
						}
					select entity0);
			}
		}

		/// <summary>
		/// Método executado após a criação de uma instância de LojaMotivosDesconto, para
		/// adição desta instância ao ChangeSet
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
        /// Executa operações necessárias antes da entidade ser deletada
        /// </summary>
        public void OnBeforeDelete()
        {
        }		
		#endregion

		/// <summary>
		/// Always returns null, and it is excluded from both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}
	#region Visual State Rules
		/// <summary>
		/// The state rule properties raise RaisePropertyChanged rather than the data-member
		/// changing/changed pair, and they skip validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		/// <summary>
		///  Regra de estado visual para estilo
		/// </summary>
		public VisualStateRule CodigoDescontoStateRule
		{
			get
			{
				return _CodigoDescontoStateRule;
			}
			set
			{
				// References are compared, so assigning a different VisualStateRule instance
				// raises a notification even when its contents match the old one.
				if(_CodigoDescontoStateRule != value)
				{
					_CodigoDescontoStateRule = value;
					RaisePropertyChanged("CodigoDescontoStateRule");
				}		
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		/// <summary>
		///  Regra de estado visual para estilo
		/// </summary>
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if(_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					// Raises the notification under the rule property's own name, not under the
					// name of the data field it styles.
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}		
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		/// <summary>
		///  Regra de estado visual para estilo
		/// </summary>
		public VisualStateRule DescMotivoDescontoStateRule
		{
			get
			{
				return _DescMotivoDescontoStateRule;
			}
			set
			{
				if(_DescMotivoDescontoStateRule != value)
				{
					_DescMotivoDescontoStateRule = value;
					// Raises the notification only when a different rule instance was stored by
					// the guard above.
					RaisePropertyChanged("DescMotivoDescontoStateRule");
				}		
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		/// <summary>
		///  Regra de estado visual para estilo
		/// </summary>
		public VisualStateRule LimiteDescontoStateRule
		{
			get
			{
				return _LimiteDescontoStateRule;
			}
			set
			{
				if(_LimiteDescontoStateRule != value)
				{
					_LimiteDescontoStateRule = value;
					// Raises the notification for LimiteDescontoStateRule without touching
					// LimiteDesconto or its validation.
					RaisePropertyChanged("LimiteDescontoStateRule");
				}		
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		/// <summary>
		///  Regra de estado visual para estilo
		/// </summary>
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if(_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					// FiltroRepStateRule follows the same pattern even though FiltroRep is marked
					// IsEditable[false] in its FunctionalPoint attribute.
					RaisePropertyChanged("FiltroRepStateRule");
				}		
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		/// <summary>
		///  Regra de estado visual para estilo
		/// </summary>
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if(_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					// Setting TabelaRepStateRule to null clears the rule and still raises the
					// notification when a rule was set before.
					RaisePropertyChanged("TabelaRepStateRule");
				}		
			}
		}
	#endregion		
	}
}
#pragma warning restore 1591
