/*
 * Represents one row of the LOJA_CAIXA_TIPOS table as a serializable entity with six column
 * properties plus two replication properties, FiltroRep and TabelaRep, whose publication keys are
 * expressions rather than columns. Each data property's setter acts only on a real change and then
 * calls ValidateProperty, RaiseDataMemberChanging, the field assignment and
 * RaiseDataMemberChanged, in that order. CreateMetaDataMaps tells the data layer how the six
 * column properties map onto the POS9531 entity set, with TipoLancamentoCaixa as the only key.
 * OnSearching receives the query being built and, for an incremental export request, joins it
 * against the LJ_ETL_REPOSITORIO change log so that only logged rows come back. The StateRule
 * properties hold per-field visual rules that are kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaCaixaTipos
{
    /// <summary>
    /// ClassDescription[];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaCaixaTiposDomainService:LxStatusRegistro];CompositionHierarchy[LojaCaixaTipos];IsOlap[False];IsAggregationView[False];ForceAggregationPaging[False];HasLocalResultEntityAdapters[False];LoadDetailsOnDemand[True];TemporaryKeyName[];ReadOnly[False];SubQueryInfo[];EdmEntityName[LOJA_CAIXA_TIPOS];EdmParentEntityName[];IsIQueryable[True]
    /// </summary>
    [DataContract(IsReference = false, Name="LojaCaixaTipos")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_CAIXA_TIPOS.TIPO_LANCAMENTO_CAIXA", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_tipoLancamentoCaixa == null) _tipoLancamentoCaixa =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaCaixaTiposDomainService:LxStatusRegistro];CompositionHierarchy[LojaCaixaTipos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CAIXA_TIPOS];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    public class LojaCaixaTipos : Entity
    {		
        /// <summary>
        /// Backing fields for the data properties. Code in this class reads and writes them only
        /// through those properties, except the key getter, which writes its own field directly.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        private string _DescLancCaixa;
        
        private bool _Inativo;
        
        private string _IndicadorMovCaixa;
        
        private System.Nullable<byte> _TipoFiscal;
        
        /// <summary>
        /// Holds the key. It may be null until the TipoLancamentoCaixa getter first runs and stores
        /// String.Empty in its place.
        /// </summary>
        private string _TipoLancamentoCaixa;
        
        /// <summary>
        /// Replication filter text. Its publication EdmKey is the expression
        /// "TIPO_LANCAMENTO_CAIXA=" plus the key, so for key "01" the expected value is
        /// "TIPO_LANCAMENTO_CAIXA=01".
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Replication table name. Its publication EdmKey is the literal "LOJA_CAIXA_TIPOS", the
        /// same string OnSearching compares with the log's TABELA column.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// One visual rule per data property, exposed through the StateRule properties at the end
        /// of the class and not part of the data contract.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _DescLancCaixaStateRule;

        private VisualStateRule _InativoStateRule;

        private VisualStateRule _IndicadorMovCaixaStateRule;

        private VisualStateRule _TipoFiscalStateRule;

        private VisualStateRule _TipoLancamentoCaixaStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;

        #region Validation State Rules

		/// <summary>
		/// Nullable date shown first (display order 1). It is the only property whose
		/// FunctionalPoint gives an OrderBySequence (1), and it uses the format string "d".
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_TIPOS.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Display(Name="Data Para Transferencia", Description="", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_CAIXA_TIPOS.DATA_PARA_TRANSFERENCIA")]
        public global::System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on the nullable: null against null counts as equal, so
                // reassigning null raises nothing, while null against any date counts as a change.
                if ((_DataParaTransferencia != value))
                {
                    // Validation runs before the changing event and before the assignment, so if
                    // ValidateProperty throws, the field keeps its old value and no event fires.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    // The changed event fires only after the assignment, so its handlers read the
                    // new value.
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

		/// <summary>
		/// Free text limited to 40 characters by BeltaroStringLength; nullable and not required.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_TIPOS.DESC_LANC_CAIXA]")]
        [DataMember(Name="DescLancCaixa", EmitDefaultValue=true)]
		[Display(Name="Desc Lanc Caixa", Description="", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_CAIXA_TIPOS.DESC_LANC_CAIXA")]
        public global::System.String DescLancCaixa
        {
            get
            {
                return _DescLancCaixa;
            }
            set
            {
                // Strings compare by value here, so assigning an identical string skips validation
                // and both events.
                if ((_DescLancCaixa != value))
                {
                    ValidateProperty("DescLancCaixa", value);
                    RaiseDataMemberChanging("DescLancCaixa");
                    _DescLancCaixa = value;
                    RaiseDataMemberChanged("DescLancCaixa");
                }
            }
        }

		/// <summary>
		/// Required flag, also marked IsRequired in the data contract. As a value type it defaults
		/// to false and is never null.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_TIPOS.INATIVO]")]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[Display(Name="Inativo", Description="", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_CAIXA_TIPOS.INATIVO")]
        public global::System.Boolean Inativo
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
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

		/// <summary>
		/// Single-character indicator, limited to length 1; nullable.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_TIPOS.INDICADOR_MOV_CAIXA]")]
        [DataMember(Name="IndicadorMovCaixa", EmitDefaultValue=true)]
		[Display(Name="Indicador Mov Caixa", Description="", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_CAIXA_TIPOS.INDICADOR_MOV_CAIXA")]
        public global::System.String IndicadorMovCaixa
        {
            get
            {
                return _IndicadorMovCaixa;
            }
            set
            {
                if ((_IndicadorMovCaixa != value))
                {
                    ValidateProperty("IndicadorMovCaixa", value);
                    RaiseDataMemberChanging("IndicadorMovCaixa");
                    _IndicadorMovCaixa = value;
                    RaiseDataMemberChanged("IndicadorMovCaixa");
                }
            }
        }

		/// <summary>
		/// Nullable byte, so a set value lies between 0 and 255, within the column's three-digit
		/// precision. Its display order is 6; no property uses order 5.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_TIPOS.TIPO_FISCAL]")]
        [DataMember(Name="TipoFiscal", EmitDefaultValue=true)]
		[Display(Name="Tipo Fiscal", Description="", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_CAIXA_TIPOS.TIPO_FISCAL")]
        public global::System.Nullable<byte> TipoFiscal
        {
            get
            {
                return _TipoFiscal;
            }
            set
            {
                // As with the date, null and a number compare unequal, while two equal bytes skip
                // the update.
                if ((_TipoFiscal != value))
                {
                    ValidateProperty("TipoFiscal", value);
                    RaiseDataMemberChanging("TipoFiscal");
                    _TipoFiscal = value;
                    RaiseDataMemberChanged("TipoFiscal");
                }
            }
        }

		/// <summary>
		/// Primary key: KeyAttribute, required, at most two characters, and flagged as an automatic
		/// sequence in its FunctionalPoint. It is also the only key in CreateMetaDataMaps and in
		/// the class's PrimaryKeys.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [KeyAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_TIPOS.TIPO_LANCAMENTO_CAIXA]")]
        [DataMember(IsRequired=true, Name="TipoLancamentoCaixa", EmitDefaultValue=true)]
		[Display(Name="Tipo Lancamento Caixa", Description="", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_CAIXA_TIPOS.TIPO_LANCAMENTO_CAIXA")]
        public global::System.String TipoLancamentoCaixa
        {
            get
            {
                // Turns a missing key into String.Empty and stores it, so this getter never hands
                // back null. The write raises no change event.
                if (_TipoLancamentoCaixa.IsNullOrEmpty())
                {
                    _TipoLancamentoCaixa = String.Empty;
                }
                return _TipoLancamentoCaixa;
            }
            set
            {
                // Compares against the raw field, not the getter, so assigning String.Empty while
                // the field is still null counts as a change and raises both events.
                if ((_TipoLancamentoCaixa != value))
                {
                    ValidateProperty("TipoLancamentoCaixa", value);
                    RaiseDataMemberChanging("TipoLancamentoCaixa");
                    _TipoLancamentoCaixa = value;
                    RaiseDataMemberChanged("TipoLancamentoCaixa");
                }
            }
        }

		/// <summary>
		/// Hidden replication column: empty display name, order 0, not editable in its
		/// FunctionalPoint and excluded as a filter. Its EdmKey is an expression rather than a
		/// column, and CreateMetaDataMaps adds no map for it.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_LANCAMENTO_CAIXA=' + LOJA_CAIXA_TIPOS.TIPO_LANCAMENTO_CAIXA]")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"TIPO_LANCAMENTO_CAIXA=\" + LOJA_CAIXA_TIPOS.TIPO_LANCAMENTO_CAIXA")]
        public global::System.String FiltroRep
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
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

		/// <summary>
		/// Hidden like FiltroRep. Its EdmKey is a quoted constant, so the expected value is the
		/// table name itself.
		/// </summary>
		[EditableAttribute(true)] 
		[XmlAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CAIXA_TIPOS']")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"LOJA_CAIXA_TIPOS\"")]
        public global::System.String TabelaRep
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
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
		#endregion		

		/// <summary>
		/// Extends the base metadata list with this entity's set and column maps and returns that
		/// same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var currMap = base.CreateMetaDataMaps();

			// Looks the set up by its qualified name. When it is absent, a new set is created with
			// CheckExistence false and the LOJA_CAIXA_TIPOS EDM type, then added to the list;
			// otherwise the maps below are appended to the existing set.
			var currSet = currMap.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_CAIXA_TIPOS").FirstOrDefault();
			if (currSet == null)
            {
				currSet = new EdmEntityMetaData() 
				{							
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_CAIXA_TIPOS), 
					QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS"				
				};			
				currMap.Add(currSet);
			}

			// Six maps follow, one per column property; FiltroRep and TabelaRep get none. All six
			// share the same set name and relation property, and none is a foreign key.
			currSet.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "Inativo", 
				Target = "INATIVO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS",
				RelationPropertyName = "LOJA_CAIXA_TIPOS"
			});
        
			currSet.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "TipoFiscal", 
				Target = "TIPO_FISCAL", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS",
				RelationPropertyName = "LOJA_CAIXA_TIPOS"
			});
        
			currSet.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "DescLancCaixa", 
				Target = "DESC_LANC_CAIXA", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS",
				RelationPropertyName = "LOJA_CAIXA_TIPOS"
			});
        
			currSet.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "IndicadorMovCaixa", 
				Target = "INDICADOR_MOV_CAIXA", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS",
				RelationPropertyName = "LOJA_CAIXA_TIPOS"
			});
        
			// This is the only map with IsKey true and a TargetKeyName (empty), matching the
			// KeyAttribute on TipoLancamentoCaixa.
			currSet.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "TipoLancamentoCaixa", 
				Target = "TIPO_LANCAMENTO_CAIXA", 
				TargetKeyName = "", 
				IsKey = true, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS",
				RelationPropertyName = "LOJA_CAIXA_TIPOS"
			});
        
			currSet.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "DataParaTransferencia", 
				Target = "DATA_PARA_TRANSFERENCIA", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.LOJA_CAIXA_TIPOS",
				RelationPropertyName = "LOJA_CAIXA_TIPOS"
			});
        		
			// Returns the base list itself, now holding this set and the added maps.
			return currMap;
		}
        
        /// <summary>
        /// Only forwards to the base class; a property change here triggers no further logic.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{	
			base.OnPropertyChanged(e);
		}
			
		/// <summary>
		/// Takes the query by reference. It replaces the query with a joined one when an
		/// incremental export is requested and leaves it as it was otherwise.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaCaixaTipos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's Context property. The join below needs it to be
			// an ExtendedPOS9531, because LJ_ETL_REPOSITORIO is taken from it.
			Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// Only the first search entry named "Exporting" is used. FirstOrDefault yields null
			// when there is none.
			var filterEntity = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var isCarga = false;
			var top = 0;
            // With no Exporting entry, isCarga stays false and top stays 0, and the condition
            // below also skips the join, so the query is returned as it came in.
            if (!filterEntity.IsNullOrEmpty())
			{
				// The casts expect CARGA to hold a bool and PAGINACAO_TAKE to hold an int.
				isCarga = (bool)filterEntity.GetExpressionValue("CARGA");
				top = (int)filterEntity.GetExpressionValue("PAGINACAO_TAKE");
			}

             
			// A full load (CARGA true) keeps every row of the query; only an incremental request
			// is narrowed. Example: with CARGA false and PAGINACAO_TAKE 500, the join uses at most
			// 500 distinct logged filter/table pairs. A PAGINACAO_TAKE of 0 makes Take return no
			// groups, so the join yields nothing.
			if (!filterEntity.IsNullOrEmpty() && 
				!isCarga)
			{
                // The read time and the version come from the same Exporting entry. The log filter
                // compares DATA_HORA_CRIACAO with <=, so entries written exactly at the read time
                // are included.
                var dtHrLeituraRepositorio = (System.DateTime)filterEntity.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)filterEntity.GetExpressionValue("VERSAO");
                // Narrows the entity query to rows logged in the change repository. A repository
                // row counts only if its TABELA is this table, it was created at or before the
                // read time, and its VERSAO equals the requested version. Rows are grouped by
                // filter and table, so repeated log entries for one key collapse into
                // one group. Take(top) then caps the number of groups for the page. The join
                // matches each entity on FiltroRep and TabelaRep, whose database expressions are
                // "TIPO_LANCAMENTO_CAIXA=" plus the key, and the literal "LOJA_CAIXA_TIPOS". Only
                // the entity side is returned.
                searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO
            .Where(entityA0 => ((entityA0.TABELA == "LOJA_CAIXA_TIPOS") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
            .OrderBy(entityA0 => entityA0.ID)
		.GroupBy(entityA0 => new { 
							FiltroRep = entityA0.FILTRO, 
							TabelaRep = entityA0.TABELA
							}
		)
        .Select(rg0 => new { 
							FiltroRep = rg0.Key.FiltroRep, 
							TabelaRep = rg0.Key.TabelaRep
							}
		)
		.Take(top),
												 entity0 => new { 
														FiltroRep = entity0.FiltroRep, 
														TabelaRep = entity0.TabelaRep
														}
		,
			entity1 => new { 
						FiltroRep = entity1.FiltroRep, 
						TabelaRep = entity1.TabelaRep
						}
,
		(entity0, entity1) => entity0
	);
		}}

	/// <summary>
	/// Empty body: nothing extra runs after an add.
	/// </summary>
	public void OnAfterAdd()
	{
        }

        /// <summary>
        /// Empty body: nothing extra runs before a delete.
        /// </summary>
        public void OnBeforeDelete()
		{
        }


        #region Extended Validations
        /// <summary>
        /// Always returns null, so this entity supplies no business context control. It is excluded
        /// from both serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl {
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The rule properties are excluded from data-contract and XML serialization, so they are
		/// not carried when the entity is serialized either way.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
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
                    // Raises only RaisePropertyChanged, with no ValidateProperty call and no
                    // data-member changing event, unlike the data property setters. Assigning an
                    // equal rule raises nothing.
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescLancCaixaStateRule
        {
            get
            {
                return _DescLancCaixaStateRule;
            }
			set
            {
				if (_DescLancCaixaStateRule != value)
                {
                    _DescLancCaixaStateRule = value;
                    // Same pattern as the date rule: store the new rule, then raise a single
                    // notification named after this property.
                    RaisePropertyChanged("DescLancCaixaStateRule");
                }
            }
        }

		[IgnoreDataMember]
        [XmlIgnore]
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
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicadorMovCaixaStateRule
        {
            get
            {
                return _IndicadorMovCaixaStateRule;
            }
			set
            {
				if (_IndicadorMovCaixaStateRule != value)
                {
                    _IndicadorMovCaixaStateRule = value;
                    RaisePropertyChanged("IndicadorMovCaixaStateRule");
                }
            }
        }

		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoFiscalStateRule
        {
            get
            {
                return _TipoFiscalStateRule;
            }
			set
            {
				if (_TipoFiscalStateRule != value)
                {
                    _TipoFiscalStateRule = value;
                    RaisePropertyChanged("TipoFiscalStateRule");
                }
            }
        }

		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoLancamentoCaixaStateRule
        {
            get
            {
                return _TipoLancamentoCaixaStateRule;
            }
			set
            {
				if (_TipoLancamentoCaixaStateRule != value)
                {
                    _TipoLancamentoCaixaStateRule = value;
                    // The key field's rule follows the same pattern. Changing it does not touch
                    // the key value or its normalization in the getter.
                    RaisePropertyChanged("TipoLancamentoCaixaStateRule");
                }
            }
        }

		[IgnoreDataMember]
        [XmlIgnore]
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

		[IgnoreDataMember]
        [XmlIgnore]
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
                    // Last rule property. Like the others, it writes only its own field and raises
                    // one notification with its own name.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion		
    }
}
