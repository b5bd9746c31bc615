/*
 * Client-side RIA Services entity for one filter saved for a user, identified by the pair IdFiltro
 * and UidUsuario, as GetIdentity builds it. Every scalar setter runs the same sequence: return if
 * the value is unchanged, call the partial Changing hook, raise data-member-changing, validate,
 * store, raise data-member-changed, then call the partial Changed hook. The TcsUsuario reference
 * and the TcsFiltroExpressaoViewList collection are created lazily. Their filter predicates match
 * related entities by UidUsuario and IdFiltro, and attach/detach callbacks keep the
 * back-references in step. A companion ComplexObject type only runs its creation hook.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using RIA=Beltaro.TCS0101.BO;
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    #region Entities
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO,TCS_USUARIO_TRANSACAO_FILTRO.TCS_USUARIO.UID_USUARIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name="TcsUsuarioTransacaoFiltro")]
        [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Filtro];SizeGridConfigurations"+
            "[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalRes"+
            "ultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[f"+
            "alse];Entities[TCS_FILTRO:IdFiltro];SubQueryInfo[Select 1 From TCS_USUARIO_TRANS"+
            "ACAO_FILTRO as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UI"+
            "D_USUARIO];EdmEntityName[TCS_USUARIO_TRANSACAO_FILTRO];EdmParentEntityName[TCS_US"+
            "UARIO];IsIQueryable[true]")]
    public sealed partial class TcsUsuarioTransacaoFiltro : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// These partial hooks take effect only if another part of the class gives them a body;
        /// otherwise the calls in the setters do nothing. A Changing hook receives the proposed
        /// value while the field still holds the old one.
        /// </summary>
        partial void OnDescFiltroChanging(string value);
        partial void OnDescFiltroChanged();
        partial void OnDescObjetoChanging(string value);
        partial void OnDescObjetoChanged();
        partial void OnIdFiltroChanging(int value);
        partial void OnIdFiltroChanged();
        partial void OnInativoChanging(bool value);
        partial void OnInativoChanged();
        partial void OnIndicaUsoBeltaroChanging(bool value);
        partial void OnIndicaUsoBeltaroChanged();
        partial void OnLxTipoFiltroChanging(byte value);
        partial void OnLxTipoFiltroChanged();
        partial void OnParametroFiltroChanging(string value);
        partial void OnParametroFiltroChanged();
        partial void OnPublicoChanging(bool value);
        partial void OnPublicoChanged();
        partial void OnUidObjetoChanging(global::System.Guid value);
        partial void OnUidObjetoChanged();
        partial void OnUidUsuarioChanging(global::System.Guid value);
        partial void OnUidUsuarioChanged();
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsUsuarioTransacaoFiltro"/> class.
        /// </summary>
        public TcsUsuarioTransacaoFiltro()
        {
            // OnCreated runs after the base Entity constructor, so a hook body can already use
            // entity services. All backing fields still hold their type defaults at this point.
            this.OnCreated();
        }
        /// <summary>
        /// Starts as null; no default text is assigned in this class, so a new entity has no
        /// description until the setter is called.
        /// </summary>
        private string _descFiltro;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa"+
            "lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D"+
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation"+
            "Function[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Excluded"+
            "AsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO]")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=2)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'DescFiltro' value.
        /// </summary>
        public string DescFiltro
        {
            get
            {
                return _descFiltro;
            }
            set
            {
                // A string comparison by value, so assigning equal text skips all notifications,
                // validation and hooks. The entity is then not marked changed.
                if ((_descFiltro != value))
                {
                    // The hook runs first, before change tracking is told anything, and can still
                    // read the old value from the field.
                    this.OnDescFiltroChanging(value);
                    this.RaiseDataMemberChanging("DescFiltro");
                    // Validation comes before the store. If it throws, the field keeps its old
                    // value, and only the changing notice has been raised.
                    this.ValidateProperty("DescFiltro", value);
                    _descFiltro = value;
                    // Raised only after the field holds the new value, so listeners reading
                    // DescFiltro see the update.
                    this.RaiseDataMemberChanged("DescFiltro");
                    this.OnDescFiltroChanged();
                }
            }
        }
        /// <summary>
        /// Shares the setter sequence of DescFiltro. Its attributes describe it as a lookup-backed
        /// field of at most 60 characters.
        /// </summary>
        private string _descObjeto;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="string#DescObjeto#false#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO"+
                "#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa"+
            "lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D"+
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation"+
            "Function[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Ex"+
            "cludedAsFilter[true];FilterDataKey['']")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Objeto", Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'DescObjeto' value.
        /// </summary>
        public string DescObjeto
        {
            get
            {
                return _descObjeto;
            }
            set
            {
                if ((_descObjeto != value))
                {
                    this.OnDescObjetoChanging(value);
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    _descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                    this.OnDescObjetoChanged();
                }
            }
        }
        /// <summary>
        /// One half of the entity key, together with UidUsuario. FilterTcsFiltroExpressaoViewList
        /// also compares against it, so changing it changes both the identity and which child rows
        /// belong to this entity.
        /// </summary>
        private int _idFiltro;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[tr"+
            "ue];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da"+
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu"+
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclu"+
            "dedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILT"+
            "RO]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Id Filtro", Order=3)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'IdFiltro' value.
        /// </summary>
        public int IdFiltro
        {
            get
            {
                return _idFiltro;
            }
            set
            {
                // Value comparison on int. Setting the same number again does nothing.
                if ((_idFiltro != value))
                {
                    this.OnIdFiltroChanging(value);
                    this.RaiseDataMemberChanging("IdFiltro");
                    this.ValidateProperty("IdFiltro", value);
                    _idFiltro = value;
                    this.RaiseDataMemberChanged("IdFiltro");
                    this.OnIdFiltroChanged();
                }
            }
        }
        /// <summary>
        /// A plain flag with the common setter sequence. Its default is false until assigned.
        /// </summary>
        private bool _inativo;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency["+
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]"+
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati"+
            "onFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];Exclu"+
            "dedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=4)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'Inativo' value.
        /// </summary>
        public bool Inativo
        {
            get
            {
                return _inativo;
            }
            set
            {
                if ((_inativo != value))
                {
                    this.OnInativoChanging(value);
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    _inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                    this.OnInativoChanged();
                }
            }
        }
        private bool _indicaUsoBeltaro;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency["+
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]"+
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati"+
            "onFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];Exclu"+
            "dedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_"+
            "USO_BELTARO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Indica Uso Beltaro", Order=5)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'IndicaUsoBeltaro' value.
        /// </summary>
        public bool IndicaUsoBeltaro
        {
            get
            {
                return _indicaUsoBeltaro;
            }
            set
            {
                if ((_indicaUsoBeltaro != value))
                {
                    this.OnIndicaUsoBeltaroChanging(value);
                    this.RaiseDataMemberChanging("IndicaUsoBeltaro");
                    this.ValidateProperty("IndicaUsoBeltaro", value);
                    _indicaUsoBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaUsoBeltaro");
                    this.OnIndicaUsoBeltaroChanged();
                }
            }
        }
        /// <summary>
        /// A byte, so only 0 to 255 can be stored. Its attributes tie it to a named domain and mark
        /// it required even when not edited.
        /// </summary>
        private byte _lxTipoFiltro;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fa"+
            "lse];IsNull[false];DomainName[TipoFiltro];KpiName[];KpiRelatedAttribute[];Defau"+
            "ltValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1]"+
            ";AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskTy"+
            "pe[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILT"+
            "RO.LX_TIPO_FILTRO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Tipo", Order=6)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'LxTipoFiltro' value.
        /// </summary>
        public byte LxTipoFiltro
        {
            get
            {
                return _lxTipoFiltro;
            }
            set
            {
                if ((_lxTipoFiltro != value))
                {
                    this.OnLxTipoFiltroChanging(value);
                    this.RaiseDataMemberChanging("LxTipoFiltro");
                    this.ValidateProperty("LxTipoFiltro", value);
                    _lxTipoFiltro = value;
                    this.RaiseDataMemberChanged("LxTipoFiltro");
                    this.OnLxTipoFiltroChanged();
                }
            }
        }
        /// <summary>
        /// Unlike most fields here it carries no required attribute, so null passes the required
        /// check. Its string-length attribute limits it to 250 characters.
        /// </summary>
        private string _parametroFiltro;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.PARAMETRO_FILTRO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroStringLength(250)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequenc"+
            "y[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue"+
            "[String.Empty];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence"+
            "[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];Mask"+
            "Type[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.PARAME"+
            "TRO_FILTRO]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Parametro Filtro", Order=3)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'ParametroFiltro' value.
        /// </summary>
        public string ParametroFiltro
        {
            get
            {
                return _parametroFiltro;
            }
            set
            {
                if ((_parametroFiltro != value))
                {
                    this.OnParametroFiltroChanging(value);
                    this.RaiseDataMemberChanging("ParametroFiltro");
                    this.ValidateProperty("ParametroFiltro", value);
                    _parametroFiltro = value;
                    this.RaiseDataMemberChanged("ParametroFiltro");
                    this.OnParametroFiltroChanged();
                }
            }
        }
        /// <summary>
        /// Holds false after construction. The default written in its attributes is not applied by
        /// this class.
        /// </summary>
        private bool _publico;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency["+
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue["+
            "true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggr"+
            "egationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];"+
            "ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.PU"+
            "BLICO]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Publico", Order=8)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'Publico' value.
        /// </summary>
        public bool Publico
        {
            get
            {
                return _publico;
            }
            set
            {
                if ((_publico != value))
                {
                    this.OnPublicoChanging(value);
                    this.RaiseDataMemberChanging("Publico");
                    this.ValidateProperty("Publico", value);
                    _publico = value;
                    this.RaiseDataMemberChanged("Publico");
                    this.OnPublicoChanged();
                }
            }
        }
        /// <summary>
        /// Composition means the expression rows are treated as parts of this filter rather than
        /// independent entities. The collection is built from this entity's own filter, attach and
        /// detach callbacks.
        /// </summary>
        private EntityCollection<TcsFiltroExpressaoView> _tcsFiltroExpressaoViewList;
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsUsuarioTransacaoFiltro_TcsFiltroExpressaoView", "IdFiltro", "IdFilter")]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        /// <summary>
        /// Gets the related TcsFiltroExpressaoViewList instances.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsFiltroExpressaoView> TcsFiltroExpressaoViewList
        {
            get
            {
                // Created on the first read and reused afterward, so every caller gets the same
                // collection instance.
                if ((this._tcsFiltroExpressaoViewList == null))
                {
                    this._tcsFiltroExpressaoViewList = new EntityCollection<TcsFiltroExpressaoView>(this, "TcsFiltroExpressaoViewList", this.FilterTcsFiltroExpressaoViewList, this.AttachTcsFiltroExpressaoViewList, this.DetachTcsFiltroExpressaoViewList);
                }
                return this._tcsFiltroExpressaoViewList;
            }
        }
        /// <summary>
        /// Wrapper for the parent user. It is created lazily by the getter with FilterTcsUsuario as
        /// its match rule.
        /// </summary>
        private EntityRef<TcsUsuario> _tcsUsuario;
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsUsuario_TcsUsuarioTransacaoFiltro", "UidUsuario", "UidUsuario", IsForeignKey = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        /// <summary>
        /// Gets or sets the related TcsUsuario instance.
        /// </summary>
        public TcsUsuario TcsUsuario
        {
            get
            {
                if ((this._tcsUsuario == null))
                {
                    // The EntityRef is bound to this entity and its filter. Entity then resolves
                    // the user whose UidUsuario equals this entity's UidUsuario.
                    this._tcsUsuario = new EntityRef<TcsUsuario>(this, "TcsUsuario", this.FilterTcsUsuario);
                }
                return this._tcsUsuario.Entity;
            }
            set
            {
                // Reading through the getter also creates _tcsUsuario if it was still null. The
                // later writes to _tcsUsuario.Entity depend on that having happened.
                TcsUsuario previous = this.TcsUsuario;
                if ((previous != value))
                {
                    // Runs before any link is changed, so a validation exception leaves both the
                    // old reference and UidUsuario untouched.
                    this.ValidateProperty("TcsUsuario", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this entity is removed from the old
                        // user's list. Any re-entrant call to this setter with null then finds
                        // previous equal to value and returns at once.
                        this._tcsUsuario.Entity = null;
                        previous.TcsUsuarioTransacaoFiltroList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied through the UidUsuario setter, so it gets the
                        // full change notification and validation path. This also changes half of
                        // the entity key.
                        UidUsuario = value.UidUsuario;
                    }
                    else
                    {
                        // With no user, the key half falls back to default(Guid).
                        UidUsuario = default(global::System.Guid);
                    }
                    // Stored after UidUsuario already matches, so FilterTcsUsuario agrees with the
                    // assigned entity.
                    this._tcsUsuario.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new user's list so both sides agree. A call back
                        // into this setter with the same user finds previous equal to value and
                        // does nothing.
                        value.TcsUsuarioTransacaoFiltroList.Add(this);
                    }
                    // Raises only PropertyChanged for bindings. The tracked data change is
                    // recorded by the UidUsuario setter.
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }
        /// <summary>
        /// A Guid that holds the default value until assigned. It is described as a lookup-backed
        /// field.
        /// </summary>
        private global::System.Guid _uidObjeto;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO", LookUpInfo="Guid#UidObjeto#true#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#Beltaro.TCS0101.B"+
                "O.TcsUsuario#IQueryable")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency["+
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue["+
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat"+
            "ionFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[]"+
            ";ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_FILTRO.U"+
            "ID_OBJETO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=9)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'UidObjeto' value.
        /// </summary>
        public global::System.Guid UidObjeto
        {
            get
            {
                return _uidObjeto;
            }
            set
            {
                if ((_uidObjeto != value))
                {
                    this.OnUidObjetoChanging(value);
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    _uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                    this.OnUidObjetoChanged();
                }
            }
        }
        /// <summary>
        /// The other half of the key and the foreign key to TcsUsuario. The TcsUsuario setter
        /// writes it, and FilterTcsUsuario reads it. Setting it directly does not touch the cached
        /// reference object, but it changes which user the filter matches.
        /// </summary>
        private global::System.Guid _uidUsuario;
        [XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_TRANSACAO_FILTRO.TCS_USUARIO.UID_USUARIO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency["+
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue["+
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat"+
            "ionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[]"+
            ";ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_TRANSACAO_FILTRO.TCS_USUARIO."+
            "UID_USUARIO]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Id Perfil", Order=2)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        /// <summary>
        /// Gets or sets the 'UidUsuario' value.
        /// </summary>
        public global::System.Guid UidUsuario
        {
            get
            {
                return _uidUsuario;
            }
            set
            {
                if ((_uidUsuario != value))
                {
                    this.OnUidUsuarioChanging(value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    _uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                    this.OnUidUsuarioChanged();
                }
            }
        }
        #region Attach/Detach Methods
        /// <summary>Called after the TcsFiltroExpressaoViewList collection has changed.</summary>
        /// <param name="entity">The element that was added to or removed from the collection.</param>
        private void AttachTcsFiltroExpressaoViewList(TcsFiltroExpressaoView entity)
        {
            // Called by the collection when an expression row is added. Setting the child's
            // back-reference to this entity links the pair from the child side.
            entity.TcsUsuarioTransacaoFiltro = this;
        }
        /// <summary>Called after the TcsFiltroExpressaoViewList collection has changed.</summary>
        /// <param name="entity">The element that was added to or removed from the collection.</param>
        private void DetachTcsFiltroExpressaoViewList(TcsFiltroExpressaoView entity)
        {
            // Called on removal and clears the child's back-reference.
            entity.TcsUsuarioTransacaoFiltro = null;
        }
        #endregion
        #region Query Filters
        /// <summary>
        /// Returns a value indicating whether the specified TcsFiltroExpressaoView exists within the TcsFiltroExpressaoViewList collection.
        /// </summary>
        /// <param name="entity">
        /// The TcsFiltroExpressaoView instance used when testing for equality.
        /// </param>
        private bool FilterTcsFiltroExpressaoViewList(TcsFiltroExpressaoView entity)
        {
            // Membership rule for the collection. With IdFiltro 7, only expression rows whose
            // IdFilter is 7 belong to it.
            return (entity.IdFilter == this.IdFiltro);
        }
        /// <summary>
        /// Checks value of the specified TcsUsuario equals value of UidUsuario.
        /// </summary>
        /// <returns>
        /// True if value of UidUsuario equals value of specified TcsUsuario.UidUsuario.
        /// </returns>
        /// <param name="entity">
        /// The TcsUsuario instance used when testing for equality.
        /// </param>
        private bool FilterTcsUsuario(TcsUsuario entity)
        {
            // Match rule for the user reference. A TcsUsuario qualifies only when its UidUsuario
            // equals this entity's UidUsuario.
            return (entity.UidUsuario == this.UidUsuario);
        }
        #endregion
        /// <summary>
        /// Identity used by the entity container to recognise the same row. The order is IdFiltro
        /// then UidUsuario, so IdFiltro 12 with user guid G yields the key (12, G), and two
        /// instances with that pair count as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the backing fields directly, so no getter logic runs. The key reflects
            // whatever values are stored at the time of the call.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._idFiltro, this._uidUsuario);
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed partial class TcsUsuarioTransacaoFiltroVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsUsuarioTransacaoFiltroVisualStateRule"/> class.
        /// </summary>
        public TcsUsuarioTransacaoFiltroVisualStateRule()
        {
            // Runs the creation hook. The type declares no data members of its own.
            this.OnCreated();
        }
    }
    #endregion
}
