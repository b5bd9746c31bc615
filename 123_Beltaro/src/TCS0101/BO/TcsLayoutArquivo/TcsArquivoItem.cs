/*
 * Defines a client-side RIA Services entity for one row of TCS_ARQUIVO_ITEM. It holds scalar
 * columns, a reference to its owning TcsArquivo and a composed collection of TcsArquivoItemCampo
 * children. Every scalar setter runs the same sequence: skip if unchanged, raise the changing
 * notification, validate, store, then raise the changed notification, so change tracking and
 * validation see each edit once. The TcsArquivo setter keeps the parent reference and IdArquivoFk
 * in step. The child collection is resolved by matching IdArquivoItemFk against IdArquivoItem, and
 * it is wired up through attach and detach callbacks. Identity comes from the IdArquivoItem
 * backing field alone.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    /// <summary>
    /// Fixes the data contract name and namespace used when the entity is serialized, so client and
    /// service agree on the type's wire identity whatever the CLR namespace. The attribute string
    /// that follows is a semicolon-separated list of Name[value] pairs. Its SubQueryInfo entry
    /// joins ID_ARQUIVO_FK to the parent's ID_ARQUIVO, mirroring the TcsArquivo association
    /// declared further down.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo", Name = "TcsArquivoItem")]
    [global::Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[Elementos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoItem];ReadOnly[false];Entities[TCS_ARQUIVO_ITEM:IdArquivoItem|TCS_ARQUIVO_ITEM:IdArquivoItemPai];SubQueryInfo[Select 1 From TCS_ARQUIVO_ITEM as #Alias#  where #Alias#.ID_ARQUIVO_FK == #ParentAlias#.ID_ARQUIVO];EdmEntityName[TCS_ARQUIVO_ITEM];EdmParentEntityName[TCS_ARQUIVO];IsIQueryable[true]")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_ARQUIVO_ITEM.ID_ARQUIVO_ITEM")]
    public sealed class TcsArquivoItem : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsArquivoItem"/> class.
        /// </summary>
        public TcsArquivoItem()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Foreign key to the owning TcsArquivo. It can be assigned directly, or by the TcsArquivo
        /// setter, which copies the parent's IdArquivo into it or resets it to 0 when the parent is
        /// cleared. RoundtripOriginal makes the value loaded from the server travel back with
        /// updates, so the original can be compared on submit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"Id Arquivo Fk", Order = 1)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.ID_ARQUIVO_FK]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.ID_ARQUIVO_FK", LookUpInfo = "")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdArquivoFk
        {
            get
            {
                return this._idArquivoFk;
            }
            set
            {
                // Equality guard: assigning the current value raises no notifications and does not
                // mark the entity changed. The same guard and step order recur in every scalar
                // setter of this class.
                if (this._idArquivoFk != value)
                {
                    // Changing is raised before validation and before the field is written, so the
                    // entity's change tracking can capture its state while the old value is still
                    // in place.
                    this.RaiseDataMemberChanging("IdArquivoFk");
                    // Validation runs on the incoming value, not the stored one, which is why it
                    // precedes the assignment. The name passed must match the declared property
                    // for that property's validation attributes to be found.
                    this.ValidateProperty("IdArquivoFk", value);
                    this._idArquivoFk = value;
                    this.RaiseDataMemberChanged("IdArquivoFk");
                }
            }
        }

        /// <summary>
        /// Primary key of the element. It carries KeyAttribute, and its backing field is what
        /// GetIdentity returns, so changing it changes how the entity is identified. Its attribute
        /// string is the only one in this class with IsAutomaticSequency[true].
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"ID Elemento", Order = 4)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.ID_ARQUIVO_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.ID_ARQUIVO_ITEM", LookUpInfo = "")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdArquivoItem
        {
            get
            {
                return this._idArquivoItem;
            }
            set
            {
                if (this._idArquivoItem != value)
                {
                    this.RaiseDataMemberChanging("IdArquivoItem");
                    this.ValidateProperty("IdArquivoItem", value);
                    this._idArquivoItem = value;
                    this.RaiseDataMemberChanged("IdArquivoItem");
                }
            }
        }

        /// <summary>
        /// Optional key of another row in the same table, read through the ARQUIVO_ITEM_PAI path.
        /// Unlike the other integer columns it is nullable and has no required attribute. Its
        /// lookup info names LookUpArquivoItemPai over TCS_ARQUIVO_ITEM.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"ID Elemento Pai", Order = 4)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.ARQUIVO_ITEM_PAI.ID_ARQUIVO_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.ARQUIVO_ITEM_PAI.ID_ARQUIVO_ITEM", LookUpInfo = "Int32#IdArquivoItemPai#true#::LookUpArquivoItemPai##false#false#ARQUIVO_ITEM_PAI#TCS_ARQUIVO_ITEM#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? IdArquivoItemPai
        {
            get
            {
                return this._idArquivoItemPai;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and skips the
                // update, whereas null against 0 counts as a change. So replacing a stored 0 with
                // null still raises notifications and validation.
                if (this._idArquivoItemPai != value)
                {
                    this.RaiseDataMemberChanging("IdArquivoItemPai");
                    this.ValidateProperty("IdArquivoItemPai", value);
                    this._idArquivoItemPai = value;
                    this.RaiseDataMemberChanged("IdArquivoItemPai");
                }
            }
        }

        /// <summary>
        /// Boolean INDICA_NOTNULL column shown as a check box. As a non-nullable bool it holds
        /// false on a freshly constructed instance until set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"Obrigatório", Order = 6)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.INDICA_NOTNULL]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.INDICA_NOTNULL", LookUpInfo = "")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IndicaNotnull
        {
            get
            {
                return this._indicaNotnull;
            }
            set
            {
                if (this._indicaNotnull != value)
                {
                    this.RaiseDataMemberChanging("IndicaNotnull");
                    this.ValidateProperty("IndicaNotnull", value);
                    this._indicaNotnull = value;
                    this.RaiseDataMemberChanged("IndicaNotnull");
                }
            }
        }

        /// <summary>
        /// Integer ORDEM column. Among this class's properties it is the only one whose attribute
        /// string sets OrderBySequence to 1 rather than -1.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"Ordem do Elemento", Order = 7)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.ORDEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.ORDEM", LookUpInfo = "")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Ordem
        {
            get
            {
                return this._ordem;
            }
            set
            {
                if (this._ordem != value)
                {
                    this.RaiseDataMemberChanging("Ordem");
                    this.ValidateProperty("Ordem", value);
                    this._ordem = value;
                    this.RaiseDataMemberChanged("Ordem");
                }
            }
        }

        /// <summary>
        /// Required text column, limited to 40 characters by the string-length attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"Elemento", Order = 3)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.TAG_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.TAG_ITEM", LookUpInfo = "")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(40)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TagItem
        {
            get
            {
                return this._tagItem;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string from another source is a no-op. Null and an empty string count as
                // different values and do trigger the full setter sequence.
                if (this._tagItem != value)
                {
                    this.RaiseDataMemberChanging("TagItem");
                    this.ValidateProperty("TagItem", value);
                    this._tagItem = value;
                    this.RaiseDataMemberChanged("TagItem");
                }
            }
        }

        /// <summary>
        /// Optional text read through the same ARQUIVO_ITEM_PAI path as IdArquivoItemPai, limited
        /// to 40 characters and without a required attribute. Its setter writes only its own field;
        /// IdArquivoItemPai is not touched by it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"Elemento Pai", Order = 3)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.ARQUIVO_ITEM_PAI.TAG_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.ARQUIVO_ITEM_PAI.TAG_ITEM", LookUpInfo = "System.String#TagItemPai#false#::LookUpArquivoItemPai##false#false#ARQUIVO_ITEM_PAI#TCS_ARQUIVO_ITEM#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable")]
        [global::Beltaro.Tools.BeltaroStringLength(40)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TagItemPai
        {
            get
            {
                return this._tagItemPai;
            }
            set
            {
                if (this._tagItemPai != value)
                {
                    this.RaiseDataMemberChanging("TagItemPai");
                    this.ValidateProperty("TagItemPai", value);
                    this._tagItemPai = value;
                    this.RaiseDataMemberChanged("TagItemPai");
                }
            }
        }

        /// <summary>
        /// Navigation to the owning TcsArquivo. The association declares IdArquivoFk on this side
        /// as the foreign key matched to IdArquivo on the parent. XmlIgnore keeps the related
        /// object out of XML serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsArquivo_TcsArquivoItem", "IdArquivoFk", "IdArquivo", IsForeignKey = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TcsArquivo TcsArquivo
        {
            get
            {
                // The EntityRef is created lazily on first read. It holds FilterTcsArquivo, which
                // it uses to find the parent whose IdArquivo equals the current IdArquivoFk.
                if ((this._tcsArquivo == null))
                {
                    this._tcsArquivo = new global::System.ServiceModel.DomainServices.Client.EntityRef<TcsArquivo>(this, "TcsArquivo", this.FilterTcsArquivo);
                }
                return this._tcsArquivo.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _tcsArquivo exists
                // before it is dereferenced further down, even when the setter is the first
                // access.
                TcsArquivo previousValue = this.TcsArquivo;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsArquivo", value);
                    // The old parent is unlinked first: the reference is cleared and this item is
                    // removed from the old parent's TcsArquivoItemList, so the item is not left in
                    // the old parent's collection.
                    if ((previousValue != null))
                    {
                        this._tcsArquivo.Entity = null;
                        previousValue.TcsArquivoItemList.Remove(this);
                    }
                    // The foreign key is updated before the reference is set, so FilterTcsArquivo
                    // already matches the new parent. For example, moving an item from a parent
                    // with IdArquivo 5 to one with IdArquivo 7 removes it from parent 5's list,
                    // sets IdArquivoFk to 7, then adds it to parent 7's list. Assigning null
                    // leaves IdArquivoFk at 0.
                    if ((value != null))
                    {
                        this.IdArquivoFk = value.IdArquivo;
                    }
                    else
                    {
                        this.IdArquivoFk = default(int);
                    }
                    this._tcsArquivo.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection is updated last, once key and reference
                        // agree, and only then is the navigation property change announced.
                        value.TcsArquivoItemList.Add(this);
                    }
                    this.RaisePropertyChanged("TcsArquivo");
                }
            }
        }

        /// <summary>
        /// Child TcsArquivoItemCampo rows whose IdArquivoItemFk equals this item's IdArquivoItem.
        /// CompositionAttribute makes them part of this entity in RIA Services, so their changes
        /// are submitted together with this item. There is no setter; membership changes go through
        /// the collection and its attach and detach callbacks.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsArquivoItem_TcsArquivoItemCampo", "IdArquivoItem", "IdArquivoItemFk")]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsArquivoItemCampo> TcsArquivoItemCampoList
        {
            get
            {
                // Built lazily on first access. The filter decides membership, and the attach and
                // detach callbacks set or clear each child's back reference.
                if ((this._tcsArquivoItemCampoList == null))
                {
                    this._tcsArquivoItemCampoList = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsArquivoItemCampo>(this, "TcsArquivoItemCampoList", this.FilterTcsArquivoItemCampoList, this.AttachTcsArquivoItemCampoList, this.DetachTcsArquivoItemCampoList);
                }
                return this._tcsArquivoItemCampoList;
            }
        }

        /// <summary>
        /// Integer kept alongside IdArquivoItem and described as a temporary key. It has no key,
        /// publication or RoundtripOriginal attribute and is hidden from generated fields.
        /// GetIdentity does not read it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false, Name = @"ID Elemento (Tmp)", Description = "Temporary Key", Order = 4)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int TemporaryIdArquivoItem
        {
            get
            {
                return this._temporaryIdArquivoItem;
            }
            set
            {
                if (this._temporaryIdArquivoItem != value)
                {
                    this.RaiseDataMemberChanging("TemporaryIdArquivoItem");
                    this.ValidateProperty("TemporaryIdArquivoItem", value);
                    this._temporaryIdArquivoItem = value;
                    this.RaiseDataMemberChanged("TemporaryIdArquivoItem");
                }
            }
        }

        /// <summary>
        /// Optional XMLNS column of up to 40 characters. It is stored and validated like the other
        /// strings but is not required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Name = @"Namespace do XSD", Order = 5)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM.XMLNS]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_ARQUIVO_ITEM.XMLNS", LookUpInfo = "")]
        [global::Beltaro.Tools.BeltaroStringLength(40)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Xmlns
        {
            get
            {
                return this._xmlns;
            }
            set
            {
                if (this._xmlns != value)
                {
                    this.RaiseDataMemberChanging("Xmlns");
                    this.ValidateProperty("Xmlns", value);
                    this._xmlns = value;
                    this.RaiseDataMemberChanged("Xmlns");
                }
            }
        }

        #endregion Properties

        #region Navigation Property Filters

        /// <summary>
        /// Membership test for the TcsArquivo reference: a candidate parent matches when its
        /// IdArquivo equals this item's IdArquivoFk. After the reference is cleared (key 0), only a
        /// parent whose IdArquivo is 0 would match.
        /// </summary>
        private bool FilterTcsArquivo(TcsArquivo entity)
        {
            return (entity.IdArquivo == this.IdArquivoFk);
        }

        /// <summary>
        /// Runs when a child is added to TcsArquivoItemCampoList. Setting the child's back
        /// reference to this item keeps both sides of the association consistent.
        /// </summary>
        private void AttachTcsArquivoItemCampoList(TcsArquivoItemCampo entity)
        {
            entity.TcsArquivoItem = this;
        }

        /// <summary>
        /// Runs when a child is removed from TcsArquivoItemCampoList. Clearing the child's back
        /// reference unlinks it from this item.
        /// </summary>
        private void DetachTcsArquivoItemCampoList(TcsArquivoItemCampo entity)
        {
            entity.TcsArquivoItem = null;
        }

        /// <summary>
        /// Membership test for the child collection: a child belongs when its IdArquivoItemFk
        /// equals this item's IdArquivoItem. Changing the key therefore changes which children
        /// match.
        /// </summary>
        private bool FilterTcsArquivoItemCampoList(TcsArquivoItemCampo entity)
        {
            return (entity.IdArquivoItemFk == this.IdArquivoItem);
        }

        #endregion Navigation Property Filters

        /// <summary>
        /// Method invoked to retrieve this instances' idenity.
        /// </summary>
        /// <returns>An identity object.</returns>
        public override object GetIdentity()
        {
            // Identity is the key's backing field alone, so two instances with the same
            // IdArquivoItem share an identity whatever their other values.
            return this._idArquivoItem;
        }

        #region Fields

        private int _idArquivoFk;
        private int _idArquivoItem;
        private int? _idArquivoItemPai;
        private bool _indicaNotnull;
        private int _ordem;
        private string _tagItem;
        private string _tagItemPai;
        /// <summary>
        /// Created by the TcsArquivo getter on first access and null until then, which is why the
        /// setter reads the property before using it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TcsArquivo> _tcsArquivo;
        /// <summary>
        /// Created by the TcsArquivoItemCampoList getter on first access; null until then.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsArquivoItemCampo> _tcsArquivoItemCampoList;
        private int _temporaryIdArquivoItem;
        private string _xmlns;

        #endregion
    }
}
