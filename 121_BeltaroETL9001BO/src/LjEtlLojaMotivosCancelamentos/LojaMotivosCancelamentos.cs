/*
 * Defines one cancellation-reason entity, keyed by a short `MotivoCancelamento`, that the
 * framework maps onto the `LOJA_MOTIVOS_CANCELAMENTOS` table of the POS9531 model. Each data
 * property's setter validates the value and raises changing and changed notifications.
 * `CreateMetaDataMaps` ties three of those properties to table columns. `FiltroRep` and
 * `TabelaRep` instead come from expressions in their attributes and are used only as join keys by
 * `OnSearching`. `OnSearching` narrows an export query to rows listed in `LJ_ETL_REPOSITORIO`
 * unless a full load is requested. `OnAfterAdd` gives new instances a random non-negative key.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaMotivosCancelamentos
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
	using System.Reflection.Emit;
    using System.Data.Objects.SqlClient;
    using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// The publication view names `MOTIVO_CANCELAMENTO` as its primary key and sets `IsUpdatable`
	/// to false. `DescMotivo`, `MotivoCancelamento` and `DataParaTransferencia` map to columns of
	/// the same name. `FiltroRep` and `TabelaRep` take their values from the expressions in their
	/// `EdmKey` attributes.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LojaMotivosCancelamentos")]
	[BeltaroPublicationView(PrimaryKeys="LOJA_MOTIVOS_CANCELAMENTOS.MOTIVO_CANCELAMENTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaMotivosCancelamentosDomainService:LxStatusRegistro];CompositionHierarchy[LojaMotivosCancelamentos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_MOTIVOS_CANCELAMENTOS];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojaMotivosCancelamentos : Entity
	{
		#region Primitive Properties

        private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// Nullable date, the only data property not marked required; it is shown with the short
		/// date format and sorts first by default (`OrderBySequence` 1).
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVOS_CANCELAMENTOS.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_CANCELAMENTOS.DATA_PARA_TRANSFERENCIA]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public System.Nullable<System.DateTime> DataParaTransferencia
	    {
		    get { return this._DataParaTransferencia; }
		    set
		    {
			    // Assigning the value already held skips validation and raises no events.
			    // `ValidateProperty` runs before the changing event and the assignment, so an
			    // exception from it leaves the field untouched.
			    if (this._DataParaTransferencia != value)
			    {
				    this.ValidateProperty("DataParaTransferencia", value);
				    this.RaiseDataMemberChanging("DataParaTransferencia");
				    this._DataParaTransferencia = value;
				    this.RaiseDataMemberChanged("DataParaTransferencia");
			    }
		    }
	    }

        private string _DescMotivo;
		/// <summary>
		/// `DescMotivo` is required and limited to 50 characters by the attributes. Those checks
		/// are applied through the `ValidateProperty` call in the setter.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVOS_CANCELAMENTOS.DESC_MOTIVO")]
		[DataMember(IsRequired = true, Name="DescMotivo", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "Desc Motivo", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_CANCELAMENTOS.DESC_MOTIVO]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public string DescMotivo
	    {
		    get { return this._DescMotivo; }
		    set
		    {
			    // String `!=` compares content, so setting an equal but separate string instance
			    // does not raise notifications.
			    if (this._DescMotivo != value)
			    {
				    this.ValidateProperty("DescMotivo", value);
				    this.RaiseDataMemberChanging("DescMotivo");
				    this._DescMotivo = value;
				    this.RaiseDataMemberChanged("DescMotivo");
			    }
		    }
	    }

        private short _MotivoCancelamento;
		/// <summary>
		/// `MotivoCancelamento` is the only property marked `[Key]`. `FunctionalPoint` flags it as
		/// an automatic sequence, and `OnAfterAdd` supplies a value for new instances.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_MOTIVOS_CANCELAMENTOS.MOTIVO_CANCELAMENTO")]
		[DataMember(IsRequired = true, Name="MotivoCancelamento", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "Motivo Cancelamento", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVOS_CANCELAMENTOS.MOTIVO_CANCELAMENTO]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public short MotivoCancelamento
	    {
		    get { return this._MotivoCancelamento; }
		    set
		    {
			    if (this._MotivoCancelamento != value)
			    {
				    this.ValidateProperty("MotivoCancelamento", value);
				    this.RaiseDataMemberChanging("MotivoCancelamento");
				    this._MotivoCancelamento = value;
				    this.RaiseDataMemberChanged("MotivoCancelamento");
			    }
		    }
	    }

		private string _FiltroRep;
		/// <summary>
		/// `FiltroRep` is built from the key as the text "MOTIVO_CANCELAMENTO=" plus the key
		/// converted to a string and trimmed. `StringConvert` pads on the left, so the `Trim`
		/// matters: key 12 gives "MOTIVO_CANCELAMENTO=12", not the text with leading spaces.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"MOTIVO_CANCELAMENTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVOS_CANCELAMENTOS.MOTIVO_CANCELAMENTO)).Trim()")]
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MOTIVO_CANCELAMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVOS_CANCELAMENTOS.MOTIVO_CANCELAMENTO)).Trim()]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public string FiltroRep
		{
			get { return this._FiltroRep; }
			set
			{
				if (this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		private string _TabelaRep;
		/// <summary>
		/// `TabelaRep` is the constant table name. Together with `FiltroRep` it forms the pair that
		/// `OnSearching` matches against repository rows.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_MOTIVOS_CANCELAMENTOS\"")]
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_MOTIVOS_CANCELAMENTOS']")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public string TabelaRep
		{
			get { return this._TabelaRep; }
			set
			{
				if (this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion


		/// <summary>
		/// `CreateMetaDataMaps` takes the base list and reuses the map for
		/// `POS9531.LOJA_MOTIVOS_CANCELAMENTOS` if one is present, creating it otherwise. It then
		/// appends the three column mappings to that map. `FiltroRep` and `TabelaRep` get no
		/// mapping here because their values come from expressions.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var allMaps = base.CreateMetaDataMaps();

			var map = allMaps
				.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_MOTIVOS_CANCELAMENTOS")
				.FirstOrDefault();

			// When the base list has no entry for this entity set, a new map with `CheckExistence`
			// off is created and added to the list, so the property maps below always have a
			// target.
			if (map == null)
			{
				map = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_MOTIVOS_CANCELAMENTOS),
					QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_CANCELAMENTOS",
				};

				allMaps.Add(map);
			}

			map.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "DescMotivo",
					Target = "DESC_MOTIVO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_CANCELAMENTOS",
					RelationPropertyName = "LOJA_MOTIVOS_CANCELAMENTOS"
				});

			// Only this mapping sets `IsKey`, matching the `[Key]` attribute on
			// `MotivoCancelamento`.
			map.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "MotivoCancelamento",
					Target = "MOTIVO_CANCELAMENTO",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_CANCELAMENTOS",
					RelationPropertyName = "LOJA_MOTIVOS_CANCELAMENTOS"
				});

			map.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "DataParaTransferencia",
					Target = "DATA_PARA_TRANSFERENCIA",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_MOTIVOS_CANCELAMENTOS",
					RelationPropertyName = "LOJA_MOTIVOS_CANCELAMENTOS"
				});

			// The returned list is the same one the base produced, now holding this entity's map
			// and its added properties.
			return allMaps;
		}

		#region Extensibility Method Definitions
        /// <summary>
        /// `OnPropertyChanged` only forwards to the base. Entity-specific reactions to property
        /// changes would go here.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
		#endregion
		#region Rules

		#region Controls

		#region DataParaTransferencia

		/// <summary>
		/// The visual state rules hold per-field presentation state. They are excluded from both
		/// XML and data-contract serialization, and their setters raise `RaisePropertyChanged`
		/// without validation or changing notifications.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get { return this._DataParaTransferenciaStateRule; }
			set
			{
				// Notification fires only when a different rule instance is assigned; rules are
				// compared by reference unless `VisualStateRule` defines its own equality.
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		#endregion

		#region DescMotivo

		private Beltaro.Tools.VisualStateRule _DescMotivoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescMotivoStateRule
		{
			get { return this._DescMotivoStateRule; }
			set
			{
				if (this._DescMotivoStateRule != value)
				{
					this._DescMotivoStateRule = value;
					this.RaisePropertyChanged("DescMotivoStateRule");
				}
			}
		}

		#endregion

		#region MotivoCancelamento

		private Beltaro.Tools.VisualStateRule _MotivoCancelamentoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
		public Beltaro.Tools.VisualStateRule MotivoCancelamentoStateRule
		{
			get { return this._MotivoCancelamentoStateRule; }
			set
			{
				if (this._MotivoCancelamentoStateRule != value)
				{
					this._MotivoCancelamentoStateRule = value;
					this.RaisePropertyChanged("MotivoCancelamentoStateRule");
				}
			}
		}

		#endregion

		#region FiltroRep

		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
			get { return this._FiltroRepStateRule; }
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		#endregion

		#region TabelaRep

		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
			get { return this._TabelaRepStateRule; }
			set
			{
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion
		#endregion
		#endregion


		#region BusinessComponent

		#region Shared Methods

		/// <summary>
		/// `OnSearching` rewrites the query passed by reference. It changes the query only when
		/// `searchList` holds an entry named "Exporting" whose CARGA value is false. With no such
		/// entry, or when CARGA is true (a full load), the query is left as it was and every entity
		/// is returned.
		/// </summary>
		public static void OnSearching(ref IQueryable<Beltaro.ETL9001.BO.LjEtlLojaMotivosCancelamentos.LojaMotivosCancelamentos> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
			// The repository set is read from the same context object the incoming query uses, so
			// the join below stays a single query against one model.
			Beltaro.POS9531.EDM.ExtendedPOS9531 extendedPOS9531 = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			var exportingExpr = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
			var carga = false;
			var paginacaoTake = 0;

			// When the "Exporting" entry is present, the casts here require CARGA and
			// PAGINACAO_TAKE to be stored as a boxed bool and a boxed int. Without the entry they
			// keep their defaults of false and 0.
			if (!exportingExpr.IsNullOrEmpty())
			{
				carga = (bool)exportingExpr.GetExpressionValue("CARGA", 1);
				paginacaoTake = (int)exportingExpr.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			if (!exportingExpr.IsNullOrEmpty())
			{
				// In the incremental case the `Take(paginacaoTake)` below is applied; its limit of
				// 0 is the default when no "Exporting" entry was given, and 0 yields no rows.
				if (!carga)
				{
					// Repository rows are limited to this table, to creation times at or before
					// `DATA_HORA_CRIACAO`, and to an exact match on `VERSAO`. Rows created after
					// that cut-off wait for a later read.
					System.DateTime dtHrLeituraRepositorio = (System.DateTime)exportingExpr.GetExpressionValue("DATA_HORA_CRIACAO", 1);
					var versao = (string)exportingExpr.GetExpressionValue("VERSAO", 1);

					// Incremental path: only entities whose FiltroRep and TabelaRep match a
					// repository row for this table, version and cut-off time survive the join.
					// Grouping by FILTRO and TABELA collapses repeated change rows
					// for the same key, so one entity is not joined in several times per change
					// row. Take applies to the grouped rows, so one page is at most paginacaoTake
					// distinct changes; with the default of 0 the page is empty.
					searchDefinition = searchDefinition.Join
					(
						(from entityA0 in extendedPOS9531.LJ_ETL_REPOSITORIO
						where (entityA0.TABELA == "LOJA_MOTIVOS_CANCELAMENTOS") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao)
						orderby entityA0.ID ascending
						group entityA0 by new
						{
							entityA0.FILTRO,
							entityA0.TABELA
						} into rg0
						select new
						{
							// The join compares the pair (`FiltroRep`, `TabelaRep`) with
							// (`FILTRO`, `TABELA`) by exact string equality. For example, an
							// entity with key 12 is kept only if a row has `FILTRO`
							// "MOTIVO_CANCELAMENTO=12" and `TABELA` "LOJA_MOTIVOS_CANCELAMENTOS".
							// The result selector returns the entity itself, so the query keeps
							// its element type.
							FILTRO = rg0.Key.FILTRO,
							TABELA = rg0.Key.TABELA
						})
					.Take(paginacaoTake),
						entity => new
						{
							FILTRO = entity.FiltroRep,
							TABELA = entity.TabelaRep
						},
						entity1 => new
						{
							FILTRO = entity1.FILTRO,
							TABELA = entity1.TABELA
						},
						(entity0, entity1) => entity0);
				}
			}
		}

		
		#endregion

		#region Operation Methods

		public void OnAfterAdd()
		{
			 // `OnAfterAdd` sets the key from the first two bytes of a new GUID, read as an Int16
			 // in machine byte order and masked with `short.MaxValue` to clear the sign bit. For
			 // example, bytes 0x34, 0xF2 on a little-endian machine read as 0xF234 (−3532), which
			 // masks to 0x7234 (29236). Results fall in 0 to 32767, and the assignment goes
			 // through the property setter.
			 MotivoCancelamento = (short)(System.BitConverter.ToInt16(System.Guid.NewGuid().ToByteArray(), 0) & short.MaxValue); 
		}


		public void OnBeforeDelete()
		{
		}

		#endregion

		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl 
		{ 
			get
			{
				// The getter always returns null, and the property is excluded from both
				// serializers.
				return null;
			}
		}
		#endregion		
	}
}
