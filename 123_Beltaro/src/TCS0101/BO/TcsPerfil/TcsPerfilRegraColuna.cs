/*
 * Client-side entity for one column-level access rule of a profile, plus an empty companion
 * complex type. Every scalar setter runs the same sequence: compare, raise the changing
 * notification, validate the proposed value, store it, then raise the changed notification, so the
 * base Entity can track edits and validation. The parent profile is reached through an EntityRef
 * that is created on first read and finds the profile whose IdPerfil matches this row's. Assigning
 * the parent keeps IdPerfil and both sides' collections in step. GetIdentity exposes the stored
 * rule key, so until that key is set, new instances cannot be told apart.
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
    /// The publication view marks the table as updatable with ID_PERFIL_REGRA_COLUNA as primary
    /// key, and SubQueryInfo ties each row to its parent through ID_PERFIL; the data contract
    /// attribute fixes the serialized type name and namespace.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Coluna];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfilRegraColuna];ReadOnly[false];Entities[TCS_PERFIL_REGRA_COLUNA:IdPerfilRegraColuna];SubQueryInfo[Select 1 From TCS_PERFIL_REGRA_COLUNA as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_REGRA_COLUNA];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101.EDM.TCS0101", IsUpdatable = true, PrimaryKeys = "TCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil", Name="TcsPerfilRegraColuna")]
    public sealed class TcsPerfilRegraColuna : Entity
    {
        
        /// <summary>
        /// Backing field of DescTransacao; its setter assigns it between the changing and changed
        /// notifications.
        /// </summary>
        private string _descTransacao;
        
        /// <summary>
        /// Foreign key to the parent profile, written by its own setter and by the TcsPerfil
        /// setter, which copies the parent's key or resets it to 0.
        /// </summary>
        private int _idPerfil;
        
        /// <summary>
        /// Rule key; GetIdentity reads this field directly rather than through the property.
        /// </summary>
        private int _idPerfilRegraColuna;
        
        /// <summary>
        /// Access rule code stored as a byte, so it ranges from 0 to 255 and reads 0 until
        /// assigned.
        /// </summary>
        private byte _lxRegraAcessoColuna;
        
        /// <summary>
        /// Optional text; the property has no required attribute, only a 60-character limit.
        /// </summary>
        private string _regraTransacao;
        
        /// <summary>
        /// Null until TcsPerfil is first read; the TcsPerfil setter relies on that read to create
        /// it before dereferencing it.
        /// </summary>
        private EntityRef<TcsPerfil> _tcsPerfil;

        /// <summary>
        /// Temporary key, kept apart from the real key and not used by GetIdentity.
        /// </summary>
        private int _temporaryIdPerfilRegraColuna;
        
        /// <summary>
        /// Backing field of TransacaoColuna, limited to 250 characters by the property's
        /// attributes.
        /// </summary>
        private string _transacaoColuna;
        
        /// <summary>
        /// Backing field of UidTransacao; its setter compares by Guid value.
        /// </summary>
        private Guid _uidTransacao;
        
        /// <summary>
        /// Leaves every field at its default; the parent reference is built lazily by the TcsPerfil
        /// getter instead.
        /// </summary>
        public TcsPerfilRegraColuna()
        {
        }
        
        /// <summary>
        /// Required text of up to 60 characters, shown first (Order 0) as a lookup text box; it has
        /// an empty EdmKey and is excluded as a filter.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Transação", Order = 0)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="", LookUpInfo="string#DescTransacao#false#::LookUpTcsPerfilRegraColuna##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                // The guard makes re-assigning the current value a no-op, with no events and no
                // validation; for strings, == compares contents, so an equal "abc" replacing "abc"
                // fires nothing.
                if ((this._descTransacao != value))
                {
                    // Raised before validation and storage, while the old value is still in the
                    // field.
                    this.RaiseDataMemberChanging("DescTransacao");
                    // Validation sees the proposed value while the previous one is still stored.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    // Raised only after the field holds the new value.
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        [Display(AutoGenerateField = false, Name = "Id Perfil", Order = 3)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_COLUNA.TCS_PERFIL.ID_PERFIL]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_COLUNA.TCS_PERFIL.ID_PERFIL", LookUpInfo="")]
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
                // When TcsPerfil assigns a parent with the same key as before, this guard
                // suppresses every IdPerfil event.
                if ((this._idPerfil != value))
                {
                    this.RaiseDataMemberChanging("IdPerfil");
                    this.ValidateProperty("IdPerfil", value);
                    this._idPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
        
        /// <summary>
        /// Entity key, marked as automatically sequenced in its metadata; GetIdentity returns its
        /// value.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Regra", Order = 1)]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdPerfilRegraColuna
        {
            get
            {
                return this._idPerfilRegraColuna;
            }
            set
            {
                if ((this._idPerfilRegraColuna != value))
                {
                    this.RaiseDataMemberChanging("IdPerfilRegraColuna");
                    // Being an int, an unassigned key reads 0, not null, when the required check
                    // runs.
                    this.ValidateProperty("IdPerfilRegraColuna", value);
                    this._idPerfilRegraColuna = value;
                    this.RaiseDataMemberChanged("IdPerfilRegraColuna");
                }
            }
        }
        
        /// <summary>
        /// Access rule chosen from a combo box bound to the RegraAcessoColuna domain; required with
        /// ForceAlways set.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Regra Coluna", Order = 2)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcessoColuna];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public byte LxRegraAcessoColuna
        {
            get
            {
                return this._lxRegraAcessoColuna;
            }
            set
            {
                // Byte comparison: changing 1 to 2 raises both notifications, while setting 2
                // again raises none.
                if ((this._lxRegraAcessoColuna != value))
                {
                    this.RaiseDataMemberChanging("LxRegraAcessoColuna");
                    this.ValidateProperty("LxRegraAcessoColuna", value);
                    this._lxRegraAcessoColuna = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoColuna");
                }
            }
        }
        
        /// <summary>
        /// Optional text: the only constraint attribute is the 60-character limit.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Regra Transação", Order = 3)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_COLUNA.REGRA_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_COLUNA.REGRA_TRANSACAO", LookUpInfo="")]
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
                // A change from null to text, or from text back to null, counts as a change and
                // raises events.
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
        /// Navigation to the parent profile; the association pairs this row's IdPerfil with the
        /// parent's IdPerfil and marks this side as the foreign key.
        /// </summary>
        [Association("FK_TcsPerfil_TcsPerfilRegraColuna", "IdPerfil", "IdPerfil", IsForeignKey=true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsPerfil TcsPerfil
        {
            get
            {
                // Creates the reference on first access, passing FilterTcsPerfil so it selects the
                // profile whose IdPerfil equals this row's.
                if ((this._tcsPerfil == null))
                {
                    this._tcsPerfil = new EntityRef<TcsPerfil>(this, "TcsPerfil", this.FilterTcsPerfil);
                }
                return this._tcsPerfil.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _tcsPerfil exists
                // before the later dereferences.
                TcsPerfil previousValue = this.TcsPerfil;
                // Reference comparison: assigning the current parent again changes nothing.
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsPerfil", value);
                    // Detaches the old parent: the reference is cleared first, then this row is
                    // removed from that parent's rule list, so neither side keeps the link.
                    if ((previousValue != null))
                    {
                        this._tcsPerfil.Entity = null;
                        previousValue.TcsPerfilRegraColunaList.Remove(this);
                    }
                    // Syncs the foreign key: moving a row from profile 5 to profile 7 sets
                    // IdPerfil to 7 before the new reference is stored, and clearing the parent
                    // resets it to 0.
                    if ((value != null))
                    {
                        this.IdPerfil = value.IdPerfil;
                    }
                    else
                    {
                        this.IdPerfil = default(int);
                    }
                    // Stored after IdPerfil is updated, so key and reference agree by the time the
                    // new parent's list changes.
                    this._tcsPerfil.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new parent's collection, completing the two-way
                        // link.
                        value.TcsPerfilRegraColunaList.Add(this);
                    }
                    // Only a property-changed notification is raised here; the data-member events
                    // were already raised inside the IdPerfil setter if the key changed.
                    this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }

        [Display(AutoGenerateField = false, Description="Temporary Key", Name = "Regra (Tmp)", Order = 1)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdPerfilRegraColuna
        {
            get
            {
                return this._temporaryIdPerfilRegraColuna;
            }
            set
            {
                if ((this._temporaryIdPerfilRegraColuna != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdPerfilRegraColuna");
                    this.ValidateProperty("TemporaryIdPerfilRegraColuna", value);
                    this._temporaryIdPerfilRegraColuna = value;
                    this.RaiseDataMemberChanged("TemporaryIdPerfilRegraColuna");
                }
            }
        }
        
        [Display(AutoGenerateField = true, Name = "Transação Coluna", Order = 4)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_COLUNA.TRANSACAO_COLUNA]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_COLUNA.TRANSACAO_COLUNA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string TransacaoColuna
        {
            get
            {
                return this._transacaoColuna;
            }
            set
            {
                if ((this._transacaoColuna != value))
                {
                    this.RaiseDataMemberChanging("TransacaoColuna");
                    this.ValidateProperty("TransacaoColuna", value);
                    this._transacaoColuna = value;
                    this.RaiseDataMemberChanged("TransacaoColuna");
                }
            }
        }
        
        [Display(AutoGenerateField = false, Name = "Uid Transacao", Order = 6)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_COLUNA.UID_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_PERFIL_REGRA_COLUNA.UID_TRANSACAO", LookUpInfo="Guid#UidTransacao#true#::LookUpTcsPerfilRegraColuna##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }

	    /// <summary>
	    /// Predicate used by the EntityRef: matches a candidate profile by comparing its IdPerfil
	    /// with this row's IdPerfil as it stands when the predicate runs.
	    /// </summary>
	    private bool FilterTcsPerfil(TcsPerfil entity)
	    {
		    return (entity.IdPerfil == this.IdPerfil);
	    }

	    /// <summary>
	    /// Returns the boxed rule key; two unsaved instances whose key is still 0 return equal
	    /// identities.
	    /// </summary>
	    public override object GetIdentity()
	    {
		    return this._idPerfilRegraColuna;
	    }
    }
    
    /// <summary>
    /// Complex type in the same contract namespace that declares no members of its own.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class TcsPerfilRegraColunaVisualStateRule : ComplexObject
    {
        
        public TcsPerfilRegraColunaVisualStateRule()
        {
        }
    }
}
