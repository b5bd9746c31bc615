/*
 * Defines the client-side entity for one column-level rule tied to a user record, and an empty
 * complex type that travels in the same data contract namespace. Each property setter follows the
 * same order: compare with the stored field, raise the data-member changing notification, validate
 * the incoming value against the property's attributes, store it, then raise the changed
 * notification. The TcsUsuario association is resolved lazily through an EntityRef whose filter
 * compares UidUsuario values, so the foreign key field and the parent reference must stay in step.
 * The TcsUsuario setter keeps them in step and also moves this row between the old and new
 * parent's TcsUsuarioRegraColunaList. Identity for the entity set comes from the integer key
 * alone.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Representa um objeto do tipo TcsUsuarioRegraColuna
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Coluna];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioRegraColuna];ReadOnly[false];Entities[TCS_USUARIO_REGRA_COLUNA:IdUsuarioRegraColuna];SubQueryInfo[Select 1 From TCS_USUARIO_REGRA_COLUNA as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_REGRA_COLUNA];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", IsUpdatable=true, PrimaryKeys="TCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name="TcsUsuarioRegraColuna")]
    public sealed class TcsUsuarioRegraColuna : Entity
    {
        #region Members
        
        /// <summary>
        /// Backing fields for the data members; each one is written only through its property
        /// setter, so change notifications and validation always run before a new value is stored.
        /// </summary>
        private string _classeNome;
        private string _descTransacao;
        private int _idUsuarioRegraColuna;
        private byte _lxRegraAcessoColuna;
        private string _regraTransacao;
        
        /// <summary>
        /// Stays null until the TcsUsuario getter first runs, which creates the reference on demand
        /// together with its filter.
        /// </summary>
        private EntityRef<TcsUsuario> _tcsUsuario;
        
        /// <summary>
        /// A second integer key, kept apart from _idUsuarioRegraColuna; GetIdentity does not read
        /// it.
        /// </summary>
        private int _temporaryIdUsuarioRegraColuna;
        
        private string _transacaoColuna;
        
        /// <summary>
        /// Both Guids start as Guid.Empty on a new instance; _uidUsuario is also written by the
        /// TcsUsuario setter whenever the parent changes.
        /// </summary>
        private global::System.Guid _uidTransacao;
        private global::System.Guid _uidUsuario;
        
        #endregion
        #region Constructor
        /// <summary>
        /// Leaves every field at its default: strings null, ints and the byte 0, Guids empty, and
        /// no parent reference yet.
        /// </summary>
        public TcsUsuarioRegraColuna()
        {
        }
        #endregion

        #region Public Properties

        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [Display(AutoGenerateField=true, Name="Código Transação", Order=0)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="\"\"", LookUpInfo="string#ClasseNome#false#::LookUpTcsUsuarioRegraColuna##false#false###Beltaro.TCS0101.BO." +
            "TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // String inequality in C# compares by value, so assigning an equal string raises
                // no notifications and runs no validation.
                if ((this._classeNome != value))
                {
                    this.RaiseDataMemberChanging("ClasseNome");
                    // ValidateProperty runs the attributes on this property, such as
                    // BeltaroRequired, against the incoming value before it is stored.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        [Display(AutoGenerateField=true, Name="Transação", Order=0)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey="", LookUpInfo="string#DescTransacao#false#::LookUpTcsUsuarioRegraColuna##false#false###Beltaro.TCS0101.BO." +
            "TcsUsuario#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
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
                    // BeltaroStringLength(60) is applied during this call, so a 61-character
                    // transaction description is rejected before it is stored.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }

        /// <summary>
        /// Marked as the Key, and GetIdentity returns the same field, so this value is what
        /// separates rows within the client's entity set.
        /// </summary>
        [BeltaroPublicationField(EdmKey="TCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA", LookUpInfo="")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=false, Name="Regra Coluna", Order=1)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA]")]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdUsuarioRegraColuna
        {
            get
            {
                return this._idUsuarioRegraColuna;
            }
            set
            {
                // Changing the key goes through the same tracked path as any other member; the
                // identity returned by GetIdentity changes with it.
                if ((this._idUsuarioRegraColuna != value))
                {
                    this.RaiseDataMemberChanging("IdUsuarioRegraColuna");
                    this.ValidateProperty("IdUsuarioRegraColuna", value);
                    this._idUsuarioRegraColuna = value;
                    this.RaiseDataMemberChanged("IdUsuarioRegraColuna");
                }
            }
        }
        
        [Display(AutoGenerateField=true, Name="Regra Acesso Coluna", Order=2)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcessoColuna];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA]")]
        [BeltaroPublicationField(EdmKey="TCS_USUARIO_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        public byte LxRegraAcessoColuna
        {
            get
            {
                return this._lxRegraAcessoColuna;
            }
            set
            {
                if ((this._lxRegraAcessoColuna != value))
                {
                    this.RaiseDataMemberChanging("LxRegraAcessoColuna");
                    // BeltaroRequired here has ForceAlways set. A byte can never be null, so 0 is
                    // the only value the required check can act on, depending on how ForceAlways
                    // is handled.
                    this.ValidateProperty("LxRegraAcessoColuna", value);
                    this._lxRegraAcessoColuna = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoColuna");
                }
            }
        }
        
        /// <summary>
        /// Unlike most other members, its FunctionalPoint data allows null, which matches the
        /// absence of a BeltaroRequired attribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_USUARIO_REGRA_COLUNA.REGRA_TRANSACAO", LookUpInfo="")]
        [Display(AutoGenerateField=true, Name="Regra Transação", Order=3)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.REGRA_TRANSACAO]")]
        [RoundtripOriginal()]
        [BeltaroStringLength(60)]
        public string RegraTransacao
        {
            get
            {
                return this._regraTransacao;
            }
            set
            {
                if ((this._regraTransacao != value))
                {
                    this.RaiseDataMemberChanging("RegraTransacao");
                    // RegraTransacao is the only string here without BeltaroRequired, so null is
                    // accepted; the 60-character limit still applies.
                    this.ValidateProperty("RegraTransacao", value);
                    this._regraTransacao = value;
                    this.RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's UidUsuario with the parent's UidUsuario and marks
        /// this side as the foreign key holder.
        /// </summary>
        [Association("FK_TcsUsuario_TcsUsuarioRegraColuna", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Display(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public TcsUsuario TcsUsuario
        {
            get
            {
                // The reference is built on first read rather than in the constructor; its filter
                // is evaluated against the current UidUsuario, so the parent it finds depends on
                // that field at the time of lookup.
                if ((this._tcsUsuario == null))
                {
                    this._tcsUsuario = new EntityRef<TcsUsuario>(this, "TcsUsuario", this.FilterTcsUsuario);
                }
                return this._tcsUsuario.Entity;
            }
            set
            {
                // Reading through the getter here, not the field, also guarantees _tcsUsuario has
                // been created, so the later assignments to _tcsUsuario.Entity cannot hit a null
                // reference.
                TcsUsuario previousValue = this.TcsUsuario;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsUsuario", value);
                    // The old parent is detached first, both on the reference and in its child
                    // list, so this row is never listed under two parents at once.
                    if ((previousValue != null))
                    {
                        this._tcsUsuario.Entity = null;
                        previousValue.TcsUsuarioRegraColunaList.Remove(this);
                    }
                    // The foreign key is updated before the reference is set, so FilterTcsUsuario
                    // already matches the new parent. For example, assigning a parent whose
                    // UidUsuario is G first sets this.UidUsuario to G, with its own tracked change
                    // notifications.
                    if ((value != null))
                    {
                        this.UidUsuario = value.UidUsuario;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to Guid.Empty instead of
                        // leaving the old parent's Guid behind.
                        this.UidUsuario = default(global::System.Guid);
                    }
                    this._tcsUsuario.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's list last means the list receives a row whose
                        // UidUsuario and reference both already point at that parent.
                        value.TcsUsuarioRegraColunaList.Add(this);
                    }
                    // Only a plain property-changed notification is raised here; the tracked
                    // data-member change for this move is the one raised by the UidUsuario setter
                    // above.
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }
        
        /// <summary>
        /// Carries no validation attributes apart from Editable, so ValidateProperty has only the
        /// type of the value to check.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Regra Coluna (Tmp)", Order=1)]
        public int TemporaryIdUsuarioRegraColuna
        {
            get
            {
                return this._temporaryIdUsuarioRegraColuna;
            }
            set
            {
                if ((this._temporaryIdUsuarioRegraColuna != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdUsuarioRegraColuna");
                    this.ValidateProperty("TemporaryIdUsuarioRegraColuna", value);
                    this._temporaryIdUsuarioRegraColuna = value;
                    this.RaiseDataMemberChanged("TemporaryIdUsuarioRegraColuna");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 250 characters, well beyond the 60 permitted for DescTransacao and
        /// RegraTransacao.
        /// </summary>
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=true, Name="Transação Coluna", Order=4)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.TRANSACAO_COLUNA]")]
        [BeltaroPublicationField(EdmKey="TCS_USUARIO_REGRA_COLUNA.TRANSACAO_COLUNA", LookUpInfo="")]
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
                    // Validated against both BeltaroRequired and the 250-character limit; a
                    // 250-character value is within the limit and a 251-character value is not.
                    this.ValidateProperty("TransacaoColuna", value);
                    this._transacaoColuna = value;
                    this.RaiseDataMemberChanged("TransacaoColuna");
                }
            }
        }
        
        /// <summary>
        /// The LookUpInfo marks this Guid as a lookup field, while Display hides it from generated
        /// fields.
        /// </summary>
        [BeltaroPublicationField(EdmKey="TCS_USUARIO_REGRA_COLUNA.UID_TRANSACAO", LookUpInfo="Guid#UidTransacao#true#::LookUpTcsUsuarioRegraColuna##false#false###Beltaro.TCS01" +
            "01.BO.TcsUsuario#IQueryable")]
        [Display(AutoGenerateField=false, Name="Uid Transacao", Order=5)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.UID_TRANSACAO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public global::System.Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Guid inequality compares all sixteen bytes, so assigning an equal Guid raises
                // nothing.
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        [BeltaroPublicationField(EdmKey="TCS_USUARIO_REGRA_COLUNA.TCS_USUARIO.UID_USUARIO", LookUpInfo="")]
        [Display(AutoGenerateField=false, Name="Uid Usuario", Order=5)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_COLUNA.TCS_USUARIO.UID_USUARIO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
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
                // Also reached from the TcsUsuario setter, so picking a parent goes through these
                // same changing, validation and changed steps for the foreign key.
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
        
        #region Methods
        /// <summary>
        /// Predicate given to the EntityRef: a candidate parent matches when its UidUsuario equals
        /// this row's current UidUsuario. Because it reads the field on each call, changing
        /// UidUsuario changes which parent the reference resolves to.
        /// </summary>
        private bool FilterTcsUsuario(TcsUsuario entity)
        {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        /// <summary>
        /// Returns the boxed integer key from the field directly; TemporaryIdUsuarioRegraColuna and
        /// the Guids play no part in identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idUsuarioRegraColuna;
        }
        #endregion
    }
    
    /// <summary>
    /// A ComplexObject with no members and an empty constructor; it only carries the data contract
    /// name and namespace.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class TcsUsuarioRegraColunaVisualStateRule : ComplexObject
    {
        public TcsUsuarioRegraColunaVisualStateRule()
        {
        }
    }
}
