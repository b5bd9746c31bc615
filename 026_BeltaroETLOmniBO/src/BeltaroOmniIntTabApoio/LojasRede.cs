using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System;
using System.Transactions;
using System.ServiceModel;
using System.Xml.Serialization;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
	#region Entidade [LojasRede]
	/// <summary>
	/// Read-only publication of the LOJAS_REDE staging table, keyed on ID_BELTARO plus REDE_LOJAS.
	/// FiltroRep and TabelaRep are not stored columns. They are computed per row so export queries
	/// can match each row against the replication log.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LojasRede")]
	[BeltaroPublicationView(PrimaryKeys="LOJAS_REDE.ID_BELTARO,LOJAS_REDE.REDE_LOJAS", IsUpdatable = false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
	[InjectClientsideCode("GetIdentity", @"
            if (_redeLojas == null) _redeLojas =  String.Empty;")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniIntTabApoioDomainService:LxStatusOmni];CompositionHierarchy[LojasRede];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJAS_REDE];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojasRede : Entity
	{
	
		/// <summary>
		/// There are no comments for DataParaTransferencia in the schema.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// There are no comments for DataParaTransferencia in the schema.
		/// </summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = @"Data Para Transferencia", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_REDE.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_REDE.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			 set
			{
				// The value is validated before the changing notification and the assignment. An
				// equal value raises nothing.
				if(this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}	
			}
		}

		/// <summary>
		/// There are no comments for DescRedeLojas in the schema.
		/// </summary>
		private string _DescRedeLojas;
		/// <summary>
		/// There are no comments for DescRedeLojas in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name="DescRedeLojas", EmitDefaultValue = true)]
		[Display(Name = @"Desc Rede Lojas", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_REDE.DESC_REDE_LOJAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_REDE.DESC_REDE_LOJAS")]
		[Editable(true)]
		public string DescRedeLojas 
		{
			get
			{
				return this._DescRedeLojas;
			}
			 set
			{
				// The comparison is by string value, so assigning an equal string raises no
				// events.
				if(this._DescRedeLojas != value)
				{
					this.ValidateProperty("DescRedeLojas", value);
					this.RaiseDataMemberChanging("DescRedeLojas");
					this._DescRedeLojas = value;
					this.RaiseDataMemberChanged("DescRedeLojas");
				}
			}
		}
		/// <summary>
		/// There are no comments for PrefixoErpOrigem in the schema.
		/// </summary>
		private int _PrefixoErpOrigem;
		/// <summary>
		/// There are no comments for Prefixo ERP Origem in the schema.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name="PrefixoErpOrigem", EmitDefaultValue = true)]
		[Display(Name = @"Id Beltaro", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_REDE.ID_BELTARO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_REDE.ID_BELTARO")]
		[Editable(true)]
		public int PrefixoErpOrigem 
		{
			get
			{
				return this._PrefixoErpOrigem;
			}
			 set
			{
				if(this._PrefixoErpOrigem != value)
				{
					this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					this._PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}
		/// <summary>
		/// There are no comments for RedeLojas in the schema.
		/// </summary>
		private string _RedeLojas;
		/// <summary>
		/// There are no comments for RedeLojas in the schema.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name="RedeLojas", EmitDefaultValue = true)]
		[Display(Name = @"Rede Lojas", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_REDE.REDE_LOJAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_REDE.REDE_LOJAS")]
		[Editable(true)]
		public string RedeLojas 
		{
			get
			{
				// Replaces a null or empty value with String.Empty without raising change events,
				// so key comparisons never see null. This matches the injected client-side
				// GetIdentity code.
				if (this._RedeLojas.IsNullOrEmpty()) this._RedeLojas = String.Empty;
				return this._RedeLojas;
			}
			 set
			{
				if(this._RedeLojas != value)
				{
					this.ValidateProperty("RedeLojas", value);
					this.RaiseDataMemberChanging("RedeLojas");
					this._RedeLojas = value;
					this.RaiseDataMemberChanged("RedeLojas");
				}
			}
		}
		/// <summary>
		/// There are no comments for RedeSigla in the schema.
		/// </summary>
		private string _RedeSigla;
		/// <summary>
		/// There are no comments for RedeSigla in the schema.
		/// </summary>
		[DataMember(Name="RedeSigla", EmitDefaultValue = true)]
		[Display(Name = @"Rede Sigla", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[BeltaroStringLength(4)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_REDE.REDE_SIGLA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_REDE.REDE_SIGLA")]
		[Editable(true)]
		public string RedeSigla 
		{
			get
			{
				return this._RedeSigla;
			}
			 set
			{
				if(this._RedeSigla != value)
				{
					this.ValidateProperty("RedeSigla", value);
					this.RaiseDataMemberChanging("RedeSigla");
					this._RedeSigla = value;
					this.RaiseDataMemberChanged("RedeSigla");
				}
			}
		}

		/// <summary>
		/// There are no comments for FiltroRep in the schema.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// There are no comments for FiltroRep in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue = true)]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['REDE_LOJAS=' + LOJAS_REDE.REDE_LOJAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"REDE_LOJAS=\" + LOJAS_REDE.REDE_LOJAS")]
		[Editable(true)]
		public string FiltroRep 
		{
			get
			{
				return this._FiltroRep;
			}
			 set
			{
				if(this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// There are no comments for TabelaRep in the schema.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// There are no comments for TabelaRep in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue = true)]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJAS_REDE']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJAS_REDE\"")]
		[Editable(true)]
		public string TabelaRep 
		{
			get
			{
				return this._TabelaRep;
			}
			 set
			{
				if(this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> mmMaps = base.CreateMetaDataMaps();
			// Reuses a map for this entity set if the base already built one. Otherwise it adds
			// one with CheckExistence set, so no set is listed twice.
			var modelPluginMap = mmMaps.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJAS_REDE").FirstOrDefault();
			if(modelPluginMap == null)
			{
				modelPluginMap = new EdmEntityMetaData() { EdmEntityType = typeof(LOJAS_REDE),
				QualifiedEntitySetName = "Omni_Stage_ERP.LOJAS_REDE", CheckExistence = true };
				mmMaps.Add(modelPluginMap);
			}
			// The two IsKey mappings must stay aligned with the PrimaryKeys listed on the
			// publication view attribute.
			modelPluginMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJAS_REDE", RelationPropertyName = "LOJAS_REDE" });
			modelPluginMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "RedeLojas", Target = "REDE_LOJAS", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJAS_REDE", RelationPropertyName = "LOJAS_REDE" });
			// FiltroRep and TabelaRep have no mapping, because they are computed in the query
			// projection and have no column.
			modelPluginMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "RedeSigla", Target = "REDE_SIGLA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJAS_REDE", RelationPropertyName = "LOJAS_REDE" });
			modelPluginMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DescRedeLojas", Target = "DESC_REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJAS_REDE", RelationPropertyName = "LOJAS_REDE" });
			modelPluginMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJAS_REDE", RelationPropertyName = "LOJAS_REDE" });
			return mmMaps;
		}
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// Allows replacement the query used with an entity through the definition of a specific object context.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="dynQuery">The dynamic query.</param>
		/// <param name="parameters">The parameters.</param>
		public static IQueryable<LojasRede> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// The dynamic filter runs against the staging set before projection, so its terms
			// refer to table columns, not to entity properties.
			var query = context.LOJAS_REDE.Where(dynQuery, parameters.ToArray());			
			
			return query.Select(entity0 => new LojasRede
				    {
			            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			            DescRedeLojas = entity0.DESC_REDE_LOJAS,
			            PrefixoErpOrigem = (int)entity0.ID_BELTARO,
			            RedeLojas = entity0.REDE_LOJAS,
			            RedeSigla = entity0.REDE_SIGLA,
			            FiltroRep = "REDE_LOJAS=" + entity0.REDE_LOJAS,
			            TabelaRep = "OMNI_LOJAS_REDE"
			        }
			);
		}
		
		/// <summary>
		/// Allows changes to queries for object associations before applying not linked to the database default sorting for entities.
		/// </summary>
		/// <param name="searchDefinition">The current query for filtering/sort objects.</param>
		/// <param name="noAssociations">Current filter indicates not linked entities.</param>
		/// <param name="searchList">List of default clauses being used in the query definition.</param>
		public static void OnSearching(ref IQueryable<LojasRede> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read by reflection from the query's "Context" property. It is used
			// only inside the export branch below.
			var omniContext =  searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
			var exportEntity = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			
			int pagingTake = 0;
			
			// With no "Exporting" search entry, the query is returned unchanged and no replication
			// filter is applied.
			if (!exportEntity.IsNullOrEmpty())
			{
				// The value is cast straight to int, so a missing or non-int PAGINACAO_TAKE fails
				// at runtime. If there is no export entry, pagingTake stays 0, but it is then
				// never used.
				pagingTake = (int)exportEntity.GetExpressionValue("PAGINACAO_TAKE");
			}
			
			if (!exportEntity.IsNullOrEmpty())
			{
				// Both casts assume the export entry supplies these values with exactly these
				// types.
				var dtHrLeituraRepositorio = (DateTime)exportEntity.GetExpressionValue("DATA_HORA_CRIACAO");
				var versao = (string)exportEntity.GetExpressionValue("VERSAO");		
							
				
				// Uses only log entries for this table, created at or before the batch read time
				// and carrying the batch version. Entries written after the read time stay for a
				// later batch.
				var filterExpression = omniContext.LJ_ETL_REPOSITORIO
					 .Where(entityA0 =>
					 					entityA0.TABELA == "OMNI_LOJAS_REDE" &&
					 					entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
					 					entityA0.VERSAO == versao				
					 		  );
							 	
				// Keeps only rows whose (FiltroRep, TabelaRep) pair appears in the filtered log.
				// The log is grouped by filter and table, so repeated entries for one
				// network count once, whatever their ETL type. Take caps the number of distinct
				// log groups, not the number of entities.
				searchDefinition = searchDefinition.Join(
										 filterExpression.OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA}).Select(rg0 => new {FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep}).Take(pagingTake),
										 entity0 => new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep},
										 entity1 => new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA},
										 (entity0, entity1) => new { entity0 = entity0, entity1 = entity1})
							       .Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep))
							       .Select(joined => joined.entity0);
			}
		}
		
		/// <summary>
		/// Method used for initial values for the class.
		/// </summary>		
		public void OnAfterAdd()
		{
		    // Builds a new key from the first four bytes of a fresh GUID, made non-negative. It is
		    // not sequential and is not checked for uniqueness here.
		    this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		///  Methods used to solving before delete entity.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#region Business Context Control

		/// <summary>
		/// Always null, so this entity exposes no business context control.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion	

        #region VisualStateRule definitions

        /// <summary>
        /// Gets / Sets the DataParaTransferenciaStateRule.
        /// </summary>
        VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Gets / Sets the DataParaTransferenciaStateRule.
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
                // Visual state rules raise only PropertyChanged, not the data-member pair, and
                // they are excluded from serialization.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the DescRedeLojasStateRule.
        /// </summary>
        VisualStateRule _DescRedeLojasStateRule;
        /// <summary>
        /// Gets / Sets the DescRedeLojasStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescRedeLojasStateRule
        {
            get
            {
                return _DescRedeLojasStateRule;
            }

            set
            {
                if (_DescRedeLojasStateRule != value)
                {
                    _DescRedeLojasStateRule = value;
                    RaisePropertyChanged("DescRedeLojasStateRule");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the PrefixoErpOrigemStateRule.
        /// </summary>
        VisualStateRule _PrefixoErpOrigemStateRule;
        /// <summary>
        /// Gets / Sets the PrefixoErpOrigemStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }

            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the RedeLojasStateRule.
        /// </summary>
        VisualStateRule _RedeLojasStateRule;
        /// <summary>
        /// Gets / Sets the RedeLojasStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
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
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the RedeSiglaStateRule.
        /// </summary>
        VisualStateRule _RedeSiglaStateRule;
        /// <summary>
        /// Gets / Sets the RedeSiglaStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RedeSiglaStateRule
        {
            get
            {
                return _RedeSiglaStateRule;
            }

            set
            {
                if (_RedeSiglaStateRule != value)
                {
                    _RedeSiglaStateRule = value;
                    RaisePropertyChanged("RedeSiglaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the FiltroRepStateRule.
        /// </summary>
        VisualStateRule _FiltroRepStateRule;
        /// <summary>
        /// Gets / Sets the FiltroRepStateRule.
        /// </summary>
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
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the TabelaRepStateRule.
        /// </summary>
        VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Gets / Sets the TabelaRepStateRule.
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
        #endregion

    }
	#endregion
	
}
