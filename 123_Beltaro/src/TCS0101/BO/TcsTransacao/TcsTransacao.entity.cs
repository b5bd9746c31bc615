/*
 * Represents one TCS_TRANSACAO row on the client as a RIA Services entity, with scalar columns
 * exposed as change-tracked properties and two child collections. Every property setter follows
 * the same path: it ignores a value equal to the current one, and otherwise raises the changing
 * notification, validates, stores the value and raises the changed notification. Both child
 * collections are built on first read and rely on the private filter, attach and detach callbacks,
 * which match children by UidTransacao. The attributes on each member drive display order,
 * required and length checks, filtering and mapping to EDM columns, while GetIdentity hands
 * UidTransacao to in-memory master-detail matching.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.TCS0101.BO.TcsTransacao
{
    /// <summary>
    /// The publication view uses TCS_TRANSACAO.UID_TRANSACAO as its single primary key and is
    /// updatable. The functional point declares a composition hierarchy rooted here with
    /// TcsTransacaoMenuChild and TcsTransacaoDependente beneath it, matching the two composition
    /// collections below. It also names UidTransacao as the temporary key.
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_TRANSACAO.UID_TRANSACAO", IsUpdatable = true)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Transações];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTransacao,TcsTransacao.TcsTransacaoMenuChild,TcsTransacao.TcsTransacaoDependente];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTransacao];ReadOnly[false];Entities[TCS_TRANSACAO:UidTransacao];SubQueryInfo[];EdmEntityName[TCS_TRANSACAO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao", Name="TcsTransacao")]
    public sealed class TcsTransacao : Entity
    {    
        /// <summary>
        /// The constructor does no work, so every field keeps its type default until it is set
        /// through a property or filled when the entity is materialised.
        /// </summary>
        public TcsTransacao()
        {        
        }
        
        /// <summary>
        /// Required text column CLASSE_NOME, limited to 40 characters, shown first among the
        /// generated fields (Order 1) and usable as a filter through its FilterDataKey.
        /// </summary>
        [DisplayAttribute(Name = "Formulário", AutoGenerateField = true, Order = 1)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.CLASSE_NOME]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.CLASSE_NOME", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(40)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        public string ClasseNome
        {
            get
            {
                return _classeNome;
            }
            set
            {
                // Assigning an equal value exits here, so no notifications, no validation and no
                // change tracking happen for a no-op write; the same guard is repeated in every
                // scalar setter below.
                if ((_classeNome != value))
                {
                    // The changing notification is raised before the field is written so the
                    // entity can record the old value first. RoundtripOriginal marks this property
                    // to have that original value sent back with updates. Validation runs next,
                    // before the assignment, so a rejected value is checked against the length and
                    // required attributes before it ever reaches the field.
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    _classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        } private string _classeNome;
        
        /// <summary>
        /// This property is hidden from generated layouts and excluded as a filter, and its EdmKey
        /// names no TCS_TRANSACAO column, unlike the mapped properties. Its LookUpInfo ties it to
        /// LookUpTcsObjetoTransacao, together with DescObjeto and UidObjeto.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = false, Order = 0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "string#ClasseNome#false#::LookUpTcsObjetoTransacao##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string ClasseNomeObjeto
        {
            get
            {
                return _classeNomeObjeto;
            }
            set
            {
                if ((_classeNomeObjeto != value))
                {
                    this.RaiseDataMemberChanging("ClasseNomeObjeto");
                    this.ValidateProperty("ClasseNomeObjeto", value);
                    _classeNomeObjeto = value;
                    this.RaiseDataMemberChanged("ClasseNomeObjeto");
                }
            }
        } private string _classeNomeObjeto;

        /// <summary>
        /// Required code column COD_TRANSACAO, at most 10 characters, displayed as the second field
        /// (Order 2) and filterable on its own column.
        /// </summary>
        [DisplayAttribute(Name = "Código", AutoGenerateField = true, Order = 2)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.COD_TRANSACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.COD_TRANSACAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        public string CodTransacao
        {
            get
            {
                return _codTransacao;
            }
            set
            {
                if ((_codTransacao != value))
                {
                    this.RaiseDataMemberChanging("CodTransacao");
                    this.ValidateProperty("CodTransacao", value);
                    _codTransacao = value;
                    this.RaiseDataMemberChanged("CodTransacao");
                }
            }
        } private string _codTransacao;

        /// <summary>
        /// Shown as a lookup text box with Order 0, so it comes before ClasseNome in generated
        /// layouts. It shares LookUpTcsObjetoTransacao with ClasseNomeObjeto and UidObjeto, has no
        /// column key of its own, is excluded as a filter, and is limited to 60 characters.
        /// </summary>
        [DisplayAttribute(Name = "Classe BO", AutoGenerateField = true, Order = 0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "string#DescObjeto#false#::LookUpTcsObjetoTransacao##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    _descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        } private string _descObjeto;
        
        /// <summary>
        /// Required description column DESC_TRANSACAO, at most 60 characters, displayed at Order 3
        /// and filterable on its own column.
        /// </summary>
        [DisplayAttribute(Name = "Descrição", AutoGenerateField = true, Order = 3)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.DESC_TRANSACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.DESC_TRANSACAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        public string DescTransacao
        {
            get
            {
                return _descTransacao;
            }
            set
            {
                if ((_descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    _descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        } private string _descTransacao;
        
        /// <summary>
        /// Maps the INATIVO column to a check box at Order 4. Because the setter compares with the
        /// stored bool, writing false to a fresh entity raises nothing.
        /// </summary>
        [DisplayAttribute(Name = "Inativo", AutoGenerateField = true, Order = 4)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.INATIVO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.INATIVO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    _inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        } private bool _inativo;
        
        /// <summary>
        /// A single byte mapped to LX_TIPO_TRANSACAO and shown as a combo box bound to the
        /// TipoTransacao domain, with precision 3. Its required attribute sets ForceAlways, unlike
        /// the other required properties in this class.
        /// </summary>
        [DisplayAttribute(Name = "Tipo Transação", AutoGenerateField = true, Order = 5)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.LX_TIPO_TRANSACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.LX_TIPO_TRANSACAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public byte LxTipoTransacao
        {
            get
            {
                return _lxTipoTransacao;
            }
            set
            {
                if ((_lxTipoTransacao != value))
                {
                    this.RaiseDataMemberChanging("LxTipoTransacao");
                    this.ValidateProperty("LxTipoTransacao", value);
                    _lxTipoTransacao = value;
                    this.RaiseDataMemberChanged("LxTipoTransacao");
                }
            }
        } private byte _lxTipoTransacao;
        
        /// <summary>
        /// Composition marks the dependents as part of this transaction, so they are handled
        /// together with it. The association pairs UidTransacao on this entity with UidTransacao on
        /// each dependent. XmlIgnore and a hidden display keep the collection out of serialisation
        /// and generated fields.
        /// </summary>
        [Composition()]
        [XmlIgnore()]
        [Association("FK_TcsTransacao_TcsTransacaoDependente", "UidTransacao", "UidTransacao")]        
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlAttribute()]
        public EntityCollection<Beltaro.TCS0101.BO.TcsTransacao.TcsTransacaoDependente> TcsTransacaoDependenteList
        {
            get
            {
                // The collection is built lazily on the first read and cached, so every caller
                // shares one instance bound to this entity.
                if ((this._tcsTransacaoDependenteList == null))
                {
                    // The filter callback decides which already-loaded TcsTransacaoDependente
                    // entities belong here. The attach and detach callbacks keep each child's
                    // TcsTransacao reference in step when it is added or removed.
                    this._tcsTransacaoDependenteList = new EntityCollection<Beltaro.TCS0101.BO.TcsTransacao.TcsTransacaoDependente>(this, "TcsTransacaoDependenteList", this.FilterTcsTransacaoDependenteList, this.AttachTcsTransacaoDependenteList, this.DetachTcsTransacaoDependenteList);
                }
                return this._tcsTransacaoDependenteList;
            }
        } private EntityCollection<Beltaro.TCS0101.BO.TcsTransacao.TcsTransacaoDependente> _tcsTransacaoDependenteList;
        
        /// <summary>
        /// Second composition, to the menu children, keyed on UidTransacao on both sides in the
        /// same way as the dependents collection above.
        /// </summary>
        [Composition()]
        [XmlIgnore()]
        [Association("FK_TcsTransacao_TcsTransacaoMenuChild", "UidTransacao", "UidTransacao")]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlAttribute()]
        public EntityCollection<Beltaro.TCS0101.BO.TcsTransacao.TcsTransacaoMenuChild> TcsTransacaoMenuChildList
        {
            get
            {
                if ((this._tcsTransacaoMenuChildList == null))
                {
                    // Built and cached on first read in the same way as the dependents collection,
                    // using the menu-child filter, attach and detach callbacks defined below.
                    this._tcsTransacaoMenuChildList = new EntityCollection<Beltaro.TCS0101.BO.TcsTransacao.TcsTransacaoMenuChild>(this, "TcsTransacaoMenuChildList", this.FilterTcsTransacaoMenuChildList, this.AttachTcsTransacaoMenuChildList, this.DetachTcsTransacaoMenuChildList);
                }
                return this._tcsTransacaoMenuChildList;
            }
        } private EntityCollection<Beltaro.TCS0101.BO.TcsTransacao.TcsTransacaoMenuChild> _tcsTransacaoMenuChildList;

        /// <summary>
        /// Hidden Guid carrying only display and editable attributes, with no publication field,
        /// functional point or required rule, so it maps to no TCS_TRANSACAO column. It still
        /// raises change notifications like the mapped properties.
        /// </summary>
        [DisplayAttribute(Name = "Uid Transacao (Tmp)", AutoGenerateField = false, Order = 1, Description = "Temporary Key")]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidTransacao
        {
            get
            {
                return _temporaryUidTransacao;
            }
            set
            {
                if ((_temporaryUidTransacao != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidTransacao");
                    this.ValidateProperty("TemporaryUidTransacao", value);
                    _temporaryUidTransacao = value;
                    this.RaiseDataMemberChanged("TemporaryUidTransacao");
                }
            }
        } private System.Guid _temporaryUidTransacao;

        /// <summary>
        /// Hidden Guid mapped to UID_OBJETO at Order 6. Its LookUpInfo starts with Guid and sets a
        /// true flag where the text lookups on ClasseNomeObjeto and DescObjeto set false.
        /// </summary>
        [DisplayAttribute(Name = "Uid Objeto", AutoGenerateField = false, Order = 6)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.UID_OBJETO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.UID_OBJETO", LookUpInfo = "Guid#UidObjeto#true#::LookUpTcsObjetoTransacao##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Guid UidObjeto
        {
            get
            {
                return _uidObjeto;
            }
            set
            {
                if ((_uidObjeto != value))
                {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    _uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        } private System.Guid _uidObjeto;
        
        /// <summary>
        /// Key marks this Guid as the entity identity. Its functional point flags
        /// IsAutomaticSequency as true. Changing it changes which children the two filter callbacks
        /// accept, because both compare against this value.
        /// </summary>
        [Key()]
        [DisplayAttribute(Name = "Uid Transacao", AutoGenerateField = false, Order = 1)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.UID_TRANSACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_TRANSACAO.UID_TRANSACAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public System.Guid UidTransacao
        {
            get
            {
                return _uidTransacao;
            }
            set
            {
                if ((_uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    _uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        } private System.Guid _uidTransacao;

        /// <summary>
        /// Callback method used by the EntityCollection property member 'TcsTransacaoDependenteList' to initialize
        /// the relationship.
        /// </summary>
        /// <param name="entity">Entity instance to be attached with the relationship</param>
        private void AttachTcsTransacaoDependenteList(TcsTransacaoDependente entity)
        {
            // Sets the back reference when a dependent joins the collection, so the child points
            // at this parent without extra code at the call site.
            entity.TcsTransacao = this;
        }
        
        /// <summary>
        /// Callback method used by the EntityCollection property member 'TcsTransacaoDependenteList' to clean
        /// the already initialized relationship.
        /// </summary>
        /// <param name="entity">Entity instance to be removed from the relationship</param>
        private void DetachTcsTransacaoDependenteList(TcsTransacaoDependente entity)
        {
            // Clears the back reference on removal, so a detached dependent no longer refers to
            // this transaction.
            entity.TcsTransacao = null;
        }
        
        /// <summary>
        /// An entity filter method used by the 'TcsTransacaoDependenteList' property to get the target entity
        /// set currently loaded.
        /// </summary>
        /// <param name="entity">Entity instance being verified.</param>
        /// <returns>True, indicating that the instance entity should be filtered.</returns>
        private bool FilterTcsTransacaoDependenteList(TcsTransacaoDependente entity)
        {
            // Membership is decided only by key equality. For example, with this entity keyed K
            // and three loaded dependents keyed K, K and M, the collection exposes the two keyed
            // K.
            return (entity.UidTransacao == this.UidTransacao);
        }

        /// <summary>
        /// Callback method used by the EntityCollection property member 'TcsTransacaoMenuChildList' to initialize
        /// the relationship.
        /// </summary>
        /// <param name="entity">Entity instance to be attached with the relationship</param>
        private void AttachTcsTransacaoMenuChildList(TcsTransacaoMenuChild entity)
        {
            // Mirrors the dependents attach: a menu child added to the collection gets this
            // transaction as its TcsTransacao.
            entity.TcsTransacao = this;
        }
        
        /// <summary>
        /// Callback method used by the EntityCollection property member 'TcsTransacaoMenuChildList' to clean
        /// the already initialized relationship.
        /// </summary>
        /// <param name="entity">Entity instance to be removed from the relationship</param>
        private void DetachTcsTransacaoMenuChildList(TcsTransacaoMenuChild entity)
        {
            // Mirrors the dependents detach, clearing the menu child's TcsTransacao when it leaves
            // the collection.
            entity.TcsTransacao = null;
        }
        
        /// <summary>
        /// An entity filter method used by the 'TcsTransacaoMenuChildList' property to get the target entity
        /// set currently loaded.
        /// </summary>
        /// <param name="entity">Entity instance being verified.</param>
        /// <returns>True, indicating that the instance entity should be filtered.</returns>
        private bool FilterTcsTransacaoMenuChildList(TcsTransacaoMenuChild entity)
        {
            // Same key-equality rule as the dependents filter, applied to loaded
            // TcsTransacaoMenuChild entities.
            return (entity.UidTransacao == this.UidTransacao);
        }

        #region Metadados Personalizados

        /// <summary>
        /// Identifica uma entity de maneira única (para controle de master-detail em memória local)
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the backing field directly rather than the property, so the identity has
            // exactly the same value as UidTransacao, returned boxed as an object.
            return this._uidTransacao;
        }

        #endregion
    }
}
