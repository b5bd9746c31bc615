/*
 * PosPedido is a partial entity for an order header. Its change-notifying properties carry
 * serialization, display and length metadata that map each one to a POS_PEDIDO column. Before
 * saving, AdjustHierarchyForSaving looks through a change set for child entries of six kinds that
 * share this order's IdChavePedido but are not yet linked to any parent. It attaches them to this
 * object and records the link in both directions as change-set index maps. Every property setter
 * follows one order: compare, validate, raise changing, assign, raise changed.
 */
using System;
using Beltaro.Data;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.AppPedido.BV.Pedido {
    public partial class PosPedido : Entity {
        /// <summary>
        /// Returns true if at least one of the six child groups (vendedor, pgto, item, entrega,
        /// venda promocao, desconto) was attached, and false if none was. The entity argument must
        /// be the change-set entry of this object, because its index becomes each child's
        /// back-pointer. The blocks run in a fixed order, so the keys are added to the parent's
        /// association map in that order too.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
            // Stays false unless one of the blocks below links children. Any single block is
            // enough to make it true.
            bool result = false;
            // A candidate must have a null PosPedido reference and null Associations and
            // OriginalAssociations, so entries already wired by the client or by an earlier pass
            // are skipped. Its IdChavePedido must also equal this order's key, which is the only
            // thing tying the orphan to this header.
            var PosPedidoVendedorEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoVendedor && ((PosPedidoVendedor)e.Entity).PosPedido == null && e.Associations == null && e.OriginalAssociations == null
                && ((PosPedidoVendedor)e.Entity).IdChavePedido == this.IdChavePedido).ToList();
            // Linking happens only when this order's list is empty, so an existing collection is
            // never replaced or merged. If no entries match, nothing is touched.
            if (PosPedidoVendedorEntries.Count > 0 && PosPedidoVendedorList.Count() == 0) {
                // The list is rebuilt in change-set order, the same order used for the index array
                // recorded below.
                this.PosPedidoVendedorList = PosPedidoVendedorEntries.Select(e => (PosPedidoVendedor)e.Entity).ToList();
                var Associations = new List<int>();
                // The position of this order's entry, which each child will point back to. For
                // example, with the header at index 0 and two vendedor entries at 3 and 5, each
                // child gets {"PosPedido": [0]} and the header gets "PosPedidoVendedorList": [3,
                // 5].
                var newIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PosPedidoVendedorEntries) {
                    // Collects each child's own position for the parent-side array, in the same
                    // order as the list assigned above.
                    Associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PosPedidoVendedor)item.Entity).PosPedido = this;
                    // A fresh map is safe to create because the filter only admitted entries whose
                    // Associations was null. The key "PosPedido" names the child's navigation
                    // property back to this order.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("PosPedido", new int[] { newIndex });

                }
                // Marks that at least one group was linked, so the caller can tell whether
                // anything changed.
                result = true;

                // The parent map is created only once and then shared by all six blocks, each
                // adding its own list key. The cast requires the map to be a Dictionary<string,
                // int[]>, and Dictionary.Add throws if that key is already present.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>(); ((Dictionary<string, int[]>)entity.Associations).Add("PosPedidoVendedorList", Associations.ToArray());
            }
            // Same matching rules as the vendedor block, applied to PosPedidoPgto entries with
            // this order's key.
            var PosPedidoPgtoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoPgto && ((PosPedidoPgto)e.Entity).PosPedido == null && e.Associations == null && e.OriginalAssociations == null
                && ((PosPedidoPgto)e.Entity).IdChavePedido == this.IdChavePedido).ToList();
            // Skipped when the payment list already has members, even if orphan payment entries
            // exist in the change set.
            if (PosPedidoPgtoEntries.Count > 0 && PosPedidoPgtoList.Count() == 0) {
                this.PosPedidoPgtoList = PosPedidoPgtoEntries.Select(e => (PosPedidoPgto)e.Entity).ToList();
                var Associations = new List<int>();
                // Recomputed here but equal to the index found earlier, because the entries
                // collection is not reordered by this method.
                var newIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PosPedidoPgtoEntries) {
                    Associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PosPedidoPgto)item.Entity).PosPedido = this;
                    // Each payment child gets its own new map pointing back only to this order's
                    // index.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("PosPedido", new int[] { newIndex });

                }
                result = true;

                // Adds "PosPedidoPgtoList". The null check only matters when the vendedor block
                // did not create the map.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>(); ((Dictionary<string, int[]>)entity.Associations).Add("PosPedidoPgtoList", Associations.ToArray());
            }
            // Item entries are matched the same way: unlinked, with no association maps, and with
            // an equal IdChavePedido.
            var PosPedidoItemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoItem && ((PosPedidoItem)e.Entity).PosPedido == null && e.Associations == null && e.OriginalAssociations == null
                && ((PosPedidoItem)e.Entity).IdChavePedido == this.IdChavePedido).ToList();
            // An order whose item list is already filled keeps it unchanged.
            if (PosPedidoItemEntries.Count > 0 && PosPedidoItemList.Count() == 0) {
                this.PosPedidoItemList = PosPedidoItemEntries.Select(e => (PosPedidoItem)e.Entity).ToList();
                var Associations = new List<int>();
                var newIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PosPedidoItemEntries) {
                    // The index array keeps the same order as PosPedidoItemList, so positions in
                    // the array match positions in the list.
                    Associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PosPedidoItem)item.Entity).PosPedido = this;
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("PosPedido", new int[] { newIndex });

                }
                result = true;

                // Records the item indexes under "PosPedidoItemList" on the shared parent map.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>(); ((Dictionary<string, int[]>)entity.Associations).Add("PosPedidoItemList", Associations.ToArray());
            }
            // Delivery entries (PosPedidoEntrega) follow the identical matching rule.
            var PosPedidoEntregaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoEntrega && ((PosPedidoEntrega)e.Entity).PosPedido == null && e.Associations == null && e.OriginalAssociations == null
                && ((PosPedidoEntrega)e.Entity).IdChavePedido == this.IdChavePedido).ToList();
            // Runs only when the delivery list is empty.
            if (PosPedidoEntregaEntries.Count > 0 && PosPedidoEntregaList.Count() == 0) {
                this.PosPedidoEntregaList = PosPedidoEntregaEntries.Select(e => (PosPedidoEntrega)e.Entity).ToList();
                var Associations = new List<int>();
                var newIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PosPedidoEntregaEntries) {
                    Associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PosPedidoEntrega)item.Entity).PosPedido = this;
                    // Fresh back-pointer map for each delivery child, holding the single parent
                    // index.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("PosPedido", new int[] { newIndex });

                }
                result = true;

                // Adds "PosPedidoEntregaList" to the parent map.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>(); ((Dictionary<string, int[]>)entity.Associations).Add("PosPedidoEntregaList", Associations.ToArray());
            }
            // Promotion entries (PosPedidoVendaPromocao) are gathered with the same four
            // conditions.
            var PosPedidoVendaPromocaoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoVendaPromocao && ((PosPedidoVendaPromocao)e.Entity).PosPedido == null && e.Associations == null && e.OriginalAssociations == null
                && ((PosPedidoVendaPromocao)e.Entity).IdChavePedido == this.IdChavePedido).ToList();
            // Skipped when promotions are already attached to this order.
            if (PosPedidoVendaPromocaoEntries.Count > 0 && PosPedidoVendaPromocaoList.Count() == 0) {
                this.PosPedidoVendaPromocaoList = PosPedidoVendaPromocaoEntries.Select(e => (PosPedidoVendaPromocao)e.Entity).ToList();
                var Associations = new List<int>();
                var newIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PosPedidoVendaPromocaoEntries) {
                    Associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PosPedidoVendaPromocao)item.Entity).PosPedido = this;
                    // Each promotion child points back to this order through the "PosPedido" key.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("PosPedido", new int[] { newIndex });

                }
                result = true;

                // Adds "PosPedidoVendaPromocaoList". A second call on the same parent entry after
                // a successful link would throw here, because the key already exists.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>(); ((Dictionary<string, int[]>)entity.Associations).Add("PosPedidoVendaPromocaoList", Associations.ToArray());
            }
            // Discount entries (PosPedidoDesconto) are the last group checked.
            var PosPedidoDescontoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoDesconto && ((PosPedidoDesconto)e.Entity).PosPedido == null && e.Associations == null && e.OriginalAssociations == null
                && ((PosPedidoDesconto)e.Entity).IdChavePedido == this.IdChavePedido).ToList();
            // Applies only when the discount list is empty.
            if (PosPedidoDescontoEntries.Count > 0 && PosPedidoDescontoList.Count() == 0) {
                this.PosPedidoDescontoList = PosPedidoDescontoEntries.Select(e => (PosPedidoDesconto)e.Entity).ToList();
                var Associations = new List<int>();
                var newIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in PosPedidoDescontoEntries) {
                    Associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((PosPedidoDesconto)item.Entity).PosPedido = this;
                    // Gives the discount child its own back-pointer map.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("PosPedido", new int[] { newIndex });

                }
                result = true;

                // Adds "PosPedidoDescontoList", the last key this method can add to the parent
                // map.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>(); ((Dictionary<string, int[]>)entity.Associations).Add("PosPedidoDescontoList", Associations.ToArray());
            }
            // True when any group was linked, whichever one it was, and false when the change set
            // held no matching orphans.
            return result;

        }

        /// <summary>
        /// Required, non-null flag (IsRequired and IsNull[false]) bound to POS_PEDIDO.CANCELADO and
        /// shown as a CheckBox. RoundtripOriginal means its original value travels with updates.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Cancelado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Cancelado", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CANCELADO")]
        public bool Cancelado {
            get {
                return _Cancelado;
            }
            set {
                // Assigning the current value again does nothing: there is no validation and no
                // notification.
                if ((this._Cancelado != value)) {
                    // Validation runs before any event, so if it throws, the field keeps its old
                    // value and neither event fires.
                    this.ValidateProperty("Cancelado", value);
                    // The changing event is raised while the old value is still stored; the
                    // changed event is raised only after the assignment.
                    this.RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    this.RaiseDataMemberChanged("Cancelado");
                }
            }
        }


        /// <summary>
        /// Optional text of at most 14 characters (BeltaroStringLength and Precision[14:0]), mapped
        /// to POS_PEDIDO.CNPJ_INTERMEDIADOR. It is the one property here with display Order 3.
        /// </summary>
        [DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Cnpj Intermediador", Description="", Order=3, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CNPJ_INTERMEDIADOR")]
        public string CnpjIntermediador {
            get {
                return _CnpjIntermediador;
            }
            set {
                // String != compares by value, so null over null is a no-op, while an empty string
                // over null counts as a change.
                if ((this._CnpjIntermediador != value)) {
                    // The new value, including null, is passed to validation before it is stored.
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }


        /// <summary>
        /// Optional two-character code mapped to POS_PEDIDO.COD_FORMA_PGTO.
        /// </summary>
        [DataMember(Name = "CodFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Cod Forma Pgto", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_FORMA_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.COD_FORMA_PGTO")]
        public string CodFormaPgto {
            get {
                return _CodFormaPgto;
            }
            set {
                // The same compare-then-notify guard as the other setters, so unchanged values
                // raise no events.
                if ((this._CodFormaPgto != value)) {
                    this.ValidateProperty("CodFormaPgto", value);
                    this.RaiseDataMemberChanging("CodFormaPgto");
                    this._CodFormaPgto = value;
                    this.RaiseDataMemberChanged("CodFormaPgto");
                }
            }
        }


        /// <summary>
        /// Optional text of at most six characters mapped to POS_PEDIDO.CODIGO_FILIAL_RETIRADA.
        /// </summary>
        [DataMember(Name = "CodigoFilialRetirada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Codigo Filial Retirada", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_FILIAL_RETIRADA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CODIGO_FILIAL_RETIRADA")]
        public string CodigoFilialRetirada {
            get {
                return _CodigoFilialRetirada;
            }
            set {
                // Only a real change runs validation and raises the two events.
                if ((this._CodigoFilialRetirada != value)) {
                    this.ValidateProperty("CodigoFilialRetirada", value);
                    this.RaiseDataMemberChanging("CodigoFilialRetirada");
                    this._CodigoFilialRetirada = value;
                    this.RaiseDataMemberChanged("CodigoFilialRetirada");
                }
            }
        }


        /// <summary>
        /// The property is named CodigoPfj but its display label is "Codigo Cliente". It allows up
        /// to 14 characters and is mapped to POS_PEDIDO.CODIGO_PFJ.
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Codigo Cliente", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CODIGO_PFJ")]
        public string CodigoPfj {
            get {
                return _CodigoPfj;
            }
            set {
                // Setting the same string again raises no change events.
                if ((this._CodigoPfj != value)) {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }


        /// <summary>
        /// Optional two-character code mapped to POS_PEDIDO.CODIGO_TABELA_PRECO.
        /// </summary>
        [DataMember(Name = "CodigoTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Codigo Tabela Preco", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_TABELA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CODIGO_TABELA_PRECO")]
        public string CodigoTabelaPreco {
            get {
                return _CodigoTabelaPreco;
            }
            set {
                // Validation comes before the changing event, as in every setter in this class.
                if ((this._CodigoTabelaPreco != value)) {
                    this.ValidateProperty("CodigoTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabelaPreco");
                    this._CodigoTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabelaPreco");
                }
            }
        }


        /// <summary>
        /// Optional two-character code mapped to POS_PEDIDO.CODIGO_DESCONTO.
        /// </summary>
        [DataMember(Name = "CodigoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Codigo Desconto", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CODIGO_DESCONTO")]
        public string CodigoDesconto {
            get {
                return _CodigoDesconto;
            }
            set {
                // Unchanged values skip validation entirely.
                if ((this._CodigoDesconto != value)) {
                    this.ValidateProperty("CodigoDesconto", value);
                    this.RaiseDataMemberChanging("CodigoDesconto");
                    this._CodigoDesconto = value;
                    this.RaiseDataMemberChanged("CodigoDesconto");
                }
            }
        }


        /// <summary>
        /// Required and non-null (IsRequired and IsNull[false]), with at most six characters,
        /// mapped to POS_PEDIDO.COD_LOJA. Unlike the optional codes above, it must carry a value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Cod Loja", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.COD_LOJA")]
        public string CodLoja {
            get {
                return _CodLoja;
            }
            set {
                // Assigning null still goes through validation when it differs from the stored
                // value, and the non-null rule is expected to be enforced there.
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
    }
}
