/*
 * Represents one row of the LOJA_PROCESSOS table as a data-contract entity keyed by CodigoFilial
 * and Sequencia. Its properties validate each new value before raising the changing and changed
 * events. CreateMetaDataMaps ties eight of those properties to table columns. FiltroRep and
 * TabelaRep get no column map; their attributes describe them with expressions built from the key
 * columns and a constant table name. OnSearching narrows an export query to rows whose FiltroRep
 * and TabelaRep match entries in LJ_ETL_REPOSITORIO, unless the search is an initial load, and
 * OnAfterAdd gives a new row a random non-negative Sequencia.
 */
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlLojaProcessos
{ 
	/// <summary>
	/// The publication view lists CODIGO_FILIAL and SEQUENCIA as primary keys and is marked not
	/// updatable. The injected GetIdentity snippet replaces a null _codigoFilial with String.Empty
	/// on the client side, in step with what the CodigoFilial getter does here.
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaProcessosDomainService:LxStatusRegistro];CompositionHierarchy[LojaProcessos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_PROCESSOS];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LojaProcessos")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_PROCESSOS.CODIGO_FILIAL,LOJA_PROCESSOS.SEQUENCIA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]

	public class LojaProcessos : Entity
	{

		#region Propriedades

		/// <summary>
		/// Backing field for the first half of the composite key; its attributes mark it required
		/// and limit it to six characters.
		/// </summary>
		private string _CodigoFilial;
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.CODIGO_FILIAL]")]
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.CODIGO_FILIAL")]
		[Editable(true), Key, BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(6), Display(Name = @"Codigo Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public string CodigoFilial
		{
			get
			{
				// When the IsNullOrEmpty check holds, the getter writes String.Empty into the
				// backing field itself. That write bypasses the setter, so reading the property
				// can change the field without validation or any change event.
				if(_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial =         String.Empty;
				}
			
				return _CodigoFilial;
			}
			set
			{
				// Assigning an equal value returns at once, so no validation runs and no event
				// fires. Otherwise ValidateProperty runs before RaiseDataMemberChanging and the
				// assignment, and RaiseDataMemberChanged comes only once the field holds the new
				// value. Every data property in this class uses this same order.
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
		/// Required text of up to 1000 characters; unlike CodigoFilial, its getter returns the
		/// field as it is, so it yields null until something is assigned.
		/// </summary>
		private string _Comando;
		[FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.COMANDO]")]
		[DataMember(IsRequired=true, Name="Comando", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.COMANDO")]
		[Editable(true), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(1000), Display(Name = @"Comando", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public string Comando
		{
			get
			{
				return _Comando;
			}
			set
			{
				if (_Comando != value)
				{
					ValidateProperty("Comando", value);
					RaiseDataMemberChanging("Comando");
					_Comando = value;
					RaiseDataMemberChanged("Comando");
				}
			}
		}

		/// <summary>
		/// Non-nullable, so a new instance holds DateTime.MinValue until set, and that default is
		/// what the setter compares against first.
		/// </summary>
		private DateTime _DataCriacao;
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.DATA_CRIACAO]")]
		[DataMember(IsRequired=true, Name="DataCriacao", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.DATA_CRIACAO")]
		[Editable(true), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Display(Name = @"Data Criacao", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public DateTime DataCriacao
		{
			get
			{
				return _DataCriacao;
			}
			set
			{
				if (_DataCriacao != value)
				{
					ValidateProperty("DataCriacao", value);
					RaiseDataMemberChanging("DataCriacao");
					_DataCriacao = value;
					RaiseDataMemberChanged("DataCriacao");
				}
			}
		}

		/// <summary>
		/// Nullable, and the only field in this class whose FunctionalPoint gives an
		/// OrderBySequence other than -1.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.DATA_PARA_TRANSFERENCIA")]
		[Editable(true), Display(Name = @"Data Para Transferencia", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The lifted != treats two nulls as equal and a null against a date as different,
				// so clearing a date that was set still validates and raises both events.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		private DateTime? _DataProcesso;
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.DATA_PROCESSO]")]
		[DataMember(Name="DataProcesso", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.DATA_PROCESSO")]
		[Editable(true), Display(Name = @"Data Processo", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public DateTime? DataProcesso
		{
			get
			{
				return _DataProcesso;
			}
			set
			{
				if (_DataProcesso != value)
				{
					ValidateProperty("DataProcesso", value);
					RaiseDataMemberChanging("DataProcesso");
					_DataProcesso = value;
					RaiseDataMemberChanged("DataProcesso");
				}
			}
		}

		/// <summary>
		/// Nullable integer mapped to ERRO; the class only stores and maps it and never reads it
		/// itself.
		/// </summary>
		private int? _Erro;
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.ERRO]")]
		[DataMember(Name="Erro", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.ERRO")]
		[Editable(true), Display(Name = @"Erro", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public int? Erro
		{
			get
			{
				return _Erro;
			}
			set
			{
				if (_Erro != value)
				{
					ValidateProperty("Erro", value);
					RaiseDataMemberChanging("Erro");
					_Erro = value;
					RaiseDataMemberChanged("Erro");
				}
			}
		}

		/// <summary>
		/// Optional text of up to 50 characters; it carries no BeltaroRequired attribute, unlike
		/// CodigoFilial and Comando.
		/// </summary>
		private string _Processo;
		[FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.PROCESSO]")]
		[DataMember(Name="Processo", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.PROCESSO")]
		[Editable(true), BeltaroStringLength(50), Display(Name = @"Processo", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public string Processo
		{
			get
			{
				return _Processo;
			}
			set
			{
				if (_Processo != value)
				{
					ValidateProperty("Processo", value);
					RaiseDataMemberChanging("Processo");
					_Processo = value;
					RaiseDataMemberChanged("Processo");
				}
			}
		}

		/// <summary>
		/// Second half of the composite key; OnAfterAdd fills it with a random value, and the
		/// attributes flag it as an automatic sequence.
		/// </summary>
		private int _Sequencia;
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PROCESSOS.SEQUENCIA]")]
		[DataMember(IsRequired=true, Name="Sequencia", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"LOJA_PROCESSOS.SEQUENCIA")]
		[Editable(true), Key, BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Display(Name = @"Sequencia", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public int Sequencia
		{
			get
			{
				return _Sequencia;
			}
			set
			{
				// OnAfterAdd assigns through this setter, so the random key is validated and
				// raises the same events as a manual assignment.
				if (_Sequencia != value)
				{
					ValidateProperty("Sequencia", value);
					RaiseDataMemberChanging("Sequencia");
					_Sequencia = value;
					RaiseDataMemberChanged("Sequencia");
				}
			}
		}

		/// <summary>
		/// Has no column of its own. Its attributes build it as 'CODIGO_FILIAL=' + code +
		/// '{#}SEQUENCIA=' + trimmed sequence, so CodigoFilial 000123 with Sequencia 45 yields
		/// CODIGO_FILIAL=000123{#}SEQUENCIA=45. StringConvert right-aligns the number in a
		/// space-padded field, which is why Trim is applied. OnSearching joins on this exact text.
		/// </summary>
		private string _FiltroRep;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_PROCESSOS.CODIGO_FILIAL + '{#}SEQUENCIA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PROCESSOS.SEQUENCIA)).Trim()]")]
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"""CODIGO_FILIAL=" + "\"" + @" + LOJA_PROCESSOS.CODIGO_FILIAL + " + "\"" + @"{#}SEQUENCIA=" + "\"" + @" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PROCESSOS.SEQUENCIA)).Trim()")]
		[Editable(true), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				// The setter stays public and raises the usual events, although the
				// FunctionalPoint marks this field IsEditable false.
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
		/// Holds the constant LOJA_PROCESSOS per its attributes. OnSearching pairs it with
		/// FiltroRep to match the repository's TABELA column, and the repository rows are already
		/// limited to TABELA equal to LOJA_PROCESSOS, so both strings must stay the same.
		/// </summary>
		private string _TabelaRep;
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_PROCESSOS']")]
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = @"""LOJA_PROCESSOS""")]
		[Editable(true), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @""), XmlAttribute, RoundtripOriginal]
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

		#region Métodos
		/// <summary>
		/// Extends the base list with this entity's column mappings. If the base already supplied
		/// an entry for POS9531.LOJA_PROCESSOS, that entry is reused, so the set appears once in
		/// the returned list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

			// Busca a entidade caso ela exista
			var map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_PROCESSOS").FirstOrDefault();

			// Caso não exista unifica o comportamento do EDMMETADATA padrao
			if (map == null)
			{
				// An entry created here sets CheckExistence to false and points at the
				// LOJA_PROCESSOS EDM type.
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LOJA_PROCESSOS), QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS" };
				maps.Add(map);
			}


			// Each entry pairs a property with its column. Only Sequencia and CodigoFilial set
			// IsKey, matching the view's PrimaryKeys. Renaming a property or column means changing
			// it here as well as in the property's attributes.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Erro", Target = "ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Comando", Target = "COMANDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Processo", Target = "PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Sequencia", Target = "SEQUENCIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataCriacao", Target = "DATA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataProcesso", Target = "DATA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_PROCESSOS", RelationPropertyName = "LOJA_PROCESSOS" });


			// Retornando MAP's Complementares
			return maps;
		}

		/// <summary>
		/// Forwards to the base without extra handling, so a property change triggers nothing
		/// beyond what Entity does.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Takes the query by ref and replaces it with a composed one, so the caller keeps the
		/// narrowed query. Nothing runs against the database here; the join is only added to the
		/// IQueryable.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaProcessos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Recupera as informações de contexto
			ExtendedPOS9531 ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

			// Verifica se a query é uma carga
			var exportingSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// These defaults mean a search with no Exporting entry leaves the query untouched. A
			// null searchList gives the same result through the ?. operator.
			Boolean isCargaIncial = false;
			int takeSize = 0;

			if (!exportingSearch.IsNullOrEmpty())
			{
				// CARGA and PAGINACAO_TAKE are read whenever an Exporting entry exists. For an
				// initial load, takeSize is then never used.
				isCargaIncial = (Boolean)exportingSearch.GetExpressionValue("CARGA");
				takeSize = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
			}

			// Se não for carga inicial junta as informações com o repositorio de processos
			if (!exportingSearch.IsNullOrEmpty() && !isCargaIncial)
			{

                                                                                                                      // The cutoff and the version limit repository rows
                                                                                                                      // to those created at or before DATA_HORA_CRIACAO
                                                                                                                      // and tagged with the same VERSAO.
                                                                                                                      var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");

                                                                                                                              var versao = (String)exportingSearch.GetExpressionValue("VERSAO");

// Grouping by FILTRO and TABELA collapses repeated repository entries for the same row into one
// key, and Take(takeSize) caps how many keys are kept. Since FiltroRep encodes both key columns,
// each key matches at most one entity, so a takeSize of 500 returns at most 500 rows and 0 returns
// none. Rows with no repository entry are dropped by the inner join.
searchDefinition =
    from entity0 in searchDefinition
    join entity1 in
        (from entityA0 in ctx.LJ_ETL_REPOSITORIO
         where
             (((entityA0.TABELA == @"LOJA_PROCESSOS") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
         orderby
             entityA0.ID ascending
         group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }
            into rg0
         select new {FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep}).Take(takeSize)
        on new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep}
        equals new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA}
    select entity0;

}
			}
		

		/// <summary>
		/// Masking with int.MaxValue clears bit 31 only, so the result lies in 0 to 2147483647. For
		/// example, a raw value of -5 (0xFFFFFFFB) becomes 0x7FFFFFFB, that is 2147483643. The
		/// drawn value is not compared with existing Sequencia values here.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is taken from the first four bytes of a new Guid instead of the next number
			// in order, and masking off the sign bit keeps it non-negative. The value is
			// random, so the order of Sequencia says nothing about creation order.
			Sequencia =	BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		}
		#endregion
		#endregion

		#region Informações Auxiliares

		/// <summary>
		/// Always returns null. XmlIgnore and IgnoreDataMember keep it out of both XML and
		/// data-contract serialization.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public IBusinessContextControl BusinessControl { get { return null; } }


		#region Atribuição de Estados

		#region Estados

		/// <summary>
		/// Each StateRule property holds display state for the field of the same name. Its setter
		/// skips equal values and calls only RaisePropertyChanged, with no validation and none of
		/// the DataMember events. XmlIgnore and IgnoreDataMember keep it out of serialization, so a
		/// rule does not travel with the entity.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore, IgnoreDataMember] 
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
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		private VisualStateRule _ComandoStateRule;
		[XmlIgnore, IgnoreDataMember] 
		public VisualStateRule ComandoStateRule
		{
			get
			{
				return _ComandoStateRule;
			}
			set
			{
				if (_ComandoStateRule != value)
				{
					_ComandoStateRule = value;
					RaisePropertyChanged("ComandoStateRule");
				}
			}
		}

		private VisualStateRule _DataCriacaoStateRule;
		[XmlIgnore, IgnoreDataMember] 
		public VisualStateRule DataCriacaoStateRule
		{
			get
			{
				return _DataCriacaoStateRule;
			}
			set
			{
				if (_DataCriacaoStateRule != value)
				{
					_DataCriacaoStateRule = value;
					RaisePropertyChanged("DataCriacaoStateRule");
				}
			}
		}

		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore, IgnoreDataMember] 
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

		private VisualStateRule _DataProcessoStateRule;
		[XmlIgnore, IgnoreDataMember] 
		public VisualStateRule DataProcessoStateRule
		{
			get
			{
				return _DataProcessoStateRule;
			}
			set
			{
				if (_DataProcessoStateRule != value)
				{
					_DataProcessoStateRule = value;
					RaisePropertyChanged("DataProcessoStateRule");
				}
			}
		}

		private VisualStateRule _ErroStateRule;
		[XmlIgnore, IgnoreDataMember] 
		public VisualStateRule ErroStateRule
		{
			get
			{
				return _ErroStateRule;
			}
			set
			{
				if (_ErroStateRule != value)
				{
					_ErroStateRule = value;
					RaisePropertyChanged("ErroStateRule");
				}
			}
		}

		private VisualStateRule _ProcessoStateRule;
		[XmlIgnore, IgnoreDataMember] 
		public VisualStateRule ProcessoStateRule
		{
			get
			{
				return _ProcessoStateRule;
			}
			set
			{
				if (_ProcessoStateRule != value)
				{
					_ProcessoStateRule = value;
					RaisePropertyChanged("ProcessoStateRule");
				}
			}
		}

		/// <summary>
		/// The rule for the key field Sequencia works like the others; assigning it does not touch
		/// Sequencia or the key.
		/// </summary>
		private VisualStateRule _SequenciaStateRule;
		[XmlIgnore, IgnoreDataMember] 
		public VisualStateRule SequenciaStateRule
		{
			get
			{
				return _SequenciaStateRule;
			}
			set
			{
				if (_SequenciaStateRule != value)
				{
					_SequenciaStateRule = value;
					RaisePropertyChanged("SequenciaStateRule");
				}
			}
		}

		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore, IgnoreDataMember] 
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
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as the rules above, even though the FunctionalPoint of
		/// TabelaRep marks that field as not editable.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore, IgnoreDataMember] 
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


		#endregion

		#endregion
		#endregion
	}
}
