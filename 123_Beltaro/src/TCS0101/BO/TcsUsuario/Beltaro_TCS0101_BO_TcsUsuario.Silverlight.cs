/*
 * Defines two client-side RIA Services entities, one for module rules and one for transaction
 * rules, each tied to a parent TcsUsuario through the UidUsuario foreign key, plus two complex
 * objects with no members named as their visual state rules. Every scalar setter follows one path:
 * it returns early when the value is unchanged; otherwise it raises the data-member-changing
 * notification, validates the incoming value, stores it and raises the changed notification. The
 * TcsUsuario association setter keeps both ends in step. It detaches the entity from the old
 * parent's list, copies the new parent's UidUsuario and adds the entity to the new parent's list.
 * GetIdentity returns the key the entity container uses to tell instances apart: the integer id
 * alone for module rules, and the id paired with UidUsuario for transaction rules.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The 'Module rule' business entity. Allows to create and maintain the rules that defines the modules
    /// available for the user.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name="TcsUsuarioRegraModulo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Módulo];SizeGridConfigurations[];ReplicationKey[];Compositio" +
        "nHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDet" +
        "ailsOnDemand[true];TemporaryKeyName[IdUsuarioRegraModulo];ReadOnly[false];Entitie" +
        "s[TCS_USUARIO_REGRA_MODULO:IdUsuarioRegraModulo];SubQueryInfo[Select 1 From TCS_U" +
        "SUARIO_REGRA_MODULO as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentA" +
        "lias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_REGRA_MODULO];EdmParentEntityName[TC" +
        "S_USUARIO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO")]
    public sealed class TcsUsuarioRegraModulo : Entity {
        
        /// <summary>
        /// Backing store for DescModulo, the text shown first in generated forms (Order 0) and
        /// marked required.
        /// </summary>
        private string _descModulo;
        
        /// <summary>
        /// Primary key value returned by GetIdentity; a newly constructed instance holds 0 here
        /// until a value is assigned.
        /// </summary>
        private int _idUsuarioRegraModulo;
        
        /// <summary>
        /// Backing store for LxRegraAcessoModulo; as a byte it can hold only 0 to 255.
        /// </summary>
        private byte _lxRegraAcessoModulo;
        
        /// <summary>
        /// Optional text backing RegraTransacao, limited to 60 characters by the length attribute
        /// on the property.
        /// </summary>
        private string _regraTransacao;
        
        /// <summary>
        /// Created lazily by the TcsUsuario getter, so it stays null until that getter is first
        /// read; the setter reads the getter before writing through this field.
        /// </summary>
        private EntityRef<TcsUsuario> _tcsUsuario;
        
        /// <summary>
        /// Holds the temporary key copy described on TemporaryIdUsuarioRegraModulo; nothing in this
        /// class copies it to or from _idUsuarioRegraModulo.
        /// </summary>
        private int _temporaryIdUsuarioRegraModulo;
        
        private System.Guid _uidModulo;
        
        /// <summary>
        /// Foreign key to the parent user; FilterTcsUsuario matches parents on it, and the
        /// TcsUsuario setter overwrites it.
        /// </summary>
        private System.Guid _uidUsuario;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsUsuarioRegraModulo"/> class.
        /// </summary>
        public TcsUsuarioRegraModulo() {
        }
        
        /// <summary>
        /// Gets or sets a temporary copy of the attribute 'IdUsuarioRegraModulo'. When restoring an instance of
        /// this entity, Domain Service does not allow change on primary key and the Silverlight client
        /// uses this attribute to modify it, avoiding exceptions.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Regra Módulo (Tmp)", Order=1, Description="Temporary Key")]
        [EditableAttribute(true)]
        public int TemporaryIdUsuarioRegraModulo {
            get {
                return this._temporaryIdUsuarioRegraModulo;
            }
            set {
                // Reassigning the current value does nothing: no notifications, no validation and
                // no recorded change. For example, setting 3 when the field already holds 3
                // returns here.
                if ((this._temporaryIdUsuarioRegraModulo != value)) {
                    // The changing notification comes first so the framework can do its pre-change
                    // work while the field still holds the old value; the field is written only
                    // after ValidateProperty has run.
                    this.RaiseDataMemberChanging("TemporaryIdUsuarioRegraModulo");
                    this.ValidateProperty("TemporaryIdUsuarioRegraModulo", value);
                    this._temporaryIdUsuarioRegraModulo = value;
                    this.RaiseDataMemberChanged("TemporaryIdUsuarioRegraModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'DescModulo'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Módulo", Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[]")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="string#DescModulo#false#::LookUpTcsUsuarioRegraModulo##false#false###Beltaro.TCS0101.BO" +
            ".TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public string DescModulo {
            get {
                return this._descModulo;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance does nothing, while changing null to an empty string counts as an edit.
                if ((this._descModulo != value)) {
                    this.RaiseDataMemberChanging("DescModulo");
                    // Validation sees the incoming value while _descModulo still holds the
                    // previous text, since the assignment follows it.
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'IdUsuarioRegraModulo'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Regra Módulo", Order=1)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdUsuarioRegraModulo {
            get {
                return this._idUsuarioRegraModulo;
            }
            set {
                // This field is what GetIdentity returns, so changing it changes how the entity is
                // identified among loaded module rules.
                if ((this._idUsuarioRegraModulo != value)) {
                    this.RaiseDataMemberChanging("IdUsuarioRegraModulo");
                    this.ValidateProperty("IdUsuarioRegraModulo", value);
                    this._idUsuarioRegraModulo = value;
                    this.RaiseDataMemberChanged("IdUsuarioRegraModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'LxRegraAcessoModulo'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Regra Acesso Módulo", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.LX_REGRA_ACESSO_MODULO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_MODULO.LX_REGRA_ACESSO_MODULO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        public byte LxRegraAcessoModulo {
            get {
                return this._lxRegraAcessoModulo;
            }
            set {
                // Callers holding an int must cast to byte first, and an unchecked cast wraps; for
                // example, 256 arrives here as 0 and 300 as 44.
                if ((this._lxRegraAcessoModulo != value)) {
                    this.RaiseDataMemberChanging("LxRegraAcessoModulo");
                    this.ValidateProperty("LxRegraAcessoModulo", value);
                    this._lxRegraAcessoModulo = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'RegraTransacao'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Regra Transação", Order=3)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_USUARIO_REGRA_MODULO.REGRA_TRANSACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_MODULO.REGRA_TRANSACAO", LookUpInfo="")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        public string RegraTransacao {
            get {
                return this._regraTransacao;
            }
            set {
                // Unlike DescModulo, this property carries no required attribute, so null is an
                // accepted value; going from null to any text raises the full notification
                // sequence.
                if ((this._regraTransacao != value)) {
                    this.RaiseDataMemberChanging("RegraTransacao");
                    this.ValidateProperty("RegraTransacao", value);
                    this._regraTransacao = value;
                    this.RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'UidUsuario'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Usuario", Order=5)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.TCS_USUARIO.UID_USUARIO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_MODULO.TCS_USUARIO.UID_USUARIO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public global::System.Guid UidUsuario {
            get {
                return this._uidUsuario;
            }
            set {
                // Writing UidUsuario directly does not touch either parent's rule list. Only the
                // TcsUsuario setter moves the entity between lists, and that setter routes its key
                // change through here.
                if ((this._uidUsuario != value)) {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'UidModulo'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Modulo", Order=4)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.UID_MODULO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_MODULO.UID_MODULO", LookUpInfo="Guid#UidModulo#true#::LookUpTcsUsuarioRegraModulo##false#false###Beltaro.TCS0101.BO." +
            "TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public global::System.Guid UidModulo {
            get {
                return this._uidModulo;
            }
            set {
                // Guid equality compares the whole value, so only a different identifier gets past
                // the guard and raises notifications.
                if ((this._uidModulo != value)) {
                    this.RaiseDataMemberChanging("UidModulo");
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TcsUsuario' association.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioRegraModulo", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        public TcsUsuario TcsUsuario {
            get {
                if ((this._tcsUsuario == null)) {
                    // The reference is built on first access with FilterTcsUsuario as its matching
                    // rule, so the parent is found by the current UidUsuario rather than stored at
                    // construction.
                    this._tcsUsuario = new EntityRef<TcsUsuario>(this, "TcsUsuario", this.FilterTcsUsuario);
                }
                // Returns whatever the reference currently resolves to, which may be null.
                return this._tcsUsuario.Entity;
            }
            set {
                // Reading through the getter both fetches the current parent and ensures
                // _tcsUsuario exists before the later writes to _tcsUsuario.Entity.
                TcsUsuario previous = this.TcsUsuario;
                // Assigning the parent that is already set skips every step below, including
                // validation and notifications.
                if ((previous != value)) {
                    // Validation runs before any link is broken or the foreign key is changed.
                    this.ValidateProperty("TcsUsuario", value);
                    if ((previous != null)) {
                        // Detaches from the old parent on both sides: the reference is cleared,
                        // then this rule is removed from that parent's TcsUsuarioRegraModuloList.
                        this._tcsUsuario.Entity = null;
                        previous.TcsUsuarioRegraModuloList.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is set, so FilterTcsUsuario
                        // agrees with the new parent. For example, moving a rule from user A to
                        // user B leaves UidUsuario equal to B's.
                        this.UidUsuario = value.UidUsuario;
                    }
                    else {
                        // With no parent, the foreign key falls back to the default Guid through
                        // the normal UidUsuario setter, with its notifications.
                        this.UidUsuario = default(global::System.Guid);
                    }
                    // Sets the reference only after the key matches the new parent; the next step
                    // adds this rule to the new parent's list.
                    this._tcsUsuario.Entity = value;
                    if ((value != null)) {
                        // Adds this rule to the new parent's list, so after a move from A to B the
                        // rule has left A's list and appears in B's.
                        value.TcsUsuarioRegraModuloList.Add(this);
                    }
                    // Raises the notification for the association itself; the UidUsuario setter
                    // has already raised its own.
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }
        
        /// <summary>
        /// Matching rule given to EntityRef: a loaded user is this rule's parent exactly when its
        /// UidUsuario equals this entity's current UidUsuario.
        /// </summary>
        private bool FilterTcsUsuario(TcsUsuario entity) {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        /// <summary>
        /// Method for entity primary key retrieval.
        /// </summary>
        public override object GetIdentity() {
            // The integer id alone is the identity, so two module rules with the same id, for
            // example both still at 0, report the same identity.
            return _idUsuarioRegraModulo;
        }
    }

    /// <summary>
    /// Complex object that stores the visual state rules for the <see cref="TcsUsuarioRegraModulo"/> entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class TcsUsuarioRegraModuloVisualStateRule : ComplexObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsUsuarioRegraModuloVisualStateRule"/> class.
        /// </summary>
        public TcsUsuarioRegraModuloVisualStateRule() {
        }
    }

    /// <summary>
    /// The 'Transaction rule' business entitty. Allows to create and maintain the rules that allows access
    /// the transactions available for the user.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name="TcsUsuarioRegraTransacao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey" +
        "[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[f" +
        "alse];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioRegraTransacao];ReadOnl" +
        "y[false];Entities[TCS_USUARIO_REGRA_TRANSACAO:IdUsuarioRegraTransacao];SubQueryIn" +
        "fo[Select 1 From TCS_USUARIO_REGRA_TRANSACAO as #Alias#  where #Alias#.TCS_USUARIO" +
        ".UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_REGRA_TRANSA" +
        "CAO];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO,TCS_USUARIO_REGRA_TRANSACAO.TC" +
        "S_USUARIO.UID_USUARIO", IsUpdatable=true)]
    public sealed class TcsUsuarioRegraTransacao : Entity {
        
        /// <summary>
        /// Backing store for ClasseNome, which shares display Order 0 with DescTransacao in
        /// generated forms.
        /// </summary>
        private string _classeNome;
        
        /// <summary>
        /// Backing store for DescTransacao, which is both required and limited to 60 characters by
        /// its attributes.
        /// </summary>
        private string _descTransacao;
        
        /// <summary>
        /// First half of the composite identity built in GetIdentity.
        /// </summary>
        private int _idUsuarioRegraTransacao;
        
        /// <summary>
        /// Backing store for LxRegraAcessoTransacao; as a byte it can hold only 0 to 255.
        /// </summary>
        private byte _lxRegraAcessoTransacao;
        
        /// <summary>
        /// Optional text backing RegraTransacao; it has the same 60-character limit as in the
        /// module rule.
        /// </summary>
        private string _regraTransacao;
        
        /// <summary>
        /// Lazily created by the TcsUsuario getter and null until that getter is first read.
        /// </summary>
        private EntityRef<TcsUsuario> _tcsUsuario;
        
        /// <summary>
        /// Holds the temporary key copy described on TemporaryIdUsuarioRegraTransacao; this class
        /// never syncs it with _idUsuarioRegraTransacao.
        /// </summary>
        private int _temporaryIdUsuarioRegraTransacao;
        
        private System.Guid _uidTransacao;
        
        /// <summary>
        /// Second half of the composite identity and also the foreign key to the parent user, so
        /// reassigning the parent changes this entity's identity.
        /// </summary>
        private System.Guid _uidUsuario;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsUsuarioRegraTransacao"/> class.
        /// </summary>
        public TcsUsuarioRegraTransacao() {
        }
        
        /// <summary>
        /// Gets or sets a temporary copy of the attribute 'IdUsuarioRegraTransacao'. When restoring an instance
        /// of this entity, Domain Service does not allow change on primary key and the Silverlight client
        /// uses this attribute to modify it, avoiding exceptions.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Regra Transação (Tmp)", Order=1, Description="Temporary Key")]
        [EditableAttribute(true)]
        public int TemporaryIdUsuarioRegraTransacao {
            get {
                return this._temporaryIdUsuarioRegraTransacao;
            }
            set {
                // Reassigning the current value skips notifications and validation entirely.
                if ((this._temporaryIdUsuarioRegraTransacao != value)) {
                    this.RaiseDataMemberChanging("TemporaryIdUsuarioRegraTransacao");
                    this.ValidateProperty("TemporaryIdUsuarioRegraTransacao", value);
                    this._temporaryIdUsuarioRegraTransacao = value;
                    this.RaiseDataMemberChanged("TemporaryIdUsuarioRegraTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'ClasseNome'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Código Transação", Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[\'\']")]
        [BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="string#ClasseNome#false#::LookUpTcsUsuarioRegraTransacao##false#false###Beltaro.TCS0101.B" +
            "O.TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                // Contents are compared, not instances, so only different text, or a switch
                // between null and text, raises notifications.
                if ((this._classeNome != value)) {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'DescTransacao'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Transação", Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[]")]
        [BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="string#DescTransacao#false#::LookUpTcsUsuarioRegraTransacao##false#false###Beltaro.TCS010" +
            "1.BO.TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                // Validation sees the incoming text before it replaces _descTransacao.
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'IdUsuarioRegraTransacao'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Regra Transação", Order=1)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdUsuarioRegraTransacao {
            get {
                return this._idUsuarioRegraTransacao;
            }
            set {
                // Changing this id changes the first part of the key that GetIdentity returns.
                if ((this._idUsuarioRegraTransacao != value)) {
                    this.RaiseDataMemberChanging("IdUsuarioRegraTransacao");
                    this.ValidateProperty("IdUsuarioRegraTransacao", value);
                    this._idUsuarioRegraTransacao = value;
                    this.RaiseDataMemberChanged("IdUsuarioRegraTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'LxRegraAcessoTransacao'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Regra Acesso Transação", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
            "onFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSAC" +
            "AO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        public byte LxRegraAcessoTransacao {
            get {
                return this._lxRegraAcessoTransacao;
            }
            set {
                // An unchecked int-to-byte cast by a caller wraps before reaching here; for
                // example, 257 arrives as 1.
                if ((this._lxRegraAcessoTransacao != value)) {
                    this.RaiseDataMemberChanging("LxRegraAcessoTransacao");
                    this.ValidateProperty("LxRegraAcessoTransacao", value);
                    this._lxRegraAcessoTransacao = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'RegraTransacao'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Regra Transação", Order=3)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.REGRA_TRANSACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_TRANSACAO.REGRA_TRANSACAO", LookUpInfo="")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        public string RegraTransacao {
            get {
                return this._regraTransacao;
            }
            set {
                // No required attribute is applied here, so null passes the guard and is stored
                // like any other value.
                if ((this._regraTransacao != value)) {
                    this.RaiseDataMemberChanging("RegraTransacao");
                    this.ValidateProperty("RegraTransacao", value);
                    this._regraTransacao = value;
                    this.RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'UidUsuario'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Usuario", Order=5)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.TCS_USUARIO.UID_USUARIO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_TRANSACAO.TCS_USUARIO.UID_USUARIO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public global::System.Guid UidUsuario {
            get {
                return this._uidUsuario;
            }
            set {
                // UidUsuario carries KeyAttribute here, unlike in TcsUsuarioRegraModulo, so a
                // change through this setter alters a key member as well as the foreign key.
                if ((this._uidUsuario != value)) {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the field 'UidTransacao'.
        /// </summary>
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao", Order=4)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_USUARIO_REGRA_TRANSACAO.UID_TRANSACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_REGRA_TRANSACAO.UID_TRANSACAO", LookUpInfo="Guid#UidTransacao#true#::LookUpTcsUsuarioRegraTransacao##false#false###Beltaro.TCS010" +
            "1.BO.TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public global::System.Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // Only a different Guid gets past the guard; reassigning the same identifier does
                // nothing.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TcsUsuario' association.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioRegraTransacao", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        public TcsUsuario TcsUsuario {
            get {
                if ((this._tcsUsuario == null)) {
                    // The reference is built on first access with FilterTcsUsuario as its matching
                    // rule, so the parent is found by UidUsuario.
                    this._tcsUsuario = new EntityRef<TcsUsuario>(this, "TcsUsuario", this.FilterTcsUsuario);
                }
                return this._tcsUsuario.Entity;
            }
            set {
                // Reading the getter fetches the current parent and also ensures _tcsUsuario is
                // created before it is written below.
                TcsUsuario previous = this.TcsUsuario;
                if ((previous != value)) {
                    this.ValidateProperty("TcsUsuario", value);
                    if ((previous != null)) {
                        // Breaks the old link on both sides: the reference is cleared first, then
                        // this rule leaves the old parent's TcsUsuarioRegraTransacaoList.
                        this._tcsUsuario.Entity = null;
                        previous.TcsUsuarioRegraTransacaoList.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying the new parent's UidUsuario also changes the second half of this
                        // entity's composite identity, for example from (7, A) to (7, B).
                        this.UidUsuario = value.UidUsuario;
                    }
                    else {
                        this.UidUsuario = default(global::System.Guid);
                    }
                    // The reference is set only after the key matches the new parent, so
                    // FilterTcsUsuario and the stored parent agree.
                    this._tcsUsuario.Entity = value;
                    if ((value != null)) {
                        value.TcsUsuarioRegraTransacaoList.Add(this);
                    }
                    // Raises the association's own notification; the UidUsuario setter has already
                    // raised the notifications for the key change.
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }
        
        /// <summary>
        /// A loaded user matches as the parent only when its UidUsuario equals this rule's current
        /// UidUsuario.
        /// </summary>
        private bool FilterTcsUsuario(TcsUsuario entity) {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        /// <summary>
        /// Method for entity primary key retrieval.
        /// </summary>
        public override object GetIdentity() {
            // EntityKey.Create pairs the id with the user Guid, so rules that share an id under
            // different users, such as id 7 for users X and Y, remain separate identities.
            return EntityKey.Create(_idUsuarioRegraTransacao, _uidUsuario);
        }
    }

    /// <summary>
    /// Complex object that stores the visual state rules for the <see cref="TcsUsuarioRegraTransacao"/> entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class TcsUsuarioRegraTransacaoVisualStateRule : ComplexObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsUsuarioRegraTransacaoVisualStateRule"/> class.
        /// </summary>
        public TcsUsuarioRegraTransacaoVisualStateRule() {
        }
    }
}
