/*
 * Links a LojaPedido entry in a RIA Services change set to its pending child entries, and exposes
 * several persisted scalar columns that raise change notifications. AdjustHierarchyForSaving runs
 * the same matching pass for six child types. Each pass picks entries whose entity has no parent
 * yet, has no association maps, and shares this order's Pedido and CodigoFilialOrigem. It then
 * fills this order's child list, points each child back at this order, and records the link in
 * both entries' Associations maps as positions within ChangeSetEntries. Every property setter
 * follows one sequence: skip unchanged values, validate, raise changing, store, raise changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.Runtime.Serialization;
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	public partial class LojaPedido : Entity
	{
		#region Public properties
		
		/// <summary>
		/// Returns true when at least one of the six child groups was attached, and false when
		/// nothing matched or every matching list was already filled. Child entries are found by
		/// key values, not by existing associations. The change set therefore only needs the
		/// entities with matching Pedido and CodigoFilialOrigem. Each pass mutates the child
		/// entries, this entity's child lists and entity.Associations in place.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Starts false and is set true inside any group that attaches children, so one
			// successful group is enough to return true.
			bool adjust = false;
			List<ChangeSetEntry> childList;
			#region LojaPedidoVendedor
			// A child qualifies only if its LojaPedido reference, Associations and
			// OriginalAssociations are all null and both key fields equal this order's. For
			// example, with Pedido "100" and filial "01", a vendedor entry with the same values
			// and no parent is picked, while one with Pedido "101" or with Associations already
			// set is skipped.
			childList = (from e in changeSet.ChangeSetEntries
			where (e.Entity is LojaPedidoVendedor) && (((LojaPedidoVendedor)e.Entity).LojaPedido == null) && e.Associations == null && e.OriginalAssociations == null && ((LojaPedidoVendedor)e.Entity).Pedido == this.Pedido && ((LojaPedidoVendedor)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
			select e).ToList();
			
			// Attaches only when this order's vendedor list is empty, so children already loaded
			// are never replaced. The list must be non-null here because Enumerable.Count is
			// called on it. Because matched children get Associations below, a repeated call will
			// not select them again.
			if (childList.Count > 0 && ((IEnumerable<LojaPedidoVendedor>)this.LojaPedidoVendedorList).Count() == 0)
			{
				// The list is rebuilt from the matched entries in change-set order, so it lines up
				// with the childIndex array built below.
				this.LojaPedidoVendedorList = (from e in childList select (LojaPedidoVendedor)e.Entity).ToList();
				List<int> childIndex = new List<int>();
				// This is the position of this order's own entry in ChangeSetEntries. If the entry
				// is not in the list, IndexOf gives -1 and that value is stored in each child's
				// map.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cse in childList)
				{
					// Positions are collected in the same order as childList. Children at
					// positions 3 and 5 give the parent [3, 5], and each child gets {"LojaPedido":
					// [thisIndex]}.
					childIndex.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LojaPedidoVendedor)cse.Entity).LojaPedido = this;
					// A fresh map can be assigned without losing data, because the filter accepted
					// only entries whose Associations was null.
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)cse.Associations).Add("LojaPedido", new int[] { thisIndex });
				}
				// Marks that this call changed the hierarchy.
				adjust = true;
				// The parent's map may already exist from an earlier group in this call, so it is
				// created only when null and earlier keys are kept. Dictionary.Add below throws
				// ArgumentException if the map already holds this key.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("LojaPedidoVendedorList", childIndex.ToArray());
			}
			#endregion
			#region LojaPedidoProduto
			// Same matching rule as the vendedor pass, applied to LojaPedidoProduto entries.
			childList = (from e in changeSet.ChangeSetEntries
			where (e.Entity is LojaPedidoProduto) && (((LojaPedidoProduto)e.Entity).LojaPedido == null) && e.Associations == null && e.OriginalAssociations == null && ((LojaPedidoProduto)e.Entity).Pedido == this.Pedido && ((LojaPedidoProduto)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
			select e).ToList();
			
			// Skipped when the produto list already has items, leaving those items and the matched
			// entries untouched.
			if (childList.Count > 0 && ((IEnumerable<LojaPedidoProduto>)this.LojaPedidoProdutoList).Count() == 0)
			{
				this.LojaPedidoProdutoList = (from e in childList select (LojaPedidoProduto)e.Entity).ToList();
				List<int> childIndex = new List<int>();
				// Looked up again per group rather than shared, giving the same position as in the
				// previous group.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cse in childList)
				{
					childIndex.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LojaPedidoProduto)cse.Entity).LojaPedido = this;
					// Safe to overwrite, since only entries with null Associations passed the
					// filter.
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)cse.Associations).Add("LojaPedido", new int[] { thisIndex });
				}
				adjust = true;
				// The map usually exists already if an earlier group attached children, and then
				// only a new key is added.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("LojaPedidoProdutoList", childIndex.ToArray());
			}
			#endregion
			#region LojaPedidoVenda
			// Same matching rule, applied to LojaPedidoVenda entries.
			childList = (from e in changeSet.ChangeSetEntries
			where (e.Entity is LojaPedidoVenda) && (((LojaPedidoVenda)e.Entity).LojaPedido == null) && e.Associations == null && e.OriginalAssociations == null && ((LojaPedidoVenda)e.Entity).Pedido == this.Pedido && ((LojaPedidoVenda)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
			select e).ToList();
			
			// Attaches sales only when this order has none in its list yet.
			if (childList.Count > 0 && ((IEnumerable<LojaPedidoVenda>)this.LojaPedidoVendaList).Count() == 0)
			{
				// Replaces the empty list with the matched sales, in change-set order.
				this.LojaPedidoVendaList = (from e in childList select (LojaPedidoVenda)e.Entity).ToList();
				List<int> childIndex = new List<int>();
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cse in childList)
				{
					childIndex.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LojaPedidoVenda)cse.Entity).LojaPedido = this;
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)cse.Associations).Add("LojaPedido", new int[] { thisIndex });
				}
				adjust = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("LojaPedidoVendaList", childIndex.ToArray());
			}
			#endregion
			#region LojaPedidoPgto
			// Same matching rule, applied to LojaPedidoPgto payment entries.
			childList = (from e in changeSet.ChangeSetEntries
			where (e.Entity is LojaPedidoPgto) && (((LojaPedidoPgto)e.Entity).LojaPedido == null) && e.Associations == null && e.OriginalAssociations == null && ((LojaPedidoPgto)e.Entity).Pedido == this.Pedido && ((LojaPedidoPgto)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
			select e).ToList();
			
			// Attaches payments only when the payment list is empty.
			if (childList.Count > 0 && ((IEnumerable<LojaPedidoPgto>)this.LojaPedidoPgtoList).Count() == 0)
			{
				this.LojaPedidoPgtoList = (from e in childList select (LojaPedidoPgto)e.Entity).ToList();
				List<int> childIndex = new List<int>();
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cse in childList)
				{
					// Each payment entry's position is paired with the parent's position in both
					// maps.
					childIndex.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LojaPedidoPgto)cse.Entity).LojaPedido = this;
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)cse.Associations).Add("LojaPedido", new int[] { thisIndex });
				}
				adjust = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("LojaPedidoPgtoList", childIndex.ToArray());
			}
			#endregion
			#region LojaPedidoDevolucao
			// Same matching rule, applied to LojaPedidoDevolucao entries.
			childList = (from e in changeSet.ChangeSetEntries
			where (e.Entity is LojaPedidoDevolucao) && (((LojaPedidoDevolucao)e.Entity).LojaPedido == null) && e.Associations == null && e.OriginalAssociations == null && ((LojaPedidoDevolucao)e.Entity).Pedido == this.Pedido && ((LojaPedidoDevolucao)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
			select e).ToList();
			
			// Attaches returns only when the return list is empty.
			if (childList.Count > 0 && ((IEnumerable<LojaPedidoDevolucao>)this.LojaPedidoDevolucaoList).Count() == 0)
			{
				this.LojaPedidoDevolucaoList = (from e in childList select (LojaPedidoDevolucao)e.Entity).ToList();
				List<int> childIndex = new List<int>();
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cse in childList)
				{
					childIndex.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LojaPedidoDevolucao)cse.Entity).LojaPedido = this;
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)cse.Associations).Add("LojaPedido", new int[] { thisIndex });
				}
				adjust = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("LojaPedidoDevolucaoList", childIndex.ToArray());
			}
			#endregion
			#region LojaPedidoEntrega
			// Same matching rule, applied to LojaPedidoEntrega entries, the last of the six
			// groups.
			childList = (from e in changeSet.ChangeSetEntries
			where (e.Entity is LojaPedidoEntrega) && (((LojaPedidoEntrega)e.Entity).LojaPedido == null) && e.Associations == null && e.OriginalAssociations == null && ((LojaPedidoEntrega)e.Entity).Pedido == this.Pedido && ((LojaPedidoEntrega)e.Entity).CodigoFilialOrigem == this.CodigoFilialOrigem
			select e).ToList();
			
			// Attaches deliveries only when the delivery list is empty.
			if (childList.Count > 0 && ((IEnumerable<LojaPedidoEntrega>)this.LojaPedidoEntregaList).Count() == 0)
			{
				this.LojaPedidoEntregaList = (from e in childList select (LojaPedidoEntrega)e.Entity).ToList();
				List<int> childIndex = new List<int>();
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var cse in childList)
				{
					childIndex.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LojaPedidoEntrega)cse.Entity).LojaPedido = this;
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)cse.Associations).Add("LojaPedido", new int[] { thisIndex });
				}
				adjust = true;
				if (entity.Associations == null)
				{
					// Created here only if none of the five earlier groups made the map.
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>)entity.Associations).Add("LojaPedidoEntregaList", childIndex.ToArray());
			}
			#endregion
			// True if any group attached children, even if other groups found no matches.
			return adjust;
		}
		
		/// <summary>
		/// The metadata limits this nullable text column to 50 characters, matching
		/// BeltaroStringLength(50), and maps it to LOJA_PEDIDO.CANAL_OMS.
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CANAL_OMS]")]
		[Display(Name = "Canal Oms", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CANAL_OMS")]
		[DataMember(Name = "CanalOms", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(50)]
        public string CanalOms 
        { 
			get { return _CanalOms; }
			set
			{
				// String comparison is by value, so assigning an equal string raises no validation
				// or notifications.
				if (_CanalOms != value)
				{
					// Validation runs before the changing notification and the store. A rejected
					// value therefore never reaches the field or the listeners.
					ValidateProperty(nameof(CanalOms), value);
					RaiseDataMemberChanging(nameof(CanalOms));
					_CanalOms = value;
					RaiseDataMemberChanged(nameof(CanalOms));
				}
			}
		}
		
		/// <summary>
		/// Unlike the other columns here, this flag is marked non-null and required, so its
		/// DataMember is flagged IsRequired.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CANCELADO]")]
		[Display(Name = "Cancelado", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CANCELADO")]
		[DataMember(IsRequired = true, Name = "Cancelado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool Cancelado 
        { 
			get { return _Cancelado; }
			set
			{
				// Assigning the current bool value is a no-op, so toggling to the same state
				// raises no events.
				if (_Cancelado != value)
				{
					ValidateProperty(nameof(Cancelado), value);
					RaiseDataMemberChanging(nameof(Cancelado));
					_Cancelado = value;
					RaiseDataMemberChanged(nameof(Cancelado));
				}
			}
		}
		
		/// <summary>
		/// Nullable int column with 12 digits of precision and no length attribute.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CCF_VENDA]")]
		[Display(Name = "Ccf Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CCF_VENDA")]
		[DataMember(Name = "CcfVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
        public Nullable<int> CcfVenda 
        { 
			get { return _CcfVenda; }
			set
			{
				// The lifted != treats null and a number as different. Changing null to 0
				// therefore validates and notifies, while 0 to 0 does not.
				if (_CcfVenda != value)
				{
					ValidateProperty(nameof(CcfVenda), value);
					RaiseDataMemberChanging(nameof(CcfVenda));
					_CcfVenda = value;
					RaiseDataMemberChanged(nameof(CcfVenda));
				}
			}
		}
		
		/// <summary>
		/// Nullable text column limited to 100 characters by both the metadata and
		/// BeltaroStringLength(100).
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CHANNEL_ID]")]
		[Display(Name = "Channel Id", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CHANNEL_ID")]
		[DataMember(Name = "ChannelId", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(100)]
        public string ChannelId 
        { 
			get { return _ChannelId; }
			set
			{
				if (_ChannelId != value)
				{
					ValidateProperty(nameof(ChannelId), value);
					RaiseDataMemberChanging(nameof(ChannelId));
					_ChannelId = value;
					RaiseDataMemberChanged(nameof(ChannelId));
				}
			}
		}
		
		/// <summary>
		/// Limited to 14 characters by BeltaroStringLength(14) and the 14-character precision.
		/// </summary>
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CNPJ_ESTABELECIMENTO]")]
		[Display(Name = "Cnpj Estabelecimento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CNPJ_ESTABELECIMENTO")]
		[DataMember(Name = "CnpjEstabelecimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(14)]
        public string CnpjEstabelecimento 
        { 
			get { return _CnpjEstabelecimento; }
			set
			{
				if (_CnpjEstabelecimento != value)
				{
					ValidateProperty(nameof(CnpjEstabelecimento), value);
					RaiseDataMemberChanging(nameof(CnpjEstabelecimento));
					_CnpjEstabelecimento = value;
					RaiseDataMemberChanged(nameof(CnpjEstabelecimento));
				}
			}
		}
		
		/// <summary>
		/// Only two characters are allowed, per BeltaroStringLength(2) and Precision[2:0].
		/// </summary>
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.COD_FORMA_PGTO]")]
		[Display(Name = "Cod Forma Pgto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.COD_FORMA_PGTO")]
		[DataMember(Name = "CodFormaPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
        public string CodFormaPgto 
        { 
			get { return _CodFormaPgto; }
			set
			{
				if (_CodFormaPgto != value)
				{
					ValidateProperty(nameof(CodFormaPgto), value);
					RaiseDataMemberChanging(nameof(CodFormaPgto));
					_CodFormaPgto = value;
					RaiseDataMemberChanged(nameof(CodFormaPgto));
				}
			}
		}
		
		/// <summary>
		/// Rendered as a lookup box whose filter key goes through CLIENTES_VAREJO.CODIGO_CLIENTE,
		/// and limited to 14 characters.
		/// </summary>
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[Display(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = (bool)false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.CLIENTES_VAREJO.CODIGO_CLIENTE")]
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(14)]
        public string CodigoCliente 
        { 
			get { return _CodigoCliente; }
			set
			{
				// Same notify sequence as the other setters, so data binding sees a changing event
				// before the field updates and a changed event after it.
				if (_CodigoCliente != value)
				{
					ValidateProperty(nameof(CodigoCliente), value);
					RaiseDataMemberChanging(nameof(CodigoCliente));
					_CodigoCliente = value;
					RaiseDataMemberChanged(nameof(CodigoCliente));
				}
			}
		}
		#endregion
	}
}
