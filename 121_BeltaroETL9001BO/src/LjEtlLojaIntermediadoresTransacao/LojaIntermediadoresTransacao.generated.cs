/*
 * Represents one row of the LOJA_INTERMEDIADORES_TRANSACAO table as a serializable
 * Beltaro.Data.Entity. Each of its data properties runs validation and raises changing and changed
 * notifications around the assignment. CreateMetaDataMaps tells the persistence layer which
 * property feeds which column, with IdIntermediador as the only key. OnSearching narrows an export
 * query to rows that have matching LJ_ETL_REPOSITORIO entries, joining on FiltroRep and TabelaRep,
 * which the publication attributes derive from the id and the table name. OnAfterAdd gives a new
 * row a random non-negative id, and the StateRule properties hold per-field display rules that are
 * kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO;
using SolsaDex.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao
{
/// <summary>
/// The publication attribute names ID_INTERMEDIADOR as the primary key and marks the view as not
/// updatable. The functional point declares IdIntermediador as the temporary key name and the
/// single entity LOJA_INTERMEDIADORES_TRANSACAO.
/// </summary>
[Serializable]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaIntermediadoresTransacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdIntermediador];ReadOnly[false];Entities[LOJA_INTERMEDIADORES_TRANSACAO:IdIntermediador];SubQueryInfo[];EdmEntityName[LOJA_INTERMEDIADORES_TRANSACAO];EdmParentEntityName[];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "LojaIntermediadoresTransacao")]
[BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_INTERMEDIADORES_TRANSACAO.ID_INTERMEDIADOR", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
public 	class LojaIntermediadoresTransacao : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Limited to 14 characters by BeltaroStringLength on the property.
		/// </summary>
		private string _Cnpj;
		/// <summary>
		/// Nullable because the column allows null (IsNull[true] on the property); null means no
		/// transfer date is set.
		/// </summary>
		private System.DateTime? _DataParaTransferencia;
		private bool _EnviaLojaVarejo;
		/// <summary>
		/// Backing field for the key; the TemporaryIdIntermediador getter also reads it as a
		/// fallback.
		/// </summary>
		private int _IdIntermediador;
		private bool _Inativo;
		/// <summary>
		/// Limited to 40 characters by BeltaroStringLength on the property.
		/// </summary>
		private string _NomeFantasia;

		/// <summary>
		/// Backing field for the repository filter text that OnSearching joins on; it is not a
		/// column in the metadata map.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// Backing field for the repository table name used in the same join.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// Temporary key, filled lazily from _IdIntermediador by its getter when the extension
		/// reports it empty.
		/// </summary>
		private int _TemporaryIdIntermediador;

		
		/// <summary>
		/// Per-property display rules; their properties are excluded from data contract and XML
		/// serialization and have no column mapping.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CnpjStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;
		private Beltaro.Tools.VisualStateRule _IdIntermediadorStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _NomeFantasiaStateRule;
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

		#region Data members

		///<summary>
		/// There are no comments for Cnpj in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute( EdmKey="LOJA_INTERMEDIADORES_TRANSACAO.CNPJ", IsSuggestion=false, LookUpInfo="" )]
		[EditableAttribute( true )]
		[DataMember(IsRequired=true, Name="Cnpj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Cnpj", Description="", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_INTERMEDIADORES_TRANSACAO.CNPJ]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(14)]
		public string Cnpj
		{
			get
			{
				return _Cnpj;
			}
			set
			{
				// An equal value leaves the setter without validation or events. For strings the
				// comparison is by content, so assigning an identical string raises nothing.
				if(_Cnpj != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("Cnpj", value);
					// Validation runs before the changing notification and the assignment, so the
					// field only takes a value that has gone through ValidateProperty. The
					// Changing, assign, Changed order lets listeners see the old value first and
					// the new one after.
					RaiseDataMemberChanging("Cnpj");
					_Cnpj = value;
					RaiseDataMemberChanged("Cnpj");
				}
			}
			
		}
		///<summary>
		/// There are no comments for DataParaTransferencia in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute( EdmKey="LOJA_INTERMEDIADORES_TRANSACAO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="" )]
		[EditableAttribute( true )]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Data Para Transferencia", Description="", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_INTERMEDIADORES_TRANSACAO.DATA_PARA_TRANSFERENCIA]")]
		public System.DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The lifted comparison treats null and null as equal and null against any date as
				// different, so clearing a set date or setting a cleared one both raise events.
				if(_DataParaTransferencia != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
			
		}
		///<summary>
		/// There are no comments for EnviaLojaVarejo in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute( EdmKey="LOJA_INTERMEDIADORES_TRANSACAO.ENVIA_LOJA_VAREJO", IsSuggestion=false, LookUpInfo="" )]
		[EditableAttribute( true )]
		[DataMember(IsRequired=true, Name="EnviaLojaVarejo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Envia Loja Varejo", Description="", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_INTERMEDIADORES_TRANSACAO.ENVIA_LOJA_VAREJO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool EnviaLojaVarejo
		{
			get
			{
				return _EnviaLojaVarejo;
			}
			set
			{
				// The bool column is not nullable, so a new entity starts as false until this
				// setter runs.
				if(_EnviaLojaVarejo != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("EnviaLojaVarejo", value);
					RaiseDataMemberChanging("EnviaLojaVarejo");
					_EnviaLojaVarejo = value;
					RaiseDataMemberChanged("EnviaLojaVarejo");
				}
			}
			
		}
		///<summary>
		/// There are no comments for IdIntermediador in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute( EdmKey="LOJA_INTERMEDIADORES_TRANSACAO.ID_INTERMEDIADOR", IsSuggestion=false, LookUpInfo="" )]
		[Key]
		[EditableAttribute( true )]
		[DataMember(IsRequired=true, Name="IdIntermediador", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Id Intermediador", Description="", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_INTERMEDIADORES_TRANSACAO.ID_INTERMEDIADOR]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdIntermediador
		{
			get
			{
				return _IdIntermediador;
			}
			set
			{
				// This is the key that CreateMetaDataMaps marks IsKey, and OnAfterAdd assigns it
				// through this same setter, so that assignment is validated and notified like a
				// user edit.
				if(_IdIntermediador != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("IdIntermediador", value);
					RaiseDataMemberChanging("IdIntermediador");
					_IdIntermediador = value;
					RaiseDataMemberChanged("IdIntermediador");
				}
			}
			
		}
		///<summary>
		/// There are no comments for Inativo in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute( EdmKey="LOJA_INTERMEDIADORES_TRANSACAO.INATIVO", IsSuggestion=false, LookUpInfo="" )]
		[EditableAttribute( true )]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Inativo", Description="", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_INTERMEDIADORES_TRANSACAO.INATIVO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Same pattern as the other data members: validate, then changing, assign and
				// changed.
				if(_Inativo != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
			
		}
		///<summary>
		/// There are no comments for NomeFantasia in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute( EdmKey="LOJA_INTERMEDIADORES_TRANSACAO.NOME_FANTASIA", IsSuggestion=false, LookUpInfo="" )]
		[EditableAttribute( true )]
		[DataMember(IsRequired=true, Name="NomeFantasia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Nome Fantasia", Description="", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_INTERMEDIADORES_TRANSACAO.NOME_FANTASIA]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		public string NomeFantasia
		{
			get
			{
				return _NomeFantasia;
			}
			set
			{
				// BeltaroStringLength(40) on this property sets the limit that ValidateProperty
				// can check against here.
				if(_NomeFantasia != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("NomeFantasia", value);
					RaiseDataMemberChanging("NomeFantasia");
					_NomeFantasia = value;
					RaiseDataMemberChanged("NomeFantasia");
				}
			}
			
		}
		/// <summary>
		/// The publication key builds text from the id: StringConvert renders the decimal id
		/// right-aligned in a padded field and Trim removes the padding. For id 42 the result is
		/// ID_INTERMEDIADOR=42. The same text is the FilterDataKey, and ExcludedAsFilter keeps it
		/// out of user filters.
		/// </summary>
		[BeltaroPublicationFieldAttribute( EdmKey="\"ID_INTERMEDIADOR=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert(" + ("(decimal)LOJA_INTERMEDIADORES_TRANSACAO.ID_INTERMEDIADOR") + "))" + ".Trim()", IsSuggestion=false, LookUpInfo="" )]
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute( true )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_INTERMEDIADOR=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert(" + ("(decimal)LOJA_INTERMEDIADORES_TRANSACAO.ID_INTERMEDIADOR") + "))" + ".Trim()]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				// Same validate-then-notify pattern; OnSearching compares this value with
				// repository FILTRO entries.
				if(_FiltroRep != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
			
		}
		/// <summary>
		/// The publication key is the constant table name, so every row carries
		/// LOJA_INTERMEDIADORES_TRANSACAO here. That value is compared with repository TABELA
		/// entries in OnSearching.
		/// </summary>
		[BeltaroPublicationFieldAttribute( EdmKey="\"LOJA_INTERMEDIADORES_TRANSACAO\"", IsSuggestion=false, LookUpInfo="" )]
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute( true )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_INTERMEDIADORES_TRANSACAO']")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string TabelaRep
		{
			get
			{
				return _TabelaRep;
			}
			set
			{
				// Same validate-then-notify pattern as the other data members.
				if(_TabelaRep != value)
				{
					// Valida a propriedade antes de atribuí-la
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
			
		}
		///<summary>
		/// Temporary Key
		///</summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Id Intermediador (Tmp)", Description="Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[EditableAttribute( true )]
		public int TemporaryIdIntermediador
		{
			get
			{
				// When the temporary key is reported empty, the getter copies the current
				// IdIntermediador and keeps it. After that first read, later changes to
				// IdIntermediador no longer show up here unless the setter is called.
				if(_TemporaryIdIntermediador.IsNullOrEmpty())
				{
					_TemporaryIdIntermediador = _IdIntermediador;
				}
				return _TemporaryIdIntermediador;
			}
			set
			{
				// Unlike the data members, this setter skips ValidateProperty and raises no change
				// notification.
				if(_TemporaryIdIntermediador != value)
				{
					_TemporaryIdIntermediador = value;
				}
			}
		}

		#endregion
	
		#region Mapeamento de metadados de entidade

		/// <summary>
		/// Método para criação dos mapeamentos de entidade utilizados pela camada de persistência
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entityMap = base.CreateMetaDataMaps();

			// Reuses an entry for the entity set if the base class already returned one, so the
			// property maps below are appended to it rather than to a second entry.
			var pks = entityMap.FirstOrDefault(e => e.QualifiedEntitySetName == "POS9531.LOJA_INTERMEDIADORES_TRANSACAO");

            // Only when the base list has no entry for this set is one created, with
            // CheckExistence off and the EDM type LOJA_INTERMEDIADORES_TRANSACAO.
            if (pks == null)
            {
				pks = new EdmEntityMetaData()
						{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_INTERMEDIADORES_TRANSACAO),
						QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO"
					};
				entityMap.Add(pks);
			}
			// Each map pairs an entity property (Source) with a column (Target) in the same entity
			// set. FiltroRep, TabelaRep and the temporary key get no map, so they have no column
			// of their own.
			pks.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "Cnpj",
					Target = "CNPJ",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO",
					RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO"
				});
			pks.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "Inativo",
					Target = "INATIVO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO",
					RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO"
				});
			pks.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "NomeFantasia",
					Target = "NOME_FANTASIA",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO",
					RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO"
				});
			// IdIntermediador is the only map with IsKey true, so persistence identifies a row by
			// ID_INTERMEDIADOR alone.
			pks.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "IdIntermediador",
					Target = "ID_INTERMEDIADOR",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO",
					RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO"
				});
			pks.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "EnviaLojaVarejo",
					Target = "ENVIA_LOJA_VAREJO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO",
					RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO"
				});
			pks.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "DataParaTransferencia",
					Target = "DATA_PARA_TRANSFERENCIA",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_INTERMEDIADORES_TRANSACAO",
					RelationPropertyName = "LOJA_INTERMEDIADORES_TRANSACAO"
				});

			// Returns the base list with this entity's entry added or extended.
			return entityMap;
		}

		#endregion

		#region OnPropertyChanged
		
		/// <summary>
		/// Forwards to the base unchanged; custom reactions to property changes go here.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Método Personalizável
			base.OnPropertyChanged(e);
		}

		#endregion
		#region Business

		/// <summary>
		/// Changes the query only through the ref parameter. With no Exporting entry in searchList,
		/// or with CARGA true, searchDefinition is returned as it came in.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaIntermediadoresTransacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's Context property. The as cast gives null for
			// any other context type, and the repository join below then cannot be built.
			var edmContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// Only the first search entry named Exporting counts; any later ones are ignored.
			var exportSearch = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
			//Carga
			var extracaoEagerExporting = false;
			// These defaults apply when there is no Exporting entry; the filter below does not run
			// in that case.
			var takePaginacaoExporting = 0;
			if (!exportSearch.IsNullOrEmpty())
			{
				// The direct casts require CARGA as a bool and PAGINACAO_TAKE as an int in the
				// Exporting entry. A value of another type makes the cast fail.
				extracaoEagerExporting   = (bool)exportSearch.GetExpressionValue("CARGA", 1);
				takePaginacaoExporting   = (int)exportSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// CARGA true means a full load, so every row passes. CARGA false switches to
			// incremental export driven by the repository table.
			if (!exportSearch.IsNullOrEmpty() && !extracaoEagerExporting)
			{
              
                    // The cutoff time and VERSAO select which repository entries count. For
                    // example, an entry created after DATA_HORA_CRIACAO, or one carrying another
                    // VERSAO, does not pull its row into this page.
                    var dtHrLeituraRepositorio = (DateTime)exportSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                    var versao = (string)exportSearch.GetExpressionValue("VERSAO", 1);
                    // Keeps only rows that have a repository entry for this table with the
                    // requested VERSAO, created at or before DATA_HORA_CRIACAO. Entries are
                    // grouped by FILTRO and TABELA before Take, so the page size
                    // counts distinct groups rather than raw repository rows. A PAGINACAO_TAKE of
                    // 0 makes Take return nothing, so the export page comes back empty.
                    searchDefinition = (from t0 in searchDefinition
                                        join repra0 in (
                                        from entityA0 in edmContext.LJ_ETL_REPOSITORIO
                                        where ((entityA0.TABELA == "LOJA_INTERMEDIADORES_TRANSACAO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)
                                        orderby entityA0.ID
                                        group entityA0 by new {entityA0.FILTRO,entityA0.TABELA} into rg0
                                        select new {FiltroRep = rg0.Key.FILTRO,TabelaRep = rg0.Key.TABELA}).Take(takePaginacaoExporting)
                                        on new {t0.FiltroRep,t0.TabelaRep} equals new {repra0.FiltroRep,repra0.TabelaRep}
                                        where repra0.TabelaRep == t0.TabelaRep
                                        select t0);
			}
		}
		/// <summary>
		/// Runs after an entity is added and overwrites any id already set. The result always lies
		/// between 0 and int.MaxValue. Because the id is random, two new rows can draw the same
		/// value.
		/// </summary>
		public void OnAfterAdd()
		{
			// Takes the first four bytes of a new Guid as an Int32 and makes it non-negative, so a
			// value read as -5 becomes 2147483643 and values that differ only in the sign bit
			// land on the same id.
			IdIntermediador = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
		}

		/// <summary>
		/// Deleting runs no extra step for this entity.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

		#region Business Control

		/// <summary>
		/// Personalização comportamental da entidade
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, so this entity supplies no business control object.
			get 
			{
				return null;
			}
		}

		#endregion

		#region Visual State

		/// <summary>
		/// Regra de apresentação da propriedade Cnpj
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CnpjStateRule
		{
			get
			{
				return _CnpjStateRule;
			}
			// These display-rule setters skip validation and raise only RaisePropertyChanged, not
			// the data-member changing and changed pair.
			set
			{
				if(_CnpjStateRule != value)
				{
					_CnpjStateRule = value;
					RaisePropertyChanged("CnpjStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade DataParaTransferencia
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			// Same pattern: assign and notify only when the rule differs from the current one.
			set
			{
				if(_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade EnviaLojaVarejo
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule EnviaLojaVarejoStateRule
		{
			get
			{
				return _EnviaLojaVarejoStateRule;
			}
			// Same display-rule pattern as the other StateRule properties.
			set
			{
				if(_EnviaLojaVarejoStateRule != value)
				{
					_EnviaLojaVarejoStateRule = value;
					RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade IdIntermediador
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdIntermediadorStateRule
		{
			get
			{
				return _IdIntermediadorStateRule;
			}
			// Display rule for the key field; setting it does not touch IdIntermediador itself.
			set
			{
				if(_IdIntermediadorStateRule != value)
				{
					_IdIntermediadorStateRule = value;
					RaisePropertyChanged("IdIntermediadorStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade Inativo
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
			// Same display-rule pattern as the other StateRule properties.
			set
			{
				if(_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade NomeFantasia
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule NomeFantasiaStateRule
		{
			get
			{
				return _NomeFantasiaStateRule;
			}
			// Same display-rule pattern as the other StateRule properties.
			set
			{
				if(_NomeFantasiaStateRule != value)
				{
					_NomeFantasiaStateRule = value;
					RaisePropertyChanged("NomeFantasiaStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade FiltroRep
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			// Display rule for the repository filter field, which users do not edit
			// (IsEditable[false] in its functional point).
			set
			{
				if(_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Regra de apresentação da propriedade TabelaRep
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			// Display rule for the repository table field; its value is the constant table name.
			set
			{
				if(_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		
		#endregion
	}

}
