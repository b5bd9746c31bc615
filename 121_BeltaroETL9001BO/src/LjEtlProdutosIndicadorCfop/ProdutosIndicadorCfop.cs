/*
 * Holds one row of the PRODUTOS_INDICADOR_CFOP table, keyed by Filial and Produto, and is
 * published as a view whose attribute marks it as not updatable. Each data property setter does
 * nothing when the new value equals the stored one. Otherwise it validates the value, raises the
 * changing notification, stores the value and raises the changed notification. The visual state
 * rule properties only store their value and raise a plain property change. CreateMetaDataMaps
 * tells the base entity which properties map to which table columns. During an incremental export,
 * OnSearching narrows the incoming query to rows whose FiltroRep and TabelaRep pair is listed in
 * LJ_ETL_REPOSITORIO for the requested version and cut-off time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Data.Objects;

namespace Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop
{
	/// <summary>
	/// Produtos Indicador Cfop
	/// </summary>
	[Serializable]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	[DataContract(IsReference = false, Name = "ProdutosIndicadorCfop")]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_INDICADOR_CFOP.FILIAL,PRODUTOS_INDICADOR_CFOP.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosIndicadorCfopDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosIndicadorCfop];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_INDICADOR_CFOP];EdmParentEntityName[];IsIQueryable[true]")]
	public class ProdutosIndicadorCfop : Entity
	{

		#region [ Private Fields ]
        /// <summary>
        /// Backing fields for the data properties; they are written only through the property
        /// setters below, except Filial and Produto, whose getters may also replace a null-or-empty
        /// value with String.Empty.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private System.Nullable<int> _Empresa;
        private string _Filial;
        private System.Nullable<byte> _IndicadorCfop;
        private string _Produto;
        private string _RedeLojas;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Backing fields for the per-field visual state rules; their properties carry XmlIgnore
        /// and IgnoreDataMember, so these values are not serialized with the row data.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _IndicadorCfopStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
		#endregion
        /// <summary>
		/// Property Data Para Transferencia
		/// </summary>
		/// <value>Property Data Para Transferencia</value>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_INDICADOR_CFOP.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = "Data Para Transferencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_INDICADOR_CFOP.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // Returns the stored value as is, so a row read without a transfer date yields null
            // rather than a default date.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Nullable comparison treats null and a non-null date as different and two nulls
                // as equal, so setting the same value, including null over null, skips validation
                // and both notifications.
                if (_DataParaTransferencia != value)
                {
                    // Validation runs first and the changing notification comes before the
                    // assignment, so listeners of the changing event still see the old value and
                    // the changed event fires only after the field holds the new one.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
		/// Property Empresa
		/// </summary>
		/// <value>Property Empresa</value>
        [Display(Name = "Empresa", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_INDICADOR_CFOP.PRODUTOS.EMPRESA")]
        [XmlAttribute()]
        [DataMember(Name = "Empresa", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_INDICADOR_CFOP.PRODUTOS.EMPRESA]")]
        public System.Nullable<int> Empresa
        {
            // Returns the stored company number unchanged; null means no value was loaded.
            get
            {
                return _Empresa;
            }
            set
            {
                // Empresa's EdmKey reaches through PRODUTOS rather than this table, and
                // CreateMetaDataMaps adds no column map for it, so the value is carried with the
                // row but not mapped back to a column of PRODUTOS_INDICADOR_CFOP.
                if (_Empresa != value)
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        /// <summary>
		/// Property Filial
		/// </summary>
		/// <value>Property Filial</value>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_INDICADOR_CFOP.FILIAL")]
        [Key()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_INDICADOR_CFOP.FILIAL]") ]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        public string Filial
        {
            // Filial is the first half of the composite key and is limited to 25 characters by
            // BeltaroStringLength; that width is the same 25 used when FiltroRep is built.
            get
            {
                // When IsNullOrEmpty reports the field as null or empty, the getter writes
                // String.Empty back into the field, so later reads and key comparisons never see
                // null from this property.
                if (_Filial.IsNullOrEmpty())  _Filial =  String.Empty;
                return _Filial;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in a
                // different instance raises no notifications.
                if (_Filial != value)
                {
                    // Same validate, changing, assign, changed order as the other data setters;
                    // because Filial is a key, the change notifications also reach anything
                    // tracking the row by its key.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
		/// Property Indicador Cfop
		/// </summary>
		/// <value>Property Indicador Cfop</value>
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_INDICADOR_CFOP.INDICADOR_CFOP")]
        [XmlAttribute()]
        [DataMember(Name = "IndicadorCfop", EmitDefaultValue = true)]
        [Display(Name="Indicador Cfop", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_INDICADOR_CFOP.INDICADOR_CFOP]")]
        public System.Nullable<byte> IndicadorCfop
        {
            // The indicator is a nullable byte, so it holds 0 to 255 or null, matching
            // Precision[3:0] in its FunctionalPoint.
            get
            {
                return _IndicadorCfop;
            }
            set
            {
                // Equal bytes, or null over null, leave the entity untouched and raise nothing.
                if (_IndicadorCfop != value)
                {
                    this.ValidateProperty("IndicadorCfop", value);
                    this.RaiseDataMemberChanging("IndicadorCfop");
                    _IndicadorCfop = value;
                    this.RaiseDataMemberChanged("IndicadorCfop");
                }
            }
        }

        /// <summary>
		/// Property Produto
		/// </summary>
		/// <value>Property Produto</value>
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_INDICADOR_CFOP.PRODUTO]") ]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_INDICADOR_CFOP.PRODUTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Produto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string Produto
        {
            // Produto is the second half of the composite key, limited to 12 characters, and is
            // the last segment of the FiltroRep string.
            get
            {
                // Like Filial, a null-or-empty stored value is replaced by String.Empty on read,
                // so the key pair Filial/Produto is never reported with a null part.
                if (_Produto.IsNullOrEmpty())  _Produto =  String.Empty;
                return _Produto;
            }
            set
            {
                // Only a real change reaches validation and the two notifications.
                if (_Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
		/// Property Rede Lojas
		/// </summary>
		/// <value>Property Rede Lojas</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_INDICADOR_CFOP.PRODUTOS.REDE_LOJAS")]
        [DataMember(Name = "RedeLojas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Rede Lojas", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_INDICADOR_CFOP.PRODUTOS.REDE_LOJAS]")]
        public string RedeLojas
        {
            // Returns the stored value without normalizing, so unlike Filial and Produto this may
            // be null; its EdmKey also reaches through PRODUTOS and it has no column map in
            // CreateMetaDataMaps.
            get
            {
                return _RedeLojas;
            }
            set
            {
                // Same change guard and notification order as the other data setters.
                if (_RedeLojas != value)
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }

        /// <summary>
		/// Property FiltroRep
		/// </summary>
		/// <value>Property FiltroRep</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""FILIAL="" + System.Data.Objects.EntityFunctions.Left(PRODUTOS_INDICADOR_CFOP.FILIAL + ""                         "",25) + ""{#}PRODUTO="" + PRODUTOS_INDICADOR_CFOP.PRODUTO")]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + System.Data.Objects.EntityFunctions.Left(PRODUTOS_INDICADOR_CFOP.FILIAL + '                         ',25) + '{#}PRODUTO=' + PRODUTOS_INDICADOR_CFOP.PRODUTO]")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            // The value comes from the EdmKey expression: Filial is padded with spaces and cut to
            // its first 25 characters, then "{#}PRODUTO=" and Produto are appended. For example,
            // Filial "001" and Produto "P10" give "FILIAL=001", then 22 spaces, then
            // "{#}PRODUTO=P10". OnSearching joins on this exact string against
            // LJ_ETL_REPOSITORIO.FILTRO, so the padding must match how FILTRO values are written.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Same change guard; the FunctionalPoint marks this field as excluded from filters
                // and not editable.
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
		/// Property TabelaRep
		/// </summary>
		/// <value>Property TabelaRep</value>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""PRODUTOS_INDICADOR_CFOP""")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_INDICADOR_CFOP']")]
        public string TabelaRep
        {
            // Its EdmKey is the constant "PRODUTOS_INDICADOR_CFOP", so every row of this view
            // carries the same value; OnSearching matches it against LJ_ETL_REPOSITORIO.TABELA.
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Same change guard and notification order as the other data setters.
                if (_TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #region [ Methods ]

		/// <summary>
		/// Create MetaData for Concurrency Control
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Reuses the base list and adds this entity set's column maps to it, so the result
			// describes both the base entity and this table.
			EdmEntityMetaData innerMap;
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			// Looks up any entry the base already created for this entity set, so the maps below
			// are appended to it instead of producing a second entry with the same name.
			innerMap = result.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_INDICADOR_CFOP").FirstOrDefault();
			if (innerMap == null)
			{
				// A new entry is created only when none exists; CheckExistence is false and the
				// EDM type is the PRODUTOS_INDICADOR_CFOP entity of POS9531.
				innerMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.POS9531.EDM.PRODUTOS_INDICADOR_CFOP),
					QualifiedEntitySetName = "POS9531.PRODUTOS_INDICADOR_CFOP"
				};
				result.Add(innerMap);
			}
			// Filial and Produto are the two key maps (IsKey true), matching the Key attributes
			// and the PrimaryKeys of the publication attribute.
			innerMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Filial",
				Target = "FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PRODUTOS_INDICADOR_CFOP",
				RelationPropertyName = "PRODUTOS_INDICADOR_CFOP"
			});
			innerMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Produto",
				Target = "PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PRODUTOS_INDICADOR_CFOP",
				RelationPropertyName = "PRODUTOS_INDICADOR_CFOP"
			});
			// IndicadorCfop and DataParaTransferencia are the only non-key columns mapped.
			// Empresa, RedeLojas, FiltroRep and TabelaRep get no map because their values come
			// from another table or from computed expressions.
			innerMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicadorCfop",
				Target = "INDICADOR_CFOP",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PRODUTOS_INDICADOR_CFOP",
				RelationPropertyName = "PRODUTOS_INDICADOR_CFOP"
			});
			innerMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PRODUTOS_INDICADOR_CFOP",
				RelationPropertyName = "PRODUTOS_INDICADOR_CFOP"
			});
			// The same list from the base is returned with this entity set's entry added or
			// extended.
			return result;
		}

		/// <summary>
        /// This method is invoked whenever a property changes in the entity.
        /// </summary>
        /// <param name="e">The event arguments for the PropertyChanged event.</param>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Only forwards to the base handler; no property of this entity triggers extra work
			// here.
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// This method is invoked whenever the entity is being retrieved from the database.
		/// </summary>
		/// <param name="searchDefinition">The queryable collection that will be used to produce the final entity collection (could be already filtered).</param>
		/// <param name="noAssociations">This flag identifies if the entity was request with associations, which can ajust how the query was defined.</param>
		public static void OnSearching(ref IQueryable<ProdutosIndicadorCfop> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The EDM context is read from the queryable's Context property; the "as" cast yields
			// null if that object is not an ExtendedPOS9531.
			global::Beltaro.POS9531.EDM.ExtendedPOS9531 Context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9531.EDM.ExtendedPOS9531;
			EntitySearch exportingTable;
			Boolean isCarga = false;
			Int32 cargaTam = 0;

			// Procura os parâmetros
			exportingTable = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			if (!exportingTable.IsNullOrEmpty())
			{
				// CARGA marks a full load and PAGINACAO_TAKE is the number of repository filters
				// to use per page; both are read from the "Exporting" search entry.
				isCarga = (Boolean)exportingTable.GetExpressionValue("CARGA", 1);
				cargaTam = (Int32)exportingTable.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// The query is narrowed only during an export that is not a full load; in a full load,
			// or with no Exporting entry, searchDefinition stays as the caller passed it and all
			// rows are returned.
			if (!exportingTable.IsNullOrEmpty() && !isCarga)
			{
				// Pega a data/hora de leitura repositório e a versão da carga
				DateTime dtHrLeituraRepositorio = (DateTime)exportingTable.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// The cut-off time and version select which repository entries belong to this
				// export run; entries created after the cut-off or under another version are left
				// for a later run.
				String versao = (String)exportingTable.GetExpressionValue("VERSAO", 1);

				//busca os filtros distintos de cada tipo etl no repositório
				var repo =
					from entityA0 in Context.LJ_ETL_REPOSITORIO
					where entityA0.TABELA == "PRODUTOS_INDICADOR_CFOP" &&
						entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
						entityA0.VERSAO == versao
					orderby entityA0.ID
					group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
					select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep };

				// Limits the run to the first cargaTam distinct pairs. A value of 0 gives no
				// pairs, so the join returns no rows. For example, with 500, at most 500 filter
				// pairs, and so at most 500 key combinations, are exported in this pass.
				repo = repo.Take(cargaTam);

				//Gera a consulta principal da tabela com os filtros
				var query = searchDefinition.Join(
					repo,
					entity0 => new
					{
						FiltroRep = (String)entity0.FiltroRep,
						TabelaRep = (String)entity0.TabelaRep
					},
					entity1 => new
					{
						FiltroRep = (String)entity1.FILTRO,
						TabelaRep = (String)entity1.TABELA
					},
					(entity0, entity1) => entity0
				);

				//retorna para  a query original 
				searchDefinition = query;
			}
		}

		/// <summary>
		/// This method is invoked after the entity have been added to the context but before it is saved to the database.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// This method is invoked before the entity is deleted on the database.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion

		#region [ ADO.NET Extensions ]

		/// <summary>
		/// Excluded from both XML and data contract serialization, so it never travels with the
		/// entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null: this entity exposes no business context control.
				return null;
			}
		}

		#endregion

		#region [ Visual State Rules ]

        /// <summary>
		/// Visual State Rules para o campo Data Para Transferencia 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Visual state rule setters skip validation and the data member events; a real
                // change only raises RaisePropertyChanged with the property's own name.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo Empresa 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                // Same reference comparison guard: assigning the rule object already stored raises
                // nothing.
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo Filial 
		/// </summary>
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
                // Stores the rule for the Filial field and notifies only when a different rule
                // object is assigned.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo Indicador Cfop 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule IndicadorCfopStateRule
        {
            get
            {
                return _IndicadorCfopStateRule;
            }
            set
            {
                if (_IndicadorCfopStateRule != value)
                {
                    _IndicadorCfopStateRule = value;
                    this.RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo Produto 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                // Stores the rule for the Produto field; like the others it is UI state and not
                // part of the row's data.
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo Rede Lojas 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {
                return _RedeLojasStateRule;
            }
            set
            {
                if (_RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo FiltroRep 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // FiltroRep and TabelaRep also have rules although their FunctionalPoint marks
                // them as not editable; the setter behaves the same as for the data fields.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }

        }

        /// <summary>
		/// Visual State Rules para o campo TabelaRep 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // Last of the rule setters; the same guard, store and notify order applies.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }

        }

		#endregion

	}
}
