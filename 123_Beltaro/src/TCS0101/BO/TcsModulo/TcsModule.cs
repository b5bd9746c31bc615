/*
 * Defines a client-side WCF RIA Services entity that links one module, identified by the Guid
 * UidModulo, to a group of modules, identified by IdGrupoModulo. The two key fields together form
 * its identity. Each scalar setter does nothing when the value is unchanged; otherwise it raises a
 * changing notice, validates, assigns and raises a changed notice. The TcsModulo navigation
 * property lazily creates an EntityRef that finds its parent by matching UidModulo. It keeps that
 * foreign key and the parent's TcsModuloDoGrupoList in step whenever the parent is replaced. An
 * empty complex type for visual state rules sits alongside it.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Entidade com os módulos dos grupos
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Grupo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO_DO_GRUPO:UidModulo|TCS_MODULO_GRUPO:IdGrupoModulo];SubQueryInfo[Select 1 From TCS_MODULO_DO_GRUPO as #Alias#  where #Alias#.UID_MODULO == #ParentAlias#.UID_MODULO];EdmEntityName[TCS_MODULO_DO_GRUPO];EdmParentEntityName[TCS_MODULO];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo", Name="TcsModuloDoGrupo")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,TCS_MODULO_DO_GRUPO.UID_MODULO")]
    public sealed class TcsModuloDoGrupo : Entity
    {
        
        /// <summary>
        /// Backing field for the group description; stays null until set, and the setter's guard
        /// compares strings by value.
        /// </summary>
        private string _descGrupoModulo;
        
        /// <summary>
        /// First part of the composite key; holds 0 until assigned.
        /// </summary>
        private int _idGrupoModulo;
        
        /// <summary>
        /// Null until TcsModulo is first read or written, because only that property's getter
        /// creates the reference.
        /// </summary>
        private EntityRef<TcsModulo> _tcsModulo;
        
        /// <summary>
        /// Kept apart from UidModulo; nothing in this class copies a value between the two, and it
        /// holds Guid.Empty until set.
        /// </summary>
        private System.Guid _temporaryUidModulo;
        
        /// <summary>
        /// Second key part and also the foreign key matched against TcsModulo.UidModulo; the
        /// TcsModulo setter overwrites it.
        /// </summary>
        private System.Guid _uidModulo;
        
        /// <summary>
        /// Create a new TcsModuloDoGrupo instance.
        /// </summary>
        public TcsModuloDoGrupo()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'DescGrupoModulo' value.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Descrição", Order=3)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.DESC_GRUPO_MODULO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.DESC_GRUPO_MODULO", LookUpInfo="System.String#DescGrupoModulo#false#::LookUpTcsModuloGrupo##false#false#TCS_MODULO_GRUPO#TCS_MO" +
            "DULO_GRUPO#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        public string DescGrupoModulo
        {
            get
            {
                return this._descGrupoModulo;
            }
            set
            {
                // Assigning the current value skips events and validation entirely, so re-setting
                // an equal description leaves the entity's change state untouched.
                if ((this._descGrupoModulo != value))
                {
                    // Validation runs before the field is written, so if ValidateProperty throws,
                    // the old value stays and no changed notice is raised.
                    this.RaiseDataMemberChanging("DescGrupoModulo");
                    this.ValidateProperty("DescGrupoModulo", value);
                    this._descGrupoModulo = value;
                    this.RaiseDataMemberChanged("DescGrupoModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdGrupoModulo' value.
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [Display(AutoGenerateField=true, Name="Grupo de Módulos", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO", LookUpInfo="Int32#IdGrupoModulo#true#::LookUpTcsModuloGrupo##false#false#TCS_MODULO_GRUPO#TCS_MODUL" +
            "O_GRUPO#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdGrupoModulo
        {
            get
            {
                return this._idGrupoModulo;
            }
            set
            {
                // For example, with the key already 5, assigning 5 returns at once; assigning 7
                // goes through validation and both notices.
                if ((this._idGrupoModulo != value))
                {
                    this.RaiseDataMemberChanging("IdGrupoModulo");
                    this.ValidateProperty("IdGrupoModulo", value);
                    this._idGrupoModulo = value;
                    this.RaiseDataMemberChanged("IdGrupoModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TcsModulo' value.
        /// </summary>
        [Association("FK_TcsModulo_TcsModuloDoGrupo", "UidModulo", "UidModulo", IsForeignKey=true)]
        [XmlIgnore()]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        public TcsModulo TcsModulo
        {
            get
            {
                // Creates the reference lazily, so every path that touches _tcsModulo must go
                // through this getter first.
                if ((this._tcsModulo == null))
                {
                    // The EntityRef resolves its target with FilterTcsModulo, so the parent it
                    // finds depends on the current UidModulo value.
                    this._tcsModulo = new EntityRef<TcsModulo>(this, "TcsModulo", this.FilterTcsModulo);
                }
                // Returns null when no loaded TcsModulo passes the filter.
                return this._tcsModulo.Entity;
            }
            set
            {
                // Reading through the getter, not the field, guarantees _tcsModulo exists before
                // its Entity is cleared or set below.
                TcsModulo previous = this.TcsModulo;
                if ((previous != value))
                {
                    this.ValidateProperty("TcsModulo", value);
                    // Detaches from the old parent first, so this row is not left in that parent's
                    // TcsModuloDoGrupoList after the switch.
                    if ((previous != null))
                    {
                        this._tcsModulo.Entity = null;
                        previous.TcsModuloDoGrupoList.Remove(this);
                    }
                    // Copies the new parent's key into the foreign key before the reference is
                    // stored, so the filter agrees with the assigned entity.
                    if ((value != null))
                    {
                        this.UidModulo = value.UidModulo;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to Guid.Empty.
                        this.UidModulo = default(global::System.Guid);
                    }
                    this._tcsModulo.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new parent's list last, once key and reference
                        // already point at that parent.
                        value.TcsModuloDoGrupoList.Add(this);
                    }
                    // Uses RaisePropertyChanged, not the data member notices, because the
                    // association is not itself a stored data member.
                    this.RaisePropertyChanged("TcsModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemporaryUidModulo' value.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Uid Modulo (Tmp)", Order=2)]
        [EditableAttribute(true)]
        public System.Guid TemporaryUidModulo
        {
            get
            {
                return this._temporaryUidModulo;
            }
            set
            {
                // Guids compare by value, so assigning an equal Guid from another instance is
                // ignored.
                if ((this._temporaryUidModulo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidModulo");
                    this.ValidateProperty("TemporaryUidModulo", value);
                    this._temporaryUidModulo = value;
                    this.RaiseDataMemberChanged("TemporaryUidModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidModulo' value.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField=false, Name="Uid Modulo", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.UID_MODULO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_DO_GRUPO.UID_MODULO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public System.Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
                // Changing this key also changes which TcsModulo the lazily created reference's
                // filter will match.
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
        /// Predicate handed to the EntityRef; it is called with candidate TcsModulo entities.
        /// </summary>
        private bool FilterTcsModulo(TcsModulo entity)
        {
            // Compares against the live UidModulo, so a row with Guid.Empty matches only a module
            // whose key is also Guid.Empty.
            return (entity.UidModulo == this.UidModulo);
        }

        /// <summary>
        /// Builds the identity from both Key-marked fields, IdGrupoModulo first and UidModulo
        /// second.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the backing fields directly. For example, two rows with group 3 and the same
            // module Guid produce equal keys and count as one entity.
            return EntityKey.Create(_idGrupoModulo, _uidModulo);
        }
    }
    
    /// <summary>
    /// Classe complexa para criação de uma entidade virtual utilizada para compor o
    /// layout de parte da entidade TcsModuloDoGrupo.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModulo")]
    public sealed class TcsModuloDoGrupoVisualStateRule : ComplexObject
    {
        /// <summary>
        /// Create a new TcsModuloDoGrupoVisualStateRule instance.
        /// </summary>
        public TcsModuloDoGrupoVisualStateRule()
        {
        }
    }
}
