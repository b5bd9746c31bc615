/*
 * Holds one TABELAS_PRECO price-table row as a serializable, change-notifying entity that owns a
 * composed list of LojaOperacoesVenda children joined on CodigoTabPreco. Every scalar setter
 * follows one order: return if unchanged, validate, raise the changing notice, store, raise the
 * changed notice. After a query, FillDetails loads the children and fills them recursively. Before
 * a save, AdjustHierarchyForSaving links parentless child entries in a ChangeSet to this entity,
 * and CreateMetaDataMaps maps each persisted property to its TABELAS_PRECO column. The static
 * OnSearching narrows a query during an incremental export to the price tables logged in
 * LJ_ETL_REPOSITORIO, and the VisualStateRule members carry display rules that are never
 * serialized.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using System;
using System.ComponentModel;
using global::Beltaro.Tools;
using global::Beltaro.Data;



namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
	/// <summary>
	///       Represents the LjEtlTabelasPreco business object.
	/// </summary>	
	[Serializable]
	[DataContract(IsReference = false, Name = "TabelasPreco")]
	[BeltaroPublicationView(PrimaryKeys = "TABELAS_PRECO.CODIGO_TAB_PRECO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelasPrecoDomainService:LxStatusRegistro];CompositionHierarchy[TabelasPreco,TabelasPreco.LojaOperacoesVenda,LojaOperacoesVenda.LojaOperacoesPgtos,LojaOperacoesVenda.LjFidelidadeOperacaoVenda];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO];EdmParentEntityName[];IsIQueryable[true]")]
	public class TabelasPreco : Entity 
    {
		/// <summary>
		/// Replaces LojaOperacoesVendaList with the children fetched through the domain service,
		/// then has each child fill its own details, so one call on a price table fills the whole
		/// composition tree below it. The same serializedEntitySearch is passed unchanged to every
		/// level. The children are fetched without associations, and only those whose
		/// CodigoTabPreco equals this entity's key are kept. If none match, the list becomes an
		/// empty array, not null.
		/// </summary>
		public virtual void FillDetails(Beltaro.ETL9001.BO.LjEtlTabelasPreco.LjEtlTabelasPrecoDomainService context, string serializedEntitySearch = null)
		{
			
			// CodigoTabPreco is read through its getter, which turns an empty key into
			// String.Empty. A price table with no key therefore only picks up children whose code
			// also reads as an empty string. ToArray runs the fetch once, here, so the loop below
			// and later readers all see the same fixed set of children.
			LojaOperacoesVendaList = context.GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch)
				                                    .Where(r => r.CodigoTabPreco == this.CodigoTabPreco)
				                                    .ToArray();
					
			// This loop walks the array assigned just above, so the assignment must come first.
			// Filling a child before the list is assigned would leave the parent pointing at an
			// empty or stale collection.
			foreach(LojaOperacoesVenda targetLojaOperacoesVenda in LojaOperacoesVendaList)
			{
				// Each child gets the same context and search string, so every level is filtered
				// by the same serialized search.
				targetLojaOperacoesVenda.FillDetails(context, serializedEntitySearch);
			}			
		}	
		
		/// <summary>
		/// Runs while a ChangeSet is being prepared for saving. It finds LojaOperacoesVenda entries
		/// that share this entity's CodigoTabPreco and are not linked to any parent: their
		/// TabelasPreco is null and both Associations and OriginalAssociations are null. It acts
		/// only when at least one such entry exists and this entity's own list is still empty. A
		/// price table that already has children is left alone. It returns true only when it has
		/// linked children. The entity argument must be this object's own entry in the same
		/// ChangeSet, because its position is recorded as the parent index.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false when no matching parentless child is found or when this entity already
			// has children. The caller can then tell that the ChangeSet was not changed.
			var hierarchyAdjusted = false;			
			//Get children
			var eLojaOperacoesVendaList =  changeSet.ChangeSetEntries
				.Where(e => e.Entity is LojaOperacoesVenda && ((LojaOperacoesVenda)e.Entity).TabelasPreco == null
				&& e.Associations == null && e.OriginalAssociations == null
				&& ((LojaOperacoesVenda)e.Entity).CodigoTabPreco == this.CodigoTabPreco).ToList();
		
			//Processing rule no children
			if(eLojaOperacoesVendaList.Count > 0 && LojaOperacoesVendaList.Count() == 0)
			{
				// The child list becomes the entities taken from the matching entries, in the
				// order they appear in the ChangeSet. Count() reads the list through the lazy
				// getter, so the empty check above never sees null.
				LojaOperacoesVendaList = eLojaOperacoesVendaList.Select(e => (LojaOperacoesVenda)e.Entity).ToList();		
				// Collects the ChangeSet positions of the linked children. They become this
				// entity's LojaOperacoesVendaList association, so parent and children point at
				// each other by index.
				var childrenIndexes = new List<int>();
				// The parent position is looked up once and reused for every child. For example,
				// with the parent at index 0 and two matching children at indexes 2 and 3, each
				// child's association becomes TabelasPreco mapped to [0], and the parent's becomes
				// LojaOperacoesVendaList mapped to [2, 3].
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// For each child, in order: record its index, point its TabelasPreco back at this
				// entity, give it a new association dictionary holding only the parent index, and
				// then run the child's own AdjustHierarchyForSaving. The child's recursion runs
				// after its link is in place, so its own descendants are handled in the same pass.
				foreach(var eLojaOperacoesVenda in eLojaOperacoesVendaList)
				{
					// The index is the entry's position in ChangeSetEntries, not in the filtered
					// list. This keeps the stored numbers valid for the ChangeSet as a whole.
					var eIndex = changeSet.ChangeSetEntries.IndexOf(eLojaOperacoesVenda);
					childrenIndexes.Add(eIndex);
					((LojaOperacoesVenda)eLojaOperacoesVenda.Entity).TabelasPreco = this;			
					//Update the entities associations
					eLojaOperacoesVenda.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)eLojaOperacoesVenda.Associations).Add("TabelasPreco", new int[] {parentIndex});			
					//Adjust the currente and the sibling entities'
					((LojaOperacoesVenda)eLojaOperacoesVenda.Entity).AdjustHierarchyForSaving(eLojaOperacoesVenda, changeSet);
				}
				// This is set once after the loop. The parent's association dictionary is then
				// created if missing and given the LojaOperacoesVendaList key. Dictionary.Add
				// throws if that key is already present, so this step relies on the entity not
				// having been linked to its children earlier.
				hierarchyAdjusted = true;
				
				//Associations
				if (entity.Associations == null) { entity.Associations = new Dictionary<string, int[]>(); }
				((Dictionary<string, int[]>)entity.Associations).Add("LojaOperacoesVendaList", childrenIndexes.ToArray());																				
			}				
			// True means children were attached and associations were written. False means the
			// ChangeSet and LojaOperacoesVendaList were left as they were.
			return hierarchyAdjusted;
		}				
				
		#region Properties	
		#region AtacadoVarejo Attributes
		/// <summary>
		/// Required boolean mapped to TABELAS_PRECO.ATACADO_VAREJO and shown as a check box with
		/// display order 1. Being a bool, it reads false until set.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AtacadoVarejo", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ATACADO_VAREJO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ATACADO_VAREJO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Atacado Varejo", Order = 1, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool AtacadoVarejo
		{
			get
			{
				return this._AtacadoVarejo;
			}
			
			set
			{
				// The setter only acts when the value really changes. Setting the current value
				// again raises no changing or changed notice and skips validation.
				if((this._AtacadoVarejo != value))
				{
					// Validation runs before anything else in the setter. If ValidateProperty
					// throws, the changing notice, the assignment and the changed notice are all
					// skipped and the field keeps its old value.
					this.ValidateProperty("AtacadoVarejo", value);
					// The changing notice is raised while the old value is still stored, and the
					// changed notice only after the new value is in place. Moving the assignment
					// would break listeners that read the field in either handler.
					this.RaiseDataMemberChanging("AtacadoVarejo");
					this._AtacadoVarejo = value;
					this.RaiseDataMemberChanged("AtacadoVarejo");
				}
			}
		}
		private bool _AtacadoVarejo;
		#endregion		
		#region BloqAtualizacaoBase Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE with display order 2. Its
		/// setter follows the same skip, validate, notify and store order as AtacadoVarejo.
		/// </summary>
		[DataMember(IsRequired = true, Name = "BloqAtualizacaoBase", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Bloq Atualizacao Base", Order = 2, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool BloqAtualizacaoBase
		{
			get
			{
				return this._BloqAtualizacaoBase;
			}
			
			set
			{
				if((this._BloqAtualizacaoBase != value))
				{
					this.ValidateProperty("BloqAtualizacaoBase", value);
					this.RaiseDataMemberChanging("BloqAtualizacaoBase");
					this._BloqAtualizacaoBase = value;
					this.RaiseDataMemberChanged("BloqAtualizacaoBase");
				}
			}
		}
		private bool _BloqAtualizacaoBase;
		#endregion		
		#region CodigoTabPreco Attributes
		/// <summary>
		/// Primary key of the entity, marked with Key and named as the view's PrimaryKeys. It is
		/// required, limited to 2 characters, and marked as an automatic sequence in its functional
		/// metadata. FillDetails, AdjustHierarchyForSaving and the LojaOperacoesVendaList
		/// association all match children by this value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CODIGO_TAB_PRECO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Codigo Tab Preco", Order = 3, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[Key()]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string CodigoTabPreco
		{
			get
			{
				// When the helper reports the field as null or empty, the getter writes
				// String.Empty into the field before returning it. The write goes straight to the
				// field without validation or change notices, so a plain read can change the
				// stored value.
				if((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodigoTabPreco) == true))
				{
					this._CodigoTabPreco = String.Empty;
				}
				return this._CodigoTabPreco;
			}
			
			set
			{
				// The comparison uses the raw field, not the getter. If the field is still null
				// and String.Empty is assigned, the two differ, so validation and both notices run
				// even though the getter would already have returned an empty string.
				if((this._CodigoTabPreco != value))
				{
					this.ValidateProperty("CodigoTabPreco", value);
					this.RaiseDataMemberChanging("CodigoTabPreco");
					this._CodigoTabPreco = value;
					this.RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
		/// <summary>
		/// Can be null until the getter or setter first touches it. The getter normalises it, and
		/// the class-level client-side code does the same for its own key field.
		/// </summary>
		private string _CodigoTabPreco;
		#endregion		
		#region CondicaoPgto Attributes
		/// <summary>
		/// Optional payment condition for TABELAS_PRECO.CONDICAO_PGTO, limited to 3 characters and
		/// not marked required. Null is an accepted value, and the setter compares strings by
		/// value, so assigning equal text twice raises no notice.
		/// </summary>
		[DataMember(Name = "CondicaoPgto", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.CONDICAO_PGTO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CONDICAO_PGTO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Condicao Pgto", Order = 4, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string CondicaoPgto
		{
			get
			{
				return this._CondicaoPgto;
			}
			
			set
			{
				if((this._CondicaoPgto != value))
				{
					this.ValidateProperty("CondicaoPgto", value);
					this.RaiseDataMemberChanging("CondicaoPgto");
					this._CondicaoPgto = value;
					this.RaiseDataMemberChanged("CondicaoPgto");
				}
			}
		}
		private string _CondicaoPgto;
		#endregion		
		#region DataDesativacao Attributes
		/// <summary>
		/// Optional deactivation date for TABELAS_PRECO.DATA_DESATIVACAO, shown with the short date
		/// format d and display order 5. Null means no date is set.
		/// </summary>
		[DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.DATA_DESATIVACAO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_DESATIVACAO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Data Desativacao", Order = 5, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public System.Nullable<System.DateTime> DataDesativacao
		{
			get
			{
				return this._DataDesativacao;
			}
			
			set
			{
				// A change is detected when exactly one side has a value, or when both have values
				// that differ. Null to null counts as unchanged, and so does one date set twice.
				// Value is only read when both sides have a value, so this test cannot throw on
				// null.
				if(((this._DataDesativacao.HasValue != value.HasValue) 
							|| ((this._DataDesativacao.HasValue == true) 
							&& (this._DataDesativacao.Value != value.Value))))
				{
					this.ValidateProperty("DataDesativacao", value);
					this.RaiseDataMemberChanging("DataDesativacao");
					this._DataDesativacao = value;
					this.RaiseDataMemberChanged("DataDesativacao");
				}
			}
		}
		private System.Nullable<System.DateTime> _DataDesativacao;
		#endregion		
		#region DataParaTransferencia Attributes
		/// <summary>
		/// Optional date for TABELAS_PRECO.DATA_PARA_TRANSFERENCIA with the short date format and
		/// display order 6.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_PARA_TRANSFERENCIA]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Data Para Transferencia", Order = 6, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			
			set
			{
				// Same nullable comparison as DataDesativacao. For example, from null to a date
				// the HasValue flags differ, so the setter validates and notifies. From one date
				// to the same date nothing happens.
				if(((this._DataParaTransferencia.HasValue != value.HasValue) 
							|| ((this._DataParaTransferencia.HasValue == true) 
							&& (this._DataParaTransferencia.Value != value.Value))))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		#endregion		
		#region Empresa Attributes
		/// <summary>
		/// Optional integer for TABELAS_PRECO.EMPRESA with numeric precision 12 in its metadata,
		/// shown in a numeric text box.
		/// </summary>
		[DataMember(Name = "Empresa", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.EMPRESA", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.EMPRESA]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Empresa", Order = 7, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public System.Nullable<int> Empresa
		{
			get
			{
				return this._Empresa;
			}
			
			set
			{
				// Counts as unchanged only when both the defaulted values and the HasValue flags
				// agree. Going from null to 0 gives defaults 0 and 0, but the flags differ, so it
				// still counts as a change. Going from 5 to 5 matches on both and is skipped.
				if((((this._Empresa.GetValueOrDefault() == value.GetValueOrDefault()) 
							&& (this._Empresa.HasValue == value.HasValue)) == false))
				{
					this.ValidateProperty("Empresa", value);
					this.RaiseDataMemberChanging("Empresa");
					this._Empresa = value;
					this.RaiseDataMemberChanged("Empresa");
				}
			}
		}
		private System.Nullable<int> _Empresa;
		#endregion		
		#region EnviaAtacadoInternet Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.ENVIA_ATACADO_INTERNET with display order 8. It has
		/// no value state apart from true and false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "EnviaAtacadoInternet", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_ATACADO_INTERNET", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_ATACADO_INTERNET]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Envia Atacado Internet", Order = 8, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool EnviaAtacadoInternet
		{
			get
			{
				return this._EnviaAtacadoInternet;
			}
			
			set
			{
				if((this._EnviaAtacadoInternet != value))
				{
					this.ValidateProperty("EnviaAtacadoInternet", value);
					this.RaiseDataMemberChanging("EnviaAtacadoInternet");
					this._EnviaAtacadoInternet = value;
					this.RaiseDataMemberChanged("EnviaAtacadoInternet");
				}
			}
		}
		private bool _EnviaAtacadoInternet;
		#endregion		
		#region EnviaLojaAtacado Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.ENVIA_LOJA_ATACADO with display order 9. Its setter
		/// raises notices only on a real change.
		/// </summary>
		[DataMember(IsRequired = true, Name = "EnviaLojaAtacado", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_LOJA_ATACADO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_ATACADO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Envia Loja Atacado", Order = 9, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool EnviaLojaAtacado
		{
			get
			{
				return this._EnviaLojaAtacado;
			}
			
			set
			{
				if((this._EnviaLojaAtacado != value))
				{
					this.ValidateProperty("EnviaLojaAtacado", value);
					this.RaiseDataMemberChanging("EnviaLojaAtacado");
					this._EnviaLojaAtacado = value;
					this.RaiseDataMemberChanged("EnviaLojaAtacado");
				}
			}
		}
		private bool _EnviaLojaAtacado;
		#endregion		
		#region EnviaLojaVarejo Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.ENVIA_LOJA_VAREJO with display order 10.
		/// </summary>
		[DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_LOJA_VAREJO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_VAREJO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Envia Loja Varejo", Order = 10, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool EnviaLojaVarejo
		{
			get
			{
				return this._EnviaLojaVarejo;
			}
			
			set
			{
				if((this._EnviaLojaVarejo != value))
				{
					this.ValidateProperty("EnviaLojaVarejo", value);
					this.RaiseDataMemberChanging("EnviaLojaVarejo");
					this._EnviaLojaVarejo = value;
					this.RaiseDataMemberChanged("EnviaLojaVarejo");
				}
			}
		}
		private bool _EnviaLojaVarejo;
		#endregion		
		#region EnviaRepresentante Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.ENVIA_REPRESENTANTE with display order 11.
		/// </summary>
		[DataMember(IsRequired = true, Name = "EnviaRepresentante", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_REPRESENTANTE", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_REPRESENTANTE]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Envia Representante", Order = 11, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool EnviaRepresentante
		{
			get
			{
				return this._EnviaRepresentante;
			}
			
			set
			{
				if((this._EnviaRepresentante != value))
				{
					this.ValidateProperty("EnviaRepresentante", value);
					this.RaiseDataMemberChanging("EnviaRepresentante");
					this._EnviaRepresentante = value;
					this.RaiseDataMemberChanged("EnviaRepresentante");
				}
			}
		}
		private bool _EnviaRepresentante;
		#endregion		
		#region EnviaVarejoInternet Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.ENVIA_VAREJO_INTERNET with display order 12.
		/// </summary>
		[DataMember(IsRequired = true, Name = "EnviaVarejoInternet", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_VAREJO_INTERNET", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_VAREJO_INTERNET]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Envia Varejo Internet", Order = 12, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool EnviaVarejoInternet
		{
			get
			{
				return this._EnviaVarejoInternet;
			}
			
			set
			{
				if((this._EnviaVarejoInternet != value))
				{
					this.ValidateProperty("EnviaVarejoInternet", value);
					this.RaiseDataMemberChanging("EnviaVarejoInternet");
					this._EnviaVarejoInternet = value;
					this.RaiseDataMemberChanged("EnviaVarejoInternet");
				}
			}
		}
		private bool _EnviaVarejoInternet;
		#endregion		
		#region Inativo Attributes
		/// <summary>
		/// Required boolean for TABELAS_PRECO.INATIVO with display order 13. Nothing in this class
		/// filters searches or children by it.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.INATIVO]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Inativo", Order = 13, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			
			set
			{
				if((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		private bool _Inativo;
		#endregion		
		#region LancamentoTabela Attributes
		/// <summary>
		/// Required date for TABELAS_PRECO.LANCAMENTO_TABELA. It is not nullable, so an entity that
		/// was never assigned one holds DateTime.MinValue.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LancamentoTabela", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.LANCAMENTO_TABELA", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.LANCAMENTO_TABELA]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Lancamento Tabela", Order = 14, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public System.DateTime LancamentoTabela
		{
			get
			{
				return this._LancamentoTabela;
			}
			
			set
			{
				// DateTime inequality compares ticks only. Two values for the same instant with
				// different Kind count as equal, so no notice is raised between them.
				if((this._LancamentoTabela != value))
				{
					this.ValidateProperty("LancamentoTabela", value);
					this.RaiseDataMemberChanging("LancamentoTabela");
					this._LancamentoTabela = value;
					this.RaiseDataMemberChanged("LancamentoTabela");
				}
			}
		}
		private System.DateTime _LancamentoTabela;
		#endregion		
		#region Moeda Attributes
		/// <summary>
		/// Required currency code for TABELAS_PRECO.MOEDA, limited to 6 characters, with display
		/// order 16. Unlike the key, its getter returns null as stored.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Moeda", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.MOEDA", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.MOEDA]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Moeda", Order = 16, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string Moeda
		{
			get
			{
				return this._Moeda;
			}
			
			set
			{
				if((this._Moeda != value))
				{
					this.ValidateProperty("Moeda", value);
					this.RaiseDataMemberChanging("Moeda");
					this._Moeda = value;
					this.RaiseDataMemberChanged("Moeda");
				}
			}
		}
		private string _Moeda;
		#endregion		
		#region Obs Attributes
		/// <summary>
		/// Optional free-text note for TABELAS_PRECO.OBS, edited in a multi-line edit box. No
		/// length limit is declared on it.
		/// </summary>
		[DataMember(Name = "Obs", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.OBS", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.OBS]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Obs", Order = 17, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			
			set
			{
				if((this._Obs != value))
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		private string _Obs;
		#endregion		
		#region PorcentagemTabelaBase Attributes
		/// <summary>
		/// Optional decimal for TABELAS_PRECO.PORCENTAGEM_TABELA_BASE with precision 8 and scale 5,
		/// displayed with the N5 format.
		/// </summary>
		[DataMember(Name = "PorcentagemTabelaBase", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.PORCENTAGEM_TABELA_BASE", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.PORCENTAGEM_TABELA_BASE]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Porcentagem Tabela Base", Order = 18, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public System.Nullable<decimal> PorcentagemTabelaBase
		{
			get
			{
				return this._PorcentagemTabelaBase;
			}
			
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 1.5 with 1.50000 counts as
				// no change and raises no notice. Null against 0 still counts as a change, because
				// the HasValue flags differ.
				if((((this._PorcentagemTabelaBase.GetValueOrDefault() == value.GetValueOrDefault()) 
							&& (this._PorcentagemTabelaBase.HasValue == value.HasValue)) == false))
				{
					this.ValidateProperty("PorcentagemTabelaBase", value);
					this.RaiseDataMemberChanging("PorcentagemTabelaBase");
					this._PorcentagemTabelaBase = value;
					this.RaiseDataMemberChanged("PorcentagemTabelaBase");
				}
			}
		}
		private System.Nullable<decimal> _PorcentagemTabelaBase;
		#endregion		
		#region Status Attributes
		/// <summary>
		/// Optional one-character status for TABELAS_PRECO.STATUS with display order 19.
		/// </summary>
		[DataMember(Name = "Status", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.STATUS", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.STATUS]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Status", Order = 19, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string Status
		{
			get
			{
				return this._Status;
			}
			
			set
			{
				if((this._Status != value))
				{
					this.ValidateProperty("Status", value);
					this.RaiseDataMemberChanging("Status");
					this._Status = value;
					this.RaiseDataMemberChanged("Status");
				}
			}
		}
		private string _Status;
		#endregion		
		#region Tabela Attributes
		/// <summary>
		/// Required name for TABELAS_PRECO.TABELA, limited to 25 characters, with display order 20.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey = "TABELAS_PRECO.TABELA", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.TABELA]")]
		[Display(AutoGenerateField = true, Description = @"", Name = "Tabela", Order = 20, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string Tabela
		{
			get
			{
				return this._Tabela;
			}
			
			set
			{
				if((this._Tabela != value))
				{
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		private string _Tabela;
		#endregion		
		#region FiltroRep Attributes
		/// <summary>
		/// Not editable in its functional metadata and excluded as a filter. Its publication key is
		/// an expression that puts the literal prefix CODIGO_TAB_PRECO= in front of the key column,
		/// so for key 01 the value has the form CODIGO_TAB_PRECO=01. OnSearching joins on it
		/// against the FILTRO column of LJ_ETL_REPOSITORIO, so this format must match what the
		/// repository log stores.
		/// </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey="\"CODIGO_TAB_PRECO=\" + TABELAS_PRECO.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + TABELAS_PRECO.CODIGO_TAB_PRECO]")]
		[Display(AutoGenerateField = true, Description = @"", GroupName = @"", Name = @"", Order = 0, ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			
			set
			{
				if((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		private string _FiltroRep;
		#endregion		
		#region TabelaRep Attributes
		/// <summary>
		/// Holds the constant table name TABELAS_PRECO through its publication key. OnSearching
		/// pairs it with FiltroRep to match repository rows whose TABELA is TABELAS_PRECO. Neither
		/// this nor FiltroRep is added to the column maps in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(EdmKey="\"TABELAS_PRECO\"", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELAS_PRECO']")]
		[Display(AutoGenerateField = true, Description = @"", GroupName = @"", Name = @"", Order = 0, ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute()]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			
			set
			{
				if((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		private string _TabelaRep;
		#endregion		
		#region LojaOperacoesVendaList Attributes
		/// <summary>
		/// Composed children joined on CodigoTabPreco. The Include and Composition attributes send
		/// them along with the parent, while XmlIgnore and SoapIgnore keep them out of XML
		/// serialization.
		/// </summary>
		[DataMember(Name = "LojaOperacoesVendaList", EmitDefaultValue = true)]
		[Association("FK_TabelasPreco_LojaOperacoesVenda", "CodigoTabPreco", "CodigoTabPreco", IsForeignKey = false)]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[Include()]
		[SoapIgnore()]
		[XmlAttribute()]
		[XmlIgnore()]
		public System.Collections.Generic.IEnumerable<LojaOperacoesVenda> LojaOperacoesVendaList
		{
			get
			{
				// The getter lazily creates an empty list, so readers such as
				// AdjustHierarchyForSaving can call Count() without a null check. Assigning null
				// later only lasts until the next read.
				if((this._LojaOperacoesVendaList == null))
				{
					this._LojaOperacoesVendaList = new System.Collections.Generic.List<LojaOperacoesVenda>();
				}
				return this._LojaOperacoesVendaList;
			}
			
			set
			{
				// Changing the collection compares references only. Assigning a new collection
				// with the same items still raises a notice, while editing the current list in
				// place raises none. Unlike the scalar setters, this one does no validation and
				// raises no changing notice.
				if((this._LojaOperacoesVendaList != value))
				{
					this._LojaOperacoesVendaList = value;
					this.RaisePropertyChanged("LojaOperacoesVendaList");
				}
			}
		}
		/// <summary>
		/// Typed as IEnumerable, so it may hold a List from the getter or AdjustHierarchyForSaving,
		/// or an array from FillDetails.
		/// </summary>
		private System.Collections.Generic.IEnumerable<LojaOperacoesVenda> _LojaOperacoesVendaList;
		#endregion		
		#endregion
		
		/// <summary>
		/// Starts from the base class maps and makes sure an entry exists for
		/// POS9531.TABELAS_PRECO. It then appends one property-to-column map for each of the 19
		/// persisted scalar properties. FiltroRep, TabelaRep and the child list are not mapped.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> edmMetadataList = base.CreateMetaDataMaps();
			//POS9531.TABELAS_PRECO
			var metaDataTABELAS_PRECO = edmMetadataList.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_PRECO").FirstOrDefault();
			// The base list may already hold an entry for this entity set. It is reused, and only
			// when none exists is a new one created and appended.
			if (metaDataTABELAS_PRECO == null)
			{
				// The new entry is created with CheckExistence false and points at the generated
				// TABELAS_PRECO entity type.
				metaDataTABELAS_PRECO = new EdmEntityMetaData() { CheckExistence = false
				, EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELAS_PRECO) , QualifiedEntitySetName = "POS9531.TABELAS_PRECO"};
				// The new entry is added to the list before its maps are filled. The maps below
				// then land on the same object whether it was found or created.
				edmMetadataList.Add(metaDataTABELAS_PRECO);
			}
			// Each call appends these maps to whatever PropertiesMap already holds. They are not
			// cleared or checked for duplicates first.
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Moeda", Target = "MOEDA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Status", Target = "STATUS", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tabela", Target = "TABELA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Empresa", Target = "EMPRESA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CondicaoPgto", Target = "CONDICAO_PGTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AtacadoVarejo", Target = "ATACADO_VAREJO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			// CodigoTabPreco is the only map with IsKey set, matching the Key attribute on the
			// property. No map is marked as a foreign key.
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDesativacao", Target = "DATA_DESATIVACAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaLojaVarejo", Target = "ENVIA_LOJA_VAREJO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoTabela", Target = "LANCAMENTO_TABELA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaLojaAtacado", Target = "ENVIA_LOJA_ATACADO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaRepresentante", Target = "ENVIA_REPRESENTANTE", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "BloqAtualizacaoBase", Target = "BLOQ_ATUALIZACAO_BASE", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaVarejoInternet", Target = "ENVIA_VAREJO_INTERNET", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaAtacadoInternet", Target = "ENVIA_ATACADO_INTERNET", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			metaDataTABELAS_PRECO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorcentagemTabelaBase", Target = "PORCENTAGEM_TABELA_BASE", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO", RelationPropertyName = "TABELAS_PRECO"});
			// Returns the same list it got from the base, now holding the TABELAS_PRECO entry and
			// its maps.
			return edmMetadataList;
		}
		
		/// <summary>
		/// Only hands off to the base class. This is the place to add reactions to property changes
		/// on this entity.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// Empty hook, meant to be called after an entity is added.
		/// </summary>
		public void OnAfterAdd()
		{		
		}
		
		/// <summary>
		/// Empty hook, meant to be called before an entity is deleted.
		/// </summary>
		public void OnBeforeDelete()
		{		
		}
		
		/// <summary>
		/// Not serialized. The getter always returns null, so this entity supplies no business
		/// context control.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#region Visual State Rule Object

		/// <summary>
		/// One VisualStateRule per field follows, for display-state rules. These are marked
		/// IgnoreDataMember and XmlIgnore, so they never go over the wire. Each setter compares
		/// references and raises only a property-changed notice, with no validation.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule AtacadoVarejoStateRule
		{
			get
			{
				return this._AtacadoVarejoStateRule;
			}
			
			set
			{
				// The rule is replaced only when a different instance is assigned. Assigning the
				// same object again raises nothing.
				if((this._AtacadoVarejoStateRule != value))
				{
					this._AtacadoVarejoStateRule = value;
					this.RaisePropertyChanged("AtacadoVarejoStateRule");
				}
			}
		}
		private VisualStateRule _AtacadoVarejoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule BloqAtualizacaoBaseStateRule
		{
			get
			{
				return this._BloqAtualizacaoBaseStateRule;
			}
			
			set
			{
				if((this._BloqAtualizacaoBaseStateRule != value))
				{
					this._BloqAtualizacaoBaseStateRule = value;
					this.RaisePropertyChanged("BloqAtualizacaoBaseStateRule");
				}
			}
		}
		private VisualStateRule _BloqAtualizacaoBaseStateRule;
		/// <summary>
		/// Display rule for the key field, held by reference like the others. Setting it does not
		/// touch CodigoTabPreco itself.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return this._CodigoTabPrecoStateRule;
			}
			
			set
			{
				if((this._CodigoTabPrecoStateRule != value))
				{
					this._CodigoTabPrecoStateRule = value;
					this.RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}
		private VisualStateRule _CodigoTabPrecoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CondicaoPgtoStateRule
		{
			get
			{
				return this._CondicaoPgtoStateRule;
			}
			
			set
			{
				if((this._CondicaoPgtoStateRule != value))
				{
					this._CondicaoPgtoStateRule = value;
					this.RaisePropertyChanged("CondicaoPgtoStateRule");
				}
			}
		}
		private VisualStateRule _CondicaoPgtoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataDesativacaoStateRule
		{
			get
			{
				return this._DataDesativacaoStateRule;
			}
			
			set
			{
				if((this._DataDesativacaoStateRule != value))
				{
					this._DataDesativacaoStateRule = value;
					this.RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataDesativacaoStateRule;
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
				if((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		private VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return this._EmpresaStateRule;
			}
			
			set
			{
				if((this._EmpresaStateRule != value))
				{
					this._EmpresaStateRule = value;
					this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		private VisualStateRule _EmpresaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnviaAtacadoInternetStateRule
		{
			get
			{
				return this._EnviaAtacadoInternetStateRule;
			}
			
			set
			{
				if((this._EnviaAtacadoInternetStateRule != value))
				{
					this._EnviaAtacadoInternetStateRule = value;
					this.RaisePropertyChanged("EnviaAtacadoInternetStateRule");
				}
			}
		}
		private VisualStateRule _EnviaAtacadoInternetStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnviaLojaAtacadoStateRule
		{
			get
			{
				return this._EnviaLojaAtacadoStateRule;
			}
			
			set
			{
				if((this._EnviaLojaAtacadoStateRule != value))
				{
					this._EnviaLojaAtacadoStateRule = value;
					this.RaisePropertyChanged("EnviaLojaAtacadoStateRule");
				}
			}
		}
		private VisualStateRule _EnviaLojaAtacadoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnviaLojaVarejoStateRule
		{
			get
			{
				return this._EnviaLojaVarejoStateRule;
			}
			
			set
			{
				if((this._EnviaLojaVarejoStateRule != value))
				{
					this._EnviaLojaVarejoStateRule = value;
					this.RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}
		private VisualStateRule _EnviaLojaVarejoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnviaRepresentanteStateRule
		{
			get
			{
				return this._EnviaRepresentanteStateRule;
			}
			
			set
			{
				if((this._EnviaRepresentanteStateRule != value))
				{
					this._EnviaRepresentanteStateRule = value;
					this.RaisePropertyChanged("EnviaRepresentanteStateRule");
				}
			}
		}
		private VisualStateRule _EnviaRepresentanteStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnviaVarejoInternetStateRule
		{
			get
			{
				return this._EnviaVarejoInternetStateRule;
			}
			
			set
			{
				if((this._EnviaVarejoInternetStateRule != value))
				{
					this._EnviaVarejoInternetStateRule = value;
					this.RaisePropertyChanged("EnviaVarejoInternetStateRule");
				}
			}
		}
		private VisualStateRule _EnviaVarejoInternetStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			
			set
			{
				if((this._InativoStateRule != value))
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		private VisualStateRule _InativoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LancamentoTabelaStateRule
		{
			get
			{
				return this._LancamentoTabelaStateRule;
			}
			
			set
			{
				if((this._LancamentoTabelaStateRule != value))
				{
					this._LancamentoTabelaStateRule = value;
					this.RaisePropertyChanged("LancamentoTabelaStateRule");
				}
			}
		}
		private VisualStateRule _LancamentoTabelaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule MoedaStateRule
		{
			get
			{
				return this._MoedaStateRule;
			}
			
			set
			{
				if((this._MoedaStateRule != value))
				{
					this._MoedaStateRule = value;
					this.RaisePropertyChanged("MoedaStateRule");
				}
			}
		}
		private VisualStateRule _MoedaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return this._ObsStateRule;
			}
			
			set
			{
				if((this._ObsStateRule != value))
				{
					this._ObsStateRule = value;
					this.RaisePropertyChanged("ObsStateRule");
				}
			}
		}
		private VisualStateRule _ObsStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PorcentagemTabelaBaseStateRule
		{
			get
			{
				return this._PorcentagemTabelaBaseStateRule;
			}
			
			set
			{
				if((this._PorcentagemTabelaBaseStateRule != value))
				{
					this._PorcentagemTabelaBaseStateRule = value;
					this.RaisePropertyChanged("PorcentagemTabelaBaseStateRule");
				}
			}
		}
		private VisualStateRule _PorcentagemTabelaBaseStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule StatusStateRule
		{
			get
			{
				return this._StatusStateRule;
			}
			
			set
			{
				if((this._StatusStateRule != value))
				{
					this._StatusStateRule = value;
					this.RaisePropertyChanged("StatusStateRule");
				}
			}
		}
		private VisualStateRule _StatusStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaStateRule
		{
			get
			{
				return this._TabelaStateRule;
			}
			
			set
			{
				if((this._TabelaStateRule != value))
				{
					this._TabelaStateRule = value;
					this.RaisePropertyChanged("TabelaStateRule");
				}
			}
		}
		private VisualStateRule _TabelaStateRule;
		/// <summary>
		/// Display rule for FiltroRep. It exists alongside the field even though the field is not
		/// editable in its metadata.
		/// </summary>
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
				if((this._FiltroRepStateRule != value))
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		private VisualStateRule _FiltroRepStateRule;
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
				if((this._TabelaRepStateRule != value))
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		private VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Has no setter. The getter creates the holder on first read, so callers always get the
		/// same non-null object and set rules on its properties.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public LojaOperacoesVendaVisualStateRule LojaOperacoesVendaListStateRule
		{
			get
			{
				if((this._LojaOperacoesVendaListStateRule == null))
				{
					this._LojaOperacoesVendaListStateRule = new LojaOperacoesVendaVisualStateRule();
				}
				return this._LojaOperacoesVendaListStateRule;
			}
		}
		private LojaOperacoesVendaVisualStateRule _LojaOperacoesVendaListStateRule;
		/// <summary>
		/// Holds display rules for the child LojaOperacoesVenda columns, plus an All rule. It is a
		/// separate notifier, so changes to these rules do not pass through the parent entity's own
		/// notices.
		/// </summary>
		public class LojaOperacoesVendaVisualStateRule : INotifyPropertyChanged
		{
			
			/// <summary>
			/// Backing delegate for PropertyChanged. The add and remove accessors below change it
			/// by compare-and-swap instead of a lock.
			/// </summary>
			private PropertyChangedEventHandler nonXmlReferencePropertyChanged;
			/// <summary>
			/// Rule named All, set alongside the per-column rules below. Nothing in this class
			/// applies it to them.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All
			{
				get
				{
					return this._All;
				}
				
				set
				{
					if((this._All != value))
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _All;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule AlteraDesconto
			{
				get
				{
					return this._AlteraDesconto;
				}
				
				set
				{
					if((this._AlteraDesconto != value))
					{
						this._AlteraDesconto = value;
						this.RaisePropertyChanged("AlteraDesconto");
					}
				}
			}
			private VisualStateRule _AlteraDesconto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule AlteraDescontoPgto
			{
				get
				{
					return this._AlteraDescontoPgto;
				}
				
				set
				{
					if((this._AlteraDescontoPgto != value))
					{
						this._AlteraDescontoPgto = value;
						this.RaisePropertyChanged("AlteraDescontoPgto");
					}
				}
			}
			private VisualStateRule _AlteraDescontoPgto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule AlteraPreco
			{
				get
				{
					return this._AlteraPreco;
				}
				
				set
				{
					if((this._AlteraPreco != value))
					{
						this._AlteraPreco = value;
						this.RaisePropertyChanged("AlteraPreco");
					}
				}
			}
			private VisualStateRule _AlteraPreco;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule AlteraPrecoBruto
			{
				get
				{
					return this._AlteraPrecoBruto;
				}
				
				set
				{
					if((this._AlteraPrecoBruto != value))
					{
						this._AlteraPrecoBruto = value;
						this.RaisePropertyChanged("AlteraPrecoBruto");
					}
				}
			}
			private VisualStateRule _AlteraPrecoBruto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule AlteraTabela
			{
				get
				{
					return this._AlteraTabela;
				}
				
				set
				{
					if((this._AlteraTabela != value))
					{
						this._AlteraTabela = value;
						this.RaisePropertyChanged("AlteraTabela");
					}
				}
			}
			private VisualStateRule _AlteraTabela;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CadastraCliente
			{
				get
				{
					return this._CadastraCliente;
				}
				
				set
				{
					if((this._CadastraCliente != value))
					{
						this._CadastraCliente = value;
						this.RaisePropertyChanged("CadastraCliente");
					}
				}
			}
			private VisualStateRule _CadastraCliente;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoTabPreco
			{
				get
				{
					return this._CodigoTabPreco;
				}
				
				set
				{
					if((this._CodigoTabPreco != value))
					{
						this._CodigoTabPreco = value;
						this.RaisePropertyChanged("CodigoTabPreco");
					}
				}
			}
			private VisualStateRule _CodigoTabPreco;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataAtivacao
			{
				get
				{
					return this._DataAtivacao;
				}
				
				set
				{
					if((this._DataAtivacao != value))
					{
						this._DataAtivacao = value;
						this.RaisePropertyChanged("DataAtivacao");
					}
				}
			}
			private VisualStateRule _DataAtivacao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataDesativacao
			{
				get
				{
					return this._DataDesativacao;
				}
				
				set
				{
					if((this._DataDesativacao != value))
					{
						this._DataDesativacao = value;
						this.RaisePropertyChanged("DataDesativacao");
					}
				}
			}
			private VisualStateRule _DataDesativacao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				
				set
				{
					if((this._DataParaTransferencia != value))
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			private VisualStateRule _DataParaTransferencia;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescontoItemTroca
			{
				get
				{
					return this._DescontoItemTroca;
				}
				
				set
				{
					if((this._DescontoItemTroca != value))
					{
						this._DescontoItemTroca = value;
						this.RaisePropertyChanged("DescontoItemTroca");
					}
				}
			}
			private VisualStateRule _DescontoItemTroca;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescontoItemVenda
			{
				get
				{
					return this._DescontoItemVenda;
				}
				
				set
				{
					if((this._DescontoItemVenda != value))
					{
						this._DescontoItemVenda = value;
						this.RaisePropertyChanged("DescontoItemVenda");
					}
				}
			}
			private VisualStateRule _DescontoItemVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescontoOperacao
			{
				get
				{
					return this._DescontoOperacao;
				}
				
				set
				{
					if((this._DescontoOperacao != value))
					{
						this._DescontoOperacao = value;
						this.RaisePropertyChanged("DescontoOperacao");
					}
				}
			}
			private VisualStateRule _DescontoOperacao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescontoPorItem
			{
				get
				{
					return this._DescontoPorItem;
				}
				
				set
				{
					if((this._DescontoPorItem != value))
					{
						this._DescontoPorItem = value;
						this.RaisePropertyChanged("DescontoPorItem");
					}
				}
			}
			private VisualStateRule _DescontoPorItem;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescOperacaoVenda
			{
				get
				{
					return this._DescOperacaoVenda;
				}
				
				set
				{
					if((this._DescOperacaoVenda != value))
					{
						this._DescOperacaoVenda = value;
						this.RaisePropertyChanged("DescOperacaoVenda");
					}
				}
			}
			private VisualStateRule _DescOperacaoVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdOperacaoVenda
			{
				get
				{
					return this._IdOperacaoVenda;
				}
				
				set
				{
					if((this._IdOperacaoVenda != value))
					{
						this._IdOperacaoVenda = value;
						this.RaisePropertyChanged("IdOperacaoVenda");
					}
				}
			}
			private VisualStateRule _IdOperacaoVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LimiteDesconto
			{
				get
				{
					return this._LimiteDesconto;
				}
				
				set
				{
					if((this._LimiteDesconto != value))
					{
						this._LimiteDesconto = value;
						this.RaisePropertyChanged("LimiteDesconto");
					}
				}
			}
			private VisualStateRule _LimiteDesconto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LimiteDescontoGerente
			{
				get
				{
					return this._LimiteDescontoGerente;
				}
				
				set
				{
					if((this._LimiteDescontoGerente != value))
					{
						this._LimiteDescontoGerente = value;
						this.RaisePropertyChanged("LimiteDescontoGerente");
					}
				}
			}
			private VisualStateRule _LimiteDescontoGerente;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LimiteDescontoItem
			{
				get
				{
					return this._LimiteDescontoItem;
				}
				
				set
				{
					if((this._LimiteDescontoItem != value))
					{
						this._LimiteDescontoItem = value;
						this.RaisePropertyChanged("LimiteDescontoItem");
					}
				}
			}
			private VisualStateRule _LimiteDescontoItem;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LimiteDescontoItemGerente
			{
				get
				{
					return this._LimiteDescontoItemGerente;
				}
				
				set
				{
					if((this._LimiteDescontoItemGerente != value))
					{
						this._LimiteDescontoItemGerente = value;
						this.RaisePropertyChanged("LimiteDescontoItemGerente");
					}
				}
			}
			private VisualStateRule _LimiteDescontoItemGerente;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule OperacaoInativa
			{
				get
				{
					return this._OperacaoInativa;
				}
				
				set
				{
					if((this._OperacaoInativa != value))
					{
						this._OperacaoInativa = value;
						this.RaisePropertyChanged("OperacaoInativa");
					}
				}
			}
			private VisualStateRule _OperacaoInativa;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule OperacaoVenda
			{
				get
				{
					return this._OperacaoVenda;
				}
				
				set
				{
					if((this._OperacaoVenda != value))
					{
						this._OperacaoVenda = value;
						this.RaisePropertyChanged("OperacaoVenda");
					}
				}
			}
			private VisualStateRule _OperacaoVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule PgtosEmAberto
			{
				get
				{
					return this._PgtosEmAberto;
				}
				
				set
				{
					if((this._PgtosEmAberto != value))
					{
						this._PgtosEmAberto = value;
						this.RaisePropertyChanged("PgtosEmAberto");
					}
				}
			}
			private VisualStateRule _PgtosEmAberto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule PorcentagemAbaterComissao
			{
				get
				{
					return this._PorcentagemAbaterComissao;
				}
				
				set
				{
					if((this._PorcentagemAbaterComissao != value))
					{
						this._PorcentagemAbaterComissao = value;
						this.RaisePropertyChanged("PorcentagemAbaterComissao");
					}
				}
			}
			private VisualStateRule _PorcentagemAbaterComissao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule UsaTabelaPadrao
			{
				get
				{
					return this._UsaTabelaPadrao;
				}
				
				set
				{
					if((this._UsaTabelaPadrao != value))
					{
						this._UsaTabelaPadrao = value;
						this.RaisePropertyChanged("UsaTabelaPadrao");
					}
				}
			}
			private VisualStateRule _UsaTabelaPadrao;
			/// <summary>
			/// Uses custom accessors so subscriptions go to nonXmlReferencePropertyChanged. This
			/// avoids a compiler-generated field for the event.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged
			{
				// Reads the current delegate, builds a combined one, and swaps it in only if the
				// field still holds what was read. For example, if another thread subscribes
				// between the read and the swap, CompareExchange returns the newer delegate, the
				// loop repeats with it, and neither subscription is lost.
				add
				{
					PropertyChangedEventHandler h = nonXmlReferencePropertyChanged;
					PropertyChangedEventHandler t;
					do
					{
						t = h;
						PropertyChangedEventHandler u = (PropertyChangedEventHandler)Delegate.Combine(t, value);
						// CompareExchange returns what the field held before the call. Equality
						// with t means the swap went through and the loop ends.
						h = System.Threading.Interlocked.CompareExchange(ref nonXmlReferencePropertyChanged, u, t);
					}
					while ((h != t));
				}
				// Same retry loop as add, but with Delegate.Remove. Removing a handler that was
				// never added leaves the delegate unchanged and ends after one pass.
				remove
				{
					PropertyChangedEventHandler h = nonXmlReferencePropertyChanged;
					PropertyChangedEventHandler t;
					do
					{
						t = h;
						PropertyChangedEventHandler u = (PropertyChangedEventHandler)Delegate.Remove(t, value);
						h = System.Threading.Interlocked.CompareExchange(ref nonXmlReferencePropertyChanged, u, t);
					}
					while ((h != t));
				}
			}
			/// <summary>
			/// Raises the event with this holder as sender. When no handler is subscribed, it does
			/// nothing.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if((global::Beltaro.Tools.ObjectExtension.IsNull(nonXmlReferencePropertyChanged) == false))
				{
					nonXmlReferencePropertyChanged.Invoke(this, e);
				}
			}
			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs and goes through the virtual
			/// OnPropertyChanged, so a subclass override sees every rule change.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		/// <summary>
		/// Narrows a TabelasPreco query in place through the ref parameter. It acts only when
		/// searchList holds an entry named Exporting whose CARGA flag is false; with no Exporting
		/// entry, or with CARGA true, the query is left as it was. In the narrowing case, only
		/// price tables logged in LJ_ETL_REPOSITORIO remain.
		/// </summary>
		public static void OnSearching(ref IQueryable<TabelasPreco> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
		{
			// Takes the query's Context through a reflection helper and casts it with as. The
			// export branch needs this to be an ExtendedPOS9531, because it reads
			// LJ_ETL_REPOSITORIO from it when building the join. Any other context type gives null
			// here.
			var ejContextTabelasPreco = global::Beltaro.Tools.ObjectExtension.GetPropertyValue(searchDefinition, "Context") as global::Beltaro.POS9531.EDM.ExtendedPOS9531;
			// The null-conditional operator means a null searchList gives a null searchExporting,
			// and the query is then left as it was.
			var searchExporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// Defaults used when there is no Exporting entry. They are only read inside the branch
			// that needs that entry.
			var filterCarga = false;
			var paginacao_take = 0;
			if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchExporting) == false)
			{
				// The casts unbox directly. A missing or differently typed CARGA or PAGINACAO_TAKE
				// value throws here instead of falling back to a default.
				filterCarga = (bool)searchExporting.GetExpressionValue("CARGA",1);
				paginacao_take = (int)searchExporting.GetExpressionValue("PAGINACAO_TAKE",1);
			}
			// CARGA true means a full load, so the query is left whole. CARGA false means an
			// incremental export, which is limited to logged changes. For example, with CARGA
			// false and PAGINACAO_TAKE 50, at most 50 distinct logged price tables are returned.
			// With PAGINACAO_TAKE 0, Take returns nothing.
			if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(searchExporting) == false && !filterCarga)
			{
				// Log rows created after DATA_HORA_CRIACAO are left out, so changes logged after
				// the reading time wait for a later export run.
				var dtHrLeituraRepositorio = (DateTime)searchExporting.GetExpressionValue("DATA_HORA_CRIACAO",1);
				// Only log rows with exactly this VERSAO are considered. Rows for other versions
				// never match, whatever their date.
				var versao = (string) searchExporting.GetExpressionValue("VERSAO",1);
				// The log rows for TABELAS_PRECO are collapsed to distinct (FILTRO, TABELA)
				// pairs, and at most paginacao_take pairs are kept. Each pair is
				// then joined to an entity on FiltroRep and TabelaRep. A price table logged many
				// times appears once, even when the same FILTRO is logged under two
				// ID_ETL_TIPO values. Each pair counts against the page size.
				searchDefinition = from entity0 in searchDefinition join entityRep in 
				(from entityA0 in ejContextTabelasPreco.LJ_ETL_REPOSITORIO where 
				( ( entityA0.TABELA == "TABELAS_PRECO" )  
				&& ( entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio )  
				&& ( entityA0.VERSAO == versao )) orderby entityA0.ID  select entityA0).GroupBy(rg0 => new {FiltroRep = rg0.FILTRO, TabelaRep = rg0.TABELA}).Select(rg0 => new {FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep}).Take(paginacao_take)
				on new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep} equals new {FiltroRep = entityRep.FILTRO, TabelaRep = entityRep.TABELA} 
				select entity0;
			}
		}
	}
}
