/*
 * Defines the partial Filiais entity: a record with change-notifying properties and two methods
 * that link it to its child LojasVarejo records. FillDetails loads children whose PrefixoErpOrigem
 * and Filial equal this record's, stores them in LojasVarejoList, and asks each child to load its
 * own details. AdjustHierarchyForSaving runs on a batch change set. It finds unlinked child
 * entries with the same two keys and links them to this entry in both directions by change-set
 * index. Each property setter does the same steps in the same order: skip if unchanged, validate,
 * raise changing, assign, raise changed.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.Data.Objects;
	using System.Linq.Expressions;
    using System.Runtime.Serialization;
	using System.Transactions;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Metadata.Edm;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
    using Beltaro.ETLOmni.BO.BeltaroOmniFiliais;

    /// <summary>
    /// <para>Class Description[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFiliaisDomainService:LxStatusOmni];CompositionHierarchy[Filiais,Filiais.LojasVarejo,LojasVarejo.LojaTerminais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS];EdmParentEntityName[];IsIQueryable[true]</para>
	/// </summary>
	/// <remarks>
	/// <para>Partial class Filiais, defines entity behavior parameters.</para>
	/// </remarks>
	[BeltaroPublicationView(PrimaryKeys = "FILIAIS.FILIAL,FILIAIS.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
	[Serializable()]
	[DataContract(IsReference = false, Name = "Filiais")]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFiliaisDomainService:LxStatusOmni];CompositionHierarchy[Filiais,Filiais.LojasVarejo,LojasVarejo.LojaTerminais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class Filiais : Beltaro.Data.Entity
	{
		#region Private fields
		/// <summary>
		/// Backing fields for the public properties below. Only the setters validate and raise the
		/// changing and changed events, so writing a field directly skips both.
		/// </summary>
		private int? _AreaM2;
		private string _CgcCpf;
		private string _ClienteVarejoPadraoFranquia;
		private string _Clifor;
		/// <summary>
		/// A nullable byte holds null or 0 to 255, which fits the Precision[3:0] given in the
		/// CoberturaLoja metadata.
		/// </summary>
		private byte? _CoberturaLoja;
		private string _CodFilial;
		private string _CodFormaPgtoFluxo;
		private string _CodigoContato;
		private string _ContaContabil;
		#endregion Private fields

		#region Get eager loaded associations
		/// <summary>
		/// Loads the child LojasVarejo records for this Filiais and then lets each child load its
		/// own children, one level further per call. The serializedEntitySearch value, null by
		/// default, is passed unchanged to the query and to every child.
		/// </summary>
		public virtual void FillDetails(BeltaroOmniFiliaisDomainService context, string serializedEntitySearch = null)
		{
			// Only rows whose PrefixoErpOrigem and Filial both equal this record's are kept. For
			// example, a parent with ("A", "01") keeps a child ("A", "01") and drops ("A", "02").
			// ToArray stores a fixed snapshot, so rows added to the source later do not appear
			// here.
			LojasVarejoList = context.GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => this.PrefixoErpOrigem == r.PrefixoErpOrigem && this.Filial == r.Filial).ToArray();
			foreach (LojasVarejo childObject in LojasVarejoList)
			{
				// The child uses the same context and search string, so the whole tree under this
				// record is filled before the method returns.
				childObject.FillDetails(context, serializedEntitySearch);
			}
		}
		#endregion Get eager loaded associations

		#region Hierarchy for batch entity saving
		/// <summary>
		/// entity is this record's own entry in changeSet. The method returns true only when it
		/// attached unlinked child entries to this record. Otherwise it changes nothing and returns
		/// false.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool hierarchyFixed = false;

			// An entry counts as a child only if all of these hold: it is a LojasVarejo, its
			// Filiais reference is null, it has no Associations or OriginalAssociations, and both
			// keys match this record. Entries that are already linked are skipped, so they are
			// never linked a second time.
			List<ChangeSetEntry> childLojasVarejoEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojasVarejo &&
				((LojasVarejo)e.Entity).Filiais == null && e.Associations == null && e.OriginalAssociations == null && ((LojasVarejo)e.Entity).PrefixoErpOrigem == this.PrefixoErpOrigem && ((LojasVarejo)e.Entity).Filial == this.Filial).ToList();
			// Links are made only when unlinked children exist and LojasVarejoList is empty. A
			// parent that already holds children is left as it is.
			if (childLojasVarejoEntities.Count > 0 && LojasVarejoList.Count() == 0)
			{
				// The list now holds the child entities in change-set order.
				LojasVarejoList = childLojasVarejoEntities.Select(e => (LojasVarejo)e.Entity).ToList();
				List<int> childLojasVarejoEntitiesIndexList = new List<int>();
				// Associations point to entries by their position in ChangeSetEntries, so the
				// parent's position is looked up once and given to every child.
				int parentLojasVarejoIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// The loop gives each child a back reference and an association to the parent. It
				// then calls the child's own AdjustHierarchyForSaving, so the children's own
				// children are linked too.
				foreach (ChangeSetEntry childLojasVarejoEntity in childLojasVarejoEntities)
				{
					// The child positions are collected in loop order. They become the parent's
					// LojasVarejoList association.
					childLojasVarejoEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childLojasVarejoEntity));
					((LojasVarejo)childLojasVarejoEntity.Entity).Filiais = this;
					// The filter above kept only entries whose Associations was null, so a new
					// dictionary is needed before Add.
					childLojasVarejoEntity.Associations = new Dictionary<string, int[]>();
					// Example: with the parent at index 0 and children at 3 and 5, each child gets
					// "Filiais" → [0] and the parent gets "LojasVarejoList" → [3, 5].
					childLojasVarejoEntity.Associations.Add("Filiais", new int[] { parentLojasVarejoIndex });
					((LojasVarejo)childLojasVarejoEntity.Entity).AdjustHierarchyForSaving(childLojasVarejoEntity, changeSet);
				}
				// This is set before the parent association is written.
				hierarchyFixed = true;

				// Add association to parent
				if (entity.Associations == null)
				{
					// Existing associations on the parent are kept. A dictionary is created only
					// when there is none.
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws ArgumentException if the parent already has a
				// "LojasVarejoList" key.
				entity.Associations.Add("LojasVarejoList", childLojasVarejoEntitiesIndexList.ToArray());
			}
			// The result tells the caller whether this record's part of the change set was
			// changed.
			return hierarchyFixed;
		}
		#endregion Hierarchy for batch entity saving
		#region Public properties

		/// <summary>
		/// <para>Define data member AreaM2 controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Area M2", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.AREA_M2")]
		[XmlAttribute]
		[DataMember(Name="AreaM2", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.AREA_M2]")]
		public int? AreaM2
		{
			// This returns the stored value as is and does no validation or conversion.
			get
			{
				return _AreaM2;
			}
			set
			{
				// Setting the same value does nothing: no validation and no events. For int? both
				// sides may be null, and null equals null.
				if (_AreaM2 != value)
				{
					// Validation receives the new value while the field still holds the old one.
					// The name string must match the property name, or the checks and
					// notifications refer to the wrong member.
					ValidateProperty("AreaM2", value);
					// Changing fires before the assignment and changed fires after it, so
					// listeners see the old value and then the new one.
					RaiseDataMemberChanging("AreaM2");
					_AreaM2 = value;
					RaiseDataMemberChanged("AreaM2");
				}
			}
		}

		/// <summary>
		/// <para>Define data member CgcCpf controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Cgc Cpf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CGC_CPF")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="CgcCpf", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(19)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CGC_CPF]")]
		public string CgcCpf
		{
			get
			{
				return _CgcCpf;
			}
			// The attributes mark CgcCpf as required, with a length limit of 19. Each new value
			// goes to ValidateProperty under the name "CgcCpf" before it is stored.
			set
			{
				// For strings != compares content. So assigning an equal string from another
				// source raises no events, but going from null to empty does.
				if (_CgcCpf != value)
				{
					ValidateProperty("CgcCpf", value);
					RaiseDataMemberChanging("CgcCpf");
					_CgcCpf = value;
					RaiseDataMemberChanged("CgcCpf");
				}
			}
		}

		/// <summary>
		/// <para>Define data member ClienteVarejoPadraoFranquia controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Cliente Varejo Padrao Franquia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CLIENTE_VAREJO_PADRAO_FRANQUIA")]
		[XmlAttribute]
		[DataMember(Name="ClienteVarejoPadraoFranquia", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CLIENTE_VAREJO_PADRAO_FRANQUIA]")]
		public string ClienteVarejoPadraoFranquia
		{
			get
			{
				return _ClienteVarejoPadraoFranquia;
			}
			// The length limit is 14 and the metadata lists IsNull[true], so null is a valid value
			// here.
			set
			{
				if (_ClienteVarejoPadraoFranquia != value)
				{
					ValidateProperty("ClienteVarejoPadraoFranquia", value);
					RaiseDataMemberChanging("ClienteVarejoPadraoFranquia");
					_ClienteVarejoPadraoFranquia = value;
					RaiseDataMemberChanged("ClienteVarejoPadraoFranquia");
				}
			}
		}

		/// <summary>
		/// <para>Define data member Clifor controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Clifor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CLIFOR")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="Clifor", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CLIFOR]")]
		public string Clifor
		{
			get
			{
				return _Clifor;
			}
			// The attributes mark Clifor as required, with a length limit of 6.
			set
			{
				if (_Clifor != value)
				{
					// A rename must change all three "Clifor" strings in this setter together with
					// the property name.
					ValidateProperty("Clifor", value);
					RaiseDataMemberChanging("Clifor");
					_Clifor = value;
					RaiseDataMemberChanged("Clifor");
				}
			}
		}

		/// <summary>
		/// <para>Define data member CoberturaLoja controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Cobertura Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.COBERTURA_LOJA")]
		[XmlAttribute]
		[DataMember(Name="CoberturaLoja", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.COBERTURA_LOJA]")]
		public byte? CoberturaLoja
		{
			get
			{
				return _CoberturaLoja;
			}
			// The comparison is on nullable bytes. Going from null to 0 counts as a change and
			// raises both events.
			set
			{
				if (_CoberturaLoja != value)
				{
					ValidateProperty("CoberturaLoja", value);
					RaiseDataMemberChanging("CoberturaLoja");
					_CoberturaLoja = value;
					RaiseDataMemberChanged("CoberturaLoja");
				}
			}
		}

		/// <summary>
		/// <para>Define data member CodFilial controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Cod Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.COD_FILIAL")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="CodFilial", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.COD_FILIAL]")]
		public string CodFilial
		{
			get
			{
				return _CodFilial;
			}
			// The attributes mark CodFilial as required, with a length limit of 6.
			set
			{
				if (_CodFilial != value)
				{
					ValidateProperty("CodFilial", value);
					RaiseDataMemberChanging("CodFilial");
					_CodFilial = value;
					RaiseDataMemberChanged("CodFilial");
				}
			}
		}

		/// <summary>
		/// <para>Define data member CodFormaPgtoFluxo controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Cod Forma Pgto Fluxo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.COD_FORMA_PGTO_FLUXO")]
		[XmlAttribute]
		[DataMember(Name="CodFormaPgtoFluxo", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.COD_FORMA_PGTO_FLUXO]")]
		public string CodFormaPgtoFluxo
		{
			get
			{
				return _CodFormaPgtoFluxo;
			}
			// The length limit is 2 and the metadata lists IsNull[true].
			set
			{
				if (_CodFormaPgtoFluxo != value)
				{
					ValidateProperty("CodFormaPgtoFluxo", value);
					RaiseDataMemberChanging("CodFormaPgtoFluxo");
					_CodFormaPgtoFluxo = value;
					RaiseDataMemberChanged("CodFormaPgtoFluxo");
				}
			}
		}

		/// <summary>
		/// <para>Define data member CodigoContato controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Codigo Contato", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CODIGO_CONTATO")]
		[XmlAttribute]
		[DataMember(Name="CodigoContato", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroStringLength(8)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CODIGO_CONTATO]")]
		public string CodigoContato
		{
			get
			{
				return _CodigoContato;
			}
			// The length limit is 8 and the metadata lists IsNull[true].
			set
			{
				if (_CodigoContato != value)
				{
					ValidateProperty("CodigoContato", value);
					RaiseDataMemberChanging("CodigoContato");
					_CodigoContato = value;
					RaiseDataMemberChanged("CodigoContato");
				}
			}
		}

		/// <summary>
		/// <para>Define data member ContaContabil controls behavior.</para>
		/// </summary>
		[DisplayAttribute(Name = "Conta Contabil", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CONTA_CONTABIL")]
		[XmlAttribute]
		[DataMember(Name="ContaContabil", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CONTA_CONTABIL]")]
		public string ContaContabil
		{
			get
			{
				return _ContaContabil;
			}
			// The length limit is 20 and the metadata lists IsNull[true]. The setter uses the same
			// validate, changing, assign, changed order as every other property.
			set
			{
				if (_ContaContabil != value)
				{
					ValidateProperty("ContaContabil", value);
					RaiseDataMemberChanging("ContaContabil");
					_ContaContabil = value;
					// The changed event is raised only after the field holds the new value, so a
					// handler that reads ContaContabil sees that value.
					RaiseDataMemberChanged("ContaContabil");
				}
			}
		}
		#endregion Public properties
	}
}
