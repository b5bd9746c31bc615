/*
 * Holds one MID_SAT row as a service entity, together with the MID_SAT_PROCESSAR detail rows that
 * share its IdSat. Each data property setter validates the new value and raises changing and
 * changed notifications around the store. FillDetails loads the detail list from the domain
 * service. AdjustHierarchyForSaving reattaches detail entries that arrive in a change set without
 * associations to this master. CreateMetaDataMaps maps property names to MID_SAT columns, the
 * lookup handlers copy descriptive text into the entity, and the state-rule properties carry
 * per-field visual rules that raise PropertyChanged when replaced.
 */
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidSatDS
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.MID6601.EDM;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Data.SqlTypes;
	using Beltaro.Tools;

	/// <summary>
	/// The class attributes make MID_SAT.ID_SAT the primary key and mark the view as updatable. The
	/// functional-point string declares a MidSat to MidSat.MidSatProcessar composition, sets
	/// LoadDetailsOnDemand, and names IdSat as the temporary key, which is the key TemporaryIdSat
	/// mirrors.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = nameof(MidSat))]
	[BeltaroPublicationView(PrimaryKeys = "MID_SAT.ID_SAT", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidSatDSDomainService:LxStatusEtl];CompositionHierarchy[MidSat,MidSat.MidSatProcessar];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdSat];ReadOnly[false];Entities[MID_SAT:IdSat|MID_CADASTRO:IdCadastro|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[MID_SAT];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidSat : Entity
	{
		#region Members

		/// <summary>
		/// Backing fields for the data properties; each one is written only through its property
		/// setter, so validation and change notifications are not bypassed.
		/// </summary>
		private String _CnpjCpf;

		private System.DateTime? _DataConsultaSefaz;

		/// <summary>
		/// Non-nullable, so until a value is assigned it holds DateTime.MinValue rather than null,
		/// unlike _DataConsultaSefaz.
		/// </summary>
		private System.DateTime _DataRecebimentoClient;

		private String _DescGrupoEconomico;

		private Int32 _IdCadastro;

		private Int32 _IdCadastroEmissor;

		private Int32 _IdGpecon;

		private Int32 _IdGpeconFk;

		/// <summary>
		/// Key of the row; OnAfterAdd assigns it on insert, and FillDetails and
		/// AdjustHierarchyForSaving use it to match detail rows.
		/// </summary>
		private Int32 _IdSat;

		private String _NomeFantasiaApelido;

		private String _NumeroSerieSat;

		/// <summary>
		/// Mirror of the key used for offline saving; the TemporaryIdSat getter fills it from
		/// _IdSat on demand.
		/// </summary>
		private Int32 _TemporaryIdSat;

		/// <summary>
		/// Detail list with the records of the MID_SAT_PROCESSAR table to be used on master-detail views.
		/// </summary>
		private IEnumerable<MidSatProcessar> _MidSatProcessarList;

		#region StateRules

		/// <summary>
		/// Per-field visual rules are null until a caller assigns them; nothing in this class
		/// creates them.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;

		private VisualStateRule _DataConsultaSefazStateRule;

		private VisualStateRule _DataRecebimentoClientStateRule;

		private VisualStateRule _DescGrupoEconomicoStateRule;

		private VisualStateRule _IdCadastroStateRule;

		private VisualStateRule _IdCadastroEmissorStateRule;

		private VisualStateRule _IdGpeconStateRule;

		private VisualStateRule _IdGpeconFkStateRule;

		private VisualStateRule _IdSatStateRule;

		private VisualStateRule _NomeFantasiaApelidoStateRule;

		private VisualStateRule _NumeroSerieSatStateRule;

		/// <summary>
		/// Unlike the other rule fields, this one is created lazily by its getter, so it never
		/// reads back as null.
		/// </summary>
		private MidSatProcessarVisualStateRule _MidSatProcessarListStateRule;

		#endregion
		#endregion
		#region Methods

		/// <summary>
		/// Fills all the navigation properties within the object hierarchy.
		/// </summary>
		public virtual void FillDetails(MidSatDSDomainService context, string serializedEntitySearch = null)
		{
			// Replaces the whole detail list with an array snapshot of the service result, keeping
			// only rows whose IdSat equals this entity's key; later additions to the service data
			// are not reflected until this runs again. The search string is forwarded to the
			// service unchanged.
			MidSatProcessarList = context.GetMidSatProcessarByEntitySearchNoAssociations(serializedEntitySearch)
										  .Where(r => (r.IdSat == IdSat))
										  .ToArray();
		}

		/// <summary>
		/// Fixes the hierarchy of the objects when saving
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			#region MidSatProcessarList


			// Collects detail entries in the change set that have no MidSat reference, no current
			// or original associations, and the same IdSat as this master, meaning they are linked
			// to it by foreign key value alone.
			var ents = changeSet.ChangeSetEntries.Where(e => (e.Entity is MidSatProcessar) &&
															(((MidSatProcessar)e.Entity).MidSat == null) &&
															(e.Associations == null) &&
															(e.OriginalAssociations == null) &&
															(((MidSatProcessar)e.Entity).IdSat == IdSat)).ToList();

			// Relinking happens only when such orphans exist and the master's detail list is still
			// empty; if the list already holds any rows, nothing is touched and the method returns
			// false.
			if (ents.Count > 0 && MidSatProcessarList.Count() == 0)
			{
				// Synchronizes the association using foreign key
				MidSatProcessarList = ents.Select(e => ((MidSatProcessar)e.Entity)).ToList();
				// Collects the change-set positions of the detail entries, because associations in
				// a change set are expressed as entry indices rather than object references.
				var associations = new List<int>();
				// Position of the master entry itself, which every detail entry will point back
				// to.
				int index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var process in ents)
				{
					// Each detail is wired both ways: its index goes into the master's association
					// list, and its MidSat reference is set to this entity.
					associations.Add(changeSet.ChangeSetEntries.IndexOf(process));
					((MidSatProcessar)process.Entity).MidSat = this;
					// A fresh dictionary is safe here, because the filter above admitted only
					// entries whose Associations was null.
					process.Associations = new Dictionary<string, int[]>();
					// Example: master at index 0 and details at indices 2 and 3; each detail gets
					// MidSat = [0], and after the loop the master gets MidSatProcessarList = [2,
					// 3].
					process.Associations.Add(nameof(MidSat), new int[] { index });
				}
				// The master may already carry associations for other relations, so its dictionary
				// is created only when missing and is otherwise extended.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws if the key already exists. A repeated call for the same
				// master does not reach this line, because the list assigned above is no longer
				// empty.
				entity.Associations.Add("MidSatProcessarList", associations.ToArray());
				// True tells the caller that the change set's hierarchy was altered.
				return true;
			}

			#endregion

			// False means the change set was left exactly as received.
			return false;
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// CNPJ CPF
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.MID_CADASTRO.CADASTRO.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidSatDS#IQueryable")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name = "CnpjCpf", IsRequired = false)]
		[BeltaroStringLength(20)]
		[XmlAttribute]
		[Display(Name = "Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		public String CnpjCpf
		{
			// Read-only on screen (IsEditable false in its functional point); its text comes from
			// the MID_CADASTRO record and is not among the columns mapped in CreateMetaDataMaps.
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// The inequality check skips validation and both notifications when the same value
				// is assigned again. Otherwise validation runs on the incoming value before the
				// changing notification, the store, and the changed notification, in that order.
				// Every data property setter below follows this pattern.
				if (_CnpjCpf != value)
				{
					ValidateProperty(nameof(CnpjCpf), value);
					RaiseDataMemberChanging(nameof(CnpjCpf));
					_CnpjCpf = value;
					RaiseDataMemberChanged(nameof(CnpjCpf));
				}
			}
		}

		/// <summary>
		/// Data Consulta Sefaz
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.DATA_CONSULTA_SEFAZ", IsSuggestion = false, LookUpInfo = "")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name = "DataConsultaSefaz", IsRequired = false)]
		[XmlAttribute]
		[Display(Name = "Data Consulta Sefaz", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.DATA_CONSULTA_SEFAZ]")]
		public System.DateTime? DataConsultaSefaz
		{
			// Nullable, so a row may have no query date; the grid formats it with the short date
			// pattern "d".
			get
			{
				return _DataConsultaSefaz;
			}
			set
			{
				if (_DataConsultaSefaz != value)
				{
					ValidateProperty(nameof(DataConsultaSefaz), value);
					RaiseDataMemberChanging(nameof(DataConsultaSefaz));
					_DataConsultaSefaz = value;
					RaiseDataMemberChanged(nameof(DataConsultaSefaz));
				}
			}
		}

		/// <summary>
		/// Data Recebimento Client
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.DATA_RECEBIMENTO_CLIENT", IsSuggestion = false, LookUpInfo = "")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataRecebimentoClient")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Data Recebimento Client", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.DATA_RECEBIMENTO_CLIENT]")]
		public System.DateTime DataRecebimentoClient
		{
			// Required and non-nullable; its display format is dd/MM/yyyy, as opposed to the
			// culture short date used for DataConsultaSefaz.
			get
			{
				return _DataRecebimentoClient;
			}
			set
			{
				if (_DataRecebimentoClient != value)
				{
					ValidateProperty(nameof(DataRecebimentoClient), value);
					RaiseDataMemberChanging(nameof(DataRecebimentoClient));
					_DataRecebimentoClient = value;
					RaiseDataMemberChanged(nameof(DataRecebimentoClient));
				}
			}
		}

		/// <summary>
		/// Desc Grupo Economico
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion = false, LookUpInfo = "")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescGrupoEconomico")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[XmlAttribute]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public String DescGrupoEconomico
		{
			// Filled by OnLookUpedLookUpTbcGrupoEconomico when a group is chosen; its functional
			// point ties it to IdGpecon as the connected field.
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				if (_DescGrupoEconomico != value)
				{
					ValidateProperty(nameof(DescGrupoEconomico), value);
					RaiseDataMemberChanging(nameof(DescGrupoEconomico));
					_DescGrupoEconomico = value;
					RaiseDataMemberChanged(nameof(DescGrupoEconomico));
				}
			}
		}

		/// <summary>
		/// Id Cadastro
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.MID_CADASTRO.ID_CADASTRO", IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidSatDS#IQueryable")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdCadastro")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Id Cadastro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.MID_CADASTRO.ID_CADASTRO]")]
		public Int32 IdCadastro
		{
			// Foreign key to MID_CADASTRO, chosen through the LookUpMidCadastro lookup;
			// CreateMetaDataMaps maps it as an FK into MID6601.MID_CADASTRO.
			get
			{
				return _IdCadastro;
			}
			set
			{
				if (_IdCadastro != value)
				{
					ValidateProperty(nameof(IdCadastro), value);
					RaiseDataMemberChanging(nameof(IdCadastro));
					_IdCadastro = value;
					RaiseDataMemberChanged(nameof(IdCadastro));
				}
			}
		}

		/// <summary>
		/// Id Cadastro Emissor
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.ID_CADASTRO_EMISSOR", IsSuggestion = false, LookUpInfo = "")]
		[Editable(allowEdit: true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "IdCadastroEmissor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Id Cadastro Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.ID_CADASTRO_EMISSOR]")]
		public Int32 IdCadastroEmissor
		{
			// Plain numeric column on MID_SAT itself, entered directly rather than through a
			// lookup.
			get
			{
				return _IdCadastroEmissor;
			}
			set
			{
				if (_IdCadastroEmissor != value)
				{
					ValidateProperty(nameof(IdCadastroEmissor), value);
					RaiseDataMemberChanging(nameof(IdCadastroEmissor));
					_IdCadastroEmissor = value;
					RaiseDataMemberChanged(nameof(IdCadastroEmissor));
				}
			}
		}

		/// <summary>
		/// Id Gpecon
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidSatDS#IQueryable")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdGpecon")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public Int32 IdGpecon
		{
			// Foreign key to TBC_GRUPO_ECONOMICO; BeforeGetLookUpMidCadastroQuery also reads it to
			// narrow the cadastro lookup.
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty(nameof(IdGpecon), value);
					RaiseDataMemberChanging(nameof(IdGpecon));
					_IdGpecon = value;
					RaiseDataMemberChanged(nameof(IdGpecon));
				}
			}
		} // IdGpecon

		/// <summary>
		/// Id Gpecon Fk
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.MID_CADASTRO.CADASTRO.ID_GPECON_FK", IsSuggestion = false, LookUpInfo = "Int32#IdGpeconFk#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidSatDS#IQueryable")]
		[Editable(allowEdit: true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Id Gpecon Fk", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.MID_CADASTRO.CADASTRO.ID_GPECON_FK]")]
		public Int32 IdGpeconFk
		{
			// Comes from the cadastro record and is not mapped to a MID_SAT column in
			// CreateMetaDataMaps; BeforeGetLookUpMidCadastroQuery filters on this field name
			// against IdGpecon.
			get
			{
				return _IdGpeconFk;
			}
			set
			{
				if (_IdGpeconFk != value)
				{
					ValidateProperty(nameof(IdGpeconFk), value);
					RaiseDataMemberChanging(nameof(IdGpeconFk));
					_IdGpeconFk = value;
					RaiseDataMemberChanged(nameof(IdGpeconFk));
				}
			}
		}

		/// <summary>
		/// Id Sat
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.ID_SAT", IsSuggestion = false, LookUpInfo = "")]
		[Editable(allowEdit: true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "IdSat", EmitDefaultValue = true)]
		[XmlAttribute]
		[Key()]
		[Display(Name = "Id Sat", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.ID_SAT]")]
		public Int32 IdSat
		{
			// Declared as the entity key and flagged as an automatic sequence; OnAfterAdd
			// overwrites it with a random value when an entity is added.
			get
			{
				return _IdSat;
			}
			set
			{
				if (_IdSat != value)
				{
					ValidateProperty(nameof(IdSat), value);
					RaiseDataMemberChanging(nameof(IdSat));
					_IdSat = value;
					RaiseDataMemberChanged(nameof(IdSat));
				}
			}
		}

		/// <summary>
		/// Nome Fantasia Apelido
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO", IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidSatDS#IQueryable")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name = "NomeFantasiaApelido", IsRequired = false)]
		[BeltaroStringLength(40)]
		[XmlAttribute]
		[Display(Name = "Nome Fantasia Apelido", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CnpjCpf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		public String NomeFantasiaApelido
		{
			// Read-only on screen; OnLookUpedLookUpMidCadastro copies it from the chosen cadastro,
			// and its functional point connects it to CnpjCpf.
			get
			{
				return _NomeFantasiaApelido;
			}
			set
			{
				if (_NomeFantasiaApelido != value)
				{
					ValidateProperty(nameof(NomeFantasiaApelido), value);
					RaiseDataMemberChanging(nameof(NomeFantasiaApelido));
					_NomeFantasiaApelido = value;
					RaiseDataMemberChanged(nameof(NomeFantasiaApelido));
				}
			}
		}

		/// <summary>
		/// Numero Serie Sat
		/// </summary>
		[BeltaroPublicationField(EdmKey = "MID_SAT.NUMERO_SERIE_SAT", IsSuggestion = false, LookUpInfo = "")]
		[Editable(allowEdit: true)]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "NumeroSerieSat", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(20)]
		[XmlAttribute]
		[Display(Name = "Numero Serie Sat", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT.NUMERO_SERIE_SAT]")]
		public String NumeroSerieSat
		{
			// Required, and limited to 20 characters by its string-length attribute.
			get
			{
				return _NumeroSerieSat;
			}
			set
			{
				if (_NumeroSerieSat != value)
				{
					ValidateProperty(nameof(NumeroSerieSat), value);
					RaiseDataMemberChanging(nameof(NumeroSerieSat));
					_NumeroSerieSat = value;
					RaiseDataMemberChanged(nameof(NumeroSerieSat));
				}
			}
		}

		/// <summary>
		/// Temporary Key for Id Sat (Id Sat) Used for offline saving purposes.
		/// </summary>
		[DataMember(IsRequired = false, Name = "EntityKeyLocalRelation")]
		[Editable(true)]
		[Display(Name = "Id Sat (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		public Int32 TemporaryIdSat
		{
			// Once the fallback has copied a value that the check treats as set, later changes to
			// IdSat are not followed. Example: IdSat is 5 when this is first read, so it returns
			// 5; after IdSat becomes 9 it still returns 5.
			get
			{
				// Falls back to the key when no temporary key is set.
				if (_TemporaryIdSat.IsNullOrEmpty())
					_TemporaryIdSat = _IdSat;
				return _TemporaryIdSat;
			}
			set
			{
				// Unlike the data properties, this setter does no validation and raises no
				// notifications.
				if (_TemporaryIdSat != value)
					_TemporaryIdSat = value;
			}
		}
		#endregion

		#region Navigation Properties

		/// <summary>
		/// List of details for Master-Detail views.  This property is a reflection of the
		/// association of MID_SAT to MID_SAT_PROCESSAR on the Object Model and navigation properties.
		/// </summary>
		[Include()]
		[XmlAttribute]
		[Composition()]
		[Association("FK_MidSat_MidSatProcessar", "IdSat", "IdSat", IsForeignKey = false)]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[XmlIgnore]
		[DataMember(IsRequired = false, Name = "MidSatProcessarList", EmitDefaultValue = true)]
		public IEnumerable<MidSatProcessar> MidSatProcessarList
		{
			// An empty list is created on first read, and again after the setter has stored null,
			// so callers such as AdjustHierarchyForSaving can count the list without a null check.
			get
			{
				if (_MidSatProcessarList == null)
				{
					_MidSatProcessarList = new List<MidSatProcessar>();
				}

				return _MidSatProcessarList;
			}
			set
			{
				// Compares references, not contents, and raises only PropertyChanged, not the
				// DataMemberChanging and DataMemberChanged pair that the data properties use.
				if (_MidSatProcessarList != value)
				{
					_MidSatProcessarList = value;

					// Raise Events
					RaisePropertyChanged(nameof(MidSatProcessarList));
				}
			}
		}

		#endregion

		#region Metadata

		#region Data Objects Metadata

		/// <summary>
		/// Creates a dynamic metadata map for data sources not mapped on the Entity Framework.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base maps and extends them, so any entries the base already produced
			// are kept.
			var metaData = base.CreateMetaDataMaps();

			// Reuses an existing entry for MID6601.MID_SAT when the base supplied one; otherwise
			// it adds a new entry with CheckExistence false, bound to the MID_SAT EDM type.
			var entityData = metaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SAT").FirstOrDefault();
			if (entityData == null)
			{
				entityData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(MID_SAT), QualifiedEntitySetName = "MID6601.MID_SAT" };
				metaData.Add(entityData);
			}
			// Seven properties are mapped. IdSat is the only key; IdCadastro and IdGpecon are
			// foreign keys into other entity sets, and the remaining four map to plain MID_SAT
			// columns. The lookup-sourced text fields are not mapped.
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdSat", Target = "ID_SAT", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SAT", RelationPropertyName = "MID_SAT" });
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroSerieSat", Target = "NUMERO_SERIE_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SAT", RelationPropertyName = "MID_SAT" });
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataConsultaSefaz", Target = "DATA_CONSULTA_SEFAZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SAT", RelationPropertyName = "MID_SAT" });
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroEmissor", Target = "ID_CADASTRO_EMISSOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SAT", RelationPropertyName = "MID_SAT" });
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataRecebimentoClient", Target = "DATA_RECEBIMENTO_CLIENT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SAT", RelationPropertyName = "MID_SAT" });
			// The qualified set and relation name point at MID_CADASTRO rather than MID_SAT, which
			// is how the foreign-key target is identified.
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = @"", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = @"", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });

			// The same list is returned, now holding the MID_SAT entry with its added property
			// maps.
			return metaData;
		}

		#endregion

		#region Events

		/// <summary>
		/// Fields and methods for the DescGrupoEconomico event
		/// </summary>
		public void OnLookUpedLookUpTbcGrupoEconomico(Object lookUpElement)
		{
			// If the lookup element is null or of another type, the cast or the member access
			// throws. The empty catch swallows that, and DescGrupoEconomico keeps its previous
			// value.
			try
			{
				this.DescGrupoEconomico = ((LookUpTbcGrupoEconomico)lookUpElement).DescGrupoEconomico;
			}
			catch
			{ };
		}

		/// <summary>
		/// Fields and methods for the CnpjCpf event
		/// </summary>
		public EntitySearch BeforeGetLookUpMidCadastroQuery()
		{
			// Returns an empty search rather than null when there is nothing to filter on, so the
			// lookup then runs unrestricted.
			var search = new EntitySearch();
			if (!IdGpecon.IsNullOrEmpty())
			{
				// The three expressions together form the filter IdGpeconFk == IdGpecon. Example:
				// with IdGpecon 12, only cadastro rows whose IdGpeconFk is 12 are offered.
				search.Expressions.Add(new EntitySearchExpression("Field", "IdGpeconFk"));
				search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				search.Expressions.Add(new EntitySearchExpression("Value", IdGpecon));
			}
			return search;
		}
		/// <summary>
		/// Handler for the cadastro lookup; it copies the chosen record's display name. If the
		/// element has another type or is null, the exception is swallowed and nothing changes.
		/// </summary>
		public void OnLookUpedLookUpMidCadastro(Object lookUpElement)
		{
			try
			{
				// Only the display name is copied here; CnpjCpf, IdCadastro and IdGpeconFk are not
				// set by this handler.
				this.NomeFantasiaApelido = ((LookUpMidCadastro)lookUpElement).NomeFantasiaApelido;
			}
			catch { };
		}

		/// <summary>
		/// Event called after adding an entity object
		/// </summary>
		public void OnAfterAdd()
		{
			// Builds a random key on insert: the first four bytes of a new Guid read as an Int32,
			// made non-negative by masking off the sign bit. Example: bytes 0x01 0x00 0x00 0x80 give
			// -2147483647, which becomes 1. Two inserts can produce the same key, because only 32
			// bits of the Guid are used.
			IdSat = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Event called before deleting an entity object
		/// </summary>
		public void OnBeforeDelete()
		{
		}


		/// <summary>
		/// Business control of the entity; always null here.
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

		#region State Rules Metadata

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged(nameof(CnpjCpfStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataConsultaSefazStateRule
		{
			get
			{
				return _DataConsultaSefazStateRule;
			}
			set
			{
				if (_DataConsultaSefazStateRule != value)
				{
					_DataConsultaSefazStateRule = value;
					RaisePropertyChanged(nameof(DataConsultaSefazStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataRecebimentoClientStateRule
		{
			get
			{
				return _DataRecebimentoClientStateRule;
			}
			set
			{
				if (_DataRecebimentoClientStateRule != value)
				{
					_DataRecebimentoClientStateRule = value;
					RaisePropertyChanged(nameof(DataRecebimentoClientStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescGrupoEconomicoStateRule
		{
			get
			{
				return _DescGrupoEconomicoStateRule;
			}
			set
			{
				if (_DescGrupoEconomicoStateRule != value)
				{
					_DescGrupoEconomicoStateRule = value;
					RaisePropertyChanged(nameof(DescGrupoEconomicoStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged(nameof(IdCadastroStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroEmissorStateRule
		{
			get
			{
				return _IdCadastroEmissorStateRule;
			}
			set
			{
				if (_IdCadastroEmissorStateRule != value)
				{
					_IdCadastroEmissorStateRule = value;
					RaisePropertyChanged(nameof(IdCadastroEmissorStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdGpeconStateRule
		{
			get
			{
				return _IdGpeconStateRule;
			}
			set
			{
				if (_IdGpeconStateRule != value)
				{
					_IdGpeconStateRule = value;
					RaisePropertyChanged(nameof(IdGpeconStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdGpeconFkStateRule
		{
			get
			{
				return _IdGpeconFkStateRule;
			}
			set
			{
				if (_IdGpeconFkStateRule != value)
				{
					_IdGpeconFkStateRule = value;
					RaisePropertyChanged(nameof(IdGpeconFkStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdSatStateRule
		{
			get
			{
				return _IdSatStateRule;
			}
			set
			{
				if (_IdSatStateRule != value)
				{
					_IdSatStateRule = value;
					RaisePropertyChanged(nameof(IdSatStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged(nameof(NomeFantasiaApelidoStateRule));
				}
			}
		}

		/// <summary>
		/// State Rule instance for visual behaviour (readonly, hidden etc.)
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NumeroSerieSatStateRule
		{
			get
			{
				return _NumeroSerieSatStateRule;
			}
			set
			{
				if (_NumeroSerieSatStateRule != value)
				{
					_NumeroSerieSatStateRule = value;
					RaisePropertyChanged(nameof(NumeroSerieSatStateRule));
				}
			}
		}

		/// <summary>
		/// Get-only and created on first read, so each entity owns exactly one detail rule object
		/// whose per-field rules callers set individually.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public MidSatProcessarVisualStateRule MidSatProcessarListStateRule
		{
			get
			{
				if (_MidSatProcessarListStateRule == null)
				{
					_MidSatProcessarListStateRule = new MidSatProcessarVisualStateRule();
				}
				return _MidSatProcessarListStateRule;
			}
		}

		/// <summary>
		/// State Rule class for MidSatProcessarList.
		/// </summary>
		public class MidSatProcessarVisualStateRule : INotifyPropertyChanged
		{
			#region Events

			/// <summary>
			/// Raised whenever one of the rule properties below is replaced with a different
			/// instance.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// Handlers are invoked only when at least one is attached; with none attached,
				// raising the event does nothing.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps the property name in event arguments; the nameof calls in the setters keep the
			/// names in step with the properties.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			#endregion;

			#region Members

			/// <summary>
			/// Rule intended for every detail field at once, next to the per-field rules that
			/// follow.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;

			private Beltaro.Tools.VisualStateRule _DataAutorizacao;

			private Beltaro.Tools.VisualStateRule _DataProcessamento;

			private Beltaro.Tools.VisualStateRule _IdSat;

			private Beltaro.Tools.VisualStateRule _IdSatProcessar;

			private Beltaro.Tools.VisualStateRule _LxStatusSat;

			#endregion

			#region Controls

			/// <summary>
			/// State Rule instance for all fields
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule All
			{
				// Each setter in this class compares references and notifies only when a different
				// rule instance is stored; assigning the same instance raises nothing.
				get
				{
					return _All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged(nameof(All));
					}
				}
			}

			/// <summary>
			/// State Rule instance for visual behaviour (readonly, hidden etc.)
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataAutorizacao
			{
				// Rule for the authorization date column of the detail grid.
				get
				{
					return _DataAutorizacao;
				}
				set
				{
					if (_DataAutorizacao != value)
					{
						_DataAutorizacao = value;
						RaisePropertyChanged(nameof(DataAutorizacao));
					}
				}
			}

			/// <summary>
			/// State Rule instance for visual behaviour (readonly, hidden etc.)
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataProcessamento
			{
				// Rule for the processing date column of the detail grid.
				get
				{
					return _DataProcessamento;
				}
				set
				{
					if (_DataProcessamento != value)
					{
						_DataProcessamento = value;
						RaisePropertyChanged(nameof(DataProcessamento));
					}
				}
			}

			/// <summary>
			/// State Rule instance for visual behaviour (readonly, hidden etc.)
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule IdSat
			{
				// Rule for the detail's IdSat column, which is the link back to the master key.
				get
				{
					return _IdSat;
				}
				set
				{
					if (_IdSat != value)
					{
						_IdSat = value;
						RaisePropertyChanged(nameof(IdSat));
					}
				}
			}

			/// <summary>
			/// State Rule instance for visual behaviour (readonly, hidden etc.)
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule IdSatProcessar
			{
				// Rule for the detail row's own key column.
				get
				{
					return _IdSatProcessar;
				}
				set
				{
					if (_IdSatProcessar != value)
					{
						_IdSatProcessar = value;
						RaisePropertyChanged(nameof(IdSatProcessar));
					}
				}
			}

			/// <summary>
			/// State Rule instance for visual behaviour (readonly, hidden etc.)
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule LxStatusSat
			{
				// Rule for the status column of the detail grid.
				get
				{
					return _LxStatusSat;
				}
				set
				{
					if (_LxStatusSat != value)
					{
						_LxStatusSat = value;
						RaisePropertyChanged(nameof(LxStatusSat));
					}
				}
			}
			#endregion
		}

		#endregion
		#endregion


	}
}
