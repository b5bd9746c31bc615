/*
 * Defines an order entity bound to the LJV_PEDIDO table and keyed by IdPedido, which owns four
 * child collections: items, payments, deliveries and delivery lists. FillDetails loads those
 * children through LjvEtlPedidoDomainService queries filtered by this order's IdPedido.
 * GetFlatEntities walks whatever tree is loaded into one flat list, and ResetDetails clears the
 * tree again. During a save, AdjustHierarchyForSaving links child change-set entries that arrived
 * without association data back to this parent. CreateMetaDataMaps tells the persistence layer
 * which property writes which column. Every scalar setter runs the same steps: skip when
 * unchanged, validate, raise changing, assign, raise changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV.LjvEtlPedido;
using Beltaro.Tools;
namespace SolsaDex.BV.LjvEtlPedido {
    /// <summary>
    /// The view attribute names LJV_PEDIDO.ID_PEDIDO as primary key and sets IsUpdatable false. The
    /// FunctionalPoint string lists the composition tree that the methods below walk: LjvPedido
    /// over LjvPedidoItem, LjvPedidoPgto, LjvPedidoEntrega and LjvPedidoEntregaLista, and
    /// LjvPedidoPgto over LjvPedidoPgtoRateio. That second level is why only the payment branch
    /// calls into its children in FillDetails and AdjustHierarchyForSaving. Export with the
    /// ImplementationName metadata lets MEF discovery find this type as an object under its full
    /// name.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LJV_PEDIDO.ID_PEDIDO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlPedidoDomainService:LxStatusRegistro];CompositionHierarchy[LjvPedido,LjvPedido.LjvPedidoItem,LjvPedido.LjvPedidoPgto,LjvPedidoPgto.LjvPedidoPgtoRateio,LjvPedido.LjvPedidoEntrega,LjvPedido.LjvPedidoEntregaLista];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_PEDIDO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvPedido")]
    [Export(typeof(object))]
	[ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtlPedido.LjvPedido")]
    public class LjvPedido : global::Beltaro.Data.Entity {
		
		/// <summary>
		/// Backing fields for the scalar columns. In this class each one is read and written only
		/// inside its own property, so validation and change notifications run on every assignment.
		/// Value-type fields such as _DataPedido, _IdLoja and _LxStatusPedido hold their type
		/// defaults until set, while the Nullable ones start as null.
		/// </summary>
		private string _ChannelId;
		
		private string _CnpjIntermediador;
		
		private string _CodLoja;
		
		private string _CpfCnpj;
		
		private System.DateTime _DataPedido;
		
		private string _DocCliente;
		
		private Nullable<int> _IdCrmPfj;
		
		private Nullable<int> _IdFilialPfj;
		
		private int _IdGpecon;
		
		private int _IdLoja;
		
		private Nullable<short> _IdMotivoCancelamento;
		
		private Nullable<short> _IdMotivoDesconto;
		
		/// <summary>
		/// This field may hold null; the IdPedido getter replaces null with string.Empty the first
		/// time the key is read.
		/// </summary>
		private string _IdPedido;
		
		private Nullable<byte> _LxPedidoOrigem;
		
		private byte _LxStatusPedido;
		
		private Nullable<int> _LxTipoEntrega;
		
		private byte _LxTipoPedido;
		
		private string _NomeClienteVarejo;
		
		private string _NumeroPedido;
		
		private decimal _QtdeEntregarTotal;
		
		private decimal _QtdeLiquidaTotal;
		
		private Nullable<decimal> _ValorDesconto;
		
		private Nullable<decimal> _ValorTotalBruto;
		
		private Nullable<decimal> _ValorTotalLiquido;

		/// <summary>
		/// Child collection fields. Null here means the collection has not been touched yet, and
		/// each property getter swaps null for a new empty List, so code reading the properties
		/// never receives null.
		/// </summary>
		private IEnumerable<LjvPedidoEntrega> _LjvPedidoEntregaList;

		private IEnumerable<LjvPedidoEntregaLista> _LjvPedidoEntregaListaList;

		private IEnumerable<LjvPedidoItem> _LjvPedidoItemList;

		private IEnumerable<LjvPedidoPgto> _LjvPedidoPgtoList;

		/// <summary>
		/// Returns this order first, followed by the flattened subtree of each child in a fixed
		/// order: items, payments, deliveries, delivery lists. Each child contributes its own
		/// GetFlatEntities result, so any descendants of a payment come right after that payment.
		/// Example: one item and two payments give [order, item…, pgto1…, pgto2…]. Only children
		/// already in memory are included and nothing is queried, so call FillDetails first when
		/// the whole tree is wanted.
		/// </summary>
		public virtual List<object> GetFlatEntities() {
		    List<object> entities = new List<object> { this };
		    // The property getter never returns null, so the null test always passes and Count() >
		    // 0 is what skips an empty collection. Count() enumerates the sequence, so a deferred
		    // sequence is walked once for the count and again by the loop.
		    if (LjvPedidoItemList != null && LjvPedidoItemList.Count() > 0) {
		        foreach (LjvPedidoItem item in LjvPedidoItemList) {
		            entities.AddRange(item.GetFlatEntities());
		        }
		    }
		    // Payments come after all items. Each payment's own GetFlatEntities puts that
		    // payment's descendants directly behind it, before the next payment.
		    if (LjvPedidoPgtoList != null && LjvPedidoPgtoList.Count() > 0) {
		        foreach (LjvPedidoPgto item in LjvPedidoPgtoList) {
		            entities.AddRange(item.GetFlatEntities());
		        }
		    }
		    // Deliveries follow the payments; the same empty-collection skip applies.
		    if (LjvPedidoEntregaList != null && LjvPedidoEntregaList.Count() > 0) {
		        foreach (LjvPedidoEntrega item in LjvPedidoEntregaList) {
		            entities.AddRange(item.GetFlatEntities());
		        }
		    }
		    // Delivery lists come last, so a caller relying on positions in the result must keep
		    // this order in mind.
		    if (LjvPedidoEntregaListaList != null && LjvPedidoEntregaListaList.Count() > 0) {
		        foreach (LjvPedidoEntregaLista item in LjvPedidoEntregaListaList) {
		            entities.AddRange(item.GetFlatEntities());
		        }
		    }

		    // The list is built fresh on every call, so adding to or removing from it does not
		    // change the entity's collections.
		    return entities;
		}

		/// <summary>
		/// Limpa informação do detalhe contidas dentro da entidade
		/// </summary>
		public virtual void ResetDetails() {
		    // Children are reset before the collection is dropped, so each child clears its own
		    // descendants first. Because the getter creates an empty List when the field is null,
		    // this test is always true. An untouched collection is therefore created and then
		    // dropped again.
		    if (LjvPedidoItemList != null) {
		        foreach (LjvPedidoItem item in LjvPedidoItemList) {
		            item.ResetDetails();
		        }
		        // Assigning null goes through the setter, which stores null and raises
		        // PropertyChanged when the field held a list. The next read returns a new empty
		        // List, so a later FillDetails sees Count 0 and queries again instead of keeping
		        // stale children.
		        LjvPedidoItemList = null;
		    }
		    // Payments are cleared the same way, and each payment's ResetDetails runs before the
		    // payment list is dropped.
		    if (LjvPedidoPgtoList != null) {
		        foreach (LjvPedidoPgto item in LjvPedidoPgtoList) {
		            item.ResetDetails();
		        }
		        LjvPedidoPgtoList = null;
		    }
		    // Deliveries: reset each one, then drop the collection.
		    if (LjvPedidoEntregaList != null) {
		        foreach (LjvPedidoEntrega item in LjvPedidoEntregaList) {
		            item.ResetDetails();
		        }
		        LjvPedidoEntregaList = null;
		    }
		    // Delivery lists: reset each one, then drop the collection; this is the last of the
		    // four child types.
		    if (LjvPedidoEntregaListaList != null) {
		        foreach (LjvPedidoEntregaLista item in LjvPedidoEntregaListaList) {
		            item.ResetDetails();
		        }
		        LjvPedidoEntregaListaList = null;
		    }
		}
		/// <summary>
		/// Retrieves and fills all the details of the entity. Thus facilitating tasks such as save and update, for example.
		/// </summary>
		/// <param name="context"></param>
		public virtual void FillDetails(LjvEtlPedidoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) {
			// A null viewNames loads every child type; otherwise only the names present in the
			// array are loaded, so viewNames {"LjvPedidoPgto"} skips items, deliveries and
			// delivery lists. Each block rebuilds its search list from the caller's string, so the
			// IdPedido filter added for one child type never carries over into the query for
			// another.
			if (viewNames == null || viewNames.Contains("LjvPedidoItem")) {
				// The caller's filters, if any, are deserialized and kept, so they go to the child
				// query together with the IdPedido filter. With a null or empty string the list
				// starts empty and only the IdPedido filter is sent.
				var EntitySearchList = ((serializedEntitySearch == null || serializedEntitySearch.IsNullOrEmpty())) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			        // The new EntitySearch targets LjvPedidoItem and is built from three
			        // expressions in Field, Operator, Value order, meaning IdPedido == this
			        // order's IdPedido. The value is read at this moment, so the key must be set
			        // before FillDetails is called.
			        EntitySearch es = new EntitySearch("LjvPedidoItem");
					es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedido));
					EntitySearchList.Add(es);
		       // The list is turned back into a string because the domain service query methods
		       // take the search as serialized text.
		       var serializedEntitySearchLjvPedidoItem = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
				// Children already present are kept; only an empty collection triggers a query.
				// Calling FillDetails twice therefore does not reload, and ResetDetails is the way
				// to force a refresh.
				if (LjvPedidoItemList == null || LjvPedidoItemList.Count() == 0) {
				    // With take > 0, GetPagedLjvPedidoItem is asked for offset 0 and page size
				    // take; for example, take 10 requests the first ten. With take 0 or negative,
				    // the NoAssociations query is used instead. Either result is materialized with
				    // ToArray, so the collection holds a fixed snapshot rather than a live query.
				    if(take > 0)
				        LjvPedidoItemList= context.GetPagedLjvPedidoItem(serializedEntitySearchLjvPedidoItem, 0, take, jEntitySearch).ToArray();
				    else
                    	LjvPedidoItemList = context.GetLjvPedidoItemByEntitySearchNoAssociations(serializedEntitySearchLjvPedidoItem, jEntitySearch).Select(r=>r).ToArray();
				}
			}
			// Payments load with the same filter pattern as items, but this block also descends
			// into each payment afterwards.
			if (viewNames == null || viewNames.Contains("LjvPedidoPgto")) {
				var EntitySearchList = ((serializedEntitySearch == null || serializedEntitySearch.IsNullOrEmpty())) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			        EntitySearch es = new EntitySearch("LjvPedidoPgto");
					es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedido));
					EntitySearchList.Add(es);
		       // This string carries the caller's filters plus the IdPedido filter for
		       // LjvPedidoPgto only.
		       var serializedEntitySearchLjvPedidoPgto = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
				// Only an empty payment collection is queried; take chooses between a first page
				// and a full load, exactly as for items.
				if (LjvPedidoPgtoList == null || LjvPedidoPgtoList.Count() == 0) {
				    if(take > 0)
				        LjvPedidoPgtoList= context.GetPagedLjvPedidoPgto(serializedEntitySearchLjvPedidoPgto, 0, take, jEntitySearch).ToArray();
				    else
                    	LjvPedidoPgtoList = context.GetLjvPedidoPgtoByEntitySearchNoAssociations(serializedEntitySearchLjvPedidoPgto, jEntitySearch).Select(r=>r).ToArray();
				}
				// Payments are the only branch that goes one level deeper. Each payment receives
				// the caller's original search string rather than the one carrying this order's
				// IdPedido filter, together with the same viewNames and take. The loop also covers
				// payments that were already loaded before the call, so their details are filled
				// even when no query ran here.
				foreach (LjvPedidoPgto entity in LjvPedidoPgtoList) {
				    entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
			// Deliveries load like items: caller's filters plus IdPedido, queried only when empty,
			// with no further descent into their own children.
			if (viewNames == null || viewNames.Contains("LjvPedidoEntrega")) {
				var EntitySearchList = ((serializedEntitySearch == null || serializedEntitySearch.IsNullOrEmpty())) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			        EntitySearch es = new EntitySearch("LjvPedidoEntrega");
					es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedido));
					EntitySearchList.Add(es);
		       var serializedEntitySearchLjvPedidoEntrega = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
				if (LjvPedidoEntregaList == null || LjvPedidoEntregaList.Count() == 0) {
				    if(take > 0)
				        LjvPedidoEntregaList= context.GetPagedLjvPedidoEntrega(serializedEntitySearchLjvPedidoEntrega, 0, take, jEntitySearch).ToArray();
				    else
                    	LjvPedidoEntregaList = context.GetLjvPedidoEntregaByEntitySearchNoAssociations(serializedEntitySearchLjvPedidoEntrega, jEntitySearch).Select(r=>r).ToArray();
				}
			}
			// Delivery lists load the same way and are the last block; after it, every selected
			// child type of this order is populated.
			if (viewNames == null || viewNames.Contains("LjvPedidoEntregaLista")) {
				var EntitySearchList = ((serializedEntitySearch == null || serializedEntitySearch.IsNullOrEmpty())) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			        EntitySearch es = new EntitySearch("LjvPedidoEntregaLista");
					es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedido));
					EntitySearchList.Add(es);
		       // Serialized search for LjvPedidoEntregaLista, carrying the caller's filters plus
		       // this order's key.
		       var serializedEntitySearchLjvPedidoEntregaLista = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
				if (LjvPedidoEntregaListaList == null || LjvPedidoEntregaListaList.Count() == 0) {
				    if(take > 0)
				        LjvPedidoEntregaListaList= context.GetPagedLjvPedidoEntregaLista(serializedEntitySearchLjvPedidoEntregaLista, 0, take, jEntitySearch).ToArray();
				    else
                    	LjvPedidoEntregaListaList = context.GetLjvPedidoEntregaListaByEntitySearchNoAssociations(serializedEntitySearchLjvPedidoEntregaLista, jEntitySearch).Select(r=>r).ToArray();
				}
			}
		}

        /// <summary>
        /// Runs while a ChangeSet is processed. It finds child entries of this order that arrived
        /// without association data and wires them to this entry in both directions, so the save
        /// sees a connected parent and child graph. Returns true when at least one child type was
        /// attached. Example: entries [0 order P1, 1 item P1, 2 item P1, 3 pgto P1] give each item
        /// and the pgto Associations {LjvPedido: [0]}, and give the order {LjvPedidoItemList: [1,
        /// 2], LjvPedidoPgtoList: [3]}.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            // Stays false unless a block attaches children. The four blocks are independent, so
            // any subset of them may run in one call.
            bool isChanged = false;
	        #region LjvPedidoItem
            // Encontra as entidades lost_fks
            List<ChangeSetEntry> lost_fksLjvPedidoItem = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoItem && 
				((LjvPedidoItem)e.Entity).LjvPedido == null &&
				e.Associations == null && 
				e.OriginalAssociations == null && 
				((LjvPedidoItem)e.Entity).IdPedido == IdPedido
            ).ToList();
            // An entry counts as lost when it holds an LjvPedidoItem whose LjvPedido is null, has
            // neither Associations nor OriginalAssociations, and has an IdPedido equal to this
            // order's key. Entries for other orders are ignored. Attachment happens only when this
            // order's item collection is still empty, so an order that already holds items keeps
            // them and the lost entries stay unlinked.
            if (lost_fksLjvPedidoItem.Count > 0 && LjvPedidoItemList.Count() == 0) {
                // The item collection is replaced by the lost children, in the order they appear
                // in the change set.
                LjvPedidoItemList = lost_fksLjvPedidoItem.Select(e => (LjvPedidoItem)e.Entity).ToList();
                List<int> associations = new List<int>();
                // Positions in ChangeSetEntries are how associations are expressed: the parent's
                // position goes into each child, and each child's position goes into the parent.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                // For each lost item, record its position, point its LjvPedido back at this order,
                // and give it an association to the parent's position.
                foreach(ChangeSetEntry lost_fk in lost_fksLjvPedidoItem){
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(lost_fk));
                    ((LjvPedidoItem)lost_fk.Entity).LjvPedido = this;
                    // The filter proved this entry's Associations was null. A new dictionary holds
                    // the single parent position under the LjvPedido key, the name of the child's
                    // back-reference.
                    lost_fk.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)lost_fk.Associations).Add("LjvPedido", new int[]{index});
                }
                // Marks the call as having changed the graph, which is what the method returns.
                isChanged = true;
                // The parent may already have a dictionary, for example from an earlier block in
                // this same call, so one is created only when missing. Dictionary.Add throws if
                // the key is already present, so each list key can be added only once per entry.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvPedidoItemList", associations.ToArray());
            }
	        #endregion
	        #region LjvPedidoPgto
            // Encontra as entidades lost_fks
            List<ChangeSetEntry> lost_fksLjvPedidoPgto = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoPgto && 
				((LjvPedidoPgto)e.Entity).LjvPedido == null &&
				e.Associations == null && 
				e.OriginalAssociations == null && 
				((LjvPedidoPgto)e.Entity).IdPedido == IdPedido
            ).ToList();
            // Payments are matched with the same four conditions and attached only when this
            // order's payment collection is empty.
            if (lost_fksLjvPedidoPgto.Count > 0 && LjvPedidoPgtoList.Count() == 0) {
                LjvPedidoPgtoList = lost_fksLjvPedidoPgto.Select(e => (LjvPedidoPgto)e.Entity).ToList();
                List<int> associations = new List<int>();
                // Position of this order's own entry, written into every payment as its parent
                // link.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(ChangeSetEntry lost_fk in lost_fksLjvPedidoPgto){
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(lost_fk));
                    ((LjvPedidoPgto)lost_fk.Entity).LjvPedido = this;
                    // Each payment gets its parent link first; right after, its own
                    // AdjustHierarchyForSaving runs on its entry, so the payment can attach its
                    // lost children in turn. That call's result is not used, so isChanged reflects
                    // only attachments made directly to this order.
                    lost_fk.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)lost_fk.Associations).Add("LjvPedido", new int[]{index});
                    ((LjvPedidoPgto)lost_fk.Entity).AdjustHierarchyForSaving(lost_fk, changeSet);
                }
                // Set once for the payment block, however many payments were attached.
                isChanged = true;
                // Shares the parent dictionary with the other blocks; the payment positions go
                // under LjvPedidoPgtoList.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvPedidoPgtoList", associations.ToArray());
            }
	        #endregion
	        #region LjvPedidoEntrega
            // Encontra as entidades lost_fks
            List<ChangeSetEntry> lost_fksLjvPedidoEntrega = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoEntrega && 
				((LjvPedidoEntrega)e.Entity).LjvPedido == null &&
				e.Associations == null && 
				e.OriginalAssociations == null && 
				((LjvPedidoEntrega)e.Entity).IdPedido == IdPedido
            ).ToList();
            // Deliveries are matched and attached the same way as items, with no deeper step.
            if (lost_fksLjvPedidoEntrega.Count > 0 && LjvPedidoEntregaList.Count() == 0) {
                LjvPedidoEntregaList = lost_fksLjvPedidoEntrega.Select(e => (LjvPedidoEntrega)e.Entity).ToList();
                List<int> associations = new List<int>();
                // Same parent position as in the other blocks, since it is this order's own entry
                // each time.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(ChangeSetEntry lost_fk in lost_fksLjvPedidoEntrega){
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(lost_fk));
                    ((LjvPedidoEntrega)lost_fk.Entity).LjvPedido = this;
                    lost_fk.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)lost_fk.Associations).Add("LjvPedido", new int[]{index});
                }
                // Delivery attachment also marks the call as changed.
                isChanged = true;
                // Delivery positions are stored under LjvPedidoEntregaList in the parent's
                // dictionary.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvPedidoEntregaList", associations.ToArray());
            }
	        #endregion
	        #region LjvPedidoEntregaLista
            // Encontra as entidades lost_fks
            List<ChangeSetEntry> lost_fksLjvPedidoEntregaLista = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoEntregaLista && 
				((LjvPedidoEntregaLista)e.Entity).LjvPedido == null &&
				e.Associations == null && 
				e.OriginalAssociations == null && 
				((LjvPedidoEntregaLista)e.Entity).IdPedido == IdPedido
            ).ToList();
            // Delivery lists are the last child type checked, with the same conditions and the
            // same empty-collection requirement.
            if (lost_fksLjvPedidoEntregaLista.Count > 0 && LjvPedidoEntregaListaList.Count() == 0) {
                LjvPedidoEntregaListaList = lost_fksLjvPedidoEntregaLista.Select(e => (LjvPedidoEntregaLista)e.Entity).ToList();
                List<int> associations = new List<int>();
                // This order's position again becomes the parent link for each delivery-list
                // entry.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(ChangeSetEntry lost_fk in lost_fksLjvPedidoEntregaLista){
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(lost_fk));
                    ((LjvPedidoEntregaLista)lost_fk.Entity).LjvPedido = this;
                    lost_fk.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)lost_fk.Associations).Add("LjvPedido", new int[]{index});
                }
                // Marks the call as changed for the delivery-list block.
                isChanged = true;
                // Delivery-list positions go under LjvPedidoEntregaListaList, the last key this
                // method can add.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LjvPedidoEntregaListaList", associations.ToArray());
            }
	        #endregion
            // True if any of the four blocks attached children to this order, false when the
            // change set had nothing to link.
            return isChanged;
        }
		/// <summary>
		/// Nullable text column CHANNEL_ID, capped at 60 characters by BeltaroStringLength.
		/// RoundtripOriginal keeps the loaded value alongside the current one when changes are sent
		/// back.
		/// </summary>
		[DataMember(Name = "ChannelId", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.CHANNEL_ID];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.CHANNEL_ID" )]
        [Display(Name = "Channel Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
		public string ChannelId {
			get {
				return this._ChannelId;
			}
			// This setter is the pattern every scalar property follows. An equal value returns at
			// once, with no validation and no events. Otherwise ValidateProperty runs before
			// anything changes, then RaiseDataMemberChanging, the assignment, and
			// RaiseDataMemberChanged, in that order.
			set {
				if (this._ChannelId != value) {
					this.ValidateProperty("ChannelId", value);
                    this.RaiseDataMemberChanging("ChannelId");
					this._ChannelId = value;
                    this.RaiseDataMemberChanged("ChannelId");
				}
			}
		}
		/// <summary>
		/// Nullable text column CNPJ_INTERMEDIADOR, capped at 20 characters.
		/// </summary>
		[DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.CNPJ_INTERMEDIADOR" )]
        [Display(Name = "Cnpj Intermediador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
		public string CnpjIntermediador {
			get {
				return this._CnpjIntermediador;
			}
			set {
				// String comparison is ordinal and by value, so assigning an equal string built
				// elsewhere raises no events.
				if (this._CnpjIntermediador != value) {
					this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
					this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}
		/// <summary>
		/// Nullable text column COD_LOJA, capped at 20 characters; it is stored separately from the
		/// numeric IdLoja and both are mapped.
		/// </summary>
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.COD_LOJA" )]
        [Display(Name = "Cod Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
		public string CodLoja {
			get {
				return this._CodLoja;
			}
			set {
				if (this._CodLoja != value) {
					this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		/// <summary>
		/// Nullable text column CPF_CNPJ, capped at 19 characters.
		/// </summary>
		[DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.CPF_CNPJ" )]
        [Display(Name = "Cpf Cnpj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(19)]
        [RoundtripOriginal()]
		public string CpfCnpj {
			get {
				return this._CpfCnpj;
			}
			set {
				if (this._CpfCnpj != value) {
					this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
					this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}
		/// <summary>
		/// Required, non-nullable date column DATA_PEDIDO shown with format d. Being a value type,
		/// an unset date is DateTime.MinValue rather than null.
		/// </summary>
		[DataMember(Name = "DataPedido", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.DATA_PEDIDO" )]
        [Display(Name = "Data Pedido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public System.DateTime DataPedido {
			get {
				return this._DataPedido;
			}
			set {
				// DateTime equality compares ticks only, so setting the same instant with a
				// different Kind counts as unchanged and raises nothing.
				if (this._DataPedido != value) {
					this.ValidateProperty("DataPedido", value);
                    this.RaiseDataMemberChanging("DataPedido");
					this._DataPedido = value;
                    this.RaiseDataMemberChanged("DataPedido");
				}
			}
		}
		/// <summary>
		/// Nullable text column DOC_CLIENTE, capped at 19 characters like CpfCnpj.
		/// </summary>
		[DataMember(Name = "DocCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.DOC_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.DOC_CLIENTE" )]
        [Display(Name = "Doc Cliente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(19)]
        [RoundtripOriginal()]
		public string DocCliente {
			get {
				return this._DocCliente;
			}
			set {
				if (this._DocCliente != value) {
					this.ValidateProperty("DocCliente", value);
                    this.RaiseDataMemberChanging("DocCliente");
					this._DocCliente = value;
                    this.RaiseDataMemberChanged("DocCliente");
				}
			}
		}
		/// <summary>
		/// Nullable integer column ID_CRM_PFJ.
		/// </summary>
		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_CRM_PFJ" )]
        [Display(Name = "Id Crm Pfj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<int> IdCrmPfj {
			get {
				return this._IdCrmPfj;
			}
			set {
				// Lifted comparison: null to null is unchanged, null to 5 or 5 to null is a
				// change, so clearing the value raises both events.
				if (this._IdCrmPfj != value) {
					this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
		/// <summary>
		/// Nullable integer column ID_FILIAL_PFJ; the setter follows the same nullable comparison.
		/// </summary>
		[DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_FILIAL_PFJ" )]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<int> IdFilialPfj {
			get {
				return this._IdFilialPfj;
			}
			set {
				if (this._IdFilialPfj != value) {
					this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		/// <summary>
		/// Required integer column ID_GPECON. As a plain int it defaults to 0 until assigned.
		/// </summary>
		[DataMember(Name = "IdGpecon", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_GPECON" )]
        [Display(Name = "Id Gpecon", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public int IdGpecon {
			get {
				return this._IdGpecon;
			}
			set {
				if (this._IdGpecon != value) {
					this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		/// <summary>
		/// Required integer column ID_LOJA, defaulting to 0 until assigned.
		/// </summary>
		[DataMember(Name = "IdLoja", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_LOJA" )]
        [Display(Name = "Id Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public int IdLoja {
			get {
				return this._IdLoja;
			}
			set {
				if (this._IdLoja != value) {
					this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		/// <summary>
		/// Nullable short column ID_MOTIVO_CANCELAMENTO.
		/// </summary>
		[DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO" )]
        [Display(Name = "Id Motivo Cancelamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<short> IdMotivoCancelamento {
			get {
				return this._IdMotivoCancelamento;
			}
			set {
				if (this._IdMotivoCancelamento != value) {
					this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
					this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}
		/// <summary>
		/// Nullable short column ID_MOTIVO_DESCONTO.
		/// </summary>
		[DataMember(Name = "IdMotivoDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_MOTIVO_DESCONTO" )]
        [Display(Name = "Id Motivo Desconto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<short> IdMotivoDesconto {
			get {
				return this._IdMotivoDesconto;
			}
			set {
				if (this._IdMotivoDesconto != value) {
					this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
					this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
				}
			}
		}
		/// <summary>
		/// The key: required text column ID_PEDIDO, capped at 40 characters and marked Key. The
		/// association attributes join on it, FillDetails filters children by it, and
		/// AdjustHierarchyForSaving matches lost children against it. Its FunctionalPoint metadata
		/// flags it as an automatic sequence.
		/// </summary>
		[DataMember(Name = "IdPedido", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_PEDIDO" )]
        [Display(Name = "Id Pedido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [Key()]
		public string IdPedido {
			// The getter writes the field as well as reading it. Merely reading the key of a new
			// entity fixes _IdPedido to string.Empty, and every read in this class goes through
			// this getter.
			get {
				if ((this._IdPedido == null)) {
					this._IdPedido = string.Empty;
				}
				return this._IdPedido;
			}
			set {
				// The setter compares against the raw field, not the getter. Assigning null to an
				// entity never read stays a no-op, while assigning null after a read changes the
				// field and raises events.
				if (this._IdPedido != value) {
					this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
					this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
				}
			}
		}
		/// <summary>
		/// Nullable byte column LX_PEDIDO_ORIGEM.
		/// </summary>
		[DataMember(Name = "LxPedidoOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_PEDIDO_ORIGEM" )]
        [Display(Name = "Lx Pedido Origem", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<byte> LxPedidoOrigem {
			get {
				return this._LxPedidoOrigem;
			}
			set {
				if (this._LxPedidoOrigem != value) {
					this.ValidateProperty("LxPedidoOrigem", value);
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
					this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
				}
			}
		}
		/// <summary>
		/// Required byte column LX_STATUS_PEDIDO, defaulting to 0 until assigned.
		/// </summary>
		[DataMember(Name = "LxStatusPedido", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_STATUS_PEDIDO" )]
        [Display(Name = "Lx Status Pedido", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public byte LxStatusPedido {
			get {
				return this._LxStatusPedido;
			}
			set {
				if (this._LxStatusPedido != value) {
					this.ValidateProperty("LxStatusPedido", value);
                    this.RaiseDataMemberChanging("LxStatusPedido");
					this._LxStatusPedido = value;
                    this.RaiseDataMemberChanged("LxStatusPedido");
				}
			}
		}
		/// <summary>
		/// Nullable integer column LX_TIPO_ENTREGA; unlike the other Lx columns it is an int.
		/// </summary>
		[DataMember(Name = "LxTipoEntrega", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_ENTREGA" )]
        [Display(Name = "Lx Tipo Entrega", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<int> LxTipoEntrega {
			get {
				return this._LxTipoEntrega;
			}
			set {
				if (this._LxTipoEntrega != value) {
					this.ValidateProperty("LxTipoEntrega", value);
                    this.RaiseDataMemberChanging("LxTipoEntrega");
					this._LxTipoEntrega = value;
                    this.RaiseDataMemberChanged("LxTipoEntrega");
				}
			}
		}
		/// <summary>
		/// Required byte column LX_TIPO_PEDIDO, defaulting to 0 until assigned.
		/// </summary>
		[DataMember(Name = "LxTipoPedido", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_PEDIDO" )]
        [Display(Name = "Lx Tipo Pedido", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public byte LxTipoPedido {
			get {
				return this._LxTipoPedido;
			}
			set {
				if (this._LxTipoPedido != value) {
					this.ValidateProperty("LxTipoPedido", value);
                    this.RaiseDataMemberChanging("LxTipoPedido");
					this._LxTipoPedido = value;
                    this.RaiseDataMemberChanged("LxTipoPedido");
				}
			}
		}
		/// <summary>
		/// Nullable text column NOME_CLIENTE_VAREJO, capped at 100 characters, the longest limit on
		/// this entity.
		/// </summary>
		[DataMember(Name = "NomeClienteVarejo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.NOME_CLIENTE_VAREJO" )]
        [Display(Name = "Nome Cliente Varejo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(100)]
        [RoundtripOriginal()]
		public string NomeClienteVarejo {
			get {
				return this._NomeClienteVarejo;
			}
			set {
				if (this._NomeClienteVarejo != value) {
					this.ValidateProperty("NomeClienteVarejo", value);
                    this.RaiseDataMemberChanging("NomeClienteVarejo");
					this._NomeClienteVarejo = value;
                    this.RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}
		/// <summary>
		/// Nullable text column NUMERO_PEDIDO, capped at 20 characters. It is a separate column
		/// from IdPedido, and nothing in this class joins on it.
		/// </summary>
		[DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.NUMERO_PEDIDO" )]
        [Display(Name = "Numero Pedido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
		public string NumeroPedido {
			get {
				return this._NumeroPedido;
			}
			set {
				if (this._NumeroPedido != value) {
					this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}
		/// <summary>
		/// Required decimal column QTDE_ENTREGAR_TOTAL with Precision 10:3 and format N3 in its
		/// metadata; it defaults to 0 until assigned.
		/// </summary>
		[DataMember(Name = "QtdeEntregarTotal", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_ENTREGAR_TOTAL" )]
        [Display(Name = "Qtde Entregar Total", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public decimal QtdeEntregarTotal {
			get {
				return this._QtdeEntregarTotal;
			}
			set {
				// Decimal equality ignores scale, so replacing 1.0 with 1.000 counts as unchanged
				// and raises no events.
				if (this._QtdeEntregarTotal != value) {
					this.ValidateProperty("QtdeEntregarTotal", value);
                    this.RaiseDataMemberChanging("QtdeEntregarTotal");
					this._QtdeEntregarTotal = value;
                    this.RaiseDataMemberChanged("QtdeEntregarTotal");
				}
			}
		}
		/// <summary>
		/// Required decimal column QTDE_LIQUIDA_TOTAL with the same precision and format as
		/// QtdeEntregarTotal.
		/// </summary>
		[DataMember(Name = "QtdeLiquidaTotal", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_LIQUIDA_TOTAL" )]
        [Display(Name = "Qtde Liquida Total", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public decimal QtdeLiquidaTotal {
			get {
				return this._QtdeLiquidaTotal;
			}
			set {
				if (this._QtdeLiquidaTotal != value) {
					this.ValidateProperty("QtdeLiquidaTotal", value);
                    this.RaiseDataMemberChanging("QtdeLiquidaTotal");
					this._QtdeLiquidaTotal = value;
                    this.RaiseDataMemberChanged("QtdeLiquidaTotal");
				}
			}
		}
		/// <summary>
		/// Nullable decimal column VALOR_DESCONTO with Precision 14:2 and format N2.
		/// </summary>
		[DataMember(Name = "ValorDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_DESCONTO" )]
        [Display(Name = "Valor Desconto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<decimal> ValorDesconto {
			get {
				return this._ValorDesconto;
			}
			set {
				if (this._ValorDesconto != value) {
					this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
					this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}
		/// <summary>
		/// Nullable decimal column VALOR_TOTAL_BRUTO with Precision 14:2 and format N2.
		/// </summary>
		[DataMember(Name = "ValorTotalBruto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_BRUTO" )]
        [Display(Name = "Valor Total Bruto", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<decimal> ValorTotalBruto {
			get {
				return this._ValorTotalBruto;
			}
			set {
				if (this._ValorTotalBruto != value) {
					this.ValidateProperty("ValorTotalBruto", value);
                    this.RaiseDataMemberChanging("ValorTotalBruto");
					this._ValorTotalBruto = value;
                    this.RaiseDataMemberChanged("ValorTotalBruto");
				}
			}
		}
		/// <summary>
		/// Nullable decimal column VALOR_TOTAL_LIQUIDO with Precision 14:2 and format N2, the last
		/// scalar property.
		/// </summary>
		[DataMember(Name = "ValorTotalLiquido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint ("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_LIQUIDO" )]
        [Display(Name = "Valor Total Liquido", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [RoundtripOriginal()]
		public Nullable<decimal> ValorTotalLiquido {
			get {
				return this._ValorTotalLiquido;
			}
			set {
				if (this._ValorTotalLiquido != value) {
					this.ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
					this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
				}
			}
		}
		/// <summary>
		/// Delivery children, joined on IdPedido at both ends. Composition makes them part of this
		/// order's change set, and Include sends them with query results. DataMember keeps the
		/// collection in data-contract serialization, while XmlIgnore and SoapIgnore keep it out of
		/// XML and SOAP output.
		/// </summary>
		[Composition()]
		[Include()]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoEntrega", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name = "LjvPedidoEntregaList", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LjvPedidoEntrega> LjvPedidoEntregaList {
			// Lazy creation means an untouched collection reads as empty rather than null, which
			// is what lets the other methods call Count() without a null check.
			get {
				if (this._LjvPedidoEntregaList == null) {
					this._LjvPedidoEntregaList = new List<LjvPedidoEntrega>();
				}
				return this._LjvPedidoEntregaList;
			}
			set {
				// Reference comparison: assigning the same instance does nothing, and a different
				// instance, including one with equal contents, raises PropertyChanged. No
				// validation or data-member events run here.
				if (this._LjvPedidoEntregaList != value) {
					this._LjvPedidoEntregaList = value;
					this.RaisePropertyChanged("LjvPedidoEntregaList");
				}
			}
		}
		/// <summary>
		/// Delivery-list children, joined on IdPedido and serialized the same way as the delivery
		/// collection.
		/// </summary>
		[Composition()]
		[Include()]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoEntregaLista", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name = "LjvPedidoEntregaListaList", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LjvPedidoEntregaLista> LjvPedidoEntregaListaList {
			// Same lazy creation: a null field is replaced by a new empty List on read.
			get {
				if (this._LjvPedidoEntregaListaList == null) {
					this._LjvPedidoEntregaListaList = new List<LjvPedidoEntregaLista>();
				}
				return this._LjvPedidoEntregaListaList;
			}
			set {
				if (this._LjvPedidoEntregaListaList != value) {
					this._LjvPedidoEntregaListaList = value;
					this.RaisePropertyChanged("LjvPedidoEntregaListaList");
				}
			}
		}
		/// <summary>
		/// Item children, joined on IdPedido; FillDetails loads them and GetFlatEntities puts them
		/// first.
		/// </summary>
		[Composition()]
		[Include()]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoItem", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name = "LjvPedidoItemList", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LjvPedidoItem> LjvPedidoItemList {
			// Lazy creation; ResetDetails relies on the next read producing an empty List after it
			// assigns null.
			get {
				if (this._LjvPedidoItemList == null) {
					this._LjvPedidoItemList = new List<LjvPedidoItem>();
				}
				return this._LjvPedidoItemList;
			}
			set {
				if (this._LjvPedidoItemList != value) {
					this._LjvPedidoItemList = value;
					this.RaisePropertyChanged("LjvPedidoItemList");
				}
			}
		}
		/// <summary>
		/// Payment children, joined on IdPedido. They are the only children that FillDetails and
		/// AdjustHierarchyForSaving descend into.
		/// </summary>
		[Composition()]
		[Include()]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoPgto", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name = "LjvPedidoPgtoList", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LjvPedidoPgto> LjvPedidoPgtoList {
			// Lazy creation as in the other collections.
			get {
				if (this._LjvPedidoPgtoList == null) {
					this._LjvPedidoPgtoList = new List<LjvPedidoPgto>();
				}
				return this._LjvPedidoPgtoList;
			}
			set {
				// Only a different instance raises PropertyChanged; refilling the same list in
				// place raises nothing.
				if (this._LjvPedidoPgtoList != value) {
					this._LjvPedidoPgtoList = value;
					this.RaisePropertyChanged("LjvPedidoPgtoList");
				}
			}
		}

        /// <summary>
        /// Creates all known entities of the hierarchy of the entity, in order to map the keys encoded to a database containing the table
        /// </summary>
        /// <returns>The list of all known entities to be mapped</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			EdmEntityMetaData edmMetaData;
			// Starts from the base class's maps, so entries the base adds are kept; this override
			// only supplies the LJV_PEDIDO entry.
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps(); 
			// Looks for an existing entry by qualified set name; FirstOrDefault yields null when
			// the base produced none.
			edmMetaData = maps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO").FirstOrDefault();
			if (edmMetaData == null)
			{
				// A new entry ties the set name to the LJV_PEDIDO type with CheckExistence set to
				// false, and it is added to the same list that is returned.
				edmMetaData = new EdmEntityMetaData{ CheckExistence = false, EdmEntityType = typeof(LJV_PEDIDO),QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO"};
				maps.Add(edmMetaData);
			}
			// Each map pairs a property name (Source) with its column (Target) under the EdmKey
			// also used in that property's attributes. The order here differs from declaration
			// order. All 24 scalar properties appear exactly once, and the child collections have
			// no maps.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_LOJA", Source = "IdLoja", Target= "ID_LOJA",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.COD_LOJA", Source = "CodLoja", Target= "COD_LOJA",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.CPF_CNPJ", Source = "CpfCnpj", Target= "CPF_CNPJ",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_GPECON", Source = "IdGpecon", Target= "ID_GPECON",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			// ID_PEDIDO is the only map with IsKey true, matching the Key attribute on IdPedido.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target= "ID_PEDIDO",TargetKeyName="",NoUpdatable=false,IsKey=true,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.CHANNEL_ID", Source = "ChannelId", Target= "CHANNEL_ID",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_CRM_PFJ", Source = "IdCrmPfj", Target= "ID_CRM_PFJ",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.DATA_PEDIDO", Source = "DataPedido", Target= "DATA_PEDIDO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.DOC_CLIENTE", Source = "DocCliente", Target= "DOC_CLIENTE",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target= "ID_FILIAL_PFJ",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.NUMERO_PEDIDO", Source = "NumeroPedido", Target= "NUMERO_PEDIDO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.LX_TIPO_PEDIDO", Source = "LxTipoPedido", Target= "LX_TIPO_PEDIDO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.VALOR_DESCONTO", Source = "ValorDesconto", Target= "VALOR_DESCONTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.LX_TIPO_ENTREGA", Source = "LxTipoEntrega", Target= "LX_TIPO_ENTREGA",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.LX_PEDIDO_ORIGEM", Source = "LxPedidoOrigem", Target= "LX_PEDIDO_ORIGEM",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.LX_STATUS_PEDIDO", Source = "LxStatusPedido", Target= "LX_STATUS_PEDIDO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.VALOR_TOTAL_BRUTO", Source = "ValorTotalBruto", Target= "VALOR_TOTAL_BRUTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.CNPJ_INTERMEDIADOR", Source = "CnpjIntermediador", Target= "CNPJ_INTERMEDIADOR",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target= "ID_MOTIVO_DESCONTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.QTDE_LIQUIDA_TOTAL", Source = "QtdeLiquidaTotal", Target= "QTDE_LIQUIDA_TOTAL",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.NOME_CLIENTE_VAREJO", Source = "NomeClienteVarejo", Target= "NOME_CLIENTE_VAREJO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.QTDE_ENTREGAR_TOTAL", Source = "QtdeEntregarTotal", Target= "QTDE_ENTREGAR_TOTAL",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.VALOR_TOTAL_LIQUIDO", Source = "ValorTotalLiquido", Target= "VALOR_TOTAL_LIQUIDO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target= "ID_MOTIVO_CANCELAMENTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			// Returns the base list, now holding the LJV_PEDIDO entry with these property maps
			// added.
			return maps;
		}
    }
}
