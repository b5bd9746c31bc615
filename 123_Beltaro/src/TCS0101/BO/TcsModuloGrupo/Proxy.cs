/*
 * Defines client-side data entities for module groups and the modules assigned to each group, plus
 * a lookup entity that supplies module choices. TcsModuloGrupo owns a composed collection of
 * TcsModuloDoGrupoDetalhe rows, and each detail row points back through an EntityRef. Both
 * directions are matched by comparing IdGrupoModulo values, and the attach and detach callbacks
 * keep the reference, the collection and that key in step. Every data setter follows the same
 * sequence: skip an unchanged value, raise the changing notification, validate, write the field,
 * then raise the changed notification. Warning 1591, about missing XML documentation on public
 * members, is switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
    using System;
    using System.Windows;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    #region LookUpTcsModuloDoGrupoDetalhe

    /// <summary>
    /// Read-only lookup row pairing a module's Guid with its description, keyed only by UidModulo;
    /// its identity is that Guid, so two rows with the same UidModulo count as one entity.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModulo];EdmEntityName[]")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModuloGrupo")]
    public sealed class LookUpTcsModuloDoGrupoDetalhe : Entity
    {
        
        private string _descModulo;
        
        private System.Guid _uidModulo;
        
        public LookUpTcsModuloDoGrupoDetalhe()
        {
        }
        
        [Display(AutoGenerateField=true, Name="Módulo", Order=1)]
        [DataMember()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(60)]
        [XmlAttribute()]
        public string DescModulo
        {
            get
            {
                return this._descModulo;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string raises no
                // events and is not recorded as a change.
                if ((this._descModulo != value))
                {
                    // The changing and changed calls bracket the field write so the base Entity
                    // can record the edit and notify bindings; they run only when the value
                    // actually differs.
                    this.RaiseDataMemberChanging("DescModulo");
                    // Validation runs before the field is written, so a value that breaks
                    // StringLength(60) throws and leaves the old value in place.
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        [Display(AutoGenerateField=false, Order=0)]
        [DataMember()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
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
        /// Returns the boxed Guid, which is Guid.Empty until UidModulo has been assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _uidModulo;
        }
    }

    #endregion

    #region TcsModuloDoGrupoDetalhe

    /// <summary>
    /// One module assigned to one group, identified by the pair of group id and module Guid;
    /// GetIdentity builds the same pair, so the same module may appear once per group.
    /// </summary>
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,TCS_MODULO_DO_GRUPO.UID_MODULO")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModuloGrupo", Name="TcsModuloDoGrupoDetalhe")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Módulo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO_DO_GRUPO:UidModulo];SubQueryInfo[Select 1 From TCS_MODULO_DO_GRUPO as #Alias#  where #Alias#.TCS_MODULO_GRUPO.ID_GRUPO_MODULO == #ParentAlias#.ID_GRUPO_MODULO];EdmEntityName[TCS_MODULO_DO_GRUPO];EdmParentEntityName[TCS_MODULO_GRUPO];IsIQueryable[true]")]
    public sealed class TcsModuloDoGrupoDetalhe : Entity
    {
        
        private string _descModulo;
        
        /// <summary>
        /// Starts at 0, which is also the value written back when the row is detached from its
        /// group.
        /// </summary>
        private int _idGrupoModulo = 0;
        
        /// <summary>
        /// Created lazily by the TcsModuloGrupo getter; the setter reads through that getter first,
        /// so the field is never null when the setter uses it.
        /// </summary>
        private EntityRef<TcsModuloGrupo> _tcsModuloGrupo;
        
        /// <summary>
        /// new Guid() equals Guid.Empty.
        /// </summary>
        private System.Guid _temporaryUidModulo = new System.Guid();
        
        private System.Guid _uidModulo;
        
        public TcsModuloDoGrupoDetalhe()
        {
        }
        
        /// <summary>
        /// Required and limited to 60 characters by the custom attributes, and its lookup
        /// information names LookUpTcsModuloDoGrupoDetalhe as the source of selectable modules.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Módulo", Order=0)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="string#DescModulo#false#::LookUpTcsModuloDoGrupoDetalhe##false#false###Beltaro.TCS0101.BO.TcsModuloGrupo#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescModulo
        {
            get
            {
                return this._descModulo;
            }
            set
            {
                if ((this._descModulo != value))
                {
                    this.RaiseDataMemberChanging("DescModulo");
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the owning group and first half of the composite key; the TcsModuloGrupo
        /// setter overwrites it whenever the group reference changes.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=false, Name="Id Grupo", Order=0)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
        [Key()]
        [BeltaroPublicationField(EdmKey="TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdGrupoModulo
        {
            get
            {
                return this._idGrupoModulo;
            }
            set
            {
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
        /// Non-serialized Template "Reference" based property.
        /// </summary>
        [Association("FK_TcsModuloGrupo_TcsModuloDoGrupoDetalhe", "IdGrupoModulo", "IdGrupoModulo", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public TcsModuloGrupo TcsModuloGrupo
        {
            get
            {
                if ((this._tcsModuloGrupo == null))
                {
                    // The reference resolves its target group by applying FilterTcsModuloGrupo, so
                    // the group returned is whichever one has the same IdGrupoModulo as this row.
                    this._tcsModuloGrupo = new EntityRef<TcsModuloGrupo>(this, "TcsModuloGrupo", this.FilterTcsModuloGrupo);
                }
                return this._tcsModuloGrupo.Entity;
            }
            set
            {
                // Reading through the getter both yields the current group and makes sure
                // _tcsModuloGrupo exists before it is assigned below.
                TcsModuloGrupo previous = this.TcsModuloGrupo;
                if ((previous != value))
                {
                    this.ValidateProperty("TcsModuloGrupo", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the removal, and removing this row from
                        // the old group's list calls back through
                        // DetachTcsModuloDoGrupoDetalheList, which assigns null to this property
                        // again.
                        this._tcsModuloGrupo.Entity = null;
                        previous.TcsModuloDoGrupoDetalheList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the group's key into the foreign key; assigning a group whose
                        // IdGrupoModulo is 7 sets this row's IdGrupoModulo to 7, so
                        // FilterTcsModuloGrupo then matches that group. Assigning null resets the
                        // key to 0.
                        this.IdGrupoModulo = value.IdGrupoModulo;
                    }
                    else
                    {
                        this.IdGrupoModulo = default(int);
                    }
                    // The reference is set before Add, because Add calls
                    // AttachTcsModuloDoGrupoDetalheList, which assigns this group back to the
                    // property; that nested call then finds previous equal to value and does
                    // nothing.
                    this._tcsModuloGrupo.Entity = value;
                    if ((value != null))
                    {
                        value.TcsModuloDoGrupoDetalheList.Add(this);
                    }
                    // Only a plain property-changed notification is raised here; the data-member
                    // change is recorded through the IdGrupoModulo assignment above.
                    this.RaisePropertyChanged("TcsModuloGrupo");
                }
            }
        }
        
        /// <summary>
        /// Key/Property created for RIA porpoises (It isn't mapped to EDM).
        /// </summary>
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Uid Modulo (Tmp)", Order=2)]
        [Editable(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidModulo
        {
            // Not marked as a data member and starts as Guid.Empty; setting it goes through the
            // same validate-and-notify sequence as the mapped properties.
            get
            {
                return this._temporaryUidModulo;
            }
            set
            {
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
        /// Second half of the composite key together with IdGrupoModulo; RoundtripOriginal keeps
        /// its original value available alongside the edited one.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Uid Modulo", Order=2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.UID_MODULO]")]
        [Key()]
        [BeltaroPublicationField(EdmKey="TCS_MODULO_DO_GRUPO.UID_MODULO", LookUpInfo="Guid#UidModulo#true#::LookUpTcsModuloDoGrupoDetalhe##false#false###Beltaro.TCS0101.BO.TcsModuloGrupo#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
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
        /// Compares against the current IdGrupoModulo, so changing that key directly changes which
        /// group the reference resolves to.
        /// </summary>
        private bool FilterTcsModuloGrupo(TcsModuloGrupo entity)
        {
            return (entity.IdGrupoModulo == this.IdGrupoModulo);
        }
        
        /// <summary>
        /// Builds the composite identity from both key fields; rows (7, G) and (8, G) with the same
        /// module Guid G are distinct entities, while two rows (7, G) collide.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(_idGrupoModulo, _uidModulo);
        }
    }

    #endregion

    #region TcsModuloDoGrupoDetalheVisualStateRule

    /// <summary>
    /// Empty complex type with only a parameterless constructor and no members.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModuloGrupo")]
    public sealed class TcsModuloDoGrupoDetalheVisualStateRule : ComplexObject
    {
        
        public TcsModuloDoGrupoDetalheVisualStateRule()
        {
        }
    }

    #endregion

    #region TcsModuloGrupo

    /// <summary>
    /// Module group entity keyed by the single integer IdGrupoModulo; its detail rows form a
    /// composition beneath it through TcsModuloDoGrupoDetalheList.
    /// </summary>
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_MODULO_GRUPO.ID_GRUPO_MODULO")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsModuloGrupo", Name="TcsModuloGrupo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Grupo de Módulos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsModuloGrupo,TcsModuloGrupo.TcsModuloDoGrupoDetalhe];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdGrupoModulo];ReadOnly[false];Entities[TCS_MODULO_GRUPO:IdGrupoModulo];SubQueryInfo[];EdmEntityName[TCS_MODULO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsModuloGrupo : Entity
    {
        
        private string _descGrupoModulo;
        
        /// <summary>
        /// Defaults to 0; the property carries a required rule with ForceAlways set.
        /// </summary>
        private int _idAplicativo = 0;
        
        /// <summary>
        /// No initializer, so it also starts at 0 until a key is assigned.
        /// </summary>
        private int _idGrupoModulo;
        
        /// <summary>
        /// Created lazily by the TcsModuloDoGrupoDetalheList getter with this group's filter,
        /// attach and detach callbacks.
        /// </summary>
        private EntityCollection<TcsModuloDoGrupoDetalhe> _tcsModuloDoGrupoDetalheList;
        
        private int _temporaryIdGrupoModulo = 0;
        
        public TcsModuloGrupo()
        {
        }
        
        [Display(AutoGenerateField=true, Name="Descrição", Order=1)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdGrupoModulo];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_GRUPO.DESC_GRUPO_MODULO]")]
        [BeltaroPublicationField(EdmKey="TCS_MODULO_GRUPO.DESC_GRUPO_MODULO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescGrupoModulo
        {
            get
            {
                return this._descGrupoModulo;
            }
            set
            {
                if ((this._descGrupoModulo != value))
                {
                    this.RaiseDataMemberChanging("DescGrupoModulo");
                    this.ValidateProperty("DescGrupoModulo", value);
                    this._descGrupoModulo = value;
                    this.RaiseDataMemberChanged("DescGrupoModulo");
                }
            }
        }
        
        [Display(AutoGenerateField=true, Name="Aplicativo", Order=2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[IdAplicativo];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_GRUPO.ID_APLICATIVO]")]
        [BeltaroPublicationField(EdmKey="TCS_MODULO_GRUPO.ID_APLICATIVO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdAplicativo
        {
            get
            {
                return this._idAplicativo;
            }
            set
            {
                if ((this._idAplicativo != value))
                {
                    this.RaiseDataMemberChanging("IdAplicativo");
                    this.ValidateProperty("IdAplicativo", value);
                    this._idAplicativo = value;
                    this.RaiseDataMemberChanged("IdAplicativo");
                }
            }
        }
        
        /// <summary>
        /// Primary key of the group and the value every detail row's foreign key must equal to
        /// appear in its list; this setter does not update existing detail rows.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
        [Display(AutoGenerateField=true, Name="Id Grupo", Order=0)]
        [Editable(true)]
        [Key()]
        [BeltaroPublicationField(EdmKey="TCS_MODULO_GRUPO.ID_GRUPO_MODULO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdGrupoModulo
        {
            get
            {
                return this._idGrupoModulo;
            }
            set
            {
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
        /// Non-serialized Template "Composition" based property.
        /// </summary>
        [Association("FK_TcsModuloGrupo_TcsModuloDoGrupoDetalhe", "IdGrupoModulo", "IdGrupoModulo")]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public EntityCollection<TcsModuloDoGrupoDetalhe> TcsModuloDoGrupoDetalheList
        {
            get
            {
                if ((this._tcsModuloDoGrupoDetalheList == null))
                {
                    // The collection shows the detail rows whose IdGrupoModulo equals this group's
                    // key, calls AttachTcsModuloDoGrupoDetalheList when a row is added and
                    // DetachTcsModuloDoGrupoDetalheList when one is removed; Composition marks
                    // those rows as part of the group.
                    this._tcsModuloDoGrupoDetalheList = new EntityCollection<TcsModuloDoGrupoDetalhe>(this, "TcsModuloDoGrupoDetalheList", this.FilterTcsModuloDoGrupoDetalheList, this.AttachTcsModuloDoGrupoDetalheList, this.DetachTcsModuloDoGrupoDetalheList);
                }
                return this._tcsModuloDoGrupoDetalheList;
            }
        }
        
        /// <summary>
        /// Key/Property created for RIA porpoises (It isn't mapped to EDM).
        /// </summary>
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Id Grupo (Tmp)", Order=0)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdGrupoModulo
        {
            // Not marked as a data member and starts at 0; it goes through the same
            // validate-and-notify sequence as the mapped properties.
            get
            {
                return this._temporaryIdGrupoModulo;
            }
            set
            {
                if ((this._temporaryIdGrupoModulo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdGrupoModulo");
                    this.ValidateProperty("TemporaryIdGrupoModulo", value);
                    this._temporaryIdGrupoModulo = value;
                    this.RaiseDataMemberChanged("TemporaryIdGrupoModulo");
                }
            }
        }
        
        /// <summary>
        /// Runs when a row is added to the list; assigning the back-reference makes the row's
        /// setter copy this group's IdGrupoModulo into the row.
        /// </summary>
        private void AttachTcsModuloDoGrupoDetalheList(TcsModuloDoGrupoDetalhe entity)
        {
            entity.TcsModuloGrupo = this;
        }
        
        /// <summary>
        /// Runs when a row is removed from the list; clearing the back-reference makes the row's
        /// setter reset its IdGrupoModulo to 0.
        /// </summary>
        private void DetachTcsModuloDoGrupoDetalheList(TcsModuloDoGrupoDetalhe entity)
        {
            entity.TcsModuloGrupo = null;
        }
        
        /// <summary>
        /// Membership is decided only by key equality, so a row whose IdGrupoModulo is 0 matches a
        /// group whose key is still 0.
        /// </summary>
        private bool FilterTcsModuloDoGrupoDetalheList(TcsModuloDoGrupoDetalhe entity)
        {
            return (entity.IdGrupoModulo == this.IdGrupoModulo);
        }
        
        /// <summary>
        /// Returns the boxed integer key, so groups with equal IdGrupoModulo share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idGrupoModulo;
        }
    }

    #endregion
}

#pragma warning restore 1591
