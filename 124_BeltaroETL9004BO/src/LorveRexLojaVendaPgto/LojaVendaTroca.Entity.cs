/*
 * Defines a serializable domain entity for one exchanged item of a store sale, identified by four
 * key values (CodigoFilial, Ticket, DataVenda, Item), with two child collections that share those
 * keys. FillDetails loads the children by matching keys, and AdjustHierarchyForSaving links child
 * entries in a save change set to this parent by object reference and by entry-index associations.
 * CreateMetaDataMaps maps each scalar property to a column of the LOJA_VENDA_TROCA entity set.
 * OnSavingChanges and OnReplicationImporting look up the item's barcode in the PRODUTOS_BARRA
 * table of a POS9502 context, insert a row when it is missing, and report insert failures as a
 * DomainException. Per-field VisualStateRule properties and two nested rule classes carry UI state
 * and raise change notifications, apart from the serialized data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;

using Beltaro.Tools;
using System.Collections;

using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaVendaTroca")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_TROCA];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_TROCA.CODIGO_FILIAL,LOJA_VENDA_TROCA.DATA_VENDA,LOJA_VENDA_TROCA.ITEM,LOJA_VENDA_TROCA.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_item == null) _item =  String.Empty;\r\n            if (_ticket == null) _ticket =  String.Empty;")]
    public partial class LojaVendaTroca : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// Fills both child collections for this row. Each one calls the matching search method on
        /// the domain service, passing serializedEntitySearch unchanged (null when the caller omits
        /// it). It then keeps only rows whose Ticket, CodigoFilial, Item and DataVenda all equal
        /// this entity's values. The filtered result is materialized into an array and assigned
        /// through the list setter, so one PropertyChanged is raised per list whenever the new
        /// array is a different object.
        /// </summary>
        public virtual void FillDetails(LorveRexLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {
            // Only rows of this exchange item survive. For example, a search that returns rows for
            // items "0001" and "0002" of the same ticket, store and day leaves just the "0001"
            // rows when this entity's Item is "0001". The key getters return string.Empty instead
            // of null, so the comparison always has a non-null value on this side.
            LojaVendaTrocaOrigemList = context.GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(serializedEntitySearch).
                Where(r => r.Ticket == this.Ticket && r.CodigoFilial == this.CodigoFilial && r.Item == this.Item && r.DataVenda == this.DataVenda).ToArray();

            // The same four-key match, applied to the second child type; the two searches run one
            // after the other and do not depend on each other.
            LojaVendaTrocaOmsList = context.GetLojaVendaTrocaOmsByEntitySearchNoAssociations(serializedEntitySearch).
                Where(r => r.Ticket == this.Ticket && r.CodigoFilial == this.CodigoFilial && r.Item == this.Item && r.DataVenda == this.DataVenda).ToArray();
        }

        /// <summary>
        /// Attaches child entries of the change set to this parent when the client sent them as new
        /// rows without any association data. For each child type it collects the entries that
        /// still have no parent object, no Associations and no OriginalAssociations, and whose four
        /// key values equal this entity's. If at least one entry matches and the entity's own list
        /// is empty, the list is replaced by those children. Each child then points back to this
        /// entity, and the two sides reference each other by their positions in ChangeSetEntries.
        /// It returns true when either child type was adjusted.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless at least one of the two blocks below runs; the caller gets only
            // this flag and not which list changed.
            bool hasAdjusts = false;

            // Reused for both child types; the second query overwrites it.
            List<ChangeSetEntry> list;

            // The three null checks pick only entries that have not been linked yet, so entries
            // that already carry associations are left alone. Worked case: entries [0: this
            // exchange item, 1: origin child with the same four keys and no associations, 2:
            // origin child of another ticket]. Only entry 1 is selected.
            list = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaTrocaOrigem && ((LojaVendaTrocaOrigem)e.Entity).LojaVendaTroca == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaTrocaOrigem)e.Entity).Ticket == this.Ticket && ((LojaVendaTrocaOrigem)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaTrocaOrigem)e.Entity).Item == this.Item && ((LojaVendaTrocaOrigem)e.Entity).DataVenda == this.DataVenda).ToList();
            // Both conditions must hold. If the parent already has origin children, matching
            // orphans are left untouched. Reading the list getter never yields null, because it
            // creates an empty list on first read, so Count() is safe to call here.
            if (list.Count > 0 && LojaVendaTrocaOrigemList.Count() == 0)
            {
                // Increments the change-set with child entities that where not defined in the entity, but are new and related with it.
                LojaVendaTrocaOrigemList = list.Select(e => (LojaVendaTrocaOrigem)e.Entity).ToList();

                // Collects the change-set positions of the linked children; these become the
                // parent's association array.
                List<int> associationIndexes = new List<int>();
                // The parent's position in the change set; every linked child stores it as its
                // single association target. In the worked case above this is 0.
                int self = changeSet.ChangeSetEntries.IndexOf(entity);
                // For each selected child, its position is recorded, its parent reference is set
                // to this entity, and it gets a fresh association map naming the parent's
                // position.
                foreach (ChangeSetEntry cse in list)
                {
                    // In the worked case this adds 1, so associationIndexes ends as [1].
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cse));
                    ((LojaVendaTrocaOrigem)cse.Entity).LojaVendaTroca = this;
                    // A new map is safe to create here, because the selection required
                    // Associations to be null, so nothing is overwritten. The key "LojaVendaTroca"
                    // matches the name of the parent reference property on the child.
                    cse.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)cse.Associations).Add("LojaVendaTroca", new int[] { self });
                }

                // Set only after every selected child has been linked.
                hasAdjusts = true;

                // The parent may already hold a map, for example from the client or from an
                // earlier call. The cast on the next line requires any existing map to be a
                // Dictionary<string, int[]>. Add fails if the "LojaVendaTrocaOrigemList" key is
                // already present. In the worked case the parent ends with
                // {"LojaVendaTrocaOrigemList": [1]}.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaVendaTrocaOrigemList", associationIndexes.ToArray());
            }

            // Same selection for the second child type, matched on the same four keys and the same
            // three null checks, working on the same change set.
            list = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaTrocaOms && ((LojaVendaTrocaOms)e.Entity).LojaVendaTroca == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaTrocaOms)e.Entity).Ticket == this.Ticket && ((LojaVendaTrocaOms)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaTrocaOms)e.Entity).Item == this.Item && ((LojaVendaTrocaOms)e.Entity).DataVenda == this.DataVenda).ToList();
            // As with the origin list, nothing changes when the Oms list already has elements or
            // no orphan matches.
            if (list.Count > 0 && LojaVendaTrocaOmsList.Count() == 0)
            {
                // Increments the change-set with child entities that where not defined in the entity, but are new and related with it.
                LojaVendaTrocaOmsList = list.Select(e => (LojaVendaTrocaOms)e.Entity).ToList();

                // A fresh index list, separate from the one built for origin children.
                List<int> associationIndexes = new List<int>();
                // Computed again here because the origin block above may not have run.
                int self = changeSet.ChangeSetEntries.IndexOf(entity);
                // Each Oms child gets the parent reference and a map {"LojaVendaTroca": [parent
                // position]}.
                foreach (ChangeSetEntry cse in list)
                {
                    // The position of the child entry itself, later stored under
                    // "LojaVendaTrocaOmsList" on the parent.
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cse));
                    ((LojaVendaTrocaOms)cse.Entity).LojaVendaTroca = this;
                    // Safe to create, because only entries with null Associations were selected.
                    cse.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)cse.Associations).Add("LojaVendaTroca", new int[] { self });
                }

                // Marks the result as adjusted even if the origin block made no change.
                hasAdjusts = true;

                // If the origin block already created the parent's map, this block adds a second
                // key to the same dictionary. For example, {"LojaVendaTrocaOrigemList": [1],
                // "LojaVendaTrocaOmsList": [2]}.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaVendaTrocaOmsList", associationIndexes.ToArray());
            }
            // True when either child type was linked, false when the change set held no matching
            // orphans or the lists were already filled.
            return hasAdjusts;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Barcode value. The attributes declare it required and not null, limit it to 25
        /// characters, and map it to column LOJA_VENDA_TROCA.CODIGO_BARRA. A non-empty value
        /// triggers the barcode lookup and insert in OnSavingChanges.
        /// </summary>
        private string _CodigoBarra;
        [Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CODIGO_BARRA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.CODIGO_BARRA")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodigoBarra
        {
            get
            {
                return _CodigoBarra;
            }
            // Setting an equal value does nothing and raises no events. For a new value,
            // validation and the changing notification run before the field is written, so
            // changing handlers still see the old value; the changed notification follows the
            // write.
            set
            {
                if (_CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// First part of the composite key, limited to 6 characters, and also part of the foreign
        /// key to the parent sale.
        /// </summary>
        private string _CodigoFilial;
        [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.CODIGO_FILIAL")]
        [XmlAttribute]
        [Key]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodigoFilial
        {
            // Reading normalizes a null or empty field to string.Empty and stores it back. The
            // getter therefore writes the field on first read, and the key comparisons in
            // FillDetails and AdjustHierarchyForSaving never compare null on this side.
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                    _CodigoFilial = string.Empty;

                return _CodigoFilial;
            }
            // The setter does not normalize, so null can be stored until the next read replaces
            // it.
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Optional product color code of up to 10 characters. It is copied into COR_PRODUTO_FK
        /// when a barcode row is created, and it is trimmed for the error message there.
        /// </summary>
        private string _CorProduto;
        [Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CorProduto", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.COR_PRODUTO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string CorProduto
        {
            get
            {
                return _CorProduto;
            }
            set
            {
                if (_CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Optional cost, declared as precision 14 with 2 decimals and shown with format N2. Null
        /// means the column is left empty.
        /// </summary>
        private decimal? _Custo;
        [Display(Name = "Custo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Custo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CUSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.CUSTO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? Custo
        {
            get
            {
                return _Custo;
            }
            set
            {
                if (_Custo != value)
                {
                    this.ValidateProperty("Custo", value);
                    this.RaiseDataMemberChanging("Custo");
                    _Custo = value;
                    this.RaiseDataMemberChanged("Custo");
                }
            }
        }

        /// <summary>
        /// Optional date, shown with the short date format "d". The nullable type allows the column
        /// to stay empty.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Key part and foreign-key part to the parent sale. Being a non-nullable DateTime, an
        /// unset value is DateTime.MinValue, not null.
        /// </summary>
        private DateTime _DataVenda;
        [Display(Name = "Data Venda", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DATA_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.DATA_VENDA")]
        [XmlAttribute]
        [Key]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            // The same guard as the other setters: an equal DateTime value raises no events and
            // skips validation.
            set
            {
                if (_DataVenda != value)
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Optional item discount, declared with 2 decimals and format N2.
        /// </summary>
        private decimal? _DescontoItem;
        [Display(Name = "Desconto Item", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DESCONTO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.DESCONTO_ITEM")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? DescontoItem
        {
            get
            {
                return _DescontoItem;
            }
            set
            {
                if (_DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    _DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        /// <summary>
        /// Optional factor declared with precision 8 and 5 decimals, so it is shown with format N5.
        /// For example, 0.12345 keeps all five digits.
        /// </summary>
        private decimal? _FatorDescontoVenda;
        [Display(Name = "Fator Desconto Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "FatorDescontoVenda", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.FATOR_DESCONTO_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.FATOR_DESCONTO_VENDA")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? FatorDescontoVenda
        {
            get
            {
                return _FatorDescontoVenda;
            }
            set
            {
                if (_FatorDescontoVenda != value)
                {
                    this.ValidateProperty("FatorDescontoVenda", value);
                    this.RaiseDataMemberChanging("FatorDescontoVenda");
                    _FatorDescontoVenda = value;
                    this.RaiseDataMemberChanged("FatorDescontoVenda");
                }
            }
        }

        /// <summary>
        /// Optional identifier held as a 16-bit short, so values above 32767 cannot be stored in
        /// this property.
        /// </summary>
        private short? _IdVendedor;
        [Display(Name = "Id Vendedor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ID_VENDEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.ID_VENDEDOR")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public short? IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                if (_IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Required flag. Because bool is not nullable, an unset value reads as false rather than
        /// missing.
        /// </summary>
        private bool _IndicaEntregaFutura;
        [Display(Name = "Indica Entrega Futura", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IndicaEntregaFutura", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool IndicaEntregaFutura
        {
            get
            {
                return _IndicaEntregaFutura;
            }
            set
            {
                if (_IndicaEntregaFutura != value)
                {
                    this.ValidateProperty("IndicaEntregaFutura", value);
                    this.RaiseDataMemberChanging("IndicaEntregaFutura");
                    _IndicaEntregaFutura = value;
                    this.RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }

        /// <summary>
        /// Optional decimal declared with precision 5 and 2 decimals, which allows at most 999.99.
        /// </summary>
        private decimal? _Ipi;
        [Display(Name = "Ipi", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Ipi", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.IPI]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.IPI")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? Ipi
        {
            get
            {
                return _Ipi;
            }
            set
            {
                if (_Ipi != value)
                {
                    this.ValidateProperty("Ipi", value);
                    this.RaiseDataMemberChanging("Ipi");
                    _Ipi = value;
                    this.RaiseDataMemberChanged("Ipi");
                }
            }
        }

        /// <summary>
        /// Key part of up to 4 characters, marked as automatically sequenced in its metadata. It
        /// distinguishes exchange items within one ticket and is the fourth key the child
        /// collections match on.
        /// </summary>
        private string _Item;
        [Display(Name = "Item", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.ITEM")]
        [XmlAttribute]
        [Key]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Item
        {
            // Like the other string keys, a null or empty field becomes string.Empty on read and
            // is kept that way.
            get
            {
                if (_Item.IsNullOrEmpty())
                    _Item = string.Empty;

                return _Item;
            }
            set
            {
                if (_Item != value)
                {
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    _Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

        /// <summary>
        /// Required flag; false when never set.
        /// </summary>
        private bool _ItemExcluido;
        [Display(Name = "Item Excluido", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ItemExcluido", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ITEM_EXCLUIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.ITEM_EXCLUIDO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool ItemExcluido
        {
            get
            {
                return _ItemExcluido;
            }
            set
            {
                if (_ItemExcluido != value)
                {
                    this.ValidateProperty("ItemExcluido", value);
                    this.RaiseDataMemberChanging("ItemExcluido");
                    _ItemExcluido = value;
                    this.RaiseDataMemberChanged("ItemExcluido");
                }
            }
        }

        /// <summary>
        /// Required flag; false when never set.
        /// </summary>
        private bool _NaoMovimentaEstoque;
        [Display(Name = "Nao Movimenta Estoque", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "NaoMovimentaEstoque", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool NaoMovimentaEstoque
        {
            get
            {
                return _NaoMovimentaEstoque;
            }
            set
            {
                if (_NaoMovimentaEstoque != value)
                {
                    this.ValidateProperty("NaoMovimentaEstoque", value);
                    this.RaiseDataMemberChanging("NaoMovimentaEstoque");
                    _NaoMovimentaEstoque = value;
                    this.RaiseDataMemberChanged("NaoMovimentaEstoque");
                }
            }
        }

        /// <summary>
        /// Nullable flag, so it has three states: true, false, and not set.
        /// </summary>
        private bool? _OrigemOms;
        [Display(Name = "Origem Oms", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "OrigemOms", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ORIGEM_OMS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.ORIGEM_OMS")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool? OrigemOms
        {
            get
            {
                return _OrigemOms;
            }
            set
            {
                if (_OrigemOms != value)
                {
                    this.ValidateProperty("OrigemOms", value);
                    this.RaiseDataMemberChanging("OrigemOms");
                    _OrigemOms = value;
                    this.RaiseDataMemberChanged("OrigemOms");
                }
            }
        }

        /// <summary>
        /// Optional net price with 2 decimals and format N2.
        /// </summary>
        private decimal? _PrecoLiquido;
        [Display(Name = "Preco Liquido", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "PrecoLiquido", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.PRECO_LIQUIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.PRECO_LIQUIDO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? PrecoLiquido
        {
            get
            {
                return _PrecoLiquido;
            }
            set
            {
                if (_PrecoLiquido != value)
                {
                    this.ValidateProperty("PrecoLiquido", value);
                    this.RaiseDataMemberChanging("PrecoLiquido");
                    _PrecoLiquido = value;
                    this.RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }

        /// <summary>
        /// Optional product code of up to 12 characters, copied into PRODUTO_FK when a barcode row
        /// is created.
        /// </summary>
        private string _Produto;
        [Display(Name = "Produto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.PRODUTO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Optional quantity with 3 decimals and format N3. For example, 1.5 is shown as 1.500.
        /// </summary>
        private decimal? _Qtde;
        [Display(Name = "Qtde", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Qtde", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.QTDE")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? Qtde
        {
            get
            {
                return _Qtde;
            }
            set
            {
                if (_Qtde != value)
                {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }

        /// <summary>
        /// Optional cancelled quantity, declared with the same 3-decimal precision as Qtde.
        /// </summary>
        private decimal? _QtdeCancelada;
        [Display(Name = "Qtde Cancelada", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "QtdeCancelada", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.QTDE_CANCELADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.QTDE_CANCELADA")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public decimal? QtdeCancelada
        {
            get
            {
                return _QtdeCancelada;
            }
            set
            {
                if (_QtdeCancelada != value)
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    _QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }

        /// <summary>
        /// Optional size as a short. The barcode insert copies it into TAMANHO and its text into
        /// GRADE.
        /// </summary>
        private short? _Tamanho;
        [Display(Name = "Tamanho", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Tamanho", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.TAMANHO")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public short? Tamanho
        {
            get
            {
                return _Tamanho;
            }
            set
            {
                if (_Tamanho != value)
                {
                    this.ValidateProperty("Tamanho", value);
                    this.RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// Key part of up to 8 characters, shared with the parent sale and with both child
        /// collections.
        /// </summary>
        private string _Ticket;
        [Display(Name = "Ticket", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.TICKET]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA.TICKET")]
        [XmlAttribute]
        [Key]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Ticket
        {
            // Null or empty is turned into string.Empty and written back, the same as CodigoFilial
            // and Item.
            get
            {
                if (_Ticket.IsNullOrEmpty())
                    _Ticket = string.Empty;

                return _Ticket;
            }
            set
            {
                if (_Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }


        /// <summary>
        /// Reference to the parent sale. It is joined on CodigoFilial, Ticket and DataVenda, and
        /// this side holds the foreign key.
        /// </summary>
        private LojaVenda _LojaVenda;
        [Association("FK_LojaVenda_LojaVendaTroca", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey = true)]
        [Include]
        [DataMember(Name = "LojaVenda", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        public LojaVenda LojaVenda
        {
            get
            {
                return _LojaVenda;
            }
            // Unlike the data members, this setter skips validation and the changing event. It
            // raises only PropertyChanged, and only when a different object is assigned.
            set
            {
                if (_LojaVenda != value)
                {
                    _LojaVenda = value;
                    this.RaisePropertyChanged("LojaVenda");
                }
            }
        }

        /// <summary>
        /// Composition child collection, joined on all four key values, with the child side holding
        /// the foreign key.
        /// </summary>
        private IEnumerable<LojaVendaTrocaOms> _LojaVendaTrocaOmsList;
        [Association("FK_LojaVendaTroca_LojaVendaTrocaOms", "Ticket,CodigoFilial,Item,DataVenda", "Ticket,CodigoFilial,Item,DataVenda", IsForeignKey = false)]
        [Include]
        [DataMember(Name = "LojaVendaTrocaOmsList", EmitDefaultValue = true)]
        [Composition]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        public IEnumerable<LojaVendaTrocaOms> LojaVendaTrocaOmsList
        {
            // Created lazily as an empty list, so readers such as AdjustHierarchyForSaving never
            // receive null, even on an entity deserialized without this member.
            get
            {
                if (_LojaVendaTrocaOmsList == null)
                {
                    _LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
                }
                return _LojaVendaTrocaOmsList;
            }
            // Compares by reference: assigning a new sequence with the same elements still raises
            // the event.
            set
            {
                if (_LojaVendaTrocaOmsList != value)
                {
                    _LojaVendaTrocaOmsList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaOmsList");
                }
            }
        }

        /// <summary>
        /// Second composition collection, joined on the same four key values as the Oms list.
        /// </summary>
        private IEnumerable<LojaVendaTrocaOrigem> _LojaVendaTrocaOrigemList;
        [Association("FK_LojaVendaTroca_LojaVendaTrocaOrigem", "Ticket,CodigoFilial,Item,DataVenda", "Ticket,CodigoFilial,Item,DataVenda", IsForeignKey = false)]
        [Include]
        [DataMember(Name = "LojaVendaTrocaOrigemList", EmitDefaultValue = true)]
        [Composition]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        public IEnumerable<LojaVendaTrocaOrigem> LojaVendaTrocaOrigemList
        {
            // Lazy empty list, so Count() in AdjustHierarchyForSaving and iteration by callers
            // never hit null.
            get
            {
                if (_LojaVendaTrocaOrigemList == null)
                {
                    _LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
                }
                return _LojaVendaTrocaOrigemList;
            }
            // The same reference-based change check as the Oms list setter.
            set
            {
                if (_LojaVendaTrocaOrigemList != value)
                {
                    _LojaVendaTrocaOrigemList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaOrigemList");
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the entity-to-column mapping. It starts from the base class list and finds the
        /// entry for "POS9508.LOJA_VENDA_TROCA", creating and adding one if none exists. It then
        /// appends one property map per scalar property: 21 maps in all, with the four key
        /// properties flagged IsKey. Navigation properties are not mapped. The maps are appended
        /// rather than merged, so an entry reused from the base list keeps whatever maps it already
        /// had.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            #region Object map LOJA_VENDA_TROCA

            // The base list may already contain entries for other entity sets; they are returned
            // unchanged together with this one.
            var metaData = base.CreateMetaDataMaps();

            // Looked up by qualified name, so at most the first matching entry is extended.
            var entitySetMap = metaData.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_TROCA")
                .FirstOrDefault();

            // Only when the base produced no entry for this set is a new one created.
            if (entitySetMap == null)
            {
                // The new entry binds the EDM type LOJA_VENDA_TROCA to the qualified set name,
                // with CheckExistence false.
                entitySetMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA), QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA" };
                // Added to the same list that is returned, so later steps and callers see it.
                metaData.Add(entitySetMap);
            }

            // Each map pairs a property name (Source) with a column name (Target). The order of
            // the Add calls follows no property order and has no effect on which column a property
            // maps to.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // One of the four key maps (Item, Ticket, DataVenda, CodigoFilial), matching the four
            // [Key] properties of the entity.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo", Target = "CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // Ticket is marked as a key column, like the other three key properties.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // DataVenda is a key column; its non-nullable DateTime value is always mapped.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OrigemOms", Target = "ORIGEM_OMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // CodigoFilial is the last key map; all others in this block have IsKey false.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ItemExcluido", Target = "ITEM_EXCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaoMovimentaEstoque", Target = "NAO_MOVIMENTA_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });
            // With this line, each of the 21 scalar properties of the class has exactly one map.
            entitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA", RelationPropertyName = "LOJA_VENDA_TROCA" });

            #endregion

            // The caller receives the base maps plus this entity's entry.
            return metaData;
        }

        /// <summary>
        /// Runs when this entity is saved. If a barcode is present and not yet in PRODUTOS_BARRA, a
        /// row built from the product, color and size is inserted and committed at once in a
        /// separate POS9502 context. The insert is not made through the domain service context that
        /// saves the sale row. A failed insert is turned into a DomainException that names the
        /// product, barcode and color.
        /// </summary>
        public void OnSavingChanges(LorveRexLojaVendaPgtoDomainService context, ChangeOperation changeOperation)
        {
            // A new context is created on each call.
            Beltaro.POS9508.EDM.ExtendedPOS9508 beltaroContext = new Beltaro.POS9508.EDM.ExtendedPOS9508();
            // The barcode lookup and insert go through this context, which is created for each
            // call and not shared with the caller.
            Beltaro.POS9502.EDM.POS9502 beltaro9502Context = new Beltaro.POS9502.EDM.POS9502();

            // With an empty or missing barcode the method does nothing.
            if (!this.CodigoBarra.IsNullOrEmpty())
            {
                // Copied into locals so that the new row and the error message use the same
                // values.
                var produto = this.Produto;
                var corProduto = this.CorProduto;
                var tamanho = this.Tamanho;
                // Nullable ToString gives the number's text when Tamanho has a value (38 becomes
                // "38") and an empty string when it is null. This text is stored in GRADE.
                var tamanhoString = this.Tamanho.ToString();

                // Selects only the code column of the first row whose code matches this barcode
                // under a case-insensitive, current-culture comparison. The result is the stored
                // code, or null when no row matches.
                var codBarra = beltaro9502Context.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(this.CodigoBarra, StringComparison.CurrentCultureIgnoreCase)).Select(p => p.CODIGO_BARRA).FirstOrDefault();

                // Only a missing barcode leads to an insert; an existing row is left as it is.
                if (codBarra.IsNullOrEmpty())
                {
                    // The new row takes the barcode and its product, color and size from this
                    // entity.
                    PRODUTOS_BARRA pbe = new PRODUTOS_BARRA()
                    {
                        CODIGO_BARRA = this.CodigoBarra,
                        PRODUTO_FK = produto,
                        COR_PRODUTO_FK = corProduto,
                        TAMANHO = tamanho,
                        GRADE = tamanhoString
                    };

                    // Queues the row in this context only; nothing reaches the database until
                    // SaveChanges.
                    beltaro9502Context.AddToPRODUTOS_BARRA(pbe);

                    // Only the save is wrapped. A failure in the lookup above propagates as it is,
                    // without the DomainException wording.
                    try
                    {
                        // Commits the single new row right away, separately from the save of this
                        // entity.
                        beltaro9502Context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                        // After this, the context tracks no pending changes.
                        beltaro9502Context.AcceptAllChanges();
                    }
                    catch (Exception ex)
                    {
                        // Wraps any save failure in a DomainException whose Portuguese message
                        // names the product, barcode and color (each trimmed) and appends the full
                        // original message. The inner exception object itself is not attached.
                        throw new DomainException(String.Format("Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}",
                            produto.Trim(), this.CodigoBarra.Trim(), corProduto.Trim(), ex.GetCompleteMessage(null)));
                    }
                }
            }
        }

        /// <summary>
        /// Implementar tratamento especifico antes de realizar a insercao do registro na base de dados
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entity"></param>
        /// <returns>Modified entity</returns>
        public Entity OnReplicationImporting(ExtendedPOS9508 context, Entity entity, out Boolean valResult, out string review)
        {
            // On every normal return the validation flag is true and the review text is empty;
            // nothing later in the method changes them.
            valResult = true;
            // The review text always starts empty.
            review = string.Empty;

            // A separate POS9502 context handles the barcode, not the ExtendedPOS9508 context
            // passed in.
            POS9502 beltaro9502Context = new POS9502();

            // Values are read by property name from the incoming entity and cast. The cast to
            // string requires the stored value to be a string or null.
            var codigoBarra = (string)entity.GetPropertyValue("CodigoBarra");

            // Without a barcode, the entity is returned without any database access.
            if (!codigoBarra.IsNullOrEmpty())
            {
                // Product and color feed both the new barcode row and the error message.
                var produto = (string)entity.GetPropertyValue("Produto");
                var corProduto = (string)entity.GetPropertyValue("CorProduto");
                // Read twice: once as the nullable size for TAMANHO, and once turned into text for
                // GRADE. A null size gives TAMANHO null and GRADE "".
                var tamanho = (short?)entity.GetPropertyValue("Tamanho");
                var tamanhoString = ((short?)entity.GetPropertyValue("Tamanho")).ToString();

                // Here the lookup is inside the try as well, so any failure in the query or the
                // save produces the same DomainException message.
                try
                {
                    // Fetches the whole first row whose code matches case-insensitively under the
                    // current culture, instead of only its code as OnSavingChanges does.
                    var pbe = beltaro9502Context.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                    // When no matching row is found, a row is built from the entity's product,
                    // color and size.
                    if (pbe.IsNullOrEmpty()) // Campo é desconhecido
                    {
                        // Same field assignment as in OnSavingChanges, so both paths create
                        // identical rows for identical input.
                        PRODUTOS_BARRA insertedBarCode = new PRODUTOS_BARRA()
                        {
                            CODIGO_BARRA = codigoBarra,
                            PRODUTO_FK = produto,
                            COR_PRODUTO_FK = corProduto,
                            TAMANHO = tamanho,
                            GRADE = tamanhoString
                        };

                        // Queued in the barcode context, then committed by the next line.
                        beltaro9502Context.AddToPRODUTOS_BARRA(insertedBarCode);
                        // The save goes through the barcode context that holds the new row.
                        beltaro9502Context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                        // Leaves the barcode context with no pending changes.
                        beltaro9502Context.AcceptAllChanges();

                        insertedBarCode = null;
                    }
                    pbe = null;
                }
                catch (Exception ex)
                {
                    // The same Portuguese message as in OnSavingChanges, with trimmed product,
                    // barcode and color and the full text of the original error appended.
                    throw new DomainException(String.Format("Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}",
                        produto.Trim(), codigoBarra.Trim(), corProduto.Trim(), ex.GetCompleteMessage(null)));
                }
            }

            // Returns the same entity instance it received; the shown steps change only the
            // barcode table, never the entity.
            return entity;
        }

        /// <summary>
        /// Empty hook: nothing extra happens after an add.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook: no check or cleanup runs before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null and is excluded from both data contract and XML serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }

        /// <summary>
        /// UI state for the barcode field. Like every StateRule property below, it is left out of
        /// serialization, skips validation, and raises PropertyChanged with the rule's own name,
        /// for example "CodigoBarraStateRule", not the name of the data property.
        /// </summary>
        private VisualStateRule _CodigoBarraStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoBarraStateRule
        {
            get
            {
                return _CodigoBarraStateRule;
            }
            set
            {
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    this.RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for the CodigoFilial key field; changing it does not touch the key value.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CorProduto; an equal reference leaves it unchanged and raises nothing.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Custo, notified as "CustoStateRule".
        /// </summary>
        private VisualStateRule _CustoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoStateRule
        {
            get
            {
                return _CustoStateRule;
            }
            set
            {
                if (_CustoStateRule != value)
                {
                    _CustoStateRule = value;
                    this.RaisePropertyChanged("CustoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia; null is a valid stored value.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataVenda key field.
        /// </summary>
        private VisualStateRule _DataVendaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    this.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescontoItem.
        /// </summary>
        private VisualStateRule _DescontoItemStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescontoItemStateRule
        {
            get
            {
                return _DescontoItemStateRule;
            }
            set
            {
                if (_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for FatorDescontoVenda.
        /// </summary>
        private VisualStateRule _FatorDescontoVendaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FatorDescontoVendaStateRule
        {
            get
            {
                return _FatorDescontoVendaStateRule;
            }
            set
            {
                if (_FatorDescontoVendaStateRule != value)
                {
                    _FatorDescontoVendaStateRule = value;
                    this.RaisePropertyChanged("FatorDescontoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdVendedor.
        /// </summary>
        private VisualStateRule _IdVendedorStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdVendedorStateRule
        {
            get
            {
                return _IdVendedorStateRule;
            }
            set
            {
                if (_IdVendedorStateRule != value)
                {
                    _IdVendedorStateRule = value;
                    this.RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndicaEntregaFutura.
        /// </summary>
        private VisualStateRule _IndicaEntregaFuturaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaEntregaFuturaStateRule
        {
            get
            {
                return _IndicaEntregaFuturaStateRule;
            }
            set
            {
                if (_IndicaEntregaFuturaStateRule != value)
                {
                    _IndicaEntregaFuturaStateRule = value;
                    this.RaisePropertyChanged("IndicaEntregaFuturaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Ipi.
        /// </summary>
        private VisualStateRule _IpiStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IpiStateRule
        {
            get
            {
                return _IpiStateRule;
            }
            set
            {
                if (_IpiStateRule != value)
                {
                    _IpiStateRule = value;
                    this.RaisePropertyChanged("IpiStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Item key field.
        /// </summary>
        private VisualStateRule _ItemStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ItemExcluido.
        /// </summary>
        private VisualStateRule _ItemExcluidoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemExcluidoStateRule
        {
            get
            {
                return _ItemExcluidoStateRule;
            }
            set
            {
                if (_ItemExcluidoStateRule != value)
                {
                    _ItemExcluidoStateRule = value;
                    this.RaisePropertyChanged("ItemExcluidoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NaoMovimentaEstoque.
        /// </summary>
        private VisualStateRule _NaoMovimentaEstoqueStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NaoMovimentaEstoqueStateRule
        {
            get
            {
                return _NaoMovimentaEstoqueStateRule;
            }
            set
            {
                if (_NaoMovimentaEstoqueStateRule != value)
                {
                    _NaoMovimentaEstoqueStateRule = value;
                    this.RaisePropertyChanged("NaoMovimentaEstoqueStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for OrigemOms.
        /// </summary>
        private VisualStateRule _OrigemOmsStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule OrigemOmsStateRule
        {
            get
            {
                return _OrigemOmsStateRule;
            }
            set
            {
                if (_OrigemOmsStateRule != value)
                {
                    _OrigemOmsStateRule = value;
                    this.RaisePropertyChanged("OrigemOmsStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PrecoLiquido.
        /// </summary>
        private VisualStateRule _PrecoLiquidoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get
            {
                return _PrecoLiquidoStateRule;
            }
            set
            {
                if (_PrecoLiquidoStateRule != value)
                {
                    _PrecoLiquidoStateRule = value;
                    this.RaisePropertyChanged("PrecoLiquidoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Produto.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Qtde.
        /// </summary>
        private VisualStateRule _QtdeStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeStateRule
        {
            get
            {
                return _QtdeStateRule;
            }
            set
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    this.RaisePropertyChanged("QtdeStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for QtdeCancelada.
        /// </summary>
        private VisualStateRule _QtdeCanceladaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeCanceladaStateRule
        {
            get
            {
                return _QtdeCanceladaStateRule;
            }
            set
            {
                if (_QtdeCanceladaStateRule != value)
                {
                    _QtdeCanceladaStateRule = value;
                    this.RaisePropertyChanged("QtdeCanceladaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Tamanho.
        /// </summary>
        private VisualStateRule _TamanhoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    this.RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Ticket key field, the last of the 21 per-field rules; each scalar property
        /// has one.
        /// </summary>
        private VisualStateRule _TicketStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the UI rules for the origin child collection: one rule named All plus one per
        /// child field name. It is not an Entity, so it implements INotifyPropertyChanged itself,
        /// and each setter raises the event only when a different rule object is assigned.
        /// </summary>
        public class LojaVendaTrocaOrigemVisualStateRule : INotifyPropertyChanged
        {
            #region PropertyChanged implementation

            /// <summary>
            /// Null until a listener subscribes, which is why OnPropertyChanged checks it first.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the event only when there is at least one subscriber. Being virtual and
            /// protected, a derived class can intercept every notification here.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in event arguments so that each setter needs only one call.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Properties
            /// <summary>
            /// Rule for the whole collection, held separately from the per-field rules.
            /// </summary>
            private VisualStateRule _All;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Field-level rules for the child's CodigoFilial and, in the next property,
            /// CodigoFilialOrigem.
            /// </summary>
            private VisualStateRule _CodigoFilial;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Rule for the child field CodigoFilialOrigem; it raises "CodigoFilialOrigem".
            /// </summary>
            private VisualStateRule _CodigoFilialOrigem;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return _CodigoFilialOrigem;
                }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's DataParaTransferencia.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's DataVenda key field.
            /// </summary>
            private VisualStateRule _DataVenda;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataVenda
            {
                get
                {
                    return _DataVenda;
                }
                set
                {
                    if (_DataVenda != value)
                    {
                        _DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            /// <summary>
            /// Rule for DataVendaOrigem.
            /// </summary>
            private VisualStateRule _DataVendaOrigem;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataVendaOrigem
            {
                get
                {
                    return _DataVendaOrigem;
                }
                set
                {
                    if (_DataVendaOrigem != value)
                    {
                        _DataVendaOrigem = value;
                        this.RaisePropertyChanged("DataVendaOrigem");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Item key field.
            /// </summary>
            private VisualStateRule _Item;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Item
            {
                get
                {
                    return _Item;
                }
                set
                {
                    if (_Item != value)
                    {
                        _Item = value;
                        this.RaisePropertyChanged("Item");
                    }
                }
            }

            /// <summary>
            /// Rule for ItemOrigem.
            /// </summary>
            private VisualStateRule _ItemOrigem;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ItemOrigem
            {
                get
                {
                    return _ItemOrigem;
                }
                set
                {
                    if (_ItemOrigem != value)
                    {
                        _ItemOrigem = value;
                        this.RaisePropertyChanged("ItemOrigem");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Ticket key field.
            /// </summary>
            private VisualStateRule _Ticket;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ticket
            {
                get
                {
                    return _Ticket;
                }
                set
                {
                    if (_Ticket != value)
                    {
                        _Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }

            /// <summary>
            /// Rule for TicketOrigem, the last of the origin child rules.
            /// </summary>
            private VisualStateRule _TicketOrigem;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TicketOrigem
            {
                get
                {
                    return _TicketOrigem;
                }
                set
                {
                    if (_TicketOrigem != value)
                    {
                        _TicketOrigem = value;
                        this.RaisePropertyChanged("TicketOrigem");
                    }
                }
            }

            #endregion
       }

        /// <summary>
        /// Read-only holder for the origin child rules.
        /// </summary>
        private LojaVendaTrocaOrigemVisualStateRule _LojaVendaTrocaOrigemListStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaVendaTrocaOrigemVisualStateRule LojaVendaTrocaOrigemListStateRule
        {
            // Created on first read and then kept, so every caller after that gets the same
            // instance; there is no setter to replace it.
            get
            {
                if (_LojaVendaTrocaOrigemListStateRule == null)
                {
                    _LojaVendaTrocaOrigemListStateRule = new LojaVendaTrocaOrigemVisualStateRule();
                }
                return _LojaVendaTrocaOrigemListStateRule;
            }
        }

        /// <summary>
        /// The same pattern as the origin rule class, with one rule per field of the Oms child plus
        /// All.
        /// </summary>
        public class LojaVendaTrocaOmsVisualStateRule : INotifyPropertyChanged
        {
            #region PropertyChanged implementation

            /// <summary>
            /// Starts with no subscribers; the null check in OnPropertyChanged covers that case.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Invokes the handlers only when some are attached; overridable by derived classes.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Builds the event arguments from the property name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Properties
            /// <summary>
            /// Collection-wide rule for the Oms list.
            /// </summary>
            private VisualStateRule _All;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Rule for the Channelid field of the Oms child, named as the field stands.
            /// </summary>
            private VisualStateRule _Channelid;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Channelid
            {
                get
                {
                    return _Channelid;
                }
                set
                {
                    if (_Channelid != value)
                    {
                        _Channelid = value;
                        this.RaisePropertyChanged("Channelid");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's CodigoFilial key field.
            /// </summary>
            private VisualStateRule _CodigoFilial;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's DataVenda key field.
            /// </summary>
            private VisualStateRule _DataVenda;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataVenda
            {
                get
                {
                    return _DataVenda;
                }
                set
                {
                    if (_DataVenda != value)
                    {
                        _DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            /// <summary>
            /// Rule for IdEntregaOrigem.
            /// </summary>
            private VisualStateRule _IdEntregaOrigem;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdEntregaOrigem
            {
                get
                {
                    return _IdEntregaOrigem;
                }
                set
                {
                    if (_IdEntregaOrigem != value)
                    {
                        _IdEntregaOrigem = value;
                        this.RaisePropertyChanged("IdEntregaOrigem");
                    }
                }
            }

            /// <summary>
            /// Rule for IdException.
            /// </summary>
            private VisualStateRule _IdException;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdException
            {
                get
                {
                    return _IdException;
                }
                set
                {
                    if (_IdException != value)
                    {
                        _IdException = value;
                        this.RaisePropertyChanged("IdException");
                    }
                }
            }

            /// <summary>
            /// Rule for IdPedidoOrigem.
            /// </summary>
            private VisualStateRule _IdPedidoOrigem;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdPedidoOrigem
            {
                get
                {
                    return _IdPedidoOrigem;
                }
                set
                {
                    if (_IdPedidoOrigem != value)
                    {
                        _IdPedidoOrigem = value;
                        this.RaisePropertyChanged("IdPedidoOrigem");
                    }
                }
            }

            /// <summary>
            /// Rule for IndicaDevolucao.
            /// </summary>
            private VisualStateRule _IndicaDevolucao;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IndicaDevolucao
            {
                get
                {
                    return _IndicaDevolucao;
                }
                set
                {
                    if (_IndicaDevolucao != value)
                    {
                        _IndicaDevolucao = value;
                        this.RaisePropertyChanged("IndicaDevolucao");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Item key field.
            /// </summary>
            private VisualStateRule _Item;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Item
            {
                get
                {
                    return _Item;
                }
                set
                {
                    if (_Item != value)
                    {
                        _Item = value;
                        this.RaisePropertyChanged("Item");
                    }
                }
            }

            /// <summary>
            /// Rule for QtdeAvaria.
            /// </summary>
            private VisualStateRule _QtdeAvaria;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeAvaria
            {
                get
                {
                    return _QtdeAvaria;
                }
                set
                {
                    if (_QtdeAvaria != value)
                    {
                        _QtdeAvaria = value;
                        this.RaisePropertyChanged("QtdeAvaria");
                    }
                }
            }

            /// <summary>
            /// Rule for QtdeDevolvida.
            /// </summary>
            private VisualStateRule _QtdeDevolvida;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeDevolvida
            {
                get
                {
                    return _QtdeDevolvida;
                }
                set
                {
                    if (_QtdeDevolvida != value)
                    {
                        _QtdeDevolvida = value;
                        this.RaisePropertyChanged("QtdeDevolvida");
                    }
                }
            }

            /// <summary>
            /// Rule for QtdeNaoDevolvida.
            /// </summary>
            private VisualStateRule _QtdeNaoDevolvida;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeNaoDevolvida
            {
                get
                {
                    return _QtdeNaoDevolvida;
                }
                set
                {
                    if (_QtdeNaoDevolvida != value)
                    {
                        _QtdeNaoDevolvida = value;
                        this.RaisePropertyChanged("QtdeNaoDevolvida");
                    }
                }
            }

            /// <summary>
            /// Rule for QtdeRecusada.
            /// </summary>
            private VisualStateRule _QtdeRecusada;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeRecusada
            {
                get
                {
                    return _QtdeRecusada;
                }
                set
                {
                    if (_QtdeRecusada != value)
                    {
                        _QtdeRecusada = value;
                        this.RaisePropertyChanged("QtdeRecusada");
                    }
                }
            }

            /// <summary>
            /// Rule for Sku.
            /// </summary>
            private VisualStateRule _Sku;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Sku
            {
                get
                {
                    return _Sku;
                }
                set
                {
                    if (_Sku != value)
                    {
                        _Sku = value;
                        this.RaisePropertyChanged("Sku");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Ticket key field, the last member of the Oms rule class.
            /// </summary>
            private VisualStateRule _Ticket;
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ticket
            {
                get
                {
                    return _Ticket;
                }
                set
                {
                    if (_Ticket != value)
                    {
                        _Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }

            #endregion
       }

        /// <summary>
        /// Lazily created, get-only holder for the Oms child rules.
        /// </summary>
        private LojaVendaTrocaOmsVisualStateRule _LojaVendaTrocaOmsListStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaVendaTrocaOmsVisualStateRule LojaVendaTrocaOmsListStateRule
        {
            // Returns the same instance on every read after the first, so subscribers attached to
            // it stay attached for the life of the entity.
            get
            {
                if (_LojaVendaTrocaOmsListStateRule == null)
                {
                    _LojaVendaTrocaOmsListStateRule = new LojaVendaTrocaOmsVisualStateRule();
                }
                return _LojaVendaTrocaOmsListStateRule;
            }
        }
    }
}
