/*
 * Defines a read-only entity over the CLIENTE_VAR_TIPOS table, keyed by TipoVarejo, with a search
 * hook for incremental export. OnSearching reads export parameters from the search entry named
 * "Exporting". Unless that entry asks for a full load, it joins the entity query with a page of
 * distinct (FILTRO, TABELA) pairs from LJ_ETL_REPOSITORIO, matched through the computed FiltroRep
 * and TabelaRep properties. CreateMetaDataMaps maps the five stored columns onto the EDM entity.
 * Data setters validate and raise changing/changed events only when the value really differs; the
 * VisualStateRule properties raise a plain property-changed notice and are never serialized.
 */
namespace Beltaro.ETL9001.BO.LjEtlClienteVarTipos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using global::Beltaro.ETL9001.BO;
	using Beltaro.POS9531.EDM;

	
    /// <summary>
    /// Class <see cref="ClienteVarTipos"/>.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "CLIENTE_VAR_TIPOS.TIPO_VAREJO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name = "ClienteVarTipos")]
    [InjectClientsideCode("GetIdentity", @"
            if (_tipoVarejo == null) _tipoVarejo =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClienteVarTiposDomainService:LxStatusRegistro];CompositionHierarchy[ClienteVarTipos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTE_VAR_TIPOS];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class ClienteVarTipos : Entity
    {
        /// <summary>
        /// Rewrites the query in place through the ref parameter. When no "Exporting" entry exists,
        /// or CARGA is true, searchDefinition is returned untouched, so every row comes back. In
        /// the incremental branch a PAGINACAO_TAKE of 0 makes Take(0) yield an empty page, and the
        /// join then returns no rows at all.
        /// </summary>
        public static void OnSearching(ref IQueryable<ClienteVarTipos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// The incremental branch needs the query to expose a Context property of type
			// ExtendedPOS9531, because its log table is read from there; the 'as' cast yields null
			// for any other type.
			var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
         
					// Only the first search entry named "Exporting" is used; any later entries
					// with that name are ignored.
					var pagingFilter = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
					// These defaults only matter when no "Exporting" entry exists, and in that
					// case neither is read again.
					bool carga = false;
					int paginacaoTake = 0;
					if (pagingFilter != null){ 
						// The direct casts require the entry to carry CARGA as a bool and
						// PAGINACAO_TAKE as an int.
						carga = (bool)pagingFilter.GetExpressionValue("CARGA");
						paginacaoTake = (int)pagingFilter.GetExpressionValue("PAGINACAO_TAKE");
					}
					// CARGA set to true means a full load, so the log is not consulted and the
					// unfiltered query stands.
					if (pagingFilter != null && !carga)
					{
					// DATA_HORA_CRIACAO is an inclusive upper bound, so log rows created after
					// this read time wait for a later run. VERSAO must match exactly, so rows
					// logged under another version never enter this page.
					var dtHrLeituraRepositorio = (DateTime)pagingFilter.GetExpressionValue("DATA_HORA_CRIACAO");
					var versao = (String)pagingFilter.GetExpressionValue("VERSAO");
						
					// Grouping by FILTRO and TABELA collapses repeated log entries
					// for the same key into a single row, so one record changed several times is
					// exported once, even when the same filter is logged with two different types.
					var repositorio = (from entityA0 in context.LJ_ETL_REPOSITORIO
									   where (entityA0.TABELA == "CLIENTE_VAR_TIPOS") 
									   	    && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
									   	    && entityA0.VERSAO == versao)
									   orderby entityA0.ID
					                    group entityA0 by new 
					{
						// The member names FiltroRep and TabelaRep here are unrelated to the join
						// keys below, which are built separately with their own names.
						FiltroRep = entityA0.FILTRO,
						TabelaRep = entityA0.TABELA
					} into rg0
									   select new
					{
						// The projection keeps only the group key, so the page counts distinct
						// (FILTRO, TABELA) pairs, not log rows. For example, three log rows for
						// one filter and two for another, with PAGINACAO_TAKE 2, give a page of 2
						// pairs.
						FILTRO = rg0.Key.FiltroRep,
						TABELA = rg0.Key.TabelaRep
					}).Take(paginacaoTake);

					// This is an inner join on (FILTRO, TABELA). Rows that have no matching log
					// entry are dropped, and the entity itself is returned unchanged. Entries that
					// differ only in ID_ETL_TIPO share one group, so the entity appears once in the
					// result.
					searchDefinition = searchDefinition.Join(repositorio,
						entity0 => new
						{
							FiltroRep = entity0.FiltroRep,
						    TabelaRep = entity0.TabelaRep
						},
						entity1 => new
						{
							FiltroRep = entity1.FILTRO,
							TabelaRep = entity1.TABELA
						},
						(entity0, entity1) => entity0);	
					}
	    }
		#region Properties

        /// <summary>
        /// Backing fields for the data properties; each is written only through its setter, which
        /// guards the change events.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        private Boolean _Inativo;
        private System.Nullable<Byte> _IndicadorFiscalTerceiro;
        private Boolean _PermiteAlterarNaLoja;
        /// <summary>
        /// Starts as null until assigned; the TipoVarejo getter normalizes it before returning.
        /// </summary>
        private String _TipoVarejo;
        /// <summary>
        /// FiltroRep and TabelaRep have no column map in CreateMetaDataMaps; they exist to be
        /// filled from their publication expressions and used as join keys in OnSearching.
        /// </summary>
        private String _FiltroRep;
        private String _TabelaRep;


		/// <summary>
		/// Nullable date column; the metadata marks it nullable with a short-date display format
		/// and makes it the first ordering field (OrderBySequence 1).
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_TIPOS.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_TIPOS.DATA_PARA_TRANSFERENCIA]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }

            set
            {
                // The equality guard means assigning the same value again skips validation and
                // raises no events. Validation runs first, then the changing notice, then the
                // store, then the changed notice, so listeners on the changing notice still read
                // the old value.
                if (this._DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_TIPOS.INATIVO")]
        [DataMember(Name="Inativo", IsRequired=true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_TIPOS.INATIVO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                // Required boolean column; the same guard-validate-notify order as
                // DataParaTransferencia applies.
                if (this._Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_TIPOS.INDICADOR_FISCAL_TERCEIRO")]
        [DataMember(Name="IndicadorFiscalTerceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DisplayAttribute(Name = "Indicador Fiscal Terceiro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_TIPOS.INDICADOR_FISCAL_TERCEIRO]")]
        public System.Nullable<Byte> IndicadorFiscalTerceiro
        {
            get
            {
                return _IndicadorFiscalTerceiro;
            }

            set
            {
                // Lifted Nullable comparison: null to null counts as unchanged, while null to 0
                // counts as a change and raises both events.
                if (this._IndicadorFiscalTerceiro != value)
                {
                    ValidateProperty("IndicadorFiscalTerceiro", value);
                    RaiseDataMemberChanging("IndicadorFiscalTerceiro");
                    this._IndicadorFiscalTerceiro = value;
                    RaiseDataMemberChanged("IndicadorFiscalTerceiro");
                }
            }
        }

		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_TIPOS.PERMITE_ALTERAR_NA_LOJA")]
        [DataMember(Name="PermiteAlterarNaLoja", IsRequired=true, EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_TIPOS.PERMITE_ALTERAR_NA_LOJA]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DisplayAttribute(Name = "Permite Alterar Na Loja", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public Boolean PermiteAlterarNaLoja
        {
            get
            {
                return _PermiteAlterarNaLoja;
            }

            set
            {
                // Required boolean column; an unchanged assignment raises nothing.
                if (this._PermiteAlterarNaLoja != value)
                {
                    ValidateProperty("PermiteAlterarNaLoja", value);
                    RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this._PermiteAlterarNaLoja = value;
                    RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_TIPOS.TIPO_VAREJO")]
        [DataMember(Name="TipoVarejo", IsRequired=true, EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DisplayAttribute(Name = "Tipo Varejo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key]

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_TIPOS.TIPO_VAREJO]")]
        public String TipoVarejo
        {
            get
            {
                // Reading has a side effect: when the check passes, the backing field itself is
                // overwritten with String.Empty. The class-level InjectClientsideCode applies the
                // same null-to-empty rule to _tipoVarejo in GetIdentity.
                if(_TipoVarejo.IsNullOrEmpty()) 
				_TipoVarejo = String.Empty;
				return _TipoVarejo;
            }

            set
            {
                // String != compares values, so setting "" over a null field still counts as a
                // change and raises events.
                if (this._TipoVarejo != value)
                {
                    // TipoVarejo is the only key (Key attribute, class PrimaryKeys, and IsKey in
                    // CreateMetaDataMaps), limited to 25 characters by BeltaroStringLength.
                    ValidateProperty("TipoVarejo", value);
                    RaiseDataMemberChanging("TipoVarejo");
                    this._TipoVarejo = value;
                    RaiseDataMemberChanged("TipoVarejo");
                }
            }
        }

            /// <summary>
            /// Its publication key is an expression: the literal "TIPO_VAREJO=" concatenated with
            /// the key column. That computed text is what OnSearching compares against the log's
            /// FILTRO column, so both must be built the same way for rows to match.
            /// </summary>
            [XmlAttribute]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_VAREJO=' + CLIENTE_VAR_TIPOS.TIPO_VAREJO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_VAREJO=\" + CLIENTE_VAR_TIPOS.TIPO_VAREJO")]
        [DataMember(Name="FiltroRep", IsRequired=true, EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }

            set
            {
                // Same guarded-notification pattern as the stored columns, even though the value
                // is computed rather than stored.
                if (this._FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

            /// <summary>
            /// Its publication key is the constant table name. That name must stay equal to the
            /// TABELA literal in OnSearching's where clause, or the join finds no matching pair.
            /// </summary>
            [XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CLIENTE_VAR_TIPOS\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTE_VAR_TIPOS']")]
        [DataMember(Name="TabelaRep", IsRequired=true, EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }

            set
            {
                // Same guarded-notification pattern as FiltroRep.
                if (this._TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

		#endregion

		/// <summary>
		/// Takes the list from the base implementation, finds the map for
		/// "POS9531.CLIENTE_VAR_TIPOS" or creates and adds one, then appends a property map for
		/// each stored column. FiltroRep and TabelaRep get no entry because they are not columns.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var mapsList = base.CreateMetaDataMaps();

			//Mapear propriedades
			var currentEdmEntityMap = mapsList.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTE_VAR_TIPOS").FirstOrDefault();
			// A new map is created with CheckExistence off and bound to the generated EDM type; an
			// existing map from the base list is reused as found.
			if (currentEdmEntityMap == null)
			{
				currentEdmEntityMap = new EdmEntityMetaData
				{
    					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.CLIENTE_VAR_TIPOS),
					QualifiedEntitySetName = "POS9531.CLIENTE_VAR_TIPOS"
				};
				mapsList.Add(currentEdmEntityMap);
			}

			//Propriedades
			currentEdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_TIPOS", RelationPropertyName = "CLIENTE_VAR_TIPOS" });
			// TipoVarejo is the only entry marked IsKey; all five entries are non-foreign-key
			// columns of the same entity set.
			currentEdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoVarejo", Target = "TIPO_VAREJO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_TIPOS", RelationPropertyName = "CLIENTE_VAR_TIPOS" });
			currentEdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_TIPOS", RelationPropertyName = "CLIENTE_VAR_TIPOS" });
			currentEdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNaLoja", Target = "PERMITE_ALTERAR_NA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_TIPOS", RelationPropertyName = "CLIENTE_VAR_TIPOS" });
			currentEdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTE_VAR_TIPOS", RelationPropertyName = "CLIENTE_VAR_TIPOS" });
		
			// Returns the same list instance the base method produced, with the map added or
			// extended.
			return mapsList;
		}

		#region Events

		/// <summary>
		/// Forwards unchanged to the base implementation and adds no handling of its own.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

		public void OnAfterAdd()
		{ }

		public void OnBeforeDelete()
		{ }

		#endregion


		#region IBusinessObject interface methods.
		/// <summary>
		/// Returns null and is excluded from both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region VisualState Members

		#region Private Members
				
		/// <summary>
		/// Per-property visual rules; they are not part of the entity data and do not pass through
		/// ValidateProperty.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _IndicadorFiscalTerceiroStateRule;
		private VisualStateRule _PermiteAlterarNaLojaStateRule;
		private VisualStateRule _TipoVarejoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;

		#endregion
		
		#region Public Members

		/// <summary>
		/// Gets or sets a regra de estado para a propriedade DataParaTransferencia.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade DataParaTransferencia.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get{ return _DataParaTransferenciaStateRule; }
			// Unlike the data setters, this raises only RaisePropertyChanged, with no validation
			// or changing notice, and only when the != comparison reports a different rule.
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
		/// Gets or sets a regra de estado para a propriedade Inativo.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade Inativo.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get{ return _InativoStateRule; }
			set
			{
				// Same pattern: an unchanged rule raises no notification.
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a regra de estado para a propriedade IndicadorFiscalTerceiro.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade IndicadorFiscalTerceiro.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicadorFiscalTerceiroStateRule
		{
			get{ return _IndicadorFiscalTerceiroStateRule; }
			set
			{
				// Replacing the rule raises a notice named after this state-rule property, not
				// after IndicadorFiscalTerceiro.
				if (_IndicadorFiscalTerceiroStateRule != value)
				{
					_IndicadorFiscalTerceiroStateRule = value;
					RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a regra de estado para a propriedade PermiteAlterarNaLoja.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade PermiteAlterarNaLoja.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PermiteAlterarNaLojaStateRule
		{
			get{ return _PermiteAlterarNaLojaStateRule; }
			set
			{
				// Same guarded notification as the other state rules.
				if (_PermiteAlterarNaLojaStateRule != value)
				{
					_PermiteAlterarNaLojaStateRule = value;
					RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a regra de estado para a propriedade TipoVarejo.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade TipoVarejo.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TipoVarejoStateRule
		{
			get{ return _TipoVarejoStateRule; }
			set
			{
				// A rule for the key property, held the same way as the others and never
				// serialized.
				if (_TipoVarejoStateRule != value)
				{
					_TipoVarejoStateRule = value;
					RaisePropertyChanged("TipoVarejoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a regra de estado para a propriedade FiltroRep.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade FiltroRep.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get{ return _FiltroRepStateRule; }
			set
			{
				// Rule for the computed FiltroRep; held and notified exactly like the rules for
				// stored columns.
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a regra de estado para a propriedade TabelaRep.
		/// </summary>
		/// <value>
		///  a regra de estado para a propriedade TabelaRep.
		/// </value>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get{ return _TabelaRepStateRule; }
			set
			{
				// Last of the seven state-rule setters; each notices under its own property name.
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion

		#endregion
    }

}
