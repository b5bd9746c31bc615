/*
 * Client-side entity for one module-level access rule of a profile, plus an empty companion
 * complex type. Each scalar property is marked as a data member and changes through one setter
 * sequence: compare, raise the changing notification, validate, store, raise the changed
 * notification. The parent profile is resolved lazily through an EntityRef that filters profiles
 * by IdPerfil. Setting the parent rewrites IdPerfil and moves this row between the parents' rule
 * lists. GetIdentity returns the stored rule key, so every instance whose key is still 0 shares
 * the same identity.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using Beltaro.TCS0101.BO.TcsPerfil;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Representa a entidade do banco de dados "TCS_PERFIL_REGRA_MODULO".
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Módulo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfilRegraModulo];ReadOnly[false];Entities[TCS_PERFIL_REGRA_MODULO:IdPerfilRegraModulo];SubQueryInfo[Select 1 From TCS_PERFIL_REGRA_MODULO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_REGRA_MODULO];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil", Name="TcsPerfilRegraModulo")]
    public sealed class TcsPerfilRegraModulo : Entity
    {
        /// <summary>
        /// Backing field of DescModulo, assigned only between its setter's change notifications.
        /// </summary>
        private string _descModulo;
        
        /// <summary>
        /// Foreign key to the parent profile; the TcsPerfil setter writes it through the IdPerfil
        /// property, copying the parent's key or resetting it to 0.
        /// </summary>
        private int _idPerfil;
        
        /// <summary>
        /// Rule key; GetIdentity reads it directly from this field.
        /// </summary>
        private int _idPerfilRegraModulo;
        
        /// <summary>
        /// Access rule code as a byte, from 0 to 255, reading 0 until assigned.
        /// </summary>
        private byte _lxRegraAcessoModulo;
        
        /// <summary>
        /// Optional text with a 60-character limit on its property.
        /// </summary>
        private string _regraTransacao;
        
        /// <summary>
        /// Null until TcsPerfil is first read; the setter reads the getter first, so the reference
        /// exists before it is used.
        /// </summary>
        private EntityRef<TcsPerfil> _tcsPerfil;

        /// <summary>
        /// Temporary key, separate from the real key and ignored by GetIdentity.
        /// </summary>
        private int _temporaryIdPerfilRegraModulo;
        
        /// <summary>
        /// Backing field of UidModulo, compared by Guid value in its setter.
        /// </summary>
        private Guid _uidModulo;
        
        /// <summary>
        /// Initializes a new instance of the TcsPerfilRegraModulo class.
        /// </summary>
        public TcsPerfilRegraModulo()
        {
        }

        /// <summary>
        /// Required lookup text shown first (Order 0); it carries no length attribute, and its
        /// metadata leaves EdmKey empty and excludes it as a filter.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField = true, Name = "Módulo", Order = 0)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="", LookUpInfo="string#DescModulo#false#::LookUpTcsPerfilRegraModulo##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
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
                // Re-assigning equal text does nothing; == on strings compares contents, not
                // references.
                if ((this._descModulo != value))
                {
                    this.RaiseDataMemberChanging("DescModulo");
                    // Validation sees the proposed value while the old one is still stored, and
                    // runs before the field changes.
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }

        
        [DataMember()]
        [Display(AutoGenerateField = false, Name = "Id Perfil", Order = 3)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.TCS_PERFIL.ID_PERFIL]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_MODULO.TCS_PERFIL.ID_PERFIL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdPerfil
        {
            get
            {
                return this._idPerfil;
            }
            set
            {
                if ((this._idPerfil != value))
                {
                    // If TcsPerfil assigns a parent with the same key, the guard above suppresses
                    // these events.
                    this.RaiseDataMemberChanging("IdPerfil");
                    this.ValidateProperty("IdPerfil", value);
                    this._idPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
        
        /// <summary>
        /// Entity key, marked as automatically sequenced in its metadata; it is the value
        /// GetIdentity returns.
        /// </summary>
        [Key()]
        [DataMember()]
        [Display(AutoGenerateField = false, Name = "Regra Módulo", Order = 1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdPerfilRegraModulo
        {
            get
            {
                return this._idPerfilRegraModulo;
            }
            set
            {
                if ((this._idPerfilRegraModulo != value))
                {
                    this.RaiseDataMemberChanging("IdPerfilRegraModulo");
                    // Because the key is an int, an unassigned key reaches validation as 0.
                    this.ValidateProperty("IdPerfilRegraModulo", value);
                    this._idPerfilRegraModulo = value;
                    this.RaiseDataMemberChanged("IdPerfilRegraModulo");
                }
            }
        }

        /// <summary>
        /// Access rule picked from a combo box bound to the RegraAcesso domain; required with
        /// ForceAlways set.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField = true, Name = "Regra Módulo", Order = 2)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public byte LxRegraAcessoModulo
        {
            get
            {
                return this._lxRegraAcessoModulo;
            }
            set
            {
                // Changing 1 to 3 raises both notifications; setting 3 again raises none.
                if ((this._lxRegraAcessoModulo != value))
                {
                    this.RaiseDataMemberChanging("LxRegraAcessoModulo");
                    this.ValidateProperty("LxRegraAcessoModulo", value);
                    this._lxRegraAcessoModulo = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoModulo");
                }
            }
        }
        
        /// <summary>
        /// Optional: a 60-character limit but no required attribute.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField = true, Name = "Regra Transação", Order = 3)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.REGRA_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_MODULO.REGRA_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string RegraTransacao
        {
            get
            {
                return this._regraTransacao;
            }
            set
            {
                // Null to text, or text to null, counts as a change.
                if ((this._regraTransacao != value))
                {
                    this.RaiseDataMemberChanging("RegraTransacao");
                    this.ValidateProperty("RegraTransacao", value);
                    this._regraTransacao = value;
                    this.RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the parent profile, linked by matching IdPerfil on both sides, with this
        /// side marked as the foreign key.
        /// </summary>
        [Association("FK_TcsPerfil_TcsPerfilRegraModulo", "IdPerfil", "IdPerfil", IsForeignKey=true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsPerfil TcsPerfil
        {
            get
            {
                if ((this._tcsPerfil == null))
                {
                    // Created on first access with FilterTcsPerfil, which selects the profile
                    // whose IdPerfil equals this row's.
                    this._tcsPerfil = new EntityRef<TcsPerfil>(this, "TcsPerfil", this.FilterTcsPerfil);
                }
                return this._tcsPerfil.Entity;
            }
            set
            {
                // Going through the getter ensures _tcsPerfil is non-null for the assignments
                // below.
                TcsPerfil previousValue = this.TcsPerfil;
                // Reference comparison: assigning the same parent again is ignored.
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsPerfil", value);
                    // Clears the reference before removing this row from the old parent's module
                    // list, so both directions are unlinked.
                    if ((previousValue != null))
                    {
                        this._tcsPerfil.Entity = null;
                        previousValue.TcsPerfilRegraModuloList.Remove(this);
                    }
                    // Foreign key follows the parent: reassigning from profile 5 to profile 7 sets
                    // IdPerfil to 7, and null resets it to 0.
                    if ((value != null))
                    {
                        this.IdPerfil = value.IdPerfil;
                    }
                    else
                    {
                        this.IdPerfil = default(int);
                    }
                    // Set after IdPerfil so key and reference agree before the new parent's list
                    // is touched.
                    this._tcsPerfil.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new parent's collection, completing the two-way
                        // link.
                        value.TcsPerfilRegraModuloList.Add(this);
                    }
                    // Raises only a property-changed notification; any key change already raised
                    // data-member events in the IdPerfil setter.
                    this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField = false, Description="Temporary Key", Name = "Regra Módulo (Tmp)", Order = 1)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdPerfilRegraModulo
        {
            get
            {
                return this._temporaryIdPerfilRegraModulo;
            }
            set
            {
                // Same guard and notification sequence as the other scalar setters.
                if ((this._temporaryIdPerfilRegraModulo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdPerfilRegraModulo");
                    this.ValidateProperty("TemporaryIdPerfilRegraModulo", value);
                    this._temporaryIdPerfilRegraModulo = value;
                    this.RaiseDataMemberChanged("TemporaryIdPerfilRegraModulo");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField = false, Name = "Uid Modulo", Order = 5)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.UID_MODULO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_MODULO.UID_MODULO", LookUpInfo="Guid#UidModulo#true#::LookUpTcsPerfilRegraModulo##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
                // Guid equality compares values, so assigning an equal Guid raises no events.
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
	    /// Predicate used by the EntityRef: true when the candidate profile's IdPerfil equals this
	    /// row's current IdPerfil.
	    /// </summary>
	    private bool FilterTcsPerfil(TcsPerfil entity)
	    {
		    return (entity.IdPerfil == this.IdPerfil);
	    }

	    /// <summary>
	    /// Returns the boxed rule key; unsaved instances still holding 0 report the same identity.
	    /// </summary>
	    public override object GetIdentity()
	    {
		    return this._idPerfilRegraModulo;
	    }
    }
    
    /// <summary>
    /// Representa o Rule da Classe "TcsPerfilRegraModulo". Esta classe nao pode ser herdada.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class TcsPerfilRegraModuloVisualStateRule : ComplexObject
    {
        
        /// <summary>
        /// Initializes a new instance of the TcsPerfilRegraModuloVisualStateRule class.
        /// </summary>
        public TcsPerfilRegraModuloVisualStateRule()
        {
        }
    }
}
