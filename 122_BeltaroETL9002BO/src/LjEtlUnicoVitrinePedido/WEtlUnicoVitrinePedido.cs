/*
 * Represents one order row of the W_ETL_UNICO_VITRINE_PEDIDO view as a domain-service entity keyed
 * by CodigoFilial and IdPedido. It owns a composed list of item entities, which it links on
 * IdPedido, CodigoFilial, Ticket and DataVenda. Each scalar setter acts only on a real change,
 * validating before it raises changing and changed notifications. Parallel VisualStateRule
 * properties hold per-field display state that neither serializer carries. FillDetails loads the
 * items after a query and AdjustHierarchyForSaving relinks them inside an incoming change set,
 * both matching on those four fields. CreateMetaDataMaps maps properties to view columns, and
 * OnSearching narrows export queries to orders whose FiltroRep and TabelaRep pair appears in
 * LJ_ETL_REPOSITORIO.
 */
namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido {
    #region Namespaces
    
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;    
    #endregion

    /// <summary>
    /// PrimaryKeys lists CODIGO_FILIAL and ID_PEDIDO, the same pair that carries KeyAttribute below
    /// and IsKey true in CreateMetaDataMaps, so the key is named in three places that must stay in
    /// step. The GetIdentity snippet turns a null _codigoFilial into String.Empty on the client,
    /// matching what the CodigoFilial getter does here. CompositionHierarchy names
    /// WEtlUnicoVitrinePedidoItem as the child reached through WEtlUnicoVitrinePedidoItemList.
    /// </summary>
    [Serializable(), DataContract(IsReference = false, Name="WEtlUnicoVitrinePedido"), BeltaroPublicationView(PrimaryKeys = "W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL,W_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502"), InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlUnicoVitrinePedidoDomainService:LxStatusRegistro];CompositionHierarchy[WEtlUnicoVitrinePedido,WEtlUnicoVitrinePedido.WEtlUnicoVitrinePedidoItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_UNICO_VITRINE_PEDIDO];EdmParentEntityName[];IsIQueryable[true]")]    
    public class WEtlUnicoVitrinePedido : Entity {
        /// <summary>
        /// Backing fields hold the raw values; writing one directly skips ValidateProperty and the
        /// change notifications that the matching property setter raises.
        /// </summary>
        private int _IdPedido;

        /// <summary>
        /// Can hold null until the CodigoFilial getter first runs, which replaces a null or empty
        /// value with String.Empty in place.
        /// </summary>
        private string _CodigoFilial;

        private string _Ticket;

        private DateTime _DataVenda;

        private string _Nsu;

        private string _Pedido;

        private decimal _ValorOriginalPedido;

        private decimal _DescontoLoja;

        /// <summary>
        /// The only nullable value-type field, so null and 0m are different states and moving
        /// between them counts as a change in the Frete setter.
        /// </summary>
        private decimal? _Frete;

        private string _CodigoCliente;

        private bool _Cancelado;

        private bool _Confirmado;

        /// <summary>
        /// _FiltroRep and _TabelaRep hold the computed filter string and table name that
        /// OnSearching compares against the FILTRO and TABELA pairs grouped from
        /// LJ_ETL_REPOSITORIO.
        /// </summary>
        private string _FiltroRep;

        private string _TabelaRep;

        /// <summary>
        /// Stays null until the WEtlUnicoVitrinePedidoItemList getter creates an empty list or a
        /// collection is assigned through the setter.
        /// </summary>
        private IEnumerable<WEtlUnicoVitrinePedidoItem> _WEtlUnicoVitrinePedidoItemList;
        
        /// <summary>This is a custom method to fill details of List&lt;T&gt; properties of this entity.</summary>
        public virtual void FillDetails(LjEtlUnicoVitrinePedidoDomainService context, string serializedEntitySearch = null) {
            // Asks the domain service for the item rows described by serializedEntitySearch; a
            // null search string is passed through to that call as it is.
            var serverdata0 = context.GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
            // Keeps only items whose IdPedido, CodigoFilial, Ticket and DataVenda all equal this
            // order's, the same four fields named in the AssociationAttribute on
            // WEtlUnicoVitrinePedidoItemList. ToArray runs the filter once, and the setter
            // replaces any earlier list. Example: an item with IdPedido 7 and CodigoFilial
            // "000001" but another Ticket is dropped from order 7 of branch "000001".
            WEtlUnicoVitrinePedidoItemList = serverdata0.Where(r => ((r.IdPedido == this.IdPedido) && ((r.CodigoFilial == this.CodigoFilial) && ((r.Ticket == this.Ticket) && (r.DataVenda == this.DataVenda))))).ToArray();
        }

        /// <summary>
        /// Called with this order's own change-set entry. It rebuilds parent-child links for items
        /// that arrived in the same change set with no association data. It returns true only when
        /// it linked at least one item.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool returnFlag = false;
            // An item qualifies only if its parent reference, Associations and
            // OriginalAssociations are all null and all four link fields equal this order's. Items
            // already tied to a parent or carrying association indexes are left alone.
            List<ChangeSetEntry> results0 = changeSet.ChangeSetEntries.Where(e => ((e.Entity is WEtlUnicoVitrinePedidoItem) && ((((WEtlUnicoVitrinePedidoItem)e.Entity).WEtlUnicoVitrinePedido == null) && ((e.Associations == null) && ((e.OriginalAssociations == null) && ((((WEtlUnicoVitrinePedidoItem)e.Entity).IdPedido == this.IdPedido) && ((((WEtlUnicoVitrinePedidoItem)e.Entity).CodigoFilial == this.CodigoFilial) && ((((WEtlUnicoVitrinePedidoItem)e.Entity).Ticket == this.Ticket) && (((WEtlUnicoVitrinePedidoItem)e.Entity).DataVenda == this.DataVenda))))))))).ToList();
            // Linking happens only when qualifying items exist and the order holds no children
            // yet; the getter never returns null, so Count() cannot fail on a missing list. If the
            // order already holds any item, orphans in the change set stay unlinked and the method
            // returns false.
            if (((results0.Count > 0) && (WEtlUnicoVitrinePedidoItemList.Count() == 0))) {
                // The list now refers to the same item instances held by the change set, so edits
                // made through either side reach the same objects.
                WEtlUnicoVitrinePedidoItemList = results0.Select(e => ((WEtlUnicoVitrinePedidoItem)e.Entity)).ToList();
                // Collects the change-set position of each child, in results0 order, for the
                // parent's own association entry.
                List<int> originalAssociationsIndexes0 = new List<int>();
                // Position of this order's entry. If entity is not in ChangeSetEntries, IndexOf
                // gives -1 and that is the index every child records.
                int parentIndex0 = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in results0) {
                    originalAssociationsIndexes0.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((WEtlUnicoVitrinePedidoItem)item.Entity).WEtlUnicoVitrinePedido = this;
                    // Each child gets a fresh dictionary, since the filter guaranteed it had none,
                    // pointing back to the parent by index. Example: parent at index 0 and items
                    // at 3 and 5 give each item {"WEtlUnicoVitrinePedido": [0]} and the parent
                    // {"WEtlUnicoVitrinePedidoItemList": [3, 5]}.
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("WEtlUnicoVitrinePedido", new int[] { parentIndex0 });
                }
                returnFlag = true;
                // The parent may already carry associations for other members, so an existing
                // dictionary is kept and extended rather than replaced.
                if ((entity.Associations == null)) {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws ArgumentException if the key is already present. A repeat
                // call on the same order does not reach this line, because the list is no longer
                // empty and the Count() test fails.
                entity.Associations.Add("WEtlUnicoVitrinePedidoItemList", originalAssociationsIndexes0.ToArray());
            }
            return returnFlag;
        }
        
        /// <summary>
        /// Attribute set repeated on every mapped scalar. EdmKey names the view column, and Display
        /// Order sets the field's position (1 to 12 here, 0 for FiltroRep and TabelaRep).
        /// RoundtripOriginal makes RIA Services send the original value back with updates.
        /// DataMember IsRequired makes the data contract serializer reject input that lacks the
        /// member.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.CANCELADO")]    
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cancelado", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="Cancelado", EmitDefaultValue=true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.CANCELADO]")]
        public bool Cancelado {
            get {
                return this._Cancelado;
            }
            set {
                // Setter pattern shared by every scalar property. Assigning the current value does
                // nothing, so no validation runs and no events fire. Otherwise ValidateProperty
                // sees the value before any notification, then changing is raised, the field is
                // written and changed is raised. If ValidateProperty throws, the field keeps its
                // old value and neither event fires.
                if ((this._Cancelado != value)) {
                    this.ValidateProperty("Cancelado", value);
                    this.RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    this.RaiseDataMemberChanged("Cancelado");
                }
            }
        }
        
        /// <summary>
        /// Limited to 14 characters by BeltaroStringLength, the same width as its Precision[14:0].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_CLIENTE")]        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoCliente", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Cliente", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_CLIENTE]")]
        public string CodigoCliente {
            get {
                return this._CodigoCliente;
            }
            set {
                // String != is ordinal and case-sensitive, so changing "abc" to "ABC" counts as a
                // change and raises both events.
                if ((this._CodigoCliente != value)) {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        
        /// <summary>
        /// One of the two key properties, and part of the four-field link to the items; at most 6
        /// characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL")]        
        [System.ComponentModel.DataAnnotations.KeyAttribute()]        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL]")]
        public string CodigoFilial {
            get {
                // When IsNullOrEmpty reports true, the field is set to String.Empty on read, so
                // FillDetails and AdjustHierarchyForSaving compare "" for this order rather than
                // null. The getter writes the field directly and raises no change events.
                if (this._CodigoFilial.IsNullOrEmpty()) {
                    this._CodigoFilial = String.Empty;
                }
                return this._CodigoFilial;
            }
            set {
                // The test uses the raw field, not the getter. Setting String.Empty over a stored
                // null that has not yet been read counts as a change and raises both events; after
                // a read it does not.
                if ((this._CodigoFilial != value)) {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Cancelado and Confirmado are plain bool flags, both false on a new instance until a
        /// caller sets them.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.CONFIRMADO")]        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Confirmado", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Confirmado", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.CONFIRMADO]")]
        public bool Confirmado {
            get {
                return this._Confirmado;
            }
            set {
                if ((this._Confirmado != value)) {
                    this.ValidateProperty("Confirmado", value);
                    this.RaiseDataMemberChanging("Confirmado");
                    this._Confirmado = value;
                    this.RaiseDataMemberChanged("Confirmado");
                }
            }
        }
        
        /// <summary>
        /// Part of the four-field link to the items but not a key of this entity, so two orders
        /// with the same keys and different dates still collide on the keys.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.DATA_VENDA")]        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataVenda", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Venda", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.DATA_VENDA]")]
        public DateTime DataVenda {
            get {
                return this._DataVenda;
            }
            set {
                // DateTime != compares ticks only. A value that differs just in DateTimeKind is
                // treated as unchanged, and the stored Kind stays as it was.
                if ((this._DataVenda != value)) {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        
        /// <summary>
        /// Declared Precision[9:2] with display format N2.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.DESCONTO_LOJA")]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto Loja", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescontoLoja", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.DESCONTO_LOJA]")]
        public decimal DescontoLoja {
            get {
                return this._DescontoLoja;
            }
            set {
                // Decimal comparison is by value, so assigning 1.00m over 1.0m raises nothing and
                // keeps the stored scale.
                if ((this._DescontoLoja != value)) {
                    this.ValidateProperty("DescontoLoja", value);
                    this.RaiseDataMemberChanging("DescontoLoja");
                    this._DescontoLoja = value;
                    this.RaiseDataMemberChanged("DescontoLoja");
                }
            }
        }
        
        /// <summary>
        /// Nullable in the CLR type even though its FunctionalPoint states IsNull[false].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.FRETE")]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Frete", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Frete", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.FRETE]")]
        public decimal? Frete {
            get {
                return this._Frete;
            }
            set {
                // Lifted != on decimal?: null to null is no change, null to 0m is a change, and 5m
                // to 5.00m is no change.
                if ((this._Frete != value)) {
                    this.ValidateProperty("Frete", value);
                    this.RaiseDataMemberChanging("Frete");
                    this._Frete = value;
                    this.RaiseDataMemberChanged("Frete");
                }
            }
        }
        
        /// <summary>
        /// Second key property. OnAfterAdd overwrites it when an order is added, going through this
        /// setter, so validation and events apply to that value too.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO")]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO]")]
        public int IdPedido {
            get {
                return this._IdPedido;
            }
            set {
                if ((this._IdPedido != value)) {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }
        
        /// <summary>
        /// Up to 16 characters per BeltaroStringLength.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.NSU")]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(16)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Nsu", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nsu", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[16:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.NSU]")]
        public string Nsu {
            get {
                return this._Nsu;
            }
            set {
                if ((this._Nsu != value)) {
                    this.ValidateProperty("Nsu", value);
                    this.RaiseDataMemberChanging("Nsu");
                    this._Nsu = value;
                    this.RaiseDataMemberChanged("Nsu");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters per BeltaroStringLength.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.PEDIDO")]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Pedido", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.PEDIDO]")]
        public string Pedido {
            get {
                return this._Pedido;
            }
            set {
                if ((this._Pedido != value)) {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
        
        /// <summary>
        /// Up to 8 characters, and one of the four fields linking items to this order.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.TICKET")]        
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Ticket", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.TICKET]")]
        public string Ticket {
            get {
                return this._Ticket;
            }
            set {
                if ((this._Ticket != value)) {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }
        
        /// <summary>
        /// Declared Precision[9:2] with display format N2, like DescontoLoja and Frete.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_UNICO_VITRINE_PEDIDO.VALOR_ORIGINAL_PEDIDO")]        
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorOriginalPedido", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Original Pedido", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO.VALOR_ORIGINAL_PEDIDO]")]
        public decimal ValorOriginalPedido {
            get {
                return this._ValorOriginalPedido;
            }
            set {
                if ((this._ValorOriginalPedido != value)) {
                    this.ValidateProperty("ValorOriginalPedido", value);
                    this.RaiseDataMemberChanging("ValorOriginalPedido");
                    this._ValorOriginalPedido = value;
                    this.RaiseDataMemberChanged("ValorOriginalPedido");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey is a computed expression, not a column. It joins "ID_PEDIDO=", the trimmed
        /// ID_PEDIDO text, "{#}CODIGO_FILIAL=" and the branch code; SqlFunctions.StringConvert pads
        /// numbers on the left, hence the Trim. Example: ID_PEDIDO 42 and CODIGO_FILIAL "000001"
        /// give "ID_PEDIDO=42{#}CODIGO_FILIAL=000001", which OnSearching must find as a FILTRO
        /// value.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_PEDIDO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO)).Trim() + \"{#}CODIGO_FILIAL=\" + W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL")]        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO)).Trim() + '{#}CODIGO_FILIAL=' + W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL]")]
        public string FiltroRep {
            get {
                return this._FiltroRep;
            }
            set {
                if ((this._FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey is the constant "UNICO_VITRINE_PEDIDO", the same value OnSearching requires
        /// in TABELA. Every row carries it, so the TabelaRep half of the join key always matches
        /// and only FiltroRep decides.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"UNICO_VITRINE_PEDIDO\"")]        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]        
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UNICO_VITRINE_PEDIDO']")]
        public string TabelaRep {
            get {
                return this._TabelaRep;
            }
            set {
                if ((this._TabelaRep != value)) {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Composition association with the items on IdPedido, CodigoFilial, Ticket and DataVenda.
        /// Include makes the domain service send the children along with the parent, while
        /// XmlIgnore and SoapIgnore keep the list out of XML serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="WEtlUnicoVitrinePedidoItemList", EmitDefaultValue=true)]        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]        
        [System.Xml.Serialization.XmlIgnore()]        
        [System.Xml.Serialization.SoapIgnore()]        
        [System.Xml.Serialization.XmlAttribute()]        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_WEtlUnicoVitrinePedido_WEtlUnicoVitrinePedidoItem", "IdPedido,CodigoFilial,Ticket,DataVenda", "IdPedido,CodigoFilial,Ticket,DataVenda", IsForeignKey=false)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public IEnumerable<WEtlUnicoVitrinePedidoItem> WEtlUnicoVitrinePedidoItemList {
            get {
                // Created as an empty list on first read, so readers never get null;
                // AdjustHierarchyForSaving relies on this when it calls Count().
                if ((this._WEtlUnicoVitrinePedidoItemList == null)) {
                    this._WEtlUnicoVitrinePedidoItemList = new List<WEtlUnicoVitrinePedidoItem>();
                }
                return this._WEtlUnicoVitrinePedidoItemList;
            }
            set {
                // Reference comparison: assigning a new collection with the same items still
                // counts as a change. Unlike the scalar setters, this one skips ValidateProperty
                // and the data-member events and raises only PropertyChanged.
                if ((this._WEtlUnicoVitrinePedidoItemList != value)) {
                    this._WEtlUnicoVitrinePedidoItemList = value;
                    this.RaisePropertyChanged("WEtlUnicoVitrinePedidoItemList");
                }
            }
        }

        #region WEtlUnicoVitrinePedidoItemVisualStateRule.
        /// <summary>
        /// Holds one VisualStateRule per named item field plus All. A single instance is shared
        /// through WEtlUnicoVitrinePedidoItemListStateRule for the whole item list, so a rule set
        /// here applies to every item rather than to one. It implements INotifyPropertyChanged
        /// itself because it does not derive from Entity.
        /// </summary>
        public class WEtlUnicoVitrinePedidoItemVisualStateRule : INotifyPropertyChanged {
            public event PropertyChangedEventHandler PropertyChanged;            
        
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                // Handlers run only when IsNull reports a subscriber; with none attached, raising
                // a change does nothing.
                if (!PropertyChanged.IsNull()) {
                    PropertyChanged(this, e);
                }
            }
            
            protected void RaisePropertyChanged(String propertyName) {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Rule slots start null and nothing in this class fills them, so readers must allow
            /// for null until a caller assigns one.
            /// </summary>
            private VisualStateRule _All;
            
            private VisualStateRule _CodigoBarra;

            private VisualStateRule _CodigoFilial;
            
            private VisualStateRule _DataVenda;

            private VisualStateRule _Desconto;

            private VisualStateRule _IdPedido;

            private VisualStateRule _IdPedidoItem;
            
            private VisualStateRule _PrecoUnitario;

            private VisualStateRule _Qtde;

            private VisualStateRule _Ticket;
            
            private VisualStateRule _Vendedor;
            
            /// <summary>
            /// XmlIgnore and IgnoreDataMember keep every rule out of both XML and data-contract
            /// serialization, so rules set on one side are not carried across a service call.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    // PropertyChanged is raised only when != reports a different rule; assigning
                    // the same instance again is silent. All eleven slots follow this pattern.
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule CodigoBarra {
                get {
                    return this._CodigoBarra;
                }
                set {
                    if ((this._CodigoBarra != value)) {
                        this._CodigoBarra = value;
                        this.RaisePropertyChanged("CodigoBarra");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule CodigoFilial {
                get {
                    return this._CodigoFilial;
                }
                set {
                    if ((this._CodigoFilial != value)) {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule DataVenda {
                get {
                    return this._DataVenda;
                }
                set {
                    if ((this._DataVenda != value)) {
                        this._DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule Desconto {
                get {
                    return this._Desconto;
                }
                set {
                    if ((this._Desconto != value)) {
                        this._Desconto = value;
                        this.RaisePropertyChanged("Desconto");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule IdPedido {
                get {
                    return this._IdPedido;
                }
                set {
                    if ((this._IdPedido != value)) {
                        this._IdPedido = value;
                        this.RaisePropertyChanged("IdPedido");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule IdPedidoItem {
                get {
                    return this._IdPedidoItem;
                }
                set {
                    if ((this._IdPedidoItem != value)) {
                        this._IdPedidoItem = value;
                        this.RaisePropertyChanged("IdPedidoItem");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule PrecoUnitario {
                get {
                    return this._PrecoUnitario;
                }
                set {
                    if ((this._PrecoUnitario != value)) {
                        this._PrecoUnitario = value;
                        this.RaisePropertyChanged("PrecoUnitario");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule Qtde {
                get {
                    return this._Qtde;
                }
                set {
                    if ((this._Qtde != value)) {
                        this._Qtde = value;
                        this.RaisePropertyChanged("Qtde");
                    }
                }
            }

            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule Ticket {
                get {
                    return this._Ticket;
                }
                set {
                    if ((this._Ticket != value)) {
                        this._Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]            
            [System.Runtime.Serialization.IgnoreDataMember()]            
            public VisualStateRule Vendedor {
                get {
                    return this._Vendedor;
                }
                set {
                    if ((this._Vendedor != value)) {
                        this._Vendedor = value;
                        this.RaisePropertyChanged("Vendedor");
                    }
                }
            }
        }
        #endregion
            
        #region Entity overrides.

        /// <summary>
        /// Starts from the base class maps and finds the entry for
        /// POS9502.W_ETL_UNICO_VITRINE_PEDIDO, creating it when the base supplies none. It then
        /// appends twelve property-to-column maps to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            var baseMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData edmEntityMetaData;
            edmEntityMetaData = baseMaps.Where(e => e.QualifiedEntitySetName == "POS9502.W_ETL_UNICO_VITRINE_PEDIDO").FirstOrDefault();
            if (edmEntityMetaData == null) {
                // The new entry is added to baseMaps with CheckExistence false, so the returned
                // list always contains this entity set.
                edmEntityMetaData = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO), QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", CheckExistence = false };
                baseMaps.Add(edmEntityMetaData);
            }
            // One map per persisted scalar follows. FiltroRep, TabelaRep and the item list have no
            // column map here, and only IdPedido and CodigoFilial carry IsKey true, matching the
            // class PrimaryKeys.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Nsu", Target = "NSU", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Frete", Target = "FRETE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cancelado", Target = "CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Confirmado", Target = "CONFIRMADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoLoja", Target = "DESCONTO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorOriginalPedido", Target = "VALOR_ORIGINAL_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO" });
            // Returns the same list object the base produced, extended with any new entry and the
            // appended maps.
            return baseMaps;
        }
        
        /// <summary>
        /// Adds no behaviour beyond the base call.
        /// </summary>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);     
        }
        #endregion

        #region Entity events.

        /// <summary>
        /// Runs when a new order is added. It assigns the key from the first four bytes of a new
        /// Guid, taken as an Int32, with the sign bit masked off. The value is random, not
        /// sequential, and no uniqueness check is made here.
        /// </summary>
        public void OnAfterAdd() {
            // Example: if the four bytes read as -1, masking gives 2147483647; if they read as
            // int.MinValue, the result is 0. The value therefore lies from 0 to int.MaxValue.
            this.IdPedido = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }
    
        public void OnBeforeDelete() {
        }
        #endregion
            
        #region Beltaro stuff.

        /// <summary>
        /// Always returns null; both serializer-ignore attributes keep it off the wire.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        /// <summary>
        /// Fourteen per-field rules follow, one for each scalar property including FiltroRep and
        /// TabelaRep. Each raises PropertyChanged under its own StateRule name only on a real
        /// change, and both serializers skip each one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule CanceladoStateRule {
            get { return _CanceladoStateRule; }
            set {
                if (_CanceladoStateRule != value) {
                    _CanceladoStateRule = value;
                    RaisePropertyChanged("CanceladoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule CodigoClienteStateRule {
            get { return _CodigoClienteStateRule; }
            set {
                if (_CodigoClienteStateRule != value) {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule CodigoFilialStateRule {
            get { return _CodigoFilialStateRule; }
            set {
                if (_CodigoFilialStateRule != value) {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule ConfirmadoStateRule {
            get { return _ConfirmadoStateRule; }
            set {
                if (_ConfirmadoStateRule != value) {
                    _ConfirmadoStateRule = value;
                    RaisePropertyChanged("ConfirmadoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule DataVendaStateRule {
            get { return _DataVendaStateRule; }
            set {
                if (_DataVendaStateRule != value) {
                    _DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule DescontoLojaStateRule {
            get { return _DescontoLojaStateRule; }
            set {
                if (_DescontoLojaStateRule != value) {
                    _DescontoLojaStateRule = value;
                    RaisePropertyChanged("DescontoLojaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule FreteStateRule {
            get { return _FreteStateRule; }
            set {
                if (_FreteStateRule != value) {
                    _FreteStateRule = value;
                    RaisePropertyChanged("FreteStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule IdPedidoStateRule {
            get { return _IdPedidoStateRule; }
            set {
                if (_IdPedidoStateRule != value) {
                    _IdPedidoStateRule = value;
                    RaisePropertyChanged("IdPedidoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule NsuStateRule {
            get { return _NsuStateRule; }
            set {
                if (_NsuStateRule != value) {
                    _NsuStateRule = value;
                    RaisePropertyChanged("NsuStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule PedidoStateRule {
            get { return _PedidoStateRule; }
            set {
                if (_PedidoStateRule != value) {
                    _PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule TicketStateRule {
            get { return _TicketStateRule; }
            set {
                if (_TicketStateRule != value) {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule ValorOriginalPedidoStateRule {
            get { return _ValorOriginalPedidoStateRule; }
            set {
                if (_ValorOriginalPedidoStateRule != value) {
                    _ValorOriginalPedidoStateRule = value;
                    RaisePropertyChanged("ValorOriginalPedidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// FiltroRep and TabelaRep get rules like any other field, even though their
        /// FunctionalPoint marks them IsEditable[false].
        /// </summary>
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule FiltroRepStateRule {
            get { return _FiltroRepStateRule; }
            set {
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public VisualStateRule TabelaRepStateRule {
            get { return _TabelaRepStateRule; }
            set {
                if (_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Backing fields for the rules above; all start null, so a rule is absent until something
        /// assigns it.
        /// </summary>
        private VisualStateRule _CanceladoStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _ConfirmadoStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _DescontoLojaStateRule;
        private VisualStateRule _FreteStateRule;
        private VisualStateRule _IdPedidoStateRule;
        private VisualStateRule _NsuStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _TicketStateRule;
        private VisualStateRule _ValorOriginalPedidoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Getter-only and created on first read, so every caller shares one rule object for the
        /// item list for the life of this order. It cannot be replaced; only its slots can change.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]        
        public WEtlUnicoVitrinePedidoItemVisualStateRule WEtlUnicoVitrinePedidoItemListStateRule {
            get {
                if ((this._WEtlUnicoVitrinePedidoItemListStateRule == null)) {
                    this._WEtlUnicoVitrinePedidoItemListStateRule = new WEtlUnicoVitrinePedidoItemVisualStateRule();
                }
                return this._WEtlUnicoVitrinePedidoItemListStateRule;
            }
        }

        private WEtlUnicoVitrinePedidoItemVisualStateRule _WEtlUnicoVitrinePedidoItemListStateRule;
        #endregion

        #region Searching events.

        /// <summary>
        /// Static query hook. It receives the query by ref and, during an export that is not a
        /// load, replaces it with a filtered version; in every other case it leaves the query
        /// untouched. Nothing executes here; the composed query runs when the caller enumerates it.
        /// </summary>
        public static void OnSearching(ref IQueryable<WEtlUnicoVitrinePedido> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {            
            // The EDM context is read from the query's Context property; the as cast yields null
            // if that value is of another type.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Only the first EntitySearch named "Exporting" is used; with none present, both later
            // branches are skipped and the query is unchanged.
            var entityExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            // dataHoraCriacao receives PAGINACAO_TAKE below and later caps how many repository key
            // pairs the join keeps.
            int dataHoraCriacao = 0;
            if (!entityExporting.IsNullOrEmpty()) {
                // Direct casts: GetExpressionValue must return a boxed bool for CARGA and a boxed
                // int for PAGINACAO_TAKE, or an InvalidCastException is thrown. A boxed long, for
                // example, does not unbox to int.
                carga = (bool)entityExporting.GetExpressionValue("CARGA");
                dataHoraCriacao = (int)entityExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            // When CARGA is true the order query passes through unfiltered; the repository filter
            // applies only when CARGA is false.
            if (!entityExporting.IsNullOrEmpty() && !carga) {
                // Creation cutoff and version for the repository rows: only rows created at or
                // before dateAux with VERSAO equal to versionAux count. Both casts follow the same
                // exact-type rule as above.
                var dateAux = (DateTime)entityExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                var versionAux = (string)entityExporting.GetExpressionValue("VERSAO");

                // An inner join keeps only the orders whose FiltroRep and TabelaRep pair matches a
                // repository entry. An order listed once per repository row would be returned once
                // per row. The grouping below collapses those rows first, so each order appears at
                // most once.
                searchDefinition = (from entity0 in
                    searchDefinition
                join entity1 in
                    (from r in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                where ((entityA0.TABELA == "UNICO_VITRINE_PEDIDO") && ((entityA0.DATA_HORA_CRIACAO <= dateAux) && (entityA0.VERSAO == versionAux)))
                                orderby entityA0.ID ascending
                                select entityA0)
                     group r by new {
                         // The grouping key is the join key, so an
                         // order listed under two ETL types forms one group and
                         // comes back once.
                         FiltroRep = r.FILTRO,
                         TabelaRep = r.TABELA
                     } into g
                     select new {
                         // Only the key pair leaves each group, so Take counts distinct FILTRO and
                         // TABELA pairs, not repository rows. Example: rows with filters A, A and
                         // B make two pairs; Take(1) keeps one, and Take(0) keeps none, so no
                         // orders come back.
                         g.Key.FiltroRep,
                         g.Key.TabelaRep
                     }).Take(dataHoraCriacao) on new {
                         // Each order's computed FiltroRep and constant TabelaRep form the outer
                         // key. A match requires FILTRO to equal a string such as
                         // "ID_PEDIDO=42{#}CODIGO_FILIAL=000001".
                         FiltroRep = entity0.FiltroRep,
                         TabelaRep = entity0.TabelaRep
                     }
                      equals new {
                          // Both anonymous keys must have the same member names and types in the
                          // same order, or the equals clause does not compile.
                          FiltroRep = entity1.FiltroRep,
                          TabelaRep = entity1.TabelaRep
                      }
                 select entity0);                    
            }            
        }
        #endregion
    }
}
