/*
 * Client-side WCF RIA Services entities for the TcsModulo area: four lookup types that each pair a
 * key with display values, and TcsModulo, which holds editable module data and owns two child
 * collections. Every property setter follows the same sequence: return if the value is unchanged,
 * announce the change, validate the new value against the property's data annotations, store it,
 * then announce completion. Each class overrides GetIdentity to return its single [Key] field, so
 * the entity set recognises instances by that value alone. TcsModulo creates its child collections
 * on first access and links children to itself by UidModulo through filter, attach and detach
 * callbacks.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Xml.Serialization;
    using Beltaro.Silverlight.Tools;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// CLASS for View LookUp
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_MODULO_MENU];DisplayName[Look Up TCS_MODULO_MENU];Height[0];Width[0];Entities[TCS_MODULO_MENU:UidModuloMenuSuperior];EdmEntityName[TCS_MODULO_MENU]")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class LookUpModuloMenuSuperior : Entity
    {
        #region Declarations
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region InvokeOperations
        #endregion
        #region Attributes
        /// <summary>
        /// Backing field for DescModuloMenu. The StringLength(60) limit is checked by
        /// ValidateProperty inside the setter, so a write straight to this field would bypass it.
        /// </summary>
        private string _descModuloMenu;
        
        private string _descModuloMenuSuperior;
        
        private global::System.Guid _uidModulo;
        
        /// <summary>
        /// The only [Key] of this lookup. Because GetIdentity returns it, two rows with the same
        /// UidModuloMenuSuperior count as one entity whatever their descriptions say.
        /// </summary>
        private global::System.Guid _uidModuloMenuSuperior;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor LookUpModuloMenuSuperior
        /// </summary>
        public LookUpModuloMenuSuperior()
        {
        }
        #endregion
        #region Association
        #endregion
        #region Properties
        /// <summary>
        /// Property DescModuloMenu
        /// </summary>
        [StringLengthAttribute(60)]
        [Display(AutoGenerateField=true, Name="Menu Superior", Order=2)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU]")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescModuloMenu
        {
            // Returns the stored text without any conversion; null stays null.
            get
            {
                return this._descModuloMenu;
            }
            set
            {
                // The overloaded string != compares by value, so assigning equal text, or null
                // over null, raises no events, runs no validation and leaves change tracking
                // untouched.
                if ((this._descModuloMenu != value))
                {
                    // Announced before the field changes so the framework's change tracking can
                    // act while the old value is still stored. Storing first would leave nothing
                    // of the prior state to record.
                    this.RaiseDataMemberChanging("DescModuloMenu");
                    // Validation runs before the assignment. For example, a 61-character string is
                    // checked here against the 60-character limit before it could reach
                    // _descModuloMenu.
                    this.ValidateProperty("DescModuloMenu", value);
                    this._descModuloMenu = value;
                    // Raised only after the field holds the new value, so bound controls that
                    // react to the notification read the updated text.
                    this.RaiseDataMemberChanged("DescModuloMenu");
                }
            }
        }
        
        /// <summary>
        /// Property DescModuloMenuSuperior
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Menu", Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.DESC_MODULO_MENU]")]
        [StringLengthAttribute(60)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescModuloMenuSuperior
        {
            get
            {
                return this._descModuloMenuSuperior;
            }
            set
            {
                // Same value-equality guard as DescModuloMenu: an unchanged string triggers
                // neither validation nor notifications.
                if ((this._descModuloMenuSuperior != value))
                {
                    this.RaiseDataMemberChanging("DescModuloMenuSuperior");
                    // Checks the 60-character StringLength on this property before the value is
                    // stored.
                    this.ValidateProperty("DescModuloMenuSuperior", value);
                    this._descModuloMenuSuperior = value;
                    this.RaiseDataMemberChanged("DescModuloMenuSuperior");
                }
            }
        }
        
        /// <summary>
        /// Property UidModulo
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.UID_MODULO]")]
        [Display(AutoGenerateField=false, Name="Uid Modulo", Order=3)]
        [Editable(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
                // Guid is a struct, so != compares the values themselves. A separately parsed Guid
                // equal to the stored one is treated as unchanged.
                if ((this._uidModulo != value))
                {
                    // The verbatim @"UidModulo" has no escapes and equals "UidModulo". What
                    // matters is that the string matches the property name exactly, or
                    // notifications would name a property that does not exist.
                    this.RaiseDataMemberChanging(@"UidModulo");
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged(@"UidModulo");
                }
            }
        }
        
        /// <summary>
        /// Property UidModuloMenuSuperior
        /// </summary>
        [Key()]
        [Display(AutoGenerateField=false, Name="Menu Superior", Order=1)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU.UID_MODULO_MENU]")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidModuloMenuSuperior
        {
            get
            {
                return this._uidModuloMenuSuperior;
            }
            set
            {
                // Since this is the key, a real change here also changes what GetIdentity reports
                // for this instance.
                if ((this._uidModuloMenuSuperior != value))
                {
                    this.RaiseDataMemberChanging("UidModuloMenuSuperior");
                    this.ValidateProperty("UidModuloMenuSuperior", value);
                    this._uidModuloMenuSuperior = value;
                    // Listeners are told only after both validation and the assignment have
                    // completed.
                    this.RaiseDataMemberChanged("UidModuloMenuSuperior");
                }
            }
        }
        #endregion
        #region Identity
        
        /// <summary>
        /// Boxes the Guid key as this entity's identity, which ties identity to
        /// UidModuloMenuSuperior only.
        /// </summary>
        public override object GetIdentity() {
            return _uidModuloMenuSuperior;
        }
        #endregion
    }
    
    /// <summary>
    /// CLASS for View LookUpTcsModuloGrupo
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_MODULO_GRUPO];DisplayName[Look Up TCS_MODULO_GRUPO];Height[0];Width[0];Entities[TCS_MODULO_GRUPO:IdGrupoModulo];EdmEntityName[TCS_MODULO_GRUPO]")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class LookUpTcsModuloGrupo : Entity
    {
        #region Declarations
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region InvokeOperations
        #endregion
        #region Attributes
        /// <summary>
        /// Holds the group description, shown as "Descrição" at Order 0 and limited to 60
        /// characters by the property's StringLength.
        /// </summary>
        private string _descGrupoModulo;
        
        /// <summary>
        /// Unlike the Guid keys of the other lookups, this int key has AutoGenerateField=true. It
        /// therefore appears as a visible column at Order 1, after the description.
        /// </summary>
        private int _idGrupoModulo;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor LookUpTcsModuloGrupo
        /// </summary>
        public LookUpTcsModuloGrupo()
        {
        }
        #endregion
        #region Association
        #endregion
        #region Properties
        /// <summary>
        /// Property DescGrupoModulo
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Descrição", Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_GRUPO.DESC_GRUPO_MODULO]")]
        [StringLengthAttribute(60)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescGrupoModulo
        {
            get
            {
                return this._descGrupoModulo;
            }
            set
            {
                // String value comparison: reassigning identical text is a no-op.
                if ((this._descGrupoModulo != value))
                {
                    this.RaiseDataMemberChanging("DescGrupoModulo");
                    this.ValidateProperty("DescGrupoModulo", value);
                    this._descGrupoModulo = value;
                    this.RaiseDataMemberChanged("DescGrupoModulo");
                }
            }
        }
        
        /// <summary>
        /// Property IdGrupoModulo
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Grupo de Módulos", Order=1)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdGrupoModulo
        {
            get
            {
                return this._idGrupoModulo;
            }
            set
            {
                // Integer comparison: setting 5 over 5 does nothing, while setting 6 over 5 runs
                // the full notify-validate-store-notify sequence.
                if ((this._idGrupoModulo != value))
                {
                    this.RaiseDataMemberChanging(@"IdGrupoModulo");
                    this.ValidateProperty("IdGrupoModulo", value);
                    this._idGrupoModulo = value;
                    this.RaiseDataMemberChanged(@"IdGrupoModulo");
                }
            }
        }
        #endregion
        #region Identity
        
        public override object GetIdentity() {
            // The int key is boxed. Identity comparison on boxed integers uses value equality, so
            // two rows whose IdGrupoModulo is 7 resolve to the same identity.
            return _idGrupoModulo;
        }
        #endregion
    }
    
    /// <summary>
    /// CLASS for View LookUpTcsTransacaoMenu
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class LookUpTcsTransacaoMenu : Entity
    {
        #region Declarations
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region InvokeOperations
        #endregion
        #region Attributes
        /// <summary>
        /// ClasseNome's StringLength is 4. "ABCD" passes the check in the setter and "ABCDE"
        /// exceeds it. It is shown third (Order 2) as "Código Transação".
        /// </summary>
        private string _classeNome;
        
        /// <summary>
        /// DescTransacao is capped at 6 characters and shown as "Transação" at Order 1, ahead of
        /// ClasseNome.
        /// </summary>
        private string _descTransacao;
        
        private global::System.Guid _uidTransacao;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor LookUpTcsTransacaoMenu
        /// </summary>
        public LookUpTcsTransacaoMenu()
        {
        }
        #endregion
        #region Association
        #endregion
        #region Properties
        /// <summary>
        /// Property ClasseNome
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Código Transação", Order=2)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLengthAttribute(4)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // Value-equality guard; an equal string skips validation and notifications.
                if ((this._classeNome != value))
                {
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Checks the 4-character limit before the value is stored.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Property DescTransacao
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Transação", Order=1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLengthAttribute(6)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    // Checks the 6-character limit; a 7-character description is validated here,
                    // before it reaches the field.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// Property UidTransacao
        /// </summary>
        [Key()]
        [Display(AutoGenerateField=false, Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Guid value comparison, as in the other Guid keys.
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        #endregion
        #region Identity
        
        public override object GetIdentity() {
            // Returns the boxed UidTransacao, so transaction lookups are identified by this Guid
            // alone.
            return _uidTransacao;
        }
        #endregion
    }
    
    /// <summary>
    /// CLASS for View LookUpTcsUsuario
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class LookUpTcsUsuario : Entity
    {
        #region Declarations
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region InvokeOperations
        #endregion
        #region Attributes
        /// <summary>
        /// NomeUsuario allows up to 250 characters, the same limit that TcsModulo.NomeUsuario
        /// carries through BeltaroStringLength(250).
        /// </summary>
        private string _nomeUsuario;
        
        /// <summary>
        /// Key of the user lookup. It is visible (AutoGenerateField=true) at Order 1 after the
        /// name. The LookUpInfo metadata on TcsModulo.UidUsuario and TcsModulo.NomeUsuario names
        /// LookUpTcsUsuario.
        /// </summary>
        private global::System.Guid _uidUsuario;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor LookUpTcsUsuario
        /// </summary>
        public LookUpTcsUsuario()
        {
        }
        #endregion
        #region Association
        #endregion
        #region Properties
        /// <summary>
        /// Property NomeUsuario
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Usuário", Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [StringLengthAttribute(250)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string NomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            set
            {
                // Value comparison for strings; unchanged names cause no events.
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    // Validates against the 250-character StringLength before storing.
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// Property UidUsuario
        /// </summary>
        [Display(AutoGenerateField=true, Name="Uid Usuario", Order=1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            set
            {
                // Guid comparison; only a different value proceeds to notification and validation.
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        #endregion
        #region Identity
        
        public override object GetIdentity() {
            // Identity is the boxed UidUsuario.
            return _uidUsuario;
        }
        #endregion
    }
    
    /// <summary>
    /// CLASS for PublicationView TcsModulo
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_MODULO.UID_MODULO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Módulos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsModulo,TcsModulo.TcsModuloMenu,TcsModuloMenu.TcsTransacaoMenu,TcsModulo.TcsModuloDoGrupo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO:UidModulo|TCS_USUARIO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_MODULO];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo", Name="TcsModulo")]
    public sealed partial class TcsModulo : Entity
    {
        #region Declarations
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region InvokeOperations
        #endregion
        #region Attributes
        /// <summary>
        /// DescModulo is marked BeltaroRequired and BeltaroStringLength(60); its FunctionalPoint
        /// metadata also marks it IsNull[false].
        /// </summary>
        private string _descModulo;
        
        /// <summary>
        /// A bool starts as false. Because the setter returns early on equal values, assigning
        /// false to a new instance raises no events.
        /// </summary>
        private bool _inativo;
        
        /// <summary>
        /// Display text for the linked user. Its metadata marks it nullable (IsNull[true]) and
        /// points its LookUpInfo at LookUpTcsUsuario, the same lookup UidUsuario uses.
        /// </summary>
        private string _nomeUsuario;
        
        /// <summary>
        /// Stays null until TcsModuloDoGrupoList is first read; the getter then creates the
        /// collection once and reuses it.
        /// </summary>
        private EntityCollection<TcsModuloDoGrupo> _tcsModuloDoGrupoList;
        
        /// <summary>
        /// Created on first read of TcsModuloMenuList, like the group collection.
        /// </summary>
        private EntityCollection<TcsModuloMenu> _tcsModuloMenuList;
        
        /// <summary>
        /// Separate from UidModulo: it has no [Key] and GetIdentity never returns it. The class
        /// metadata names UidModulo as TemporaryKeyName.
        /// </summary>
        private global::System.Guid _temporaryUidModulo;
        
        /// <summary>
        /// Key of the module. GetIdentity returns it, and both child filters compare against it.
        /// </summary>
        private global::System.Guid _uidModulo;
        
        /// <summary>
        /// Nullable Guid. The lifted != in the setter treats null over null as unchanged and null
        /// over a value (or the reverse) as a change.
        /// </summary>
        private Nullable<global::System.Guid> _uidUsuario;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor TcsModulo
        /// </summary>
        public TcsModulo()
        {
            // Runs last in the constructor, when every field still holds its default and neither
            // child collection exists yet. If no other part of the partial class implements
            // OnCreated, this call has no effect.
            this.OnCreated();
        }
        #endregion
        #region Association
        #endregion
        #region Properties
        /// <summary>
        /// Property DescModulo
        /// </summary>
        [Display(AutoGenerateField=true, Name="Descrição", Order=1)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.DESC_MODULO]")]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.DESC_MODULO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescModulo
        {
            // Returns the stored description, which may be null on a fresh instance even though
            // the property is marked required.
            get
            {
                return this._descModulo;
            }
            set
            {
                if ((this._descModulo != value))
                {
                    // Same notify-validate-store-notify order as every setter here. Validation
                    // checks the property's attributes before the value is kept.
                    this.RaiseDataMemberChanging("DescModulo");
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        /// <summary>
        /// Property Inativo
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Inativo", Order=4)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.INATIVO]")]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.INATIVO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                // Only a real flip of the flag proceeds past this guard.
                if ((this._inativo != value))
                {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Property NomeUsuario
        /// </summary>
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.TCS_USUARIO.NOME_USUARIO]")]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.TCS_USUARIO.NOME_USUARIO", LookUpInfo = "System.String#NomeUsuario#false#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [BeltaroStringLength(250)]
        [Display(AutoGenerateField=false, Name="Usuário", Order=2)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string NomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            set
            {
                // String value comparison; identical user names are ignored.
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// [Composition] makes the children part of this module for change tracking and submission.
        /// XmlIgnore keeps the collection out of XML serialization of the module.
        /// </summary>
        [Composition]
        [Association("FK_TcsModulo_TcsModuloDoGrupo", "UidModulo", "UidModulo")]
        [Display(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<TcsModuloDoGrupo> TcsModuloDoGrupoList
        {
            get
            {
                // Lazy creation; every later read returns the same collection instance.
                if ((this._tcsModuloDoGrupoList == null))
                {
                    // Arguments: the owning entity, the property name used for notifications, the
                    // membership filter, and the callbacks run when a child is added or removed.
                    this._tcsModuloDoGrupoList = new EntityCollection<TcsModuloDoGrupo>(this, "TcsModuloDoGrupoList", this.FilterTcsModuloDoGrupoList, this.AttachTcsModuloDoGrupoList, this.DetachTcsModuloDoGrupoList);
                }
                return this._tcsModuloDoGrupoList;
            }
        }
        
        /// <summary>
        /// Second composed child set, configured like TcsModuloDoGrupoList but for TcsModuloMenu
        /// children.
        /// </summary>
        [Composition]
        [Association("FK_TcsModulo_TcsModuloMenu", "UidModulo", "UidModulo")]
        [Display(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<TcsModuloMenu> TcsModuloMenuList
        {
            get
            {
                if ((this._tcsModuloMenuList == null))
                {
                    // Uses the menu-specific filter, attach and detach helpers so the two child
                    // types stay separate.
                    this._tcsModuloMenuList = new EntityCollection<TcsModuloMenu>(this, "TcsModuloMenuList", this.FilterTcsModuloMenuList, this.AttachTcsModuloMenuList, this.DetachTcsModuloMenuList);
                }
                return this._tcsModuloMenuList;
            }
        }
        
        /// <summary>
        /// Property TemporaryUidModulo
        /// </summary>
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Uid Modulo (Tmp)", Order=3)]
        [Editable(true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid TemporaryUidModulo
        {
            get
            {
                return this._temporaryUidModulo;
            }
            set
            {
                // Guid value comparison; an equal temporary key does nothing.
                if ((this._temporaryUidModulo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidModulo");
                    // This property carries no length or required annotations, so validation here
                    // has only the attributes shown on it to check.
                    this.ValidateProperty("TemporaryUidModulo", value);
                    this._temporaryUidModulo = value;
                    this.RaiseDataMemberChanged("TemporaryUidModulo");
                }
            }
        }
        
        /// <summary>
        /// Property UidModulo
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.UID_MODULO]")]
        [Editable(true)]
        [Display(AutoGenerateField=false, Name="Uid Modulo", Order=3)]
        [Key()]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.UID_MODULO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
                // Besides changing identity, a new UidModulo changes which children the two
                // filters accept, because both compare the child's UidModulo to this value.
                if ((this._uidModulo != value))
                {
                    this.RaiseDataMemberChanging("UidModulo");
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        /// <summary>
        /// Property UidUsuario
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=false, Name="Uid Usuario", Order=5)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.TCS_USUARIO.UID_USUARIO]")]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.TCS_USUARIO.UID_USUARIO", LookUpInfo = "System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public Nullable<global::System.Guid> UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            set
            {
                // Nullable comparison, as described for the backing field.
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    // Validates the nullable Guid before storing; null is passed through unchanged
                    // as the value to check.
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        #region Helpers
        /// <summary>
        /// Runs when a TcsModuloDoGrupo is added to the collection, pointing the child's TcsModulo
        /// reference back at this module.
        /// </summary>
        private void AttachTcsModuloDoGrupoList(TcsModuloDoGrupo entity)
        {
            entity.TcsModulo = this;
        }

        /// <summary>
        /// Runs when a child is removed from the collection, clearing its TcsModulo reference so it
        /// no longer points at this module.
        /// </summary>
        private void DetachTcsModuloDoGrupoList(TcsModuloDoGrupo entity)
        {
            entity.TcsModulo = null;
        }

        /// <summary>
        /// A group child belongs to this module when the UidModulos are equal. For example, a child
        /// whose UidModulo is X appears in the list of the module keyed X and in no other module's
        /// list.
        /// </summary>
        private bool FilterTcsModuloDoGrupoList(TcsModuloDoGrupo entity)
        {
            return (entity.UidModulo == this.UidModulo);
        }


        /// <summary>
        /// Same back-reference step for menu children added to TcsModuloMenuList.
        /// </summary>
        private void AttachTcsModuloMenuList(TcsModuloMenu entity)
        {
            entity.TcsModulo = this;
        }

        /// <summary>
        /// Clears the menu child's TcsModulo reference on removal.
        /// </summary>
        private void DetachTcsModuloMenuList(TcsModuloMenu entity)
        {
            entity.TcsModulo = null;
        }

        /// <summary>
        /// Menu membership is decided by UidModulo equality alone, the same rule the group filter
        /// uses.
        /// </summary>
        private bool FilterTcsModuloMenuList(TcsModuloMenu entity)
        {
            return (entity.UidModulo == this.UidModulo);
        }


        #endregion
        #region Identity
        /// <summary>
        /// Identity comes straight from the key field, not from TemporaryUidModulo, so only
        /// UidModulo decides which loaded module an instance matches.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidModulo;
        }
        #endregion
    }
}
