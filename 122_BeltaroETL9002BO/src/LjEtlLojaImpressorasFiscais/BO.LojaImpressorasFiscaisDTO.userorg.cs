/*
 * A data entity for one fiscal printer of a store branch, stored in table LOJA_IMPRESSORAS_FISCAIS
 * under the composite key CodigoFilial plus IdImpressora, which owns a collection of
 * LjImpressoraFiscalConfig child rows. On reads, OnSearching can narrow the query to printers
 * listed in the LJ_ETL_REPOSITORIO change log for an export page, and FillDetails then attaches
 * each printer's children. On saves, AdjustHierarchyForSaving links orphan child entries in the
 * change set to this parent by their positions in the set. CreateMetaDataMaps maps the scalar
 * properties to their table columns. Each scalar setter validates the value, then raises changing
 * and changed notifications, and the StateRule properties carry per-field UI state.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais
{
    /// <summary>
    /// The publication view is not updatable and its primary key is the pair CODIGO_FILIAL and
    /// ID_IMPRESSORA, the same pair FillDetails, AdjustHierarchyForSaving and the Association
    /// attribute use to match children. The injected client code turns a null branch code into an
    /// empty string, as the server-side getter of CodigoFilial does.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaImpressorasFiscaisDomainService:LxStatusImpressora];CompositionHierarchy[LojaImpressorasFiscais,LojaImpressorasFiscais.LjImpressoraFiscalConfig];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_IMPRESSORAS_FISCAIS];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_IMPRESSORAS_FISCAIS.CODIGO_FILIAL,LOJA_IMPRESSORAS_FISCAIS.ID_IMPRESSORA", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[DataContract(IsReference = false, Name = "LojaImpressorasFiscais")]
	public class LojaImpressorasFiscais : Entity
	{

		#region Metadata

		/// <summary>
		/// Fetches every config matching the serialized search without associations, then keeps in
		/// memory only the rows whose IdImpressora and CodigoFilial both equal this printer's. For
		/// example, printer (branch "000001", id 5) keeps configs for (000001, 5) and drops
		/// (000002, 5) and (000001, 6). The result is stored as an array, so it replaces any list
		/// held before.
		/// </summary>
		public virtual void FillDetails(LjEtlLojaImpressorasFiscaisDomainService context, string serializedEntitySearch = null)
		{
			var ljImpressoraFiscalConfigList = context.GetLjImpressoraFiscalConfigByEntitySearchNoAssociations(serializedEntitySearch);
			this.LjImpressoraFiscalConfigList = ljImpressoraFiscalConfigList.Where(x=> x.IdImpressora == this.IdImpressora 
				&& x.CodigoFilial == this.CodigoFilial).ToArray();
		}

		/// <summary>
		/// Returns true only when it attached children. It acts on this parent's change set entry,
		/// and the wiring it writes uses positions within changeSet.ChangeSetEntries, so it must
		/// run before anything reorders that set.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			var adjusted = false;
			// A child qualifies only if it has no parent reference and neither current nor
			// original associations, and if its key pair matches this printer's. Children the
			// client already wired are left untouched.
			var lifhierarchicallyrelatedentities = changeSet.ChangeSetEntries.Where(e => e.Entity is LjImpressoraFiscalConfig 
						&& ((LjImpressoraFiscalConfig)e.Entity).LojaImpressorasFiscais == null
						&& e.Associations == null
						&& e.OriginalAssociations == null
						&& ((LjImpressoraFiscalConfig)e.Entity).IdImpressora == this.IdImpressora
						&& ((LjImpressoraFiscalConfig)e.Entity).CodigoFilial == this.CodigoFilial).ToList();
			// If this parent already holds children, nothing is changed, so a loaded list is never
			// replaced. The getter never returns null, so Count() is safe here.
			if (lifhierarchicallyrelatedentities.Count > 0 && LjImpressoraFiscalConfigList.Count() == 0)
			{

				// The parent's list now holds exactly the orphan children found in the change set.
				LjImpressoraFiscalConfigList = lifhierarchicallyrelatedentities.Select(e => (LjImpressoraFiscalConfig)e.Entity).ToList();
				List<int> associations = new List<int>();
				// Association dictionaries refer to entries by index. For example, a parent at
				// position 0 with orphan children at 2 and 3 yields {"LojaImpressorasFiscais":
				// [0]} on each child and {"LjImpressoraFiscalConfigList": [2, 3]} on the parent.
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cs in lifhierarchicallyrelatedentities)
				{
					// The child is pointed at this parent both by object reference and by the
					// parent's index, so both views of the hierarchy agree.
					associations.Add(changeSet.ChangeSetEntries.IndexOf(cs));
					((LjImpressoraFiscalConfig)cs.Entity).LojaImpressorasFiscais = this;
					// A new dictionary can be created here without losing data because the filter
					// above required the child's Associations to be null.
					cs.Associations = new Dictionary<string, int[]>();
					cs.Associations.Add("LojaImpressorasFiscais", (new int[] {index}));
				}
				adjusted = true;
				// The parent may already carry associations under other names, so its dictionary
				// is created only when missing and is otherwise extended.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Precondition: the parent's dictionary must not already hold this key, since
				// Dictionary.Add throws on a duplicate key.
				entity.Associations.Add("LjImpressoraFiscalConfigList", associations.ToArray()); 
			}
			return adjusted;
		}

		#endregion
		#region Properties

		/// <summary>
		/// First half of the composite key, at most 6 characters.
		/// </summary>
		private string _CodigoFilial;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.CODIGO_FILIAL")]
		[Display(Name = "Codigo Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string CodigoFilial
		{
			get
			{
				// An unset branch code is stored back as string.Empty on first read, so key
				// comparisons in FillDetails and AdjustHierarchyForSaving see an empty string
				// rather than null.
				if (_CodigoFilial.IsNullOrEmpty())
				{
				    _CodigoFilial = string.Empty;
				}

				return _CodigoFilial;
			}
			set
			{
				// The setter compares against the raw field, not the getter. On a real change the
				// order is validate, raise changing, assign, raise changed. Listeners of the
				// changing event still see the old value, and if validation throws, the field
				// keeps its old value and no notification fires.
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
		/// Optional text of up to 20 characters.
		/// </summary>
		private string _CredenciamentoUf;

		[Editable(true)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.CREDENCIAMENTO_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.CREDENCIAMENTO_UF")]
		[Display(Name = "Credenciamento Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "CredenciamentoUf", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		public string CredenciamentoUf
		{
			get
			{
				return _CredenciamentoUf;
			}
			set
			{
				if (_CredenciamentoUf != value)
				{
					ValidateProperty("CredenciamentoUf", value);
					RaiseDataMemberChanging("CredenciamentoUf");
					_CredenciamentoUf = value;
					RaiseDataMemberChanged("CredenciamentoUf");
				}
			}
		}

		/// <summary>
		/// Optional date. It is the only property here with a non-negative OrderBySequence, which
		/// is 1, while every other one has -1.
		/// </summary>
		private DateTime? _DataParaTransferencia;

		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.DATA_PARA_TRANSFERENCIA")]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so clearing an already empty date
				// raises no notifications.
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
		/// Optional text of up to 20 characters, set through the same validate-and-notify sequence
		/// as the other scalar properties.
		/// </summary>
		private string _Firmware;

		[Editable(true)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.FIRMWARE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.FIRMWARE")]
		[Display(Name = "Firmware", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "Firmware", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		public string Firmware
		{
			get
			{
				return _Firmware;
			}
			set
			{
				if (_Firmware != value)
				{
					ValidateProperty("Firmware", value);
					RaiseDataMemberChanging("Firmware");
					_Firmware = value;
					RaiseDataMemberChanged("Firmware");
				}
			}
		}

		/// <summary>
		/// Second half of the composite key. It is 0 until OnAfterAdd assigns a value in 0..32767.
		/// </summary>
		private short _IdImpressora;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.ID_IMPRESSORA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.ID_IMPRESSORA")]
		[Display(Name = "Id Impressora", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "IdImpressora", EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public short IdImpressora
		{
			get
			{
				return _IdImpressora;
			}
			set
			{
				// Assigning the value it already holds is a no-op, so OnAfterAdd triggers
				// notifications only when the random value differs from the current one.
				if (_IdImpressora != value)
				{
					ValidateProperty("IdImpressora", value);
					RaiseDataMemberChanging("IdImpressora");
					_IdImpressora = value;
					RaiseDataMemberChanged("IdImpressora");
				}
			}
		}

		/// <summary>
		/// Required text of up to 50 characters.
		/// </summary>
		private string _Impressora;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.IMPRESSORA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.IMPRESSORA")]
		[Display(Name = "Impressora", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "Impressora", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string Impressora
		{
			get
			{
				return _Impressora;
			}
			set
			{
				if (_Impressora != value)
				{
					ValidateProperty("Impressora", value);
					RaiseDataMemberChanging("Impressora");
					_Impressora = value;
					RaiseDataMemberChanged("Impressora");
				}
			}
		}

		/// <summary>
		/// Optional text of up to 20 characters.
		/// </summary>
		private string _Modelo;

		[Editable(true)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.MODELO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.MODELO")]
		[Display(Name = "Modelo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "Modelo", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		public string Modelo
		{
			get
			{
				return _Modelo;
			}
			set
			{
				if (_Modelo != value)
				{
					ValidateProperty("Modelo", value);
					RaiseDataMemberChanging("Modelo");
					_Modelo = value;
					RaiseDataMemberChanged("Modelo");
				}
			}
		}

		/// <summary>
		/// Required text of up to 50 characters.
		/// </summary>
		private string _NumeroDeSerie;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.NUMERO_DE_SERIE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.NUMERO_DE_SERIE")]
		[Display(Name = "Numero De Serie", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "NumeroDeSerie", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string NumeroDeSerie
		{
			get
			{
				return _NumeroDeSerie;
			}
			set
			{
				if (_NumeroDeSerie != value)
				{
					ValidateProperty("NumeroDeSerie", value);
					RaiseDataMemberChanging("NumeroDeSerie");
					_NumeroDeSerie = value;
					RaiseDataMemberChanged("NumeroDeSerie");
				}
			}
		}

		/// <summary>
		/// Required text of at most 3 characters.
		/// </summary>
		private string _Terminal;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.TERMINAL")]
		[Display(Name = "Terminal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string Terminal
		{
			get
			{
				return _Terminal;
			}
			set
			{
				if (_Terminal != value)
				{
					ValidateProperty("Terminal", value);
					RaiseDataMemberChanging("Terminal");
					_Terminal = value;
					RaiseDataMemberChanged("Terminal");
				}
			}
		}

		/// <summary>
		/// Required text of at most 7 characters.
		/// </summary>
		private string _TipoEcf;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(7)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_IMPRESSORAS_FISCAIS.TIPO_ECF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_IMPRESSORAS_FISCAIS.TIPO_ECF")]
		[Display(Name = "Tipo Ecf", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "TipoEcf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string TipoEcf
		{
			get
			{
				return _TipoEcf;
			}
			set
			{
				if (_TipoEcf != value)
				{
					ValidateProperty("TipoEcf", value);
					RaiseDataMemberChanging("TipoEcf");
					_TipoEcf = value;
					RaiseDataMemberChanged("TipoEcf");
				}
			}
		}

		/// <summary>
		/// Join key for the change log. Its publication expression builds "CODIGO_FILIAL=" + branch
		/// + "{#}ID_IMPRESSORA=" + id, and the id is trimmed because SqlFunctions.StringConvert
		/// right-pads its result with leading spaces. For example, branch "000001" with id 5 gives
		/// "CODIGO_FILIAL=000001{#}ID_IMPRESSORA=5", which must equal a FILTRO value in the
		/// repository for OnSearching to match this printer.
		/// </summary>
		private string _FiltroRep;

        /// <summary>
        /// It is marked as not editable and excluded as a filter, and the Display name is empty,
        /// because the value is derived from the key columns rather than entered.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_IMPRESSORAS_FISCAIS.CODIGO_FILIAL + '{#}ID_IMPRESSORA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_IMPRESSORAS_FISCAIS.ID_IMPRESSORA)).Trim()]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + LOJA_IMPRESSORAS_FISCAIS.CODIGO_FILIAL + \"{#}ID_IMPRESSORA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_IMPRESSORAS_FISCAIS.ID_IMPRESSORA)).Trim()")]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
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
		/// Holds the constant "LOJA_IMPRESSORAS_FISCAIS" from its publication expression. It is the
		/// second half of the join key that OnSearching matches against the repository TABELA
		/// column.
		/// </summary>
		private string _TabelaRep;

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_IMPRESSORAS_FISCAIS']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_IMPRESSORAS_FISCAIS\"")]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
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
		/// Child configuration rows of this printer. They are filled by FillDetails on reads and by
		/// AdjustHierarchyForSaving on saves.
		/// </summary>
		private IEnumerable<LjImpressoraFiscalConfig> _LjImpressoraFiscalConfigList;

		/// <summary>
		/// As a composition, the children are included with the parent and travel in the same
		/// change set. The association pairs IdImpressora and CodigoFilial on both sides, the same
		/// pair the filters in this class compare.
		/// </summary>
		[Display(AutoGenerateField = false)]
		[Include]
		[Composition]
		[Association("FK_LojaImpressorasFiscais_LjImpressoraFiscalConfig", "IdImpressora,CodigoFilial", "IdImpressora,CodigoFilial", IsForeignKey = false)]
		[DataMember(Name = "LjImpressoraFiscalConfigList", EmitDefaultValue = true)]
		[SoapIgnore]
		[XmlIgnore]
		[XmlAttribute]
		public IEnumerable<LjImpressoraFiscalConfig> LjImpressoraFiscalConfigList
		{
			get
			{
				// The getter creates an empty list when none is set, so callers can enumerate or
				// count it without a null check. Assigning null later only defers to a new empty
				// list on the next read.
				if (this._LjImpressoraFiscalConfigList == null)
				{
					this._LjImpressoraFiscalConfigList = new List<LjImpressoraFiscalConfig>();
				}
				return this._LjImpressoraFiscalConfigList;
			}
			set
			{
				// Reference comparison: assigning a different collection with the same rows still
				// raises a notification. Unlike the scalar setters, no validation or changing
				// event runs.
				if (this._LjImpressoraFiscalConfigList != value)
				{
					this._LjImpressoraFiscalConfigList = value;
					this.RaisePropertyChanged("LjImpressoraFiscalConfigList");
				}
			}
		}

		#endregion
		#region Extensibility Method Definitions

		/// <summary>
		/// Reuses the base list's entry for the qualified LOJA_IMPRESSORAS_FISCAIS entity set when
		/// one exists, or else adds a new entry with CheckExistence set. It then appends ten
		/// property-to-column maps to that entry. FiltroRep, TabelaRep and the child list get no
		/// map.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entityMetaDataList = base.CreateMetaDataMaps();
			// Only the first entry with this set name is used, so maps are appended to that entry
			// even if the base already filled some.
			var entityMetaData = entityMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9522.LOJA_IMPRESSORAS_FISCAIS").FirstOrDefault();
			if (entityMetaData == null)
			{
				entityMetaData = new EdmEntityMetaData();
				entityMetaData.CheckExistence = true;
				entityMetaData.EdmEntityType = typeof(global::Beltaro.POS9522.EDM.LOJA_IMPRESSORAS_FISCAIS);
				entityMetaData.QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS";
				entityMetaDataList.Add(entityMetaData);

			}
			// Source is the property name on this class and Target is the column name. Each map
			// also repeats the set name and the table as the relation name.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Modelo",
				Target = "MODELO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Firmware",
				Target = "FIRMWARE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Terminal",
				Target = "TERMINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "TipoEcf",
				Target = "TIPO_ECF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Impressora",
				Target = "IMPRESSORA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			// The two maps flagged IsKey, CodigoFilial and IdImpressora, form the same composite
			// key as the view's PrimaryKeys. Both have an empty TargetKeyName and IsFK false.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdImpressora",
				Target = "ID_IMPRESSORA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NumeroDeSerie",
				Target = "NUMERO_DE_SERIE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CredenciamentoUf",
				Target = "CREDENCIAMENTO_UF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJA_IMPRESSORAS_FISCAIS",
				RelationPropertyName = "LOJA_IMPRESSORAS_FISCAIS"
			});
			return entityMetaDataList;
		}

		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Rewrites the query passed by ref. Without an "Exporting" search, or when its CARGA value
		/// is true, the query is returned unchanged, which yields every printer. With CARGA false,
		/// the result is limited to printers whose key appears in the change log, at most
		/// PAGINACAO_TAKE of them.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaImpressorasFiscais> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The EDM context is read by name from the query's "Context" property and cast with
			// as, so it is null when the query is not backed by that extended context.
			var extendedPOS9522 = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9522.EDM.ExtendedPOS9522;
			// Only the first search entry named "Exporting" is read, and any later ones are
			// ignored.
			var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var carga = false;
			var paginacao = 0;
			if (!exportingSearch.IsNullOrEmpty())
			{
				// Both values are unboxed with direct casts, so the expressions must hold exactly
				// a bool and an int. The trailing 1 is passed through as given.
				carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				paginacao = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			if (!exportingSearch.IsNullOrEmpty() && !carga)
			{
				// Incremental mode: DATA_HORA_CRIACAO is the upper time bound for log rows and
				// VERSAO must match exactly. Both values are likewise unboxed with direct casts.
				var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
				// The repository rows for this table, created at or before the read time and under
				// the same version, are ordered by ID, reduced to distinct (FILTRO, TABELA) pairs
				// and cut to paginacao pairs. They are then inner-joined to the printers on
				// (FiltroRep, TabelaRep). With paginacao 0, Take returns no rows and the page is
				// empty.
				searchDefinition = searchDefinition
					.Join(
						(from entityA0 in extendedPOS9522.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LOJA_IMPRESSORAS_FISCAIS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
						orderby entityA0.ID
						select new
						{
							// Projecting and grouping on FILTRO and TABELA collapses
							// repeated log rows for the same key, also when they were logged
							// under two ID_ETL_TIPO values, so a printer appears once after the join.
							entityA0.FILTRO,
							entityA0.TABELA
						} into rg0
						group rg0 by new
						{
							rg0.FILTRO,
							rg0.TABELA
						} into g

						select new
						{
							// The key selectors below rename FILTRO and TABELA to FiltroRep and
							// TabelaRep so that both sides produce the same anonymous type. Join
							// keys of that type compare by value, property by property.
							g.Key.FILTRO,
							g.Key.TABELA
						}).Take(paginacao),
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
					(entity0, entity1) => new
					{
						entity0 = entity0,
						entity1 = entity1
					})
					.Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
					.Select(joined => joined.entity0);
			}

		}
	    #endregion
		/// <summary>
		/// Assigning through the IdImpressora setter runs validation and change notifications, and
		/// replaces any id set before the add.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is drawn from the first two bytes of a fresh Guid, so it is not sequential
			// and two added printers can collide. The sign bit is masked off, so the result
			// lies in 0..32767; for example, bytes 0x34 0x12 read as 4660 on a little-endian
			// machine.
			IdImpressora = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}

		public void OnBeforeDelete()
		{
		}

	    #region Ui Stuff

	    /// <summary>
	    /// Per-column UI state for the child configuration grid, with one VisualStateRule per child
	    /// field plus All. Each setter raises PropertyChanged only when a different rule object is
	    /// assigned. The parent exposes a single lazily created instance through
	    /// LjImpressoraFiscalConfigListStateRule.
	    /// </summary>
	    public class LjImpressoraFiscalConfigVisualStateRule : INotifyPropertyChanged
	    {
	        #region INotifyPropertyChanged
	        public event PropertyChangedEventHandler PropertyChanged;
	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
	        {
	            // With no subscribers the event field is null, so the method returns early instead
	            // of invoking it.
	            if (PropertyChanged.IsNull()) return;

	            PropertyChanged(this, e);
	        }
	        protected void RaisePropertyChanged(string propertyName)
	        {
	            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	        }
	        #endregion


	        /// <summary>
	        /// A rule covering the whole child grid, held beside the per-column rules. This class
	        /// itself never combines it with them.
	        /// </summary>
	        private VisualStateRule _All;

	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule All
	        {
	            get
	            {
	                return this._All;
	            }
	            set
	            {
	                if (this._All != value)
	                {
	                    this._All = value;
	                    RaisePropertyChanged("All");
	                }
	            }
	        }
	        private VisualStateRule _CodigoFilial;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule CodigoFilial
	        {
	            get
	            {
	                return this._CodigoFilial;
	            }
	            set
	            {
	                if (this._CodigoFilial != value)
	                {
	                    this._CodigoFilial = value;
	                    RaisePropertyChanged("CodigoFilial");
	                }
	            }
	        }
	        private VisualStateRule _CroUsuario;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule CroUsuario
	        {
	            get
	            {
	                return this._CroUsuario;
	            }
	            set
	            {
	                if (this._CroUsuario != value)
	                {
	                    this._CroUsuario = value;
	                    RaisePropertyChanged("CroUsuario");
	                }
	            }
	        }
	        private VisualStateRule _DataFiscal;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule DataFiscal
	        {
	            get
	            {
	                return this._DataFiscal;
	            }
	            set
	            {
	                if (this._DataFiscal != value)
	                {
	                    this._DataFiscal = value;
	                    RaisePropertyChanged("DataFiscal");
	                }
	            }
	        }
	        private VisualStateRule _DataHoraSb;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule DataHoraSb
	        {
	            get
	            {
	                return this._DataHoraSb;
	            }
	            set
	            {
	                if (this._DataHoraSb != value)
	                {
	                    this._DataHoraSb = value;
	                    RaisePropertyChanged("DataHoraSb");
	                }
	            }
	        }
	        private VisualStateRule _DataHoraUsuario;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule DataHoraUsuario
	        {
	            get
	            {
	                return this._DataHoraUsuario;
	            }
	            set
	            {
	                if (this._DataHoraUsuario != value)
	                {
	                    this._DataHoraUsuario = value;
	                    RaisePropertyChanged("DataHoraUsuario");
	                }
	            }
	        }
	        private VisualStateRule _GtUsuario;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule GtUsuario
	        {
	            get
	            {
	                return this._GtUsuario;
	            }
	            set
	            {
	                if (this._GtUsuario != value)
	                {
	                    this._GtUsuario = value;
	                    RaisePropertyChanged("GtUsuario");
	                }
	            }
	        }
	        private VisualStateRule _IdConfiguracao;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule IdConfiguracao
	        {
	            get
	            {
	                return this._IdConfiguracao;
	            }
	            set
	            {
	                if (this._IdConfiguracao != value)
	                {
	                    this._IdConfiguracao = value;
	                    RaisePropertyChanged("IdConfiguracao");
	                }
	            }
	        }
	        private VisualStateRule _IdImpressora;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule IdImpressora
	        {
	            get
	            {
	                return this._IdImpressora;
	            }
	            set
	            {
	                if (this._IdImpressora != value)
	                {
	                    this._IdImpressora = value;
	                    RaisePropertyChanged("IdImpressora");
	                }
	            }
	        }
	        private VisualStateRule _NumeroUsuario;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule NumeroUsuario
	        {
	            get
	            {
	                return this._NumeroUsuario;
	            }
	            set
	            {
	                if (this._NumeroUsuario != value)
	                {
	                    this._NumeroUsuario = value;
	                    RaisePropertyChanged("NumeroUsuario");
	                }
	            }
	        }
	        private VisualStateRule _VersaoBiblioteca;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule VersaoBiblioteca
	        {
	            get
	            {
	                return this._VersaoBiblioteca;
	            }
	            set
	            {
	                if (this._VersaoBiblioteca != value)
	                {
	                    this._VersaoBiblioteca = value;
	                    RaisePropertyChanged("VersaoBiblioteca");
	                }
	            }
	        }
	        private VisualStateRule _VersaoSb;
	
	        [IgnoreDataMember]
	        [XmlIgnore]
	        public VisualStateRule VersaoSb
	        {
	            get
	            {
	                return this._VersaoSb;
	            }
	            set
	            {
	                if (this._VersaoSb != value)
	                {
	                    this._VersaoSb = value;
	                    RaisePropertyChanged("VersaoSb");
	                }
	            }
	        }
        }

		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Each StateRule property holds UI state for the scalar property of the same prefix. These
		/// are excluded from data contract and XML serialization, and their setters skip
		/// validation, notifying under the property's own name, such as "CodigoFilialStateRule".
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if (this._CodigoFilialStateRule != value)
				{
					this._CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		private VisualStateRule _CredenciamentoUfStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CredenciamentoUfStateRule
		{
			get
			{
				return this._CredenciamentoUfStateRule;
			}
			set
			{
				if (this._CredenciamentoUfStateRule != value)
				{
					this._CredenciamentoUfStateRule = value;
					RaisePropertyChanged("CredenciamentoUfStateRule");
				}
			}
		}
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		private VisualStateRule _FirmwareStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FirmwareStateRule
		{
			get
			{
				return this._FirmwareStateRule;
			}
			set
			{
				if (this._FirmwareStateRule != value)
				{
					this._FirmwareStateRule = value;
					RaisePropertyChanged("FirmwareStateRule");
				}
			}
		}
		private VisualStateRule _IdImpressoraStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdImpressoraStateRule
		{
			get
			{
				return this._IdImpressoraStateRule;
			}
			set
			{
				if (this._IdImpressoraStateRule != value)
				{
					this._IdImpressoraStateRule = value;
					RaisePropertyChanged("IdImpressoraStateRule");
				}
			}
		}
		private VisualStateRule _ImpressoraStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ImpressoraStateRule
		{
			get
			{
				return this._ImpressoraStateRule;
			}
			set
			{
				if (this._ImpressoraStateRule != value)
				{
					this._ImpressoraStateRule = value;
					RaisePropertyChanged("ImpressoraStateRule");
				}
			}
		}
		private VisualStateRule _ModeloStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ModeloStateRule
		{
			get
			{
				return this._ModeloStateRule;
			}
			set
			{
				if (this._ModeloStateRule != value)
				{
					this._ModeloStateRule = value;
					RaisePropertyChanged("ModeloStateRule");
				}
			}
		}
		private VisualStateRule _NumeroDeSerieStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NumeroDeSerieStateRule
		{
			get
			{
				return this._NumeroDeSerieStateRule;
			}
			set
			{
				if (this._NumeroDeSerieStateRule != value)
				{
					this._NumeroDeSerieStateRule = value;
					RaisePropertyChanged("NumeroDeSerieStateRule");
				}
			}
		}
		private VisualStateRule _TerminalStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return this._TerminalStateRule;
			}
			set
			{
				if (this._TerminalStateRule != value)
				{
					this._TerminalStateRule = value;
					RaisePropertyChanged("TerminalStateRule");
				}
			}
		}
		private VisualStateRule _TipoEcfStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoEcfStateRule
		{
			get
			{
				return this._TipoEcfStateRule;
			}
			set
			{
				if (this._TipoEcfStateRule != value)
				{
					this._TipoEcfStateRule = value;
					RaisePropertyChanged("TipoEcfStateRule");
				}
			}
		}
		/// <summary>
		/// State rule for the derived FiltroRep key. It follows the same pattern as the other
		/// StateRule properties and is set independently of the key value itself.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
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
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		private VisualStateRule _TabelaRepStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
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
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the child grid's state rules. It is created on first read and has no
		/// setter, so each entity keeps one instance for its lifetime.
		/// </summary>
		private LjImpressoraFiscalConfigVisualStateRule _LjImpressoraFiscalConfigListStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public LjImpressoraFiscalConfigVisualStateRule LjImpressoraFiscalConfigListStateRule
		{
			get
			{
				// Lazy creation means the first read allocates the holder, and later reads return
				// the same object, so listeners attached to it stay valid.
				if (_LjImpressoraFiscalConfigListStateRule.IsNull())
				{
					_LjImpressoraFiscalConfigListStateRule = new LjImpressoraFiscalConfigVisualStateRule();
				}
				return _LjImpressoraFiscalConfigListStateRule;
			}
		}
	    #endregion
    }
}
