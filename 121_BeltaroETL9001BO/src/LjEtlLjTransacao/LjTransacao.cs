/*
 * Describes one row of the LJ_TRANSACAO table as a data entity that serializers and the data layer
 * can use. Each column is a property whose setter, on a real change, validates the new value and
 * raises data-member change events around the assignment. CreateMetaDataMaps ties seven of these
 * properties to their EDM columns. OnSearching can narrow an incoming query to the rows whose key
 * is queued in LJ_ETL_REPOSITORIO. OnAfterAdd gives each newly added instance a random positive
 * key. The VisualStateRule properties hold display rules per field and are not serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlLjTransacao
{
	/// <summary>
	/// The view attribute marks the entity as not updatable and names LJ_TRANSACAO.ID_TRANSACAO as
	/// its primary key, which IdTransacao carries through its Key attribute.
	/// </summary>
	[Serializable()]
	[DataContract(Name = "LjTransacao", IsReference = false)]
	[BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "LJ_TRANSACAO.ID_TRANSACAO")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjTransacaoDomainService:LxStatusRegistro];CompositionHierarchy[LjTransacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTransacao];ReadOnly[false];Entities[LJ_TRANSACAO:IdTransacao];SubQueryInfo[];EdmEntityName[LJ_TRANSACAO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjTransacao : global::Beltaro.Data.Entity
	{
		#region Private Class Fields

		/// <summary>
		/// Backing fields for the column properties; the setters below write them only after
		/// validation and the changing notification.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		private int _IdTransacao;
		private Nullable<int> _IdTransacaoSuperior;
		private string _NomeTransacao;
		private bool _SomenteAcessoEspecial;
		private short _TipoTransacao;
		private string _TituloTransacao;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Holds a local key copy that the TemporaryIdTransacao getter fills lazily from
		/// _IdTransacao.
		/// </summary>
		private int _TemporaryIdTransacao;
		/// <summary>
		/// Each state-rule field pairs with one column property and is read and written only
		/// through its own StateRule property.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _IdTransacaoStateRule;
		private VisualStateRule _IdTransacaoSuperiorStateRule;
		private VisualStateRule _NomeTransacaoStateRule;
		private VisualStateRule _SomenteAcessoEspecialStateRule;
		private VisualStateRule _TipoTransacaoStateRule;
		private VisualStateRule _TituloTransacaoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		#endregion

		#region Extensibility Method Definitions

		#endregion

		#region Public Invariants
		#endregion

		#region Properties

		/// <summary>
		/// Nullable date column, shown with the short "d" format and marked as the first field in
		/// sort order.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Order = 1, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.DATA_PARA_TRANSFERENCIA")]

		public Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}

			set
			{
				// Nullable comparison: assigning null over null, or the same date, is a no-op that
				// skips validation and both events.
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Key column, flagged as automatically sequenced; OnAfterAdd also overwrites it with a
		/// random positive value when an instance is added.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.ID_TRANSACAO]")]
		[DataMember(IsRequired = true, Name = "IdTransacao", EmitDefaultValue = true)]
		[Key()]
		[Display(Name = "Id Transacao", Order = 1, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.ID_TRANSACAO")]

		public int IdTransacao
		{
			get
			{
				return this._IdTransacao;
			}

			set
			{
				// Setting the key to its current value does nothing, so no change events reach
				// listeners.
				if (this._IdTransacao != value)
				{
					this.ValidateProperty("IdTransacao", value);
					this.RaiseDataMemberChanging("IdTransacao");
					this._IdTransacao = value;
					this.RaiseDataMemberChanged("IdTransacao");
				}
			}
		}

		/// <summary>
		/// Optional reference to another transaction id; CreateMetaDataMaps maps it with IsFK
		/// false, so the mapping treats it as a plain column.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.ID_TRANSACAO_SUPERIOR]")]
		[DataMember(Name = "IdTransacaoSuperior", EmitDefaultValue = true)]
		[Display(Name = "Id Transacao Superior", Order = 2, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.ID_TRANSACAO_SUPERIOR")]

		public Nullable<int> IdTransacaoSuperior
		{
			get
			{
				return this._IdTransacaoSuperior;
			}

			set
			{
				if (this._IdTransacaoSuperior != value)
				{
					this.ValidateProperty("IdTransacaoSuperior", value);
					this.RaiseDataMemberChanging("IdTransacaoSuperior");
					this._IdTransacaoSuperior = value;
					this.RaiseDataMemberChanged("IdTransacaoSuperior");
				}
			}
		}

		/// <summary>
		/// Required text column limited to 50 characters by BeltaroStringLength.
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.NOME_TRANSACAO]")]
		[DataMember(IsRequired = true, Name = "NomeTransacao", EmitDefaultValue = true)]
		[Display(Name = "Nome Transacao", Order = 4, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired(), BeltaroStringLength(50)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.NOME_TRANSACAO")]

		public string NomeTransacao
		{
			get
			{
				return this._NomeTransacao;
			}

			set
			{
				// For strings, != compares contents, so assigning an equal string with a different
				// reference is a no-op.
				if (this._NomeTransacao != value)
				{
					this.ValidateProperty("NomeTransacao", value);
					this.RaiseDataMemberChanging("NomeTransacao");
					this._NomeTransacao = value;
					this.RaiseDataMemberChanged("NomeTransacao");
				}
			}
		}

		/// <summary>
		/// Required flag column edited through a check box; false is a valid stored value.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.SOMENTE_ACESSO_ESPECIAL]")]
		[DataMember(IsRequired = true, Name = "SomenteAcessoEspecial", EmitDefaultValue = true)]
		[Display(Name = "Somente Acesso Especial", Order = 5, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.SOMENTE_ACESSO_ESPECIAL")]

		public bool SomenteAcessoEspecial
		{
			get
			{
				return this._SomenteAcessoEspecial;
			}

			set
			{
				if (this._SomenteAcessoEspecial != value)
				{
					this.ValidateProperty("SomenteAcessoEspecial", value);
					this.RaiseDataMemberChanging("SomenteAcessoEspecial");
					this._SomenteAcessoEspecial = value;
					this.RaiseDataMemberChanged("SomenteAcessoEspecial");
				}
			}
		}

		/// <summary>
		/// Required short column; values outside the short range cannot be assigned at all.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.TIPO_TRANSACAO]")]
		[DataMember(IsRequired = true, Name = "TipoTransacao", EmitDefaultValue = true)]
		[Display(Name = "Tipo Transacao", Order = 6, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.TIPO_TRANSACAO")]

		public short TipoTransacao
		{
			get
			{
				return this._TipoTransacao;
			}

			set
			{
				if (this._TipoTransacao != value)
				{
					this.ValidateProperty("TipoTransacao", value);
					this.RaiseDataMemberChanging("TipoTransacao");
					this._TipoTransacao = value;
					this.RaiseDataMemberChanged("TipoTransacao");
				}
			}
		}

		/// <summary>
		/// Required text column limited to 100 characters.
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_TRANSACAO.TITULO_TRANSACAO]")]
		[DataMember(IsRequired = true, Name = "TituloTransacao", EmitDefaultValue = true)]
		[Display(Name = "Titulo Transacao", Order = 7, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired(), BeltaroStringLength(100)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_TRANSACAO.TITULO_TRANSACAO")]

		public string TituloTransacao
		{
			get
			{
				return this._TituloTransacao;
			}

			set
			{
				if (this._TituloTransacao != value)
				{
					this.ValidateProperty("TituloTransacao", value);
					this.RaiseDataMemberChanging("TituloTransacao");
					this._TituloTransacao = value;
					this.RaiseDataMemberChanged("TituloTransacao");
				}
			}
		}

		/// <summary>
		/// Not a stored column: its EdmKey is a query expression that builds "ID_TRANSACAO=" plus
		/// the key as text. SqlFunctions.StringConvert pads its output on the left, so Trim is
		/// needed; key 7 gives "ID_TRANSACAO=7", which OnSearching compares with the queue's
		/// FILTRO.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_TRANSACAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_TRANSACAO.ID_TRANSACAO)).Trim()]")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Display(Name = "", Order = 0, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_TRANSACAO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_TRANSACAO.ID_TRANSACAO)).Trim()")]

		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}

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

		/// <summary>
		/// Also computed in the query, as the constant text "LJ_TRANSACAO"; OnSearching pairs it
		/// with FiltroRep to match the queue's TABELA column.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_TRANSACAO']")]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Display(Name = "", Order = 0, AutoGenerateField = true)]
		[XmlAttribute, Editable(true), RoundtripOriginal, BeltaroRequired()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_TRANSACAO\"")]

		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}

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

		/// <summary>
		/// Serialized under the name "EntityKeyLocalRelation" and hidden from generated forms; it
		/// is not included in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id Transacao (Tmp)", Order = 1, AutoGenerateField = false, Description = "Temporary Key")]
		[XmlAttribute, Editable(true)]
		public int TemporaryIdTransacao
		{
			get
			{
				// When the helper reports the stored copy as empty, the getter copies the current
				// IdTransacao. After that, later changes to IdTransacao do not reach this value
				// unless it is still reported empty.
				if (this._TemporaryIdTransacao.IsNullOrEmpty())
				{
					this._TemporaryIdTransacao = this._IdTransacao;
				}
				return this._TemporaryIdTransacao;
			}
			set
			{
				// Unlike the column setters, this one skips validation and raises no change
				// events.
				if (this._TemporaryIdTransacao != value)
				{
					this._TemporaryIdTransacao = value;
				}
			}
		}
		#endregion

		#region Child Relations

		#endregion

		#region Parent Relations
		#endregion

		#region Extended Methods

		/// <summary>
		/// Extends the base maps with the property-to-column links for POS9531.LJ_TRANSACAO.
		/// FiltroRep, TabelaRep and TemporaryIdTransacao get no entry here, since they are not
		/// stored columns.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// Reuses an existing map for the same entity set if the base already supplied one;
			// later Add calls append to it without checking for an existing entry with the same
			// Source.
			var actionMap = maps.Where(e => e.QualifiedEntitySetName == "POS9531.LJ_TRANSACAO").FirstOrDefault();
			if (actionMap == null)
			{
				// CheckExistence is set to false on the newly created map, and the map is added to
				// the list before its properties are filled in.
				actionMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LJ_TRANSACAO), QualifiedEntitySetName = "POS9531.LJ_TRANSACAO" };
				maps.Add(actionMap);
			}
			// Only this entry is flagged as a key, and only this one sets TargetKeyName, to an
			// empty string.
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdTransacao", Target = "ID_TRANSACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeTransacao", Target = "NOME_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoTransacao", Target = "TIPO_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TituloTransacao", Target = "TITULO_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdTransacaoSuperior", Target = "ID_TRANSACAO_SUPERIOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			actionMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SomenteAcessoEspecial", Target = "SOMENTE_ACESSO_ESPECIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_TRANSACAO", RelationPropertyName = "LJ_TRANSACAO" });
			// Returns the same list the base produced, now holding the LJ_TRANSACAO map with its
			// seven property entries.
			return maps;
		}

		/// <summary>
		/// This method is called whenever a property of this entity changes.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Adds nothing to the base behavior; any reaction to a property change belongs after
			// this call.
			base.OnPropertyChanged(e);
		}
		/// <summary>
		/// Query hook for searches: searchDefinition is passed by ref and is replaced only on the
		/// export path, so every other caller gets its query back unchanged.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjTransacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's "Context" property; the as cast yields null if
			// that value is not an ExtendedPOS9531.
			global::Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9531.EDM.ExtendedPOS9531;
			// Picks the first search entry named "Exporting"; with ?. a null searchList yields a
			// null search.
			var search = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var carga = false;
			var top = 0;
			// CARGA and PAGINACAO_TAKE are read only when an export entry exists, and the casts
			// require them to hold a bool and an int.
			if (!search.IsNullOrEmpty())
			{
				carga = (bool)search.GetExpressionValue("CARGA");
				top = (int)search.GetExpressionValue("PAGINACAO_TAKE");
			}
			
			// When CARGA is true, the export is a full load, so the query is left unfiltered. Only
			// an incremental export (CARGA false) limits rows to queued keys.
			if (!search.IsNullOrEmpty() && !carga)
			{
				// Queue rows created after this timestamp are excluded, so entries added while an
				// export runs wait for a later read.
				var dtHrLeituraRepositorio = (DateTime)search.GetExpressionValue("DATA_HORA_CRIACAO");
				// Only queue rows whose VERSAO equals this text take part. Rows queued under
				// another version never match.
				var versao = (string)search.GetExpressionValue("VERSAO");
				// The queue rows are restricted to table "LJ_TRANSACAO" and ordered by ID. They
				// are then grouped by filter and table, so repeated queue entries for
				// the same record count once. Take(top) caps the result at the page size,
				// and a page size of zero returns no rows. Each entity is joined on its computed
				// FiltroRep and TabelaRep, so record 42 matches queue rows whose FILTRO is
				// "ID_TRANSACAO=42" and whose TABELA is "LJ_TRANSACAO". ID_ETL_TIPO is part of
				// neither the join nor the grouping. A record queued under two ETL types therefore
				// forms one group and appears once.
				searchDefinition = from entity0 in searchDefinition
								   join entity1 in context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == ((string)("LJ_TRANSACAO")) && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == ((string)(versao))).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(top) on new { FiltroRep = (string)entity0.FiltroRep, TabelaRep = (string)entity0.TabelaRep } equals new { FiltroRep = (string)entity1.FILTRO, TabelaRep = (string)entity1.TABELA }
								   select entity0;
			}
		}

		#endregion

		#region Business Methods

		/// <summary>
		/// This method is called when a new instance of the entity is added to an EntityCollection
		/// </summary>
		public void OnAfterAdd()
		{
			// Assigns a provisional key to a new instance from the first four bytes of a fresh
			// GUID. Masking off the sign bit turns a negative value positive, so a GUID whose
			// first bytes read as -1234 gives 2147482414. The key is random rather than
			// sequential, and nothing here checks it against existing rows.
			this.IdTransacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// This method is called when the instance of the entity is deleted from an EntityCollection
		/// </summary>
		public void OnBeforeDelete()
		{

		}

		#endregion

		#region State Rules

		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, so no business context control is supplied through this entity.
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each StateRule property raises only a plain property-changed event, skipping validation
		/// and the data-member events. Their XmlIgnore and IgnoreDataMember attributes keep the
		/// rules out of both XML and data-contract serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					// The event fires only when a different rule object is assigned. Reassigning
					// the same instance raises nothing.
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdTransacaoStateRule
		{
			get
			{
				return this._IdTransacaoStateRule;
			}
			set
			{
				if (this._IdTransacaoStateRule != value)
				{
					this._IdTransacaoStateRule = value;
					this.RaisePropertyChanged("IdTransacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdTransacaoSuperiorStateRule
		{
			get
			{
				return this._IdTransacaoSuperiorStateRule;
			}
			set
			{
				if (this._IdTransacaoSuperiorStateRule != value)
				{
					this._IdTransacaoSuperiorStateRule = value;
					this.RaisePropertyChanged("IdTransacaoSuperiorStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NomeTransacaoStateRule
		{
			get
			{
				return this._NomeTransacaoStateRule;
			}
			set
			{
				if (this._NomeTransacaoStateRule != value)
				{
					this._NomeTransacaoStateRule = value;
					this.RaisePropertyChanged("NomeTransacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SomenteAcessoEspecialStateRule
		{
			get
			{
				return this._SomenteAcessoEspecialStateRule;
			}
			set
			{
				if (this._SomenteAcessoEspecialStateRule != value)
				{
					this._SomenteAcessoEspecialStateRule = value;
					this.RaisePropertyChanged("SomenteAcessoEspecialStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TipoTransacaoStateRule
		{
			get
			{
				return this._TipoTransacaoStateRule;
			}
			set
			{
				if (this._TipoTransacaoStateRule != value)
				{
					this._TipoTransacaoStateRule = value;
					this.RaisePropertyChanged("TipoTransacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TituloTransacaoStateRule
		{
			get
			{
				return this._TituloTransacaoStateRule;
			}
			set
			{
				if (this._TituloTransacaoStateRule != value)
				{
					this._TituloTransacaoStateRule = value;
					this.RaisePropertyChanged("TituloTransacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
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
	}
}
