/*
 * Client-side entity classes for a two-level menu model. TcsModuloMenu is a menu entry that
 * belongs to a TcsModulo and may point to a superior menu. TcsTransacaoMenu rows hang under one
 * menu entry, keyed by the menu id plus a transaction id. The two classes keep their link
 * consistent from both sides: setting TcsTransacaoMenu.TcsModuloMenu copies the parent key and
 * adds the child to the parent's list, while adding to or removing from that list calls back into
 * the child's reference setter. Every scalar setter follows one pattern: change notification,
 * validation, assignment, then a second notification.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsModulo {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The 'TcsModuloMenu' entity class.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Menu];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModuloMenu];ReadOnly[false];Entities[TCS_MODULO_MENU:UidModuloMenu|TCS_MODULO_MENU:UidModuloMenuSuperior];SubQueryInfo[Select 1 From TCS_MODULO_MENU as #Alias#  where #Alias#.UID_MODULO == #ParentAlias#.UID_MODULO];EdmEntityName[TCS_MODULO_MENU];EdmParentEntityName[TCS_MODULO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_MODULO_MENU.UID_MODULO_MENU")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo", Name="TcsModuloMenu")]
    public sealed class TcsModuloMenu : Entity {
        
        /// <summary>
        /// Backing field for DescModuloMenu. The attributes mark it as required and limit it to 60
        /// characters, and the setter's ValidateProperty call applies those rules.
        /// </summary>
        private string _descModuloMenu;
        
        /// <summary>
        /// Superior menu's description, kept apart from _uidModuloMenuSuperior. Nothing in this
        /// class ties the two together, so setting one leaves the other unchanged.
        /// </summary>
        private string _descModuloMenuSuperior;
        
        /// <summary>
        /// Navigation order, stored as a byte, so it can only hold 0 to 255.
        /// </summary>
        private byte _ordemNavegacao;
        
        /// <summary>
        /// Stays null until the TcsModulo getter first runs and creates it. Code that touches it
        /// directly must go through that getter first.
        /// </summary>
        private EntityRef<TcsModulo> _tcsModulo;
        
        /// <summary>
        /// Created lazily by the TcsTransacaoMenuList getter, together with the filter and the
        /// attach and detach callbacks that keep children in step.
        /// </summary>
        private EntityCollection<TcsTransacaoMenu> _tcsTransacaoMenuList;
        
        /// <summary>
        /// Temporary key named by the class attribute's TemporaryKeyName. It is not part of the
        /// identity, because GetIdentity returns only _uidModuloMenu.
        /// </summary>
        private Guid _temporaryUidModuloMenu;
        
        /// <summary>
        /// Foreign key to the owning TcsModulo. The TcsModulo setter rewrites it, and
        /// FilterTcsModulo reads it when the reference is resolved.
        /// </summary>
        private Guid _uidModulo;
        
        /// <summary>
        /// Primary key, and the single value returned by GetIdentity.
        /// </summary>
        private Guid _uidModuloMenu;
        
        /// <summary>
        /// Nullable, unlike the other Guid keys, because the attributes allow a menu with no
        /// superior.
        /// </summary>
        private global::System.Nullable<Guid> _uidModuloMenuSuperior;
        
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Descrição", Order=2)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.DESC_MODULO_MENU]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.DESC_MODULO_MENU", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public string DescModuloMenu {
            get {
                return this._descModuloMenu;
            }
            set {
                // String inequality compares by value. Assigning an equal string does nothing: no
                // events are raised and no validation runs.
                if ((this._descModuloMenu != value)) {
                    // Changing is raised before the field is touched, so change tracking sees the
                    // value that is about to be replaced.
                    this.RaiseDataMemberChanging("DescModuloMenu");
                    // Validation runs before the assignment. If it throws, the field keeps its old
                    // value and no Changed event follows.
                    this.ValidateProperty("DescModuloMenu", value);
                    this._descModuloMenu = value;
                    // Raised only after the new value is stored, so handlers read the updated
                    // description.
                    this.RaiseDataMemberChanged("DescModuloMenu");
                }
            }
        }
        
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [Display(AutoGenerateField=true, Name="Menu Superior", Order=5)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU", LookUpInfo="System.String#DescModuloMenuSuperior#false#::LookUpModuloMenuSuperior##false#false" +
            "#MODULO_MENU_SUPERIOR#TCS_MODULO_MENU#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [BeltaroStringLength(60)]
        [XmlAttributeAttribute()]
        public string DescModuloMenuSuperior {
            get {
                return this._descModuloMenuSuperior;
            }
            set {
                // Same pattern as DescModuloMenu. This value has no required rule, so null passes
                // validation, but the 60-character limit still applies.
                if ((this._descModuloMenuSuperior != value)) {
                    this.RaiseDataMemberChanging("DescModuloMenuSuperior");
                    this.ValidateProperty("DescModuloMenuSuperior", value);
                    this._descModuloMenuSuperior = value;
                    this.RaiseDataMemberChanged("DescModuloMenuSuperior");
                }
            }
        }
        
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Ordem", Order=3)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.ORDEM_NAVEGACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.ORDEM_NAVEGACAO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public byte OrdemNavegacao {
            get {
                return this._ordemNavegacao;
            }
            set {
                // Byte comparison; an equal order number leaves the entity untouched.
                if ((this._ordemNavegacao != value)) {
                    this.RaiseDataMemberChanging("OrdemNavegacao");
                    // The required rule is declared here, but a byte always has a value. A zero
                    // order is therefore a normal input, not a missing one.
                    this.ValidateProperty("OrdemNavegacao", value);
                    this._ordemNavegacao = value;
                    this.RaiseDataMemberChanged("OrdemNavegacao");
                }
            }
        }
        
        [Association("FK_TcsModulo_TcsModuloMenu", "UidModulo", "UidModulo", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        [XmlIgnoreAttribute()]
        public TcsModulo TcsModulo {
            get {
                // The EntityRef is built on first read with FilterTcsModulo, so it resolves
                // against whatever UidModulo holds at that moment.
                if ((this._tcsModulo == null)) {
                    this._tcsModulo = new EntityRef<TcsModulo>(this, "TcsModulo", this.FilterTcsModulo);
                }
                // Can return null when no loaded TcsModulo matches UidModulo.
                return this._tcsModulo.Entity;
            }
            set {
                // Reading through the getter also guarantees that _tcsModulo exists before the
                // later lines dereference it.
                TcsModulo previous = this.TcsModulo;
                // Reference comparison: assigning the instance already linked is a no-op. This is
                // also what stops re-entrant calls coming from the parent's list.
                if ((previous != value)) {
                    this.ValidateProperty("TcsModulo", value);
                    // The old link is cut before the new one is made. The reference is cleared
                    // first, then this entity is removed from the previous parent's list.
                    if ((previous != null)) {
                        this._tcsModulo.Entity = null;
                        previous.TcsModuloMenuList.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent. This goes through the
                        // UidModulo setter, so that key raises its own change and validation
                        // events.
                        this.UidModulo = value.UidModulo;
                    }
                    else {
                        // Clearing the parent also resets the foreign key to the default Guid, so
                        // no stale key points at the removed parent.
                        this.UidModulo = default(Guid);
                    }
                    // Set after the key is updated, so FilterTcsModulo and the stored reference
                    // agree.
                    this._tcsModulo.Entity = value;
                    if ((value != null)) {
                        // The new parent's list is updated last, once key and reference already
                        // point at it.
                        value.TcsModuloMenuList.Add(this);
                    }
                    // The association is not a data member, so only a plain property-changed event
                    // is raised here, not the data-member pair.
                    this.RaisePropertyChanged("TcsModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of 'TcsTransacaoMenu' child entities associated with this 'TcsModuloMenu' entity.
        /// </summary>
        [Association("FK_TcsModuloMenu_TcsTransacaoMenu", "UidModuloMenu", "UidModuloMenu")]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        [XmlIgnoreAttribute()]
        public EntityCollection<TcsTransacaoMenu> TcsTransacaoMenuList {
            get {
                // Built on first access. The filter selects children whose UidModuloMenu equals
                // this key, and AttachTcsTransacaoMenuList and DetachTcsTransacaoMenuList push
                // list changes back into each child's reference.
                if ((this._tcsTransacaoMenuList == null)) {
                    this._tcsTransacaoMenuList = new EntityCollection<TcsTransacaoMenu>(this, "TcsTransacaoMenuList", this.FilterTcsTransacaoMenuList, this.AttachTcsTransacaoMenuList, this.DetachTcsTransacaoMenuList);
                }
                // Always returns the same collection instance after the first call.
                return this._tcsTransacaoMenuList;
            }
        }
        
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Menu (Tmp)", Order=1)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        public Guid TemporaryUidModuloMenu {
            get {
                return this._temporaryUidModuloMenu;
            }
            set {
                // The temporary key goes through the same notify-validate-assign sequence as
                // persisted fields, even though it is not part of the identity.
                if ((this._temporaryUidModuloMenu != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidModuloMenu");
                    this.ValidateProperty("TemporaryUidModuloMenu", value);
                    this._temporaryUidModuloMenu = value;
                    this.RaiseDataMemberChanged("TemporaryUidModuloMenu");
                }
            }
        }
        
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.UID_MODULO", LookUpInfo="")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=false, Name="Uid Modulo", Order=3)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.UID_MODULO]")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public Guid UidModulo {
            get {
                return this._uidModulo;
            }
            set {
                // Guid equality; writing the same module id raises nothing. The TcsModulo setter
                // relies on this when it copies an unchanged key.
                if ((this._uidModulo != value)) {
                    this.RaiseDataMemberChanging("UidModulo");
                    this.ValidateProperty("UidModulo", value);
                    // Writing this directly does not update _tcsModulo's cached entity. The
                    // reference only reflects the new key when it is resolved again through
                    // FilterTcsModulo.
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        [Display(AutoGenerateField=false, Name="Menu", Order=1)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.UID_MODULO_MENU]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.UID_MODULO_MENU", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public Guid UidModuloMenu {
            get {
                return this._uidModuloMenu;
            }
            set {
                // This key is also the identity. Changing it changes what GetIdentity returns and
                // which children FilterTcsTransacaoMenuList matches.
                if ((this._uidModuloMenu != value)) {
                    this.RaiseDataMemberChanging("UidModuloMenu");
                    this.ValidateProperty("UidModuloMenu", value);
                    this._uidModuloMenu = value;
                    this.RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }
        
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [Display(AutoGenerateField=false, Name="Menu Superior", Order=4)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.UID_MODULO_MENU]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.UID_MODULO_MENU", LookUpInfo="System.Guid#UidModuloMenuSuperior#true#::LookUpModuloMenuSuperior##false#false#" +
            "MODULO_MENU_SUPERIOR#TCS_MODULO_MENU#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [XmlAttributeAttribute()]
        public global::System.Nullable<Guid> UidModuloMenuSuperior {
            get {
                return this._uidModuloMenuSuperior;
            }
            set {
                // Nullable comparison: null equals null, and null differs from any Guid. Clearing
                // an already empty superior therefore raises no events.
                if ((this._uidModuloMenuSuperior != value)) {
                    this.RaiseDataMemberChanging("UidModuloMenuSuperior");
                    this.ValidateProperty("UidModuloMenuSuperior", value);
                    this._uidModuloMenuSuperior = value;
                    this.RaiseDataMemberChanged("UidModuloMenuSuperior");
                }
            }
        }
        
        /// <summary>
        /// Used by the EntityRef to pick the loaded TcsModulo whose UidModulo equals this entity's
        /// foreign key.
        /// </summary>
        private bool FilterTcsModulo(TcsModulo entity) {
            return (entity.UidModulo == this.UidModulo);
        }
        
        /// <summary>
        /// Called when a child is added to TcsTransacaoMenuList. The child's setter then copies
        /// this menu's key into the child and calls Add on this list again. That second pass finds
        /// the reference already equal and stops there.
        /// </summary>
        private void AttachTcsTransacaoMenuList(TcsTransacaoMenu entity) {
            entity.TcsModuloMenu = this;
        }
        
        /// <summary>
        /// Called when a child leaves the list. Clearing the child's reference also resets its
        /// UidModuloMenu to the default Guid through the child's setter.
        /// </summary>
        private void DetachTcsTransacaoMenuList(TcsTransacaoMenu entity) {
            entity.TcsModuloMenu = null;
        }
        
        /// <summary>
        /// Membership test for the child collection. A child belongs here only when its
        /// UidModuloMenu equals this entity's UidModuloMenu.
        /// </summary>
        private bool FilterTcsTransacaoMenuList(TcsTransacaoMenu entity) {
            return (entity.UidModuloMenu == this.UidModuloMenu);
        }
        
        /// <summary>
        /// Identity is the single Guid primary key. It is read from the field, so it matches the
        /// current UidModuloMenu value.
        /// </summary>
        public override object GetIdentity() {
            return this._uidModuloMenu;
        }
    }
    
    /// <summary>
    /// The 'TcsModuloMenuVisualStateRule' ComplexType class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class TcsModuloMenuVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject {
    }

	/// <summary>
    /// The 'TcsTransacaoMenu' entity class.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU as #Alias#  where #Alias#.UID_MODULO_MENU == #ParentAlias#.UID_MODULO_MENU];EdmEntityName[TCS_TRANSACAO_MENU];EdmParentEntityName[TCS_MODULO_MENU];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_TRANSACAO_MENU.UID_MODULO_MENU,TCS_TRANSACAO_MENU.UID_TRANSACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo", Name="TcsTransacaoMenu")]
    public sealed class TcsTransacaoMenu : Entity {
        
        /// <summary>
        /// Transaction description, required and limited to 60 characters by its attributes.
        /// </summary>
        private string _descTransacao;
        
        /// <summary>
        /// Inactive flag. Its default is false, so a new row counts as active until this is set.
        /// </summary>
        private bool _inativo;
        
        /// <summary>
        /// Navigation order within the parent menu, limited to 0 to 255 by its byte type.
        /// </summary>
        private byte _ordemNavegacao;

        /// <summary>
        /// Boolean flag with its own required rule. Like any bool, it always holds a value.
        /// </summary>
        private bool _sugestaoBeltaro;
        
        /// <summary>
        /// Lazily created reference to the parent menu, resolved through FilterTcsModuloMenu.
        /// </summary>
        private EntityRef<TcsModuloMenu> _tcsModuloMenu;
        
        /// <summary>
        /// Holds two roles: first half of the composite identity, and foreign key to TcsModuloMenu.
        /// Re-parenting a row therefore changes its identity.
        /// </summary>
        private Guid _uidModuloMenu;
        
        /// <summary>
        /// Second half of the composite identity.
        /// </summary>
        private Guid _uidTransacao;
        
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Transação", Order=0)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="string#DescTransacao#false#::LookUpTcsTransacaoMenu##false#false###Beltaro.TCS0101.BO.T" +
            "csModulo#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                // Value comparison of the description; equal strings cause no events or
                // validation.
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    // Validation before assignment; if it throws, the old description is kept.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [Display(AutoGenerateField=true, Name="Inativo", Order=5)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.INATIVO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU.INATIVO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public bool Inativo {
            get {
                return this._inativo;
            }
            set {
                // Only a real flip of the flag raises events; setting the same value is silent.
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("Inativo");
                    // Validation still runs for a bool, so any rule attached to this property is
                    // checked before the flag changes.
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        [Display(AutoGenerateField=true, Name="Ordem", Order=4)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public byte OrdemNavegacao {
            get {
                return this._ordemNavegacao;
            }
            set {
                // Same byte-ordering rule as the menu's OrdemNavegacao: equal values are ignored.
                if ((this._ordemNavegacao != value)) {
                    this.RaiseDataMemberChanging("OrdemNavegacao");
                    // Validated before the field changes, so a rejected order leaves the previous
                    // position in place.
                    this.ValidateProperty("OrdemNavegacao", value);
                    this._ordemNavegacao = value;
                    this.RaiseDataMemberChanged("OrdemNavegacao");
                }
            }
        }

        
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU.SUGESTAO_BELTARO", LookUpInfo="")]
        [Display(AutoGenerateField=true, Name="Sugestão Beltaro", Order=4)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.SUGESTAO_BELTARO]")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public bool SugestaoBeltaro {
            get {
                return this._sugestaoBeltaro;
            }
            set {
                // Only a real change of the flag raises events.
                if ((this._sugestaoBeltaro != value)) {
                    this.RaiseDataMemberChanging("SugestaoBeltaro");
                    // Validation comes between the two notifications, so a rejection leaves the
                    // change announced but not applied.
                    this.ValidateProperty("SugestaoBeltaro", value);
                    this._sugestaoBeltaro = value;
                    this.RaiseDataMemberChanged("SugestaoBeltaro");
                }
            }
        }
        
        [Association("FK_TcsModuloMenu_TcsTransacaoMenu", "UidModuloMenu", "UidModuloMenu", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        [XmlIgnoreAttribute()]
        public TcsModuloMenu TcsModuloMenu {
            get {
                // Created on first read. FilterTcsModuloMenu matches the parent whose key equals
                // this row's UidModuloMenu.
                if ((this._tcsModuloMenu == null)) {
                    this._tcsModuloMenu = new EntityRef<TcsModuloMenu>(this, "TcsModuloMenu", this.FilterTcsModuloMenu);
                }
                // Null when no loaded menu carries this row's UidModuloMenu.
                return this._tcsModuloMenu.Entity;
            }
            set {
                // Going through the getter ensures that _tcsModuloMenu exists before it is
                // dereferenced below.
                TcsModuloMenu previous = this.TcsModuloMenu;
                // Reference equality is the guard that ends the round trip when the parent's
                // attach callback calls back into this setter.
                if ((previous != value)) {
                    this.ValidateProperty("TcsModuloMenu", value);
                    // The previous parent is detached first. Removing from its list also triggers
                    // that list's detach callback, which re-enters this setter with null and exits
                    // at the equality check.
                    if ((previous != null)) {
                        this._tcsModuloMenu.Entity = null;
                        previous.TcsTransacaoMenuList.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying the parent key rewrites half of this row's composite identity.
                        // For example, moving a row under menu B turns its key from (A, T) into
                        // (B, T).
                        this.UidModuloMenu = value.UidModuloMenu;
                    }
                    else {
                        // With no parent, the key half is reset to the default Guid, keeping key
                        // and reference consistent.
                        this.UidModuloMenu = default(Guid);
                    }
                    // Set after the key so that FilterTcsModuloMenu and the cached entity agree.
                    this._tcsModuloMenu.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's list calls AttachTcsTransacaoMenuList, which
                        // sets this property again. By then the reference already equals value, so
                        // nothing repeats.
                        value.TcsTransacaoMenuList.Add(this);
                    }
                    // Plain property-changed notification for the navigation property; the key
                    // change was already announced by the UidModuloMenu setter.
                    this.RaisePropertyChanged("TcsModuloMenu");
                }
            }
        }
        
        [Display(AutoGenerateField=false, Name="Uid Modulo Menu", Order=4)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_MODULO_MENU]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU.UID_MODULO_MENU", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public Guid UidModuloMenu {
            get {
                return this._uidModuloMenu;
            }
            set {
                // Guid comparison. The relationship setter also writes through here, so the events
                // fire whether the key is set directly or by re-parenting.
                if ((this._uidModuloMenu != value)) {
                    this.RaiseDataMemberChanging("UidModuloMenu");
                    this.ValidateProperty("UidModuloMenu", value);
                    // Writing this directly does not move the row between parents' lists. Only the
                    // TcsModuloMenu setter and the list callbacks maintain both sides.
                    this._uidModuloMenu = value;
                    this.RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }
        
        [EditableAttribute(true)]
        [Display(AutoGenerateField=false, Name="Uid Transacao", Order=5)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_TRANSACAO]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU.UID_TRANSACAO", LookUpInfo="Guid#UidTransacao#true#::LookUpTcsTransacaoMenu##false#false###Beltaro.TCS0101." +
            "BO.TcsModulo#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // Changing the transaction id changes the composite identity, just as changing
                // UidModuloMenu does.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    // Validated before assignment, like every other key in these classes.
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Used by the EntityRef to resolve the parent menu from this row's foreign-key value.
        /// </summary>
        private bool FilterTcsModuloMenu(TcsModuloMenu entity) {
            return (entity.UidModuloMenu == this.UidModuloMenu);
        }
        
        /// <summary>
        /// Composite identity built from the two key fields in this order. Two rows under the same
        /// menu with different transaction ids are distinct, and the same transaction under two
        /// menus gives two distinct identities.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create<Guid, Guid>(this._uidModuloMenu, this._uidTransacao);
        }
    }
    
    /// <summary>
    /// The 'TcsTransacaoMenuVisualStateRule' ComplexType class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class TcsTransacaoMenuVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject {
    }
}
#pragma warning restore 1591
