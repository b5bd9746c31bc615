/*
 * Holds one LOJA_TRANSITO record, identified by the pair Filial and RomaneioProduto, together with
 * its composed LojaTransitoProduto children and a VisualStateRule for each property. Every scalar
 * setter follows the same sequence: ignore an equal value, validate the new value, raise the
 * changing notification, store the value, then raise the changed notification. FillDetails loads
 * the children through the domain service by matching both key fields. AdjustHierarchyForSaving
 * attaches unlinked children in a change set to this parent and writes index-based associations on
 * both sides. CreateMetaDataMaps adds the mapping of five properties to LOJA_TRANSITO columns, and
 * the nested rule class raises its own PropertyChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
	{
	/// <summary>
	/// Classe LojaTransito
	/// </summary>
	[DataContract(Name = "LojaTransito", IsReference = false)]
	[Serializable()]
	[BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531", IsUpdatable = false, PrimaryKeys = "LOJA_TRANSITO.FILIAL,LOJA_TRANSITO.ROMANEIO_PRODUTO")]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	[FunctionalPoint(
		@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaTransito,LojaTransito.LojaTransitoProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_TRANSITO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojaTransito : global::Beltaro.Data.Entity
		{
		/// <summary>
		/// Backing fields for the data-member properties. The Filial and RomaneioProduto getters
		/// replace a null or empty value here with string.Empty, so reading them never returns
		/// null, even though these fields can hold null.
		/// </summary>
		private DateTime? _DataRecebimentoPacote;
		private bool? _EmTransito;
		private string _Filial;
		private string _FilialOrigem;
		private bool _LancadoLoja;
		private string _RomaneioNfSaida;
		private string _RomaneioProduto;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Backing store for the child collection. The property getter replaces null with an empty
		/// List, so callers such as AdjustHierarchyForSaving can call Count() without a null check.
		/// </summary>
		private IEnumerable<LojaTransitoProduto> _LojaTransitoProdutoList;

		/// <summary>
		/// Backing fields for per-property visual state. Their properties carry IgnoreDataMember
		/// and XmlIgnore, so none of these values travels with the serialized entity.
		/// </summary>
		private VisualStateRule _DataRecebimentoPacoteStateRule;
		private VisualStateRule _EmTransitoStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _FilialOrigemStateRule;
		private VisualStateRule _LancadoLojaStateRule;
		private VisualStateRule _RomaneioNfSaidaStateRule;
		private VisualStateRule _RomaneioProdutoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Has no setter. The property getter creates the instance on first read and keeps it for
		/// the life of this entity.
		/// </summary>
		private LojaTransitoProdutoVisualStateRule _LojaTransitoProdutoListStateRule;

		/// <summary>
		/// Carrega os objetos filhos associados a esse objeto
		/// </summary>
		public virtual void FillDetails(LjEtlLojaTransitoHistoricoDomainService context, string serializedEntitySearch = null)
			{
			// Keeps only the children whose RomaneioProduto and Filial both equal this entity's
			// keys. ToArray then materializes the result. Because the array is a new reference
			// each time, the list setter always raises PropertyChanged. When
			// serializedEntitySearch is omitted, null is passed straight to the domain service.
			this.LojaTransitoProdutoList = context.GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => (r).RomaneioProduto == this.RomaneioProduto && (r).Filial == this.Filial).ToArray();
			}

		/// <summary>
		/// Carrega os identificadores dos objetos filhos ligados a associação de composição.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
			{
			// Becomes true only when this call actually links children to this parent; in every
			// other case the method reports false.
			bool result = false;
			// Picks change-set entries holding a LojaTransitoProduto with no parent reference, no
			// Associations and no OriginalAssociations, whose keys match this entity. For example,
			// with parent (Filial "01", RomaneioProduto "R1"), entries (01,R1 unlinked), (01,R2)
			// and (01,R1 with LojaTransito set) yield only the first.
			var notLinkedHierarchyEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTransitoProduto  && ((LojaTransitoProduto)e.Entity).LojaTransito == null && e.Associations == null && e.OriginalAssociations == null &&((LojaTransitoProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaTransitoProduto)e.Entity).Filial == this.Filial).ToList();
			// Links only when candidates exist and the current list is still empty. If FillDetails
			// or an earlier call has already filled the list, nothing is touched and false is
			// returned.
			if (notLinkedHierarchyEntities.Count > 0 
&& this.LojaTransitoProdutoList.Count() == 0)
				{
				// Replaces the list with the candidate children, in the order their entries appear
				// in the change set.
				this.LojaTransitoProdutoList = notLinkedHierarchyEntities.Select(e => (LojaTransitoProduto)e.Entity).ToList();
				var sourceIndexes = new List<int>();
				// Associations store positions within ChangeSetEntries, not object references.
				// Example: parent at index 0 and children at 3 and 5 give each child
				// {"LojaTransito": [0]} and give the parent {"LojaTransitoProductList": [3, 5]}.
				int currentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var hierarchyEntity in notLinkedHierarchyEntities)
					{
					// Records each child's position, in the same order as the list assigned above,
					// so the parent's index array lines up with LojaTransitoProdutoList.
					sourceIndexes.Add(changeSet.ChangeSetEntries.IndexOf(hierarchyEntity));
					((LojaTransitoProduto)hierarchyEntity.Entity).LojaTransito = this;
					// Creating a fresh dictionary here does not discard anything, because the
					// filter admitted only entries whose Associations was null.
					hierarchyEntity.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)hierarchyEntity.Associations).Add("LojaTransito", new int[] { currentEntityIndex });
					}
				result = true;
				// The parent may already carry associations for other relations, so a dictionary
				// is created only when none exists. Dictionary.Add throws if the
				// "LojaTransitoProdutoList" key is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				((Dictionary<string, int[]>)entity.Associations).Add("LojaTransitoProdutoList", sourceIndexes.ToArray());
				}
			// False means the change set was left unchanged by this call.
			return result;
			}

		/// <summary>
		/// Gets ou sets a data de recebimento do pacote
		/// </summary>
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.EMISSAO")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_TRANSITO.EMISSAO]")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "DataRecebimentoPacote", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public DateTime? DataRecebimentoPacote
			{
			// Returns the raw nullable value. Null stays possible here despite the BeltaroRequired
			// attribute.
			get
				{
				return this._DataRecebimentoPacote;
				}
			set
				{
				// An equal value returns early, with no validation and no notifications. Nullable
				// comparison treats null == null as equal, so assigning null twice in a row does
				// nothing the second time.
				if (this._DataRecebimentoPacote != value)
					{
					// Validation runs on the incoming value before any notification, and the
					// changing and changed events bracket the assignment. Every scalar property
					// below keeps this same order.
					this.ValidateProperty("DataRecebimentoPacote", value);
					this.RaiseDataMemberChanging("DataRecebimentoPacote");
					this._DataRecebimentoPacote = value;
					this.RaiseDataMemberChanged("DataRecebimentoPacote");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets o indicador de pacote em trânsito
		/// </summary>
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true]")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "EmTransito", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool? EmTransito
			{
			get
				{
				return this._EmTransito;
				}
			set
				{
				// A nullable bool has three distinct states, so moving from null to false counts
				// as a change and runs the full validate-and-notify sequence.
				if (this._EmTransito != value)
					{
					this.ValidateProperty("EmTransito", value);
					this.RaiseDataMemberChanging("EmTransito");
					this._EmTransito = value;
					this.RaiseDataMemberChanged("EmTransito");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets a filial
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 5, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL")]
		public string Filial
			{
			get
				{
				// The null-to-empty replacement is written back to the field without raising any
				// change notification. The class-level injected client code applies the same
				// null-to-empty rule for identity.
				if ((_Filial).IsNullOrEmpty())
					{
					this._Filial = string.Empty;
					}
				return this._Filial;
				}
			set
				{
				// This compares against the raw field, not the normalized getter value. Example:
				// the field holds "" and null is assigned; they differ, so null is validated and
				// stored, and the getter then returns "" again.
				if (this._Filial != value)
					{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets a filial de origem
		/// </summary>
		[DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial Origem", Description = "", Order = 6, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL_ORIGEM")]
		public string FilialOrigem
			{
			get
				{
				// Unlike Filial, this getter returns the field as is, so callers can receive null.
				return this._FilialOrigem;
				}
			set
				{
				if (this._FilialOrigem != value)
					{
					this.ValidateProperty("FilialOrigem", value);
					this.RaiseDataMemberChanging("FilialOrigem");
					this._FilialOrigem = value;
					this.RaiseDataMemberChanged("FilialOrigem");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets o status de lancado na loja
		/// </summary>
		[Display(Name = "Lancado Loja", Description = "", Order = 8, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.LANCADO_LOJA")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "LancadoLoja", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.LANCADO_LOJA]")]
		public bool LancadoLoja
			{
			get
				{
				// A non-nullable bool that reads false until a value is assigned.
				return this._LancadoLoja;
				}
			set
				{
				// Only a real flip between true and false runs validation and raises
				// notifications.
				if (this._LancadoLoja != value)
					{
					this.ValidateProperty("LancadoLoja", value);
					this.RaiseDataMemberChanging("LancadoLoja");
					this._LancadoLoja = value;
					this.RaiseDataMemberChanged("LancadoLoja");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets o número do romaneio de saída da nota fiscal
		/// </summary>
		[Display(Name = "Romaneio Nf Saida", Description = "", Order = 13, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
		[DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(15)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]")]
		public string RomaneioNfSaida
			{
			get
				{
				// Returned without normalization, so the value can be null.
				return this._RomaneioNfSaida;
				}
			set
				{
				if (this._RomaneioNfSaida != value)
					{
					this.ValidateProperty("RomaneioNfSaida", value);
					this.RaiseDataMemberChanging("RomaneioNfSaida");
					this._RomaneioNfSaida = value;
					this.RaiseDataMemberChanged("RomaneioNfSaida");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets o romaneio de saida do produto
		/// </summary>
		[Key()]
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Romaneio Produto", Description = "", Order = 14, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_PRODUTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string RomaneioProduto
			{
			get
				{
				// Same rule as Filial: this key part reads as string.Empty instead of null.
				// FillDetails and AdjustHierarchyForSaving compare children against this
				// normalized value.
				if ((_RomaneioProduto).IsNullOrEmpty())
					{
					this._RomaneioProduto = string.Empty;
					}
				return this._RomaneioProduto;
				}
			set
				{
				// String inequality here is ordinal and case-sensitive, so "r1" replacing "R1"
				// counts as a change.
				if (this._RomaneioProduto != value)
					{
					this.ValidateProperty("RomaneioProduto", value);
					this.RaiseDataMemberChanging("RomaneioProduto");
					this._RomaneioProduto = value;
					this.RaiseDataMemberChanged("RomaneioProduto");
					}
				}
			}
		
		/// <summary>
		/// Gets ou sets o filtro de consulta no Report Server
		/// </summary>
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ROMANEIO_PRODUTO=\" + LOJA_TRANSITO.ROMANEIO_PRODUTO + \"{#}FILIAL=\" + LOJA_TRANSITO.FILIAL")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO + '{#}FILIAL=' + LOJA_TRANSITO.FILIAL]")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string FiltroRep
			{
			get
				{
				// No code in this class assigns this value; it holds whatever it is given. Its
				// publication key describes the expected form: for RomaneioProduto "R1" and Filial
				// "01" the expression yields "ROMANEIO_PRODUTO=R1{#}FILIAL=01".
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
		/// Gets ou sets o indicador da tabela para o server no Report Server
		/// </summary>
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_TRANSITO\"")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_TRANSITO']")]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		public string TabelaRep
			{
			get
				{
				// Like FiltroRep, this value is never set inside this class. Its publication key
				// is the literal "LOJA_TRANSITO".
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
		/// Gets ou sets os produtos do romaneio
		/// </summary>
		[DataMember(Name = "LojaTransitoProdutoList", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[XmlAttribute()]
		[Association("FK_LojaTransito_LojaTransitoProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = false)]
		[Include()]
		[Composition()]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		public IEnumerable<LojaTransitoProduto> LojaTransitoProdutoList
			{
			get
				{
				// Lazy creation means an entity deserialized without children still exposes an
				// empty, non-null collection.
				if (this._LojaTransitoProdutoList == null)
					{
					this._LojaTransitoProdutoList = new List<LojaTransitoProduto>();
					}
				return this._LojaTransitoProdutoList;
				}
			set
				{
				// Reference comparison: a different collection with the same elements still counts
				// as a change. Only RaisePropertyChanged fires here, with no validation and none
				// of the data-member notifications the scalar setters use.
				if (this._LojaTransitoProdutoList != value)
					{
					this._LojaTransitoProdutoList = value;
					this.RaisePropertyChanged("LojaTransitoProdutoList");
					}
				}
			}

		/// <summary>
		/// Obtém o metadado que mapeia a entidade no cliente.
		/// </summary>
		/// <returns>Lista de EdmEntityMetaData</returns>
		public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
			{
			// Starts from the base class maps and looks up the LOJA_TRANSITO entry by qualified
			// name, so an entry the base class already created is extended instead of duplicated.
			List<Beltaro.Data.EdmEntityMetaData> emdList = base.CreateMetaDataMaps();
			Beltaro.Data.EdmEntityMetaData emd1 = emdList.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_TRANSITO").FirstOrDefault();
			// When the base class did not provide the entry, a new one is created with
			// CheckExistence set to false and appended to the list.
			if (emd1 == null)
				{
				emd1 = new global::Beltaro.Data.EdmEntityMetaData()
					{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_TRANSITO),
					QualifiedEntitySetName = "POS9531.LOJA_TRANSITO"
					};
				emdList.Add(emd1);
				}
			// Filial and RomaneioProduto are flagged IsKey, matching the PrimaryKeys declared on
			// the class. The other three mapped properties are plain columns.
			// DataRecebimentoPacote, EmTransito, FiltroRep and TabelaRep receive no mapping in
			// this method.
			emd1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
			emd1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LancadoLoja", Target = "LANCADO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
			emd1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
			emd1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
			emd1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
			// Returns the same list the base call produced, now holding the LOJA_TRANSITO entry
			// with its property maps added.
			return emdList;
			}

		/// <summary>
		/// Método que executa alertas de cada mudança de valor das propriedades da classe
		/// </summary>
		/// <param name="e">Lista de argumentos para o evento</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
			// Only delegates to the base class. No property-specific reaction is attached here.
			base.OnPropertyChanged(e);
			}

		/// <summary>
		/// Método que é chamado após a inclusão da linha da planilha.
		/// </summary>
		public void OnAfterAdd()
			{
			}

		/// <summary>
		/// Método que é chamado antes da exclusão da
		/// linha da planilha.
		/// </summary>
		public void OnBeforeDelete()
			{
			}

		/// <summary>
		/// Contexto de controle de negócio. 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
			{
			// Always returns null; no business context control is provided by this entity.
			get { return null; }
			}

		/// <summary>
		/// Gets or sets the visual state of the DataRecebimentoPacote property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataRecebimentoPacoteStateRule
			{
			get
				{
				// The visual state rules are plain references with no default; each reads null
				// until something assigns it.
				return _DataRecebimentoPacoteStateRule;
				}
			set
				{
				// A reference inequality guard, so assigning the same rule instance raises
				// nothing. Like the other rule setters, it skips validation and raises only
				// RaisePropertyChanged.
				if (_DataRecebimentoPacoteStateRule != value)
					{
					_DataRecebimentoPacoteStateRule = value;
					RaisePropertyChanged("DataRecebimentoPacoteStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the EmTransito property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EmTransitoStateRule
			{
			get
				{
				return _EmTransitoStateRule;
				}
			set
				{
				if (_EmTransitoStateRule != value)
					{
					_EmTransitoStateRule = value;
					RaisePropertyChanged("EmTransitoStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the Filial property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FilialStateRule
			{
			get
				{
				return _FilialStateRule;
				}
			set
				{
				// A rule for a key property follows the same pattern; the rule itself has no
				// effect on the Filial value or its validation.
				if (_FilialStateRule != value)
					{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the FilialOrigem property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FilialOrigemStateRule
			{
			get
				{
				return _FilialOrigemStateRule;
				}
			set
				{
				if (_FilialOrigemStateRule != value)
					{
					_FilialOrigemStateRule = value;
					RaisePropertyChanged("FilialOrigemStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the LancadoLoja property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LancadoLojaStateRule
			{
			get
				{
				return _LancadoLojaStateRule;
				}
			set
				{
				if (_LancadoLojaStateRule != value)
					{
					_LancadoLojaStateRule = value;
					RaisePropertyChanged("LancadoLojaStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the RomaneioNfSaida property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule RomaneioNfSaidaStateRule
			{
			get
				{
				return _RomaneioNfSaidaStateRule;
				}
			set
				{
				if (_RomaneioNfSaidaStateRule != value)
					{
					_RomaneioNfSaidaStateRule = value;
					RaisePropertyChanged("RomaneioNfSaidaStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the RomaneioProduto property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule RomaneioProdutoStateRule
			{
			get
				{
				return _RomaneioProdutoStateRule;
				}
			set
				{
				// Changing this rule never touches RomaneioProduto itself, so FillDetails matching
				// and change-set linking are unaffected.
				if (_RomaneioProdutoStateRule != value)
					{
					_RomaneioProdutoStateRule = value;
					RaisePropertyChanged("RomaneioProdutoStateRule");
					}
				}
			}
		
		/// <summary>
		/// Gets or sets the visual state of the FiltroRep property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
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
		/// Gets or sets the visual state of the TabelaRep property. 
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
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

		/// <summary>
		/// Regras de estado visual para a associação; LojaTransitoProdutoList
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public LojaTransitoProdutoVisualStateRule LojaTransitoProdutoListStateRule
			{
			get
				{
				// Lazily created so that bindings always find an instance to attach to. Since
				// there is no setter, this reference stays the same for the life of the entity.
				if (_LojaTransitoProdutoListStateRule == null)
					{
					_LojaTransitoProdutoListStateRule = new LojaTransitoProdutoVisualStateRule();
					}
				return _LojaTransitoProdutoListStateRule;
				}
			}
		
		/// <summary>
		/// Classe com as regras de estado visual para a associação LojaTransitoProduto
		/// </summary>
		public class LojaTransitoProdutoVisualStateRule : INotifyPropertyChanged
			{
			
			/// <summary>
			/// The delegate field behind the custom event accessors below. Subscribers are added
			/// and removed only through those accessors.
			/// </summary>
			private PropertyChangedEventHandler propertyChanged;
			/// <summary>
			/// All is a rule for the association as a whole; Filial and RomaneioProduto are rules
			/// for the child key columns.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _Filial;
			private VisualStateRule _RomaneioProduto;
			
			/// <summary>
			/// Indica que uma propriedade da entidade foi alterada.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged
				{
				add
					{
					PropertyChangedEventHandler oldEventHandler;
					// A lock-free add: take the current delegate, combine it with the new handler,
					// and install the result only if the field still holds the delegate that was
					// read.
					PropertyChangedEventHandler eventHandler = propertyChanged;
					do
						{
						oldEventHandler = eventHandler;
						PropertyChangedEventHandler newEventHandler = (PropertyChangedEventHandler)System.Delegate.Combine(oldEventHandler, value);
						// CompareExchange returns the value the field held before the exchange. If
						// another thread changed the field in between, that value differs from
						// oldEventHandler and the loop retries with it. Example: two concurrent
						// adds both end up combined, and neither one is lost.
						eventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, newEventHandler, oldEventHandler);
						}
					while (eventHandler != oldEventHandler);
					}
				remove
					{
					PropertyChangedEventHandler oldEventHandler;
					PropertyChangedEventHandler eventHandler = propertyChanged;
					do
						{
						oldEventHandler = eventHandler;
						// Removal uses the same retry loop. Delegate.Remove returns null once the
						// last handler is gone, which leaves the field null.
						PropertyChangedEventHandler newEventHandler = (PropertyChangedEventHandler)System.Delegate.Remove(oldEventHandler, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, newEventHandler, oldEventHandler);
						}
					while (eventHandler != oldEventHandler);
					}
				}
			
			/// <summary>
			/// Dispara o evento PropertyChanged
			/// </summary>
			/// <param name="e">Dados do evento</param>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
				{
				// Raising is skipped when no handler is attached, so firing with no subscribers is
				// a no-op.
				if (!propertyChanged.IsNull())
					{
					propertyChanged(this, e);
					}
				}

			/// <summary>
			/// Envia a notificação da alteração de uma determinada propriedade da entidade.
			/// </summary>
			/// <param name="propertyName">Property name</param>
			protected void RaisePropertyChanged(string propertyName)
				{
				// Wraps the property name in event args. Every setter in this nested class calls
				// this only after storing its new value.
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
				}
			
			/// <summary>
			/// Gets or sets the All visual state rule for the property. 
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All
				{
				get
					{
					return _All;
					}
				set
					{
					// A reference comparison; only an actual change of instance raises the "All"
					// notification.
					if (_All != value)
						{
						_All = value;
						RaisePropertyChanged("All");
						}
					}
				}
				
			/// <summary>
			/// Gets or sets the visual state of the Filial property. 
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Filial
				{
				get
					{
					return _Filial;
					}
				set
					{
					// Notifies under the name "Filial", the name this class declares for the rule;
					// handlers receive this rule object as the sender, not the entity.
					if (_Filial != value)
						{
						_Filial = value;
						RaisePropertyChanged("Filial");
						}
					}
				}
				
			/// <summary>
			/// Gets or sets the visual state of the RomaneioProduto property. 
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule RomaneioProduto
				{
				get
					{
					return _RomaneioProduto;
					}
				set
					{
					// The same guard as the other rules: an unchanged reference produces no
					// notification.
					if (_RomaneioProduto != value)
						{
						_RomaneioProduto = value;
						RaisePropertyChanged("RomaneioProduto");
						}
					}
				}
			}
		}
	}
