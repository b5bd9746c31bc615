/*
 * Defines four sealed client-side RIA Services entities that a domain context can load, track and
 * send back. Three are lookup shapes keyed by one Guid, and TcsModuloMenuP adds data-model mapping
 * and required-value attributes. Every property setter runs the same steps in order: skip if the
 * value is unchanged, raise the changing notification, validate, store the field, then raise the
 * changed notification. Each GetIdentity returns only the field behind the [Key] property, so the
 * entity set tells instances apart by that single Guid. The classes share no state; each instance
 * holds only its own backing fields.
 */
namespace Beltaro.TCS0101.BO.TcsTransacao {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'LookUpTcsObjetoTransacao' entity class.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidObjeto];EdmEntityName" +
        "[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao")]
    public sealed class LookUpTcsObjetoTransacao : Entity {
        
        /// <summary>
        /// Backing field for ClasseNome. Inside this class it is written only through the property
        /// setter, so each real change passes through validation and change notification.
        /// </summary>
        private string _classeNome;
        
        private string _descObjeto;
        
        /// <summary>
        /// Key field. On a new instance it holds Guid.Empty until the setter assigns it, and
        /// GetIdentity returns it directly.
        /// </summary>
        private System.Guid _uidObjeto;
        
        /// <summary>
        /// Initializes a new instance of the LookUpTcsObjetoTransacao class.
        /// </summary>
        public LookUpTcsObjetoTransacao() {
        }
        
        /// <summary>
        /// Gets or sets the 'ClasseNome' value.
        /// </summary>
        [DataMember()]
        [Display(Order=2, AutoGenerateField=false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(4)]
        [XmlAttribute()]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                // String inequality compares contents here. Assigning "AB" when the field already
                // holds "AB" raises no notifications and leaves the entity's change state as it
                // was.
                if ((this._classeNome != value)) {
                    // Raised while the old value is still in the field, so the base Entity learns
                    // of the change before anything is overwritten. The original value kept for
                    // [RoundtripOriginal] members depends on this order.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Checks the value against the property's attributes before the field is
                    // touched. With StringLength(4), a five-character string such as "ABCDE"
                    // fails, while null passes because StringLength does not check null.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // ClasseNome see the updated text.
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescObjeto' value.
        /// </summary>
        [DataMember()]
        [Display(Name="Classe BO", Order=1, AutoGenerateField=true)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(6)]
        [XmlAttribute()]
        public string DescObjeto {
            get {
                return this._descObjeto;
            }
            set {
                if ((this._descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    // StringLength(6) bounds this value: "ABCDEF" passes and "ABCDEFG" fails,
                    // before the field changes.
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidObjeto' value.
        /// </summary>
        [DataMember()]
        [Display(Order=0, AutoGenerateField=false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Guid != compares all sixteen bytes, so re-assigning an equal key raises no
                // change and leaves the identity unchanged.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the LookUpTcsObjetoTransacao class.
        /// </summary>
        /// <returns>An object instance that represents the key of the current entity.</returns>
        public override object GetIdentity() {
            // Boxes the key Guid. Two instances with the same UidObjeto report equal identities,
            // and an instance whose key was never set reports Guid.Empty.
            return this._uidObjeto;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsTransacaoDependente' entity class.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName" +
        "[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao")]
    public sealed class LookUpTcsTransacaoDependente : Entity {
        
        /// <summary>
        /// Backing field for the code shown with the display name "Código Transação"; its column
        /// order is 2, after DescTransacao.
        /// </summary>
        private string _classeNome;
        
        /// <summary>
        /// Backing field for DescTransacao. Unlike ClasseNome it allows six characters, matching
        /// the StringLength on its property.
        /// </summary>
        private string _descTransacao;
        
        /// <summary>
        /// Key field behind UidTransacao and the only value GetIdentity uses. The property is
        /// marked [RoundtripOriginal], so its value from before a change is kept for the round
        /// trip.
        /// </summary>
        private System.Guid _uidTransacao;
        
        /// <summary>
        /// Initializes a new instance of the LookUpTcsTransacaoDependente class.
        /// </summary>
        public LookUpTcsTransacaoDependente() {
        }
        
        /// <summary>
        /// Gets or sets the 'ClasseNome' value.
        /// </summary>
        [DataMember()]
        [Display(Name="Código Transação", Order=2, AutoGenerateField=true)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(4)]
        [XmlAttribute()]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                // Equal strings skip the whole block, so no validation runs for an unchanged
                // value.
                if ((this._classeNome != value)) {
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Validation comes after the changing notification and before assignment. A
                    // six-character value fails the four-character limit and leaves _classeNome as
                    // it was.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescTransacao' value.
        /// </summary>
        [DataMember()]
        [Display(Name="Transação", Order=1, AutoGenerateField=true)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(6)]
        [XmlAttribute()]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                if ((this._descTransacao != value)) {
                    // Same sequence as the other setters: notify, validate against the
                    // six-character StringLength, store, notify.
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidTransacao' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Display(Order=0, AutoGenerateField=false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [XmlAttribute()]
        public System.Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // UidTransacao is the identity. Changing it from one non-empty Guid to another
                // gives the entity a different key as far as the entity set is concerned.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the LookUpTcsTransacaoDependente class.
        /// </summary>
        /// <returns>An object instance that represents the key of the current entity.</returns>
        public override object GetIdentity() {
            // Returns only _uidTransacao. ClasseNome and DescTransacao play no part in identity,
            // so two rows with the same Guid and different descriptions count as the same entity.
            return this._uidTransacao;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsTransacaoMenuChildTcsModuloMenu' entity class.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModuloMenu];EdmEntityN" +
        "ame[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao")]
    public sealed class LookUpTcsTransacaoMenuChildTcsModuloMenu : Entity {
        
        /// <summary>
        /// Holds the module description shown as "Módulo" at column order 2. Its sixty-character
        /// limit is wider than the six allowed for DescModuloMenu.
        /// </summary>
        private string _descModulo;
        
        /// <summary>
        /// Backing field for the menu description shown as "Menu" at column order 3.
        /// </summary>
        private string _descModuloMenu;
        
        /// <summary>
        /// Module Guid carried with the row. It is not a key, so it has no effect on GetIdentity.
        /// </summary>
        private System.Guid _uidModulo;
        
        /// <summary>
        /// The key field. GetIdentity returns it, and its property carries [Key] and
        /// [RoundtripOriginal].
        /// </summary>
        private System.Guid _uidModuloMenu;
        
        /// <summary>
        /// Initializes a new instance of the LookUpTcsTransacaoMenuChildTcsModuloMenu class.
        /// </summary>
        public LookUpTcsTransacaoMenuChildTcsModuloMenu() {
        }
        
        /// <summary>
        /// Gets or sets the 'DescModulo' value.
        /// </summary>
        [DataMember()]
        [Display(Name="Módulo", Order=2, AutoGenerateField=true)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(60)]
        [XmlAttribute()]
        public string DescModulo {
            get {
                return this._descModulo;
            }
            set {
                // An equal string skips notification and validation altogether.
                if ((this._descModulo != value)) {
                    this.RaiseDataMemberChanging("DescModulo");
                    // The sixty-character limit on DescModulo applies here, before the field
                    // changes.
                    this.ValidateProperty("DescModulo", value);
                    // Reached only when validation lets the value through, so an over-long
                    // description never reaches the field.
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescModuloMenu' value.
        /// </summary>
        [DataMember()]
        [Display(Name="Menu", Order=3, AutoGenerateField=true)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(6)]
        [XmlAttribute()]
        public string DescModuloMenu {
            get {
                return this._descModuloMenu;
            }
            set {
                if ((this._descModuloMenu != value)) {
                    this.RaiseDataMemberChanging("DescModuloMenu");
                    // Checked against StringLength(6): "MENU01" passes and "MENU012" fails.
                    this.ValidateProperty("DescModuloMenu", value);
                    this._descModuloMenu = value;
                    this.RaiseDataMemberChanged("DescModuloMenu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidModulo' value.
        /// </summary>
        [DataMember()]
        [Display(Order=0, AutoGenerateField=false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [XmlAttribute()]
        public System.Guid UidModulo {
            get {
                return this._uidModulo;
            }
            set {
                // UidModulo has no [Key], so changing it fires change notifications but leaves the
                // entity's identity alone.
                if ((this._uidModulo != value)) {
                    this.RaiseDataMemberChanging("UidModulo");
                    // No length or required attribute sits on this Guid property, so this call
                    // only runs whatever attributes the property carries.
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidModuloMenu' value.
        /// </summary>
        [DataMember()]
        [Display(Order=1, AutoGenerateField=false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidModuloMenu {
            get {
                return this._uidModuloMenu;
            }
            set {
                // The setter that changes identity: GetIdentity reads _uidModuloMenu directly, so
                // a new value here is a new key.
                if ((this._uidModuloMenu != value)) {
                    this.RaiseDataMemberChanging("UidModuloMenu");
                    this.ValidateProperty("UidModuloMenu", value);
                    this._uidModuloMenu = value;
                    this.RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the LookUpTcsTransacaoMenuChildTcsModuloMenu class.
        /// </summary>
        /// <returns>An object instance that represents the key of the current entity.</returns>
        public override object GetIdentity() {
            // Identity ignores UidModulo. Two rows with the same UidModuloMenu but different
            // UidModulo values count as the same entity.
            return this._uidModuloMenu;
        }
    }
    
    /// <summary>
    /// The 'TcsModuloMenuP' entity class.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_MODULO_MENU.UID_MODULO_MENU")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao", Name="TcsModuloMenuP")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compositi" +
        "onHierarchy[TcsModuloMenuP];IsOlap[false];IsAggregationView[false];ForceAggregat" +
        "ionPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];T" +
        "emporaryKeyName[UidModuloMenu];ReadOnly[false];Entities[TCS_MODULO_MENU:UidModul" +
        "oMenu];SubQueryInfo[];EdmEntityName[TCS_MODULO_MENU];EdmParentEntityName[];IsIQu" +
        "eryable[true]")]
    public sealed class TcsModuloMenuP : Entity {
        
        /// <summary>
        /// Backing field for DescModulo. Its property is required and marked [RoundtripOriginal],
        /// so the value it had before a change is kept for the round trip.
        /// </summary>
        private string _descModulo;
        
        /// <summary>
        /// Menu description. Its property carries the Beltaro length attribute with 60 and the
        /// required attribute, and maps to TCS_MODULO_MENU.DESC_MODULO_MENU.
        /// </summary>
        private string _descModuloMenu;
        
        /// <summary>
        /// Holds a second Guid alongside the key. No [Key] or [RoundtripOriginal] is on its
        /// property, and GetIdentity never reads it.
        /// </summary>
        private System.Guid _temporaryUidModuloMenu;
        
        /// <summary>
        /// Module Guid, mapped to TCS_MODULO_MENU.UID_MODULO and required by its property
        /// attributes.
        /// </summary>
        private System.Guid _uidModulo;
        
        /// <summary>
        /// The entity's key, mapped to TCS_MODULO_MENU.UID_MODULO_MENU. It starts as Guid.Empty on
        /// a new instance.
        /// </summary>
        private System.Guid _uidModuloMenu;
        
        /// <summary>
        /// Initializes a new instance of the TcsModuloMenuP class.
        /// </summary>
        public TcsModuloMenuP() {
        }
        
        /// <summary>
        /// Gets or sets the 'DescModulo' value.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="")]
        [Display(Order=0, AutoGenerateField=true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey['']")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        public string DescModulo {
            get {
                return this._descModulo;
            }
            set {
                // Same guard as elsewhere: assigning an equal string does nothing, not even
                // validation.
                if ((this._descModulo != value)) {
                    this.RaiseDataMemberChanging("DescModulo");
                    // Runs the property's validation attributes, which here include the required
                    // attribute, before the field changes.
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescModuloMenu' value.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.DESC_MODULO_MENU", LookUpInfo="")]
        [Display(Name="Desc Modulo Menu", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[TCS_MODULO_MENU.DESC_MODULO_MENU]")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        public string DescModuloMenu {
            get {
                return this._descModuloMenu;
            }
            set {
                // An unchanged description skips the block, so re-setting the same text neither
                // re-validates nor marks the entity changed.
                if ((this._descModuloMenu != value)) {
                    this.RaiseDataMemberChanging("DescModuloMenu");
                    // Validation precedes assignment, so a value rejected by the length or
                    // required attributes never reaches _descModuloMenu.
                    this.ValidateProperty("DescModuloMenu", value);
                    this._descModuloMenu = value;
                    this.RaiseDataMemberChanged("DescModuloMenu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemporaryUidModuloMenu' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name="Uid Modulo Menu (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false)]
        public System.Guid TemporaryUidModuloMenu {
            get {
                return this._temporaryUidModuloMenu;
            }
            set {
                // Changing this Guid raises the same notifications as the keyed properties.
                // Because it is not the key, the entity's identity stays the same.
                if ((this._temporaryUidModuloMenu != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidModuloMenu");
                    // Only Editable, XmlAttribute and Display are on this property, so no length
                    // or required attribute is involved in this validation.
                    this.ValidateProperty("TemporaryUidModuloMenu", value);
                    this._temporaryUidModuloMenu = value;
                    this.RaiseDataMemberChanged("TemporaryUidModuloMenu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidModulo' value.
        /// </summary>
        [Editable(true)]
        [Display(Name="Uid Modulo", Order=3, AutoGenerateField=false)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.UID_MODULO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[TCS_MODULO_MENU.UID_MODULO]")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public System.Guid UidModulo {
            get {
                return this._uidModulo;
            }
            set {
                // Guid comparison by value. Re-assigning the same module Guid raises no
                // notifications.
                if ((this._uidModulo != value)) {
                    this.RaiseDataMemberChanging("UidModulo");
                    // The required attribute on UidModulo takes part in this check before the
                    // field changes.
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidModuloMenu' value.
        /// </summary>
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_MENU.UID_MODULO_MENU", LookUpInfo="")]
        [Display(Name="Uid Modulo Menu", Order=4, AutoGenerateField=false)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[TCS_MODULO_MENU.UID_MODULO_MENU]")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public System.Guid UidModuloMenu {
            get {
                return this._uidModuloMenu;
            }
            set {
                // Any real change to this Guid changes the value GetIdentity returns, so the key
                // should be settled before the entity is attached.
                if ((this._uidModuloMenu != value)) {
                    this.RaiseDataMemberChanging("UidModuloMenu");
                    // Validated against the required attribute on the key property before the
                    // identity-bearing field is written.
                    this.ValidateProperty("UidModuloMenu", value);
                    this._uidModuloMenu = value;
                    // Raised after the key field changes, so listeners reading UidModuloMenu or
                    // the identity see the new Guid.
                    this.RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the TcsModuloMenuP class.
        /// </summary>
        /// <returns>An object instance that represents the key of the current entity.</returns>
        public override object GetIdentity() {
            // Returns only the boxed UidModuloMenu. TemporaryUidModuloMenu and UidModulo do not
            // take part, so two instances that differ only in those Guids have equal identities.
            return this._uidModuloMenu;
        }
    }
}
