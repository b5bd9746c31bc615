/*
 * LojaVenda is a partial entity whose save-time step links detail change-set entries to their
 * parent sale, and whose properties route every write through validation and change notifications.
 * AdjustHierarchyForSaving scans the whole change set once for each of four detail types:
 * vendedores, trocas, produtos and promoções. It picks loose entries whose DataVenda, CodigoFilial
 * and Ticket equal this sale's and wires them both ways, through object references and
 * position-based association maps. Troca and promoção details then run their own
 * AdjustHierarchyForSaving, so linking goes down more than one level. Each property setter skips
 * unchanged values and otherwise validates, raises Changing, stores the value, then raises
 * Changed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	#region Metadados
	
	public partial class LojaVenda : Beltaro.Data.Entity
	{
		#region Métodos de Associação
		
		/// <summary>
		/// Returns true when at least one of the four detail groups was attached to this sale. The
		/// groups run in a fixed order: vendedores, trocas, produtos, promoções. Each group is
		/// handled independently, and a group is skipped when nothing matches or when this sale's
		/// own list for it is already non-empty. The entity argument must be the change-set entry
		/// that holds this instance, because its position becomes the parent index written into
		/// every linked detail.
		/// </summary>
		public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Starts false and is only raised inside a group that actually linked entries, so an
			// empty or unrelated change set returns false.
			Boolean hierarchyChanged = false;
			
			// An entry is taken only if it is a LojaVendaVendedores with no LojaVenda reference
			// and with null Associations and OriginalAssociations, so entries already wired by the
			// caller or by an earlier pass are left alone. Example: if this sale sits at position
			// 0 and positions 3 and 5 hold unlinked vendedores with the same DataVenda,
			// CodigoFilial and Ticket, detailsToAdd holds those two entries.
			List<ChangeSetEntry> detailsToAdd = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaVendedores && (((LojaVendaVendedores)e.Entity).LojaVenda == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((LojaVendaVendedores)e.Entity).DataVenda == this.DataVenda && ((LojaVendaVendedores)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaVendedores)e.Entity).Ticket == this.Ticket)).ToList();
			
			// When the sale already has vendedores in its list, matching entries are not attached
			// at all, even though they satisfy the filter.
			if (detailsToAdd.Count > 0 && this.LojaVendaVendedoresList.Count() == 0)
			{
				// The list is replaced, not appended to, with the matched entities in change-set
				// order; this is only reached when the list was empty.
				this.LojaVendaVendedoresList = detailsToAdd.Select(e => (LojaVendaVendedores)e.Entity).ToList();
				
				List<int> detailsAssociations = new List<int>();
				// Associations store positions within ChangeSetEntries rather than keys, so the
				// parent's position is looked up once per group.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(ChangeSetEntry detailChangeSetEntry in detailsToAdd)
				{
					// Collects the detail's own position for the parent's association array, in
					// the same order as detailsToAdd.
					detailsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(detailChangeSetEntry));
					((LojaVendaVendedores)detailChangeSetEntry.Entity).LojaVenda = this;
					// The filter guarantees Associations was null, so a new map is created holding
					// only the back-link. With the example above, each vendedor gets {"LojaVenda":
					// [0]}.
					detailChangeSetEntry.Associations = new Dictionary<String, int[]>();
					detailChangeSetEntry.Associations.Add("LojaVenda", new int[]{parentIndex});
				}
				hierarchyChanged = true;
				// The parent map is created only on first use, because an earlier group may
				// already have added its own key to it.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<String, int[]>();
				}
				// With the example, this adds "LojaVendaVendedoresList" → [3, 5]. Dictionary.Add
				// throws ArgumentException if the parent entry already carries this key.
				entity.Associations.Add("LojaVendaVendedoresList", detailsAssociations.ToArray());
			}
			
			// Reuses detailsToAdd with the same filter shape for LojaVendaTroca; the previous
			// group's result is discarded.
			detailsToAdd = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaTroca && (((LojaVendaTroca)e.Entity).LojaVenda == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((LojaVendaTroca)e.Entity).DataVenda == this.DataVenda && ((LojaVendaTroca)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaTroca)e.Entity).Ticket == this.Ticket)).ToList();
			
			if (detailsToAdd.Count > 0 && this.LojaVendaTrocaList.Count() == 0)
			{
				this.LojaVendaTrocaList = detailsToAdd.Select(e => (LojaVendaTroca)e.Entity).ToList();
				
				List<int> detailsAssociations = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Unlike vendedores, each troca runs its own AdjustHierarchyForSaving after its
				// back-reference and association map are set, so the troca's children are linked
				// against an entry that already has its parent.
				foreach(ChangeSetEntry detailChangeSetEntry in detailsToAdd)
				{
					detailsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(detailChangeSetEntry));
					((LojaVendaTroca)detailChangeSetEntry.Entity).LojaVenda = this;
					detailChangeSetEntry.Associations = new Dictionary<String, int[]>();
					detailChangeSetEntry.Associations.Add("LojaVenda", new int[]{parentIndex});
					((LojaVendaTroca)detailChangeSetEntry.Entity).AdjustHierarchyForSaving(detailChangeSetEntry, changeSet);
				}
				// Set because this group linked trocas. The values returned by the trocas' own
				// AdjustHierarchyForSaving calls are ignored.
				hierarchyChanged = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<String, int[]>();
				}
				entity.Associations.Add("LojaVendaTrocaList", detailsAssociations.ToArray());
			}
			
			// Same filter for LojaVendaProduto; like vendedores, produtos are linked without a
			// nested call.
			detailsToAdd = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaProduto && (((LojaVendaProduto)e.Entity).LojaVenda == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((LojaVendaProduto)e.Entity).DataVenda == this.DataVenda && ((LojaVendaProduto)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaProduto)e.Entity).Ticket == this.Ticket)).ToList();
			
			if (detailsToAdd.Count > 0 && this.LojaVendaProdutoList.Count() == 0)
			{
				this.LojaVendaProdutoList = detailsToAdd.Select(e => (LojaVendaProduto)e.Entity).ToList();
				
				List<int> detailsAssociations = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(ChangeSetEntry detailChangeSetEntry in detailsToAdd)
				{
					detailsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(detailChangeSetEntry));
					((LojaVendaProduto)detailChangeSetEntry.Entity).LojaVenda = this;
					detailChangeSetEntry.Associations = new Dictionary<String, int[]>();
					detailChangeSetEntry.Associations.Add("LojaVenda", new int[]{parentIndex});
				}
				hierarchyChanged = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<String, int[]>();
				}
				entity.Associations.Add("LojaVendaProdutoList", detailsAssociations.ToArray());
			}
			
			// Same filter for LojaVendaPromocao; like trocas, each promoção runs its own
			// AdjustHierarchyForSaving inside the loop.
			detailsToAdd = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPromocao && (((LojaVendaPromocao)e.Entity).LojaVenda == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((LojaVendaPromocao)e.Entity).DataVenda == this.DataVenda && ((LojaVendaPromocao)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaPromocao)e.Entity).Ticket == this.Ticket)).ToList();
			
			if (detailsToAdd.Count > 0 && this.LojaVendaPromocaoList.Count() == 0)
			{
				this.LojaVendaPromocaoList = detailsToAdd.Select(e => (LojaVendaPromocao)e.Entity).ToList();
				
				List<int> detailsAssociations = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(ChangeSetEntry detailChangeSetEntry in detailsToAdd)
				{
					detailsAssociations.Add(changeSet.ChangeSetEntries.IndexOf(detailChangeSetEntry));
					((LojaVendaPromocao)detailChangeSetEntry.Entity).LojaVenda = this;
					detailChangeSetEntry.Associations = new Dictionary<String, int[]>();
					detailChangeSetEntry.Associations.Add("LojaVenda", new int[]{parentIndex});
					((LojaVendaPromocao)detailChangeSetEntry.Entity).AdjustHierarchyForSaving(detailChangeSetEntry, changeSet);
				}
				hierarchyChanged = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<String, int[]>();
				}
				entity.Associations.Add("LojaVendaPromocaoList", detailsAssociations.ToArray());
			}
			// True if any of the four groups ran its linking block; false means the change set and
			// this entity were not touched.
			return hierarchyChanged;
		}
		#endregion
	}
	#endregion

	#region Propriedades
    
    public partial class LojaVenda 
    {
        /// <summary>
        /// Nullable int mapped to LOJA_VENDA.COD_FIDELIDADE_PROGRAMA, with up to 12 digits and no
        /// decimals according to its FunctionalPoint metadata.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [EditableAttribute(true)]
        [DisplayAttribute(GroupName = "", Name = "Cod Fidelidade Programa", Description = "", Order = 36, AutoGenerateField = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COD_FIDELIDADE_PROGRAMA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_PROGRAMA]")]
		public System.Nullable<int> CodFidelidadePrograma
		{
			get
			{
				return this._CodFidelidadePrograma;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal, so assigning the current value,
				// including null over null, skips validation and raises no change events.
				if (Nullable.Equals(this._CodFidelidadePrograma, value) == false)
				{
					// Validation sees the incoming value before the Changing notification and
					// before the backing field is written, so the field is only updated after
					// ValidateProperty returns.
					this.ValidateProperty("CodFidelidadePrograma", value);
					this.RaiseDataMemberChanging("CodFidelidadePrograma");
					this._CodFidelidadePrograma = value;
					this.RaiseDataMemberChanged("CodFidelidadePrograma");
				}
			}
		}
		
		[RoundtripOriginal]
		[DataMember]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Cod Fidelidade Resgate", Description = "", Order = 37, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COD_FIDELIDADE_RESGATE")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_RESGATE]")]
		public System.Nullable<int> CodFidelidadeResgate
		{
			get
			{
				return this._CodFidelidadeResgate;
			}
			set
			{
				// Same guard as CodFidelidadePrograma: an equal value, or null over null, is
				// ignored.
				if (Nullable.Equals(this._CodFidelidadeResgate, value) == false)
				{
					this.ValidateProperty("CodFidelidadeResgate", value);
					this.RaiseDataMemberChanging("CodFidelidadeResgate");
					this._CodFidelidadeResgate = value;
					this.RaiseDataMemberChanged("CodFidelidadeResgate");
				}
			}
		}
		
		/// <summary>
		/// Unlike CodigoDesconto and CodigoFilial, this string has no BeltaroStringLength limit,
		/// and its metadata gives Precision[0:0].
		/// </summary>
		[RoundtripOriginal]
		[DataMember]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Codigo Cliente Fk", Description = "", Order = 21, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_CLIENTE_FK")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_CLIENTE_FK]")]
		public string CodigoClienteFk
		{
			get
			{
				return this._CodigoClienteFk;
			}
			set
			{
				// string.Equals compares ordinally, so a change in letter case alone counts as a
				// new value and is validated and announced.
				if (string.Equals(this._CodigoClienteFk, value) == false)
				{
					this.ValidateProperty("CodigoClienteFk", value);
					this.RaiseDataMemberChanging("CodigoClienteFk");
					this._CodigoClienteFk = value;
					this.RaiseDataMemberChanged("CodigoClienteFk");
				}
			}
		}
		
		/// <summary>
		/// Limited to 2 characters by BeltaroStringLength.
		/// </summary>
		[RoundtripOriginal]
		[DataMember]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Codigo Desconto", Description = "", Order = 25, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_DESCONTO")]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_DESCONTO]")]
		public string CodigoDesconto
		{
			get
			{
				return this._CodigoDesconto;
			}
			set
			{
				if (string.Equals(this._CodigoDesconto, value) == false)
				{
					this.ValidateProperty("CodigoDesconto", value);
					this.RaiseDataMemberChanging("CodigoDesconto");
					this._CodigoDesconto = value;
					this.RaiseDataMemberChanged("CodigoDesconto");
				}
			}
		}
		
		/// <summary>
		/// CodigoFilial is the only property here marked as a key. It is required and limited to 6
		/// characters, and AdjustHierarchyForSaving matches details by comparing their CodigoFilial
		/// with this getter.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Codigo Filial", Description = "", Order = 30, AutoGenerateField = true)]
		[KeyAttribute()]
		[BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[XmlAttribute]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_FILIAL")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				// When IsNullOrEmpty holds for the backing field, the getter writes String.Empty
				// into it without validation or change events. Readers such as the detail matching
				// therefore compare against an empty string instead of null.
				if ((this._CodigoFilial.IsNullOrEmpty()))
				{
					this._CodigoFilial = String.Empty;
				}
				return this._CodigoFilial;
			}
			set
			{
				if (string.Equals(this._CodigoFilial, value) == false)
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		[RoundtripOriginal]
		[DataMember]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Codigo Filial Pgto Fk", Description = "", Order = 29, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_FILIAL_PGTO_FK")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL_PGTO_FK]")]
		public string CodigoFilialPgtoFk
		{
			get
			{
				return this._CodigoFilialPgtoFk;
			}
			set
			{
				// Same ordinal guard as the other strings; a null field and a null value compare
				// equal and nothing is raised.
				if (string.Equals(this._CodigoFilialPgtoFk, value) == false)
				{
					this.ValidateProperty("CodigoFilialPgtoFk", value);
					this.RaiseDataMemberChanging("CodigoFilialPgtoFk");
					this._CodigoFilialPgtoFk = value;
					this.RaiseDataMemberChanged("CodigoFilialPgtoFk");
				}
			}
		}
		
		/// <summary>
		/// Required with a 2-character limit but not a key. Unlike CodigoFilial, its getter returns
		/// the backing field as is, so it can return null.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Codigo Tab Preco", Description = "", Order = 31, AutoGenerateField = true)]
		[BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[XmlAttribute]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_TAB_PRECO")]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_TAB_PRECO]")]
		public string CodigoTabPreco
		{
			get
			{
				return this._CodigoTabPreco;
			}
			set
			{
				if (string.Equals(this._CodigoTabPreco, value) == false)
				{
					this.ValidateProperty("CodigoTabPreco", value);
					this.RaiseDataMemberChanging("CodigoTabPreco");
					this._CodigoTabPreco = value;
					this.RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
		
		/// <summary>
		/// Nullable decimal with Precision[7:2] and format N2 in its metadata; under N2 a value of
		/// 12.5 is shown as "12.50".
		/// </summary>
		[RoundtripOriginal]
		[DataMember]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Comissao", Description = "", Order = 4, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COMISSAO")]
		[FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COMISSAO]")]
		public System.Nullable<decimal> Comissao
		{
			get
			{
				return this._Comissao;
			}
			set
			{
				// Nullable.Equals compares decimal values, so 12.5 and 12.50 are equal and
				// assigning one over the other raises nothing.
				if (Nullable.Equals(this._Comissao, value) == false)
				{
					this.ValidateProperty("Comissao", value);
					this.RaiseDataMemberChanging("Comissao");
					this._Comissao = value;
					this.RaiseDataMemberChanged("Comissao");
				}
			}
		}
		
		/// <summary>
		/// Limited to 19 characters by BeltaroStringLength.
		/// </summary>
		[RoundtripOriginal]
		[DataMember]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Cpf Cgc Ecf", Description = "", Order = 40, AutoGenerateField = true)]
		[XmlAttribute]
		[BeltaroStringLength(19)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CPF_CGC_ECF")]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CPF_CGC_ECF]")]
		public string CpfCgcEcf
		{
			get
			{
				return this._CpfCgcEcf;
			}
			set
			{
				// Same ordinal string guard; the 19-character limit is enforced by attribute
				// metadata, not by this setter.
				if (string.Equals(this._CpfCgcEcf, value) == false)
				{
					this.ValidateProperty("CpfCgcEcf", value);
					this.RaiseDataMemberChanging("CpfCgcEcf");
					this._CpfCgcEcf = value;
					this.RaiseDataMemberChanged("CpfCgcEcf");
				}
			}
		}
    }
	#endregion
}
