/*
 * Defines two client-side entities for WCF RIA Services. Each one links a profile (TcsPerfil) to
 * something else. TcsPerfilTransacaoFiltro ties a filter to a profile and owns a composed
 * collection of TcsFiltroExpressaoView rows, while TcsUsuarioPerfil ties a user Guid to a profile.
 * Every scalar setter runs the same steps in the same order: return if the value is unchanged,
 * raise DataMemberChanging, validate, write the field, then raise DataMemberChanged. Each entity's
 * TcsPerfil reference keeps IdPerfil, the EntityRef and the parent profile's child list in step.
 * Identity is a composite key built from the two [Key] fields, so moving an entity to another
 * profile also changes its identity.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// &lt;summary&gt;
    /// InfoClass:[ ];InfoEntDisplayName:[Filtro];InfoSizeGrid:[];InfoReplicationKey:[];
    /// InfoHierarchyComposition:[];InfoAggregationView:[False];InfoResultAdapterView:[False];
    /// LoadDetailsOnDemand:[True];ReadOnlyView:[False];Entities:[TCS_FILTRO:IdFiltro];
    /// SubQueryInfo:[Select 1 From TCS_PERFIL_TRANSACAO_FILTRO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL]
    /// 
    /// &lt;/summary&gt;
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO,TCS_PERFIL_TRANSACAO_FILTRO.TCS_PERFIL.ID_PERFIL")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Filtro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_FILTRO:IdFiltro];SubQueryInfo[Select 1 From TCS_PERFIL_TRANSACAO_FILTRO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_TRANSACAO_FILTRO];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil", Name="TcsPerfilTransacaoFiltro")]
    public sealed class TcsPerfilTransacaoFiltro : Entity
    {
        /// <summary>
        /// Plain backing fields. Because the constructor assigns nothing, a new instance starts
        /// with null strings, zero numbers, false flags, Guid.Empty and no relation objects until
        /// values are assigned through the properties.
        /// </summary>
        private string _descFiltro;

        private string _descObjeto;

        private int _idFiltro;

        private int _idPerfil;

        private bool _inativo;

        private bool _indicaUsoBeltaro;

        /// <summary>
        /// Stored as a byte, so only 0 to 255 can be held. The setter does no range check of its
        /// own beyond what ValidateProperty applies.
        /// </summary>
        private byte _lxTipoFiltro;

        private string _parametroFiltro;

        private bool _publico;

        /// <summary>
        /// Null until the TcsFiltroExpressaoViewList getter first runs. After that the same
        /// collection instance is reused for the life of the entity.
        /// </summary>
        private EntityCollection<TcsFiltroExpressaoView> _tcsFiltroExpressaoViewList;

        /// <summary>
        /// Also created lazily, by the TcsPerfil getter. The TcsPerfil setter reads that getter
        /// first, which guarantees this field exists before the setter writes to it.
        /// </summary>
        private EntityRef<TcsPerfil> _tcsPerfil;

        private Guid _uidObjeto;

        /// <summary>
        /// Empty constructor, so IdFiltro and IdPerfil are both 0 and GetIdentity yields the pair
        /// (0, 0) until the keys are assigned.
        /// </summary>
        public TcsPerfilTransacaoFiltro()
        {
        }

        /// <summary>
        /// &lt;summary&gt;
        /// InfoPrecision:[60:0];InfoIsEdit:[True];InfoCustomMediaTable:[];InfoIsAutomaticSequenc:[False];
        /// InfoIsNull:[False];InfoDomainName:[];InfoKpiName:[];InfoKpiRelatedAttribute:[];
        /// InfoDefaultValue:[];InfoDataFormatString:[];InfoOrderByOrientation:[Ascending];
        /// InfoOrderBySequence:[-1];InfoAgregate:[None];InfoObjectClass:[TextBox];InfoConnectedFiel:[];
        /// InfoMask:[];InfoMaskType:[];InfoExcludedAsFilter:[False];InfoDataKey:[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO]
        /// 
        /// &lt;/summary&gt;
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Descrição", Order=2)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO]")]
        [XmlAttribute()]
        public string DescFiltro
        {
            get
            {
                return this._descFiltro;
            }
            // The guard uses string value equality, so assigning an equal string, or null over
            // null, raises nothing. Otherwise DataMemberChanging is raised before anything
            // changes, so change tracking sees the old value. The new value is then validated
            // against the attributes above (required, at most 60 characters), and only after that
            // is the field written and DataMemberChanged raised.
            set
            {
                if ((this._descFiltro != value))
                {
                    this.RaiseDataMemberChanging("DescFiltro");
                    // The property name tells validation which member's attributes to check, so
                    // the name string must match the property exactly.
                    this.ValidateProperty("DescFiltro", value);
                    this._descFiltro = value;
                    this.RaiseDataMemberChanged("DescFiltro");
                }
            }
        }

        /// <summary>
        /// Display order 0 puts this column ahead of the other generated fields. Like DescFiltro,
        /// it is required and limited to 60 characters.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Objeto", Order=0)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey['']")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="System.String#DescObjeto#false#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#L" +
            "inx.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string DescObjeto
        {
            get
            {
                return this._descObjeto;
            }
            // Same order as DescFiltro: changing notification, validation, write, changed
            // notification. A repeated value is skipped by the guard.
            set
            {
                if ((this._descObjeto != value))
                {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }

        /// <summary>
        /// One of the two [Key] members. Together with IdPerfil it forms the identity that
        /// GetIdentity returns, and FilterTcsFiltroExpressaoViewList matches child view rows
        /// against it.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Id Filtro", Order=3)]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO]")]
        [XmlAttribute()]
        public int IdFiltro
        {
            get
            {
                return this._idFiltro;
            }
            // FilterTcsFiltroExpressaoViewList reads IdFiltro on every call. After this value
            // changes, the collection accepts rows whose IdFilter equals the new number instead of
            // the old one.
            set
            {
                if ((this._idFiltro != value))
                {
                    this.RaiseDataMemberChanging("IdFiltro");
                    this.ValidateProperty("IdFiltro", value);
                    this._idFiltro = value;
                    this.RaiseDataMemberChanged("IdFiltro");
                }
            }
        }

        /// <summary>
        /// Second [Key] member and also the foreign key to TcsPerfil. The TcsPerfil setter writes
        /// it through this property, so assigning a parent raises the same data-member
        /// notifications as a direct write.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Id Perfil", Order=2)]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_PERFIL.ID_PERFIL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_PERFIL.ID_PERFIL]")]
        [XmlAttribute()]
        public int IdPerfil
        {
            get
            {
                return this._idPerfil;
            }
            // A direct write here changes the key but leaves both profiles'
            // TcsPerfilTransacaoFiltroList untouched. Only the TcsPerfil setter adds or removes
            // this entity from those lists.
            set
            {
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
        /// Boolean flags compare by value, so assigning the current value does nothing. A new
        /// instance starts at false.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Inativo", Order=4)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO]")]
        [XmlAttribute()]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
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
        /// Hidden from generated fields (AutoGenerateField=false) but still marked required. Its
        /// setter keeps the usual notify, validate, store, notify order.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Indica Uso Beltaro", Order=5)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO]")]
        [XmlAttribute()]
        public bool IndicaUsoBeltaro
        {
            get
            {
                return this._indicaUsoBeltaro;
            }
            set
            {
                if ((this._indicaUsoBeltaro != value))
                {
                    this.RaiseDataMemberChanging("IndicaUsoBeltaro");
                    this.ValidateProperty("IndicaUsoBeltaro", value);
                    this._indicaUsoBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaUsoBeltaro");
                }
            }
        }

        /// <summary>
        /// The only member in this file whose required attribute sets ForceAlways. A new instance
        /// holds 0 here because the constructor assigns nothing.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Tipo", Order=6)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[TipoFiltro];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO" +
            "]")]
        [XmlAttribute()]
        public byte LxTipoFiltro
        {
            get
            {
                return this._lxTipoFiltro;
            }
            // The guard compares bytes. A caller converting an int must cast explicitly, and an
            // int variable holding 258 cast in an unchecked context becomes 2 before it reaches
            // this setter.
            set
            {
                if ((this._lxTipoFiltro != value))
                {
                    this.RaiseDataMemberChanging("LxTipoFiltro");
                    this.ValidateProperty("LxTipoFiltro", value);
                    this._lxTipoFiltro = value;
                    this.RaiseDataMemberChanged("LxTipoFiltro");
                }
            }
        }

        /// <summary>
        /// Unlike every other scalar member of this class, it carries no required attribute, so
        /// null passes. Its length limit is 250 rather than 60.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Parametro Filtro", Order=3)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.PARAMETRO_FILTRO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[String.Empt" +
            "y];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.PARAMETRO_FILTRO]")]
        [XmlAttribute()]
        public string ParametroFiltro
        {
            get
            {
                return this._parametroFiltro;
            }
            // Same guarded sequence as the other setters. Null and empty string are different
            // values here, so switching between them raises notifications.
            set
            {
                if ((this._parametroFiltro != value))
                {
                    this.RaiseDataMemberChanging("ParametroFiltro");
                    this.ValidateProperty("ParametroFiltro", value);
                    this._parametroFiltro = value;
                    this.RaiseDataMemberChanged("ParametroFiltro");
                }
            }
        }

        /// <summary>
        /// Hidden from generated fields and required. It starts false in a new instance regardless
        /// of any default named in the metadata attribute.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Publico", Order=8)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO]")]
        [XmlAttribute()]
        public bool Publico
        {
            get
            {
                return this._publico;
            }
            set
            {
                if ((this._publico != value))
                {
                    this.RaiseDataMemberChanging("Publico");
                    this.ValidateProperty("Publico", value);
                    this._publico = value;
                    this.RaiseDataMemberChanged("Publico");
                }
            }
        }

        /// <summary>
        /// One-to-many link whose key is IdFiltro on this side and IdFilter on the child side.
        /// [Composition] makes the child rows part of this entity, so their changes go with it, and
        /// XmlIgnore keeps the collection out of XML serialization.
        /// </summary>
        [Association("FK_TcsPerfilTransacaoFiltro_TcsFiltroExpressaoView", "IdFiltro", "IdFilter")]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsFiltroExpressaoView> TcsFiltroExpressaoViewList
        {
            get
            {
                // Built on first access with three callbacks: the filter that decides which view
                // rows belong, and the attach and detach methods that keep each child's
                // back-reference in step when rows are added or removed.
                if ((this._tcsFiltroExpressaoViewList == null))
                {
                    this._tcsFiltroExpressaoViewList = new EntityCollection<TcsFiltroExpressaoView>(this, "TcsFiltroExpressaoViewList", this.FilterTcsFiltroExpressaoViewList, this.AttachTcsFiltroExpressaoViewList, this.DetachTcsFiltroExpressaoViewList);
                }
                return this._tcsFiltroExpressaoViewList;
            }
        }

        /// <summary>
        /// Foreign-key side of the profile association. IdPerfil here must equal the referenced
        /// profile's IdPerfil, and the setter below enforces that whenever the reference is
        /// assigned.
        /// </summary>
        [Association("FK_TcsPerfil_TcsPerfilTransacaoFiltro", "IdPerfil", "IdPerfil", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsPerfil TcsPerfil
        {
            // Creates the EntityRef on first read, then returns the profile it resolves through
            // FilterTcsPerfil. The result is null when no loaded profile matches.
            get
            {
                if ((this._tcsPerfil == null))
                {
                    this._tcsPerfil = new EntityRef<TcsPerfil>(this, "TcsPerfil", this.FilterTcsPerfil);
                }
                return this._tcsPerfil.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _tcsPerfil has been
                // created before the writes below use it.
                TcsPerfil previousValue = this.TcsPerfil;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsPerfil", value);
                    // Leave the old parent first. The reference is cleared before this entity is
                    // removed from the old profile's list, so the old profile is no longer
                    // referenced while its list changes.
                    if ((previousValue != null))
                    {
                        this._tcsPerfil.Entity = null;
                        previousValue.TcsPerfilTransacaoFiltroList.Remove(this);
                    }
                    // The key is copied before the reference is set so that FilterTcsPerfil, which
                    // compares IdPerfil values, accepts the new profile. For example, moving from
                    // profile 7 to profile 12 first writes 12 here, then points the reference at
                    // profile 12 and adds this entity to its list.
                    if ((value != null))
                    {
                        this.IdPerfil = value.IdPerfil;
                    }
                    else
                    {
                        // With no parent, IdPerfil falls back to 0. That also turns the profile
                        // part of GetIdentity into 0.
                        this.IdPerfil = default(int);
                    }
                    this._tcsPerfil.Entity = value;
                    // Joining the new parent's list comes last, after key and reference already
                    // agree with that parent.
                    if ((value != null))
                    {
                        value.TcsPerfilTransacaoFiltroList.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference itself. The key change
                    // already raised its own data-member notifications through IdPerfil.
                    this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }

        /// <summary>
        /// Required Guid compared by value in the guard. A new instance holds Guid.Empty until one
        /// is assigned.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Uid Objeto", Order=9)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO", LookUpInfo="System.Guid#UidObjeto#true#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#L" +
            "inx.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO]")]
        [XmlAttribute()]
        public Guid UidObjeto
        {
            get
            {
                return this._uidObjeto;
            }
            set
            {
                if ((this._uidObjeto != value))
                {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        /// <summary>
        /// Called by the EntityCollection when a view row joins it. Setting the child's
        /// back-reference makes both sides point at each other.
        /// </summary>
        private void AttachTcsFiltroExpressaoViewList(TcsFiltroExpressaoView entity)
        {
            entity.TcsPerfilTransacaoFiltro = this;
        }

        /// <summary>
        /// Called when a row leaves the collection. It clears that child's back-reference so the
        /// child no longer names this entity.
        /// </summary>
        private void DetachTcsFiltroExpressaoViewList(TcsFiltroExpressaoView entity)
        {
            entity.TcsPerfilTransacaoFiltro = null;
        }

        /// <summary>
        /// Membership test for the collection: a view row belongs only when its IdFilter equals
        /// this entity's current IdFiltro. For example, IdFiltro 5 accepts rows with IdFilter 5 and
        /// rejects rows with 6.
        /// </summary>
        private bool FilterTcsFiltroExpressaoViewList(TcsFiltroExpressaoView entity)
        {
            return (entity.IdFilter == this.IdFiltro);
        }

        /// <summary>
        /// Resolution test for the EntityRef: the profile whose IdPerfil equals this entity's
        /// current IdPerfil.
        /// </summary>
        private bool FilterTcsPerfil(TcsPerfil entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Builds the composite identity from the backing fields in the order filter, then profile,
        /// matching the PrimaryKeys list on the class. Two instances with IdFiltro 5 and IdPerfil 3
        /// produce equal keys.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._idFiltro, this._idPerfil);
        }
    }
    
    /// <summary>
    /// Empty ComplexObject with only a data contract. It has no members, and neither entity class
    /// here refers to it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class TcsPerfilTransacaoFiltroVisualStateRule : ComplexObject
    {
        public TcsPerfilTransacaoFiltroVisualStateRule()
        {
        }
    }
    
    /// <summary>
    /// &lt;summary&gt;
    /// InfoClass:[ ];InfoEntDisplayName:[Usuário];InfoSizeGrid:[];InfoReplicationKey:[]
    /// ;InfoHierarchyComposition:[];InfoAggregationView:[False];InfoResultAdapterView:[False
    /// ];LoadDetailsOnDemand:[True];ReadOnlyView:[False];Entities:[TCS_USUARIO:UidUsuario];
    /// SubQueryInfo:[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alias#.TCS_PERFIL.
    /// ID_PERFIL == #ParentAlias#.ID_PERFIL]
    /// 
    /// &lt;/summary&gt;
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Usuário];SizeGridConfigurations[];ReplicationKey[]" +
        ";CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[fals" +
        "e];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_USUARI" +
        "O:UidUsuario];SubQueryInfo[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alia" +
        "s#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_USUARIO_PERFI" +
        "L];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil", Name="TcsUsuarioPerfil")]
    public sealed class TcsUsuarioPerfil : Entity
    {
        /// <summary>
        /// Backing fields for the user-profile link. A new instance starts with IdPerfil 0, a null
        /// name, no reference object and Guid.Empty for the user.
        /// </summary>
        private int _idPerfil;

        private string _nomeUsuario;

        /// <summary>
        /// Created lazily by the TcsPerfil getter, which the setter reads before writing through
        /// this field.
        /// </summary>
        private EntityRef<TcsPerfil> _tcsPerfil;

        private Guid _uidUsuario;

        /// <summary>
        /// Empty constructor, so the identity pair starts as IdPerfil 0 and Guid.Empty.
        /// </summary>
        public TcsUsuarioPerfil()
        {
        }

        /// <summary>
        /// &lt;summary&gt;
        /// InfoPrecision:[12:0];InfoIsEdit:[True];InfoCustomMediaTable:[];InfoIsAutomaticSequenc
        /// :[False];InfoIsNull:[False];InfoDomainName:[];InfoKpiName:[];InfoKpiRelatedAttribute:
        /// [];InfoDefaultValue:[];InfoDataFormatString:[];InfoOrderByOrientation:[Ascending];InfoOrderBySequence:[-1];
        /// InfoAgregate:[None];InfoObjectClass:[LookUpTextBox];InfoConnectedFiel:[];InfoMask:[]
        /// ;InfoMaskType:[];InfoExcludedAsFilter:[False];InfoDataKey:[TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL]}
        /// 
        /// &lt;/summary&gt;
        [Display(AutoGenerateField=false, Name="Id Perfil", Order=3)]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL]")]
        [XmlAttribute()]
        public int IdPerfil
        {
            get
            {
                return this._idPerfil;
            }
            // Key member and foreign key. The TcsPerfil setter writes through here, and
            // GetIdentity reads the field, so any change here changes identity.
            set
            {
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
        /// &lt;summary&gt;
        /// InfoPrecision:[250:0];InfoIsEdit:[True];InfoCustomMediaTable:[];InfoIsAutomaticSequenc
        /// :[False];InfoIsNull:[False];InfoDomainName:[];InfoKpiName:[];InfoKpiRelatedAttribute:
        /// [];InfoDefaultValue:[];InfoDataFormatString:[];InfoOrderByOrientation:[Ascending];InfoOrderBySequence:[-1];
        /// InfoAgregate:[None];InfoObjectClass:[LookUpTextBox];InfoConnectedFiel:[];InfoMask:[]
        /// ;InfoMaskType:[];InfoExcludedAsFilter:[False];InfoDataKey:[TCS_USUARIO_PERFIL.TCS_USUARIO.NOME_USUARIO]}
        /// 
        /// &lt;/summary&gt;
        [Display(AutoGenerateField=true, Name="Usuário", Order=2)]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_PERFIL.TCS_USUARIO.NOME_USUARIO", LookUpInfo="System.String#NomeUsuario#false#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARI" +
            "O#Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.NOME_USUARIO]")]
        [XmlAttribute()]
        public string NomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            // Required and limited to 250 characters. An unchanged value is skipped by the guard
            // before any notification runs.
            set
            {
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }

        [Association("FK_TcsPerfil_TcsUsuarioPerfil", "IdPerfil", "IdPerfil", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsPerfil TcsPerfil
        {
            // Same lazy creation as the other entity: the EntityRef is built on first read, then
            // resolved through FilterTcsPerfil.
            get
            {
                if ((this._tcsPerfil == null))
                {
                    this._tcsPerfil = new EntityRef<TcsPerfil>(this, "TcsPerfil", this.FilterTcsPerfil);
                }
                return this._tcsPerfil.Entity;
            }
            set
            {
                // Mirrors TcsPerfilTransacaoFiltro.TcsPerfil but maintains the profile's
                // TcsUsuarioPerfilList. The order is: validate, leave the old parent, copy the
                // key, set the reference, join the new parent, notify.
                TcsPerfil previousValue = this.TcsPerfil;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsPerfil", value);
                    if ((previousValue != null))
                    {
                        this._tcsPerfil.Entity = null;
                        previousValue.TcsUsuarioPerfilList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is set so FilterTcsPerfil matches
                        // the newly assigned profile.
                        this.IdPerfil = value.IdPerfil;
                    }
                    else
                    {
                        // No parent means IdPerfil 0, which also becomes the first part of the
                        // identity.
                        this.IdPerfil = default(int);
                    }
                    this._tcsPerfil.Entity = value;
                    if ((value != null))
                    {
                        value.TcsUsuarioPerfilList.Add(this);
                    }
                    this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// InfoPrecision:[12:0];InfoIsEdit:[True];InfoCustomMediaTable:[];InfoIsAutomaticSequenc
        /// :[False];InfoIsNull:[False];InfoDomainName:[];InfoKpiName:[];InfoKpiRelatedAttribute:
        /// [];InfoDefaultValue:[];InfoDataFormatString:[];InfoOrderByOrientation:[Ascending];InfoOrderBySequence:[-1];
        /// InfoAgregate:[None];InfoObjectClass:[LookUpTextBox];InfoConnectedFiel:[];InfoMask:[]
        /// ;InfoMaskType:[];InfoExcludedAsFilter:[False];InfoDataKey:[TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO]}
        /// 
        /// &lt;/summary&gt;
        [Display(AutoGenerateField=false, Name="Uid Usuario", Order=5)]
        [Editable(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO", LookUpInfo="System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARI" +
            "O#Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO]")]
        [XmlAttribute()]
        public Guid UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            // Second key member. The Guid comparison covers the whole value, so only a different
            // Guid raises notifications and changes identity.
            set
            {
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }

        /// <summary>
        /// A profile resolves for this link only when its IdPerfil equals this entity's current
        /// IdPerfil.
        /// </summary>
        private bool FilterTcsPerfil(TcsPerfil entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Composite identity in the order profile, then user, matching the PrimaryKeys list. The
        /// same user Guid under IdPerfil 3 and under IdPerfil 4 gives two distinct keys.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._idPerfil, this._uidUsuario);
        }
    }
    
    /// <summary>
    /// Empty ComplexObject with only a data contract. It has no members and is not referenced by
    /// TcsUsuarioPerfil.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class TcsUsuarioPerfilVisualStateRule : ComplexObject
    {
        public TcsUsuarioPerfilVisualStateRule()
        {
        }
    }
}
