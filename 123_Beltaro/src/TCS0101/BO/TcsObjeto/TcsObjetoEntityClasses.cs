/*
 * Defines client-side data entities for an object record, its child content records, and a complex
 * type that declares no data members. Each scalar property setter does nothing when the value is
 * unchanged; otherwise it announces the change, validates the new value, stores it, and announces
 * completion. The parent's three child collections are built on first read, and each is given a
 * filter that matches children by UidObjeto plus attach and detach callbacks that set or clear the
 * child's TcsObjeto reference. The content child's TcsObjeto setter keeps both sides of the link
 * in step: it leaves the old parent's list, copies the new parent's key, and joins the new
 * parent's list.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto {
    /// <summary>
    /// The 'TcsLayoutVisualStateRule' complex object.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto")]
    public sealed class TcsLayoutVisualStateRule : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// Parameterless constructor with no body; the type declares no properties of its own, so
        /// an instance carries only what ComplexObject provides.
        /// </summary>
        public TcsLayoutVisualStateRule() {
        }
    }
}
namespace Beltaro.TCS0101.BO.TcsObjeto {
    /// <summary>
    /// The 'TcsObjeto' entity object.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsObjeto,TcsObjeto.TcsObjetoConteudo,TcsObjeto.TcsLayout,TcsObjeto.TcsTransacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjeto];ReadOnly[false];Entities[TCS_OBJETO:UidObjeto];SubQueryInfo[];EdmEntityName[TCS_OBJETO];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_OBJETO.UID_OBJETO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto", Name="TcsObjeto")]
    public sealed class TcsObjeto : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields hold the raw values; the public setters are the only members here that
        /// raise change notifications and run validation around writes to them.
        /// </summary>
        private string _classeNome;
        private string _descObjeto;
        /// <summary>
        /// A byte, so the stored value is limited to 0 through 255 whatever the attribute metadata
        /// on LxTipoObjeto says.
        /// </summary>
        private byte _lxTipoObjeto;
        private bool _objetoBeltaro;
        private string _pathObjeto;
        /// <summary>
        /// The three collection fields stay null until their property is first read, which is where
        /// each collection is created and wired to its filter and callbacks.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsLayout> _tcsLayoutList;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsObjetoConteudo> _tcsObjetoConteudoList;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsTransacao> _tcsTransacaoList;
        /// <summary>
        /// Kept apart from _uidObjeto: the temporary value is not returned by GetIdentity and is
        /// not compared by any child filter.
        /// </summary>
        private global::System.Guid _temporaryUidObjeto;
        private global::System.Guid _uidObjeto;

        /// <summary>
        /// Empty constructor: strings start null, the byte at 0, the bool false, the Guids at their
        /// default, and the collections unallocated.
        /// </summary>
        public TcsObjeto() {
        }

        /// <summary>
        /// Required text of at most 250 characters. The setter compares with the string inequality
        /// operator, which is ordinal value equality, so assigning "Abc" over "Abc" raises nothing,
        /// while "Abc" over "abc", or an empty string over null, counts as a change.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.CLASSE_NOME]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO.CLASSE_NOME", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Classe", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                // Skipping equal values avoids spurious change notifications and keeps an
                // unchanged assignment from running validation or disturbing change tracking.
                if ((this._classeNome != value)) {
                    // The changing notice is raised before the field is overwritten, so the entity
                    // framework sees the pending change while the old value is still in place;
                    // RaiseDataMemberChanged after the write completes the pair.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Validation runs on the incoming value before it is stored, against the
                    // attributes declared on this property, such as the required and length rules.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }

        /// <summary>
        /// Same setter sequence as ClasseNome; the description is required and limited to 60
        /// characters by its length attribute.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.DESC_OBJETO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO.DESC_OBJETO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescObjeto {
            get {
                return this._descObjeto;
            }
            set {
                if ((this._descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }

        /// <summary>
        /// A required byte; because the guard compares numbers, assigning 3 when the field already
        /// holds 3 raises no events and runs no validation.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoObjeto];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.LX_TIPO_OBJETO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO.LX_TIPO_OBJETO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Tipo Objeto", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxTipoObjeto {
            get {
                return this._lxTipoObjeto;
            }
            set {
                if ((this._lxTipoObjeto != value)) {
                    this.RaiseDataMemberChanging("LxTipoObjeto");
                    this.ValidateProperty("LxTipoObjeto", value);
                    this._lxTipoObjeto = value;
                    this.RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }

        /// <summary>
        /// A bool flag, so the setter acts only when the value flips between true and false. Its
        /// publication key is the literal "false", and it is marked as excluded from filtering.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="false", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ObjetoBeltaro {
            get {
                return this._objetoBeltaro;
            }
            set {
                if ((this._objetoBeltaro != value)) {
                    this.RaiseDataMemberChanging("ObjetoBeltaro");
                    this.ValidateProperty("ObjetoBeltaro", value);
                    this._objetoBeltaro = value;
                    this.RaiseDataMemberChanged("ObjetoBeltaro");
                }
            }
        }

        /// <summary>
        /// The only text property here with no required attribute, so null passes validation; a
        /// length attribute still caps it at 2000 characters.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.PATH_OBJETO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO.PATH_OBJETO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(2000)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Path", Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PathObjeto {
            get {
                return this._pathObjeto;
            }
            set {
                if ((this._pathObjeto != value)) {
                    this.RaiseDataMemberChanging("PathObjeto");
                    this.ValidateProperty("PathObjeto", value);
                    this._pathObjeto = value;
                    this.RaiseDataMemberChanged("PathObjeto");
                }
            }
        }

        /// <summary>
        /// A composition association that joins on UidObjeto on both sides, so layouts are treated
        /// as parts of this object. The collection is ignored by XML serialization and hidden from
        /// automatic field generation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjeto_TcsLayout", "UidObjeto", "UidObjeto")]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsLayout> TcsLayoutList {
            get {
                // Lazy creation: the collection receives this entity, its property name, and the
                // three private callbacks below, which decide membership and maintain each child's
                // back reference.
                if ((this._tcsLayoutList == null)) {
                    this._tcsLayoutList = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsLayout>(this, "TcsLayoutList", this.FilterTcsLayoutList, this.AttachTcsLayoutList, this.DetachTcsLayoutList);
                }
                return this._tcsLayoutList;
            }
        }

        /// <summary>
        /// A content-record collection built like TcsLayoutList. Membership is decided by
        /// FilterTcsObjetoConteudoList, and the attach and detach callbacks drive the TcsObjeto
        /// setter in TcsObjetoConteudo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjeto_TcsObjetoConteudo", "UidObjeto", "UidObjeto")]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsObjetoConteudo> TcsObjetoConteudoList {
            get {
                if ((this._tcsObjetoConteudoList == null)) {
                    this._tcsObjetoConteudoList = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsObjetoConteudo>(this, "TcsObjetoConteudoList", this.FilterTcsObjetoConteudoList, this.AttachTcsObjetoConteudoList, this.DetachTcsObjetoConteudoList);
                }
                return this._tcsObjetoConteudoList;
            }
        }

        /// <summary>
        /// A transaction collection, wired like the other two with its own filter and attach and
        /// detach callbacks keyed on UidObjeto.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjeto_TcsTransacao", "UidObjeto", "UidObjeto")]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsTransacao> TcsTransacaoList {
            get {
                if ((this._tcsTransacaoList == null)) {
                    this._tcsTransacaoList = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TcsTransacao>(this, "TcsTransacaoList", this.FilterTcsTransacaoList, this.AttachTcsTransacaoList, this.DetachTcsTransacaoList);
                }
                return this._tcsTransacaoList;
            }
        }

        /// <summary>
        /// A Guid that is editable but hidden from generated fields. It carries no key or
        /// round-trip-original attribute, unlike UidObjeto.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Objeto (Tmp)", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid TemporaryUidObjeto {
            get {
                return this._temporaryUidObjeto;
            }
            set {
                if ((this._temporaryUidObjeto != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidObjeto");
                    this.ValidateProperty("TemporaryUidObjeto", value);
                    this._temporaryUidObjeto = value;
                    this.RaiseDataMemberChanged("TemporaryUidObjeto");
                }
            }
        }

        /// <summary>
        /// The primary key, marked with KeyAttribute and returned by GetIdentity. All three child
        /// filters compare against it, so its value decides which children the collections consider
        /// related.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO.UID_OBJETO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO.UID_OBJETO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Changing the key also changes the entity's identity and which children pass the
                // filters; for example, after moving from key A to key B, a layout still holding A
                // no longer matches FilterTcsLayoutList.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        /// <summary>
        /// Called by the layout collection when an entity is added, so the child's TcsObjeto
        /// reference points back at this parent.
        /// </summary>
        private void AttachTcsLayoutList(TcsLayout entity) {
            entity.TcsObjeto = this;
        }

        /// <summary>
        /// Called by the layout collection on removal, and clears the child's back reference.
        /// </summary>
        private void DetachTcsLayoutList(TcsLayout entity) {
            entity.TcsObjeto = null;
        }

        /// <summary>
        /// Membership test for layouts: a layout belongs to this object when its UidObjeto equals
        /// this entity's UidObjeto.
        /// </summary>
        private bool FilterTcsLayoutList(TcsLayout entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }

        /// <summary>
        /// Called on adding to the content list. In TcsObjetoConteudo, the TcsObjeto setter finds
        /// this parent already set when the add came from that setter, and then does nothing.
        /// </summary>
        private void AttachTcsObjetoConteudoList(TcsObjetoConteudo entity) {
            entity.TcsObjeto = this;
        }

        /// <summary>
        /// Called on removal from the content list. When the removal comes from TcsObjetoConteudo's
        /// own setter, its reference was already cleared, so this assignment of null is a no-op.
        /// </summary>
        private void DetachTcsObjetoConteudoList(TcsObjetoConteudo entity) {
            entity.TcsObjeto = null;
        }

        /// <summary>
        /// A content record belongs here when its foreign key UidObjeto equals this entity's
        /// UidObjeto.
        /// </summary>
        private bool FilterTcsObjetoConteudoList(TcsObjetoConteudo entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }

        /// <summary>
        /// Called on adding to the transaction list, and points the child's TcsObjeto at this
        /// parent.
        /// </summary>
        private void AttachTcsTransacaoList(TcsTransacao entity) {
            entity.TcsObjeto = this;
        }

        /// <summary>
        /// Called on removal from the transaction list, and clears the child's parent reference.
        /// </summary>
        private void DetachTcsTransacaoList(TcsTransacao entity) {
            entity.TcsObjeto = null;
        }

        /// <summary>
        /// A transaction matches when its UidObjeto equals this entity's key.
        /// </summary>
        private bool FilterTcsTransacaoList(TcsTransacao entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }

        /// <summary>
        /// Returns the key field boxed as an object, so two instances with the same UidObjeto share
        /// one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjeto;
        }
    }
}
namespace Beltaro.TCS0101.BO.TcsObjeto {
    /// <summary>
    /// The 'TcsObjetoConteudo' entity object.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Conteúdo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_CONTEUDO:UidObjetoConteudo];SubQueryInfo[Select 1 From TCS_OBJETO_CONTEUDO as #Alias#  where #Alias#.TCS_OBJETO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_OBJETO_CONTEUDO];EdmParentEntityName[TCS_OBJETO];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto", Name="TcsObjetoConteudo")]
    public sealed class TcsObjetoConteudo : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// The XML content text, required by its attribute; unlike the parent's text fields, it has
        /// no length attribute.
        /// </summary>
        private string _conteudoXml;
        /// <summary>
        /// The reference to the parent; it is created on the first read of TcsObjeto and stays null
        /// until then.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TcsObjeto> _tcsObjeto;
        private global::System.Guid _temporaryUidObjetoConteudo;
        private global::System.Guid _uidObjeto;
        private global::System.Guid _uidObjetoConteudo;

        /// <summary>
        /// Empty constructor; the parent reference object is not created until TcsObjeto is first
        /// read.
        /// </summary>
        public TcsObjetoConteudo() {
        }

        /// <summary>
        /// Same setter sequence as the parent's text properties: no events for an equal string,
        /// otherwise changing, validate, store, changed.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.CONTEUDO_XML]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO_CONTEUDO.CONTEUDO_XML", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Conteúdo", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConteudoXml {
            get {
                return this._conteudoXml;
            }
            set {
                if ((this._conteudoXml != value)) {
                    this.RaiseDataMemberChanging("ConteudoXml");
                    this.ValidateProperty("ConteudoXml", value);
                    this._conteudoXml = value;
                    this.RaiseDataMemberChanged("ConteudoXml");
                }
            }
        }

        /// <summary>
        /// The foreign-key side of the association whose other end is
        /// TcsObjeto.TcsObjetoConteudoList; both ends name UidObjeto as the joining member.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjeto_TcsObjetoConteudo", "UidObjeto", "UidObjeto", IsForeignKey=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TcsObjeto TcsObjeto {
            get {
                // Lazy creation, with FilterTcsObjeto deciding which loaded TcsObjeto matches this
                // record's UidObjeto.
                if ((this._tcsObjeto == null)) {
                    this._tcsObjeto = new global::System.ServiceModel.DomainServices.Client.EntityRef<TcsObjeto>(this, "TcsObjeto", this.FilterTcsObjeto);
                }
                return this._tcsObjeto.Entity;
            }
            set {
                // Reading TcsObjeto here also guarantees that _tcsObjeto exists before the direct
                // uses below. An equal value ends the setter, which stops the attach and detach
                // callbacks from re-entering it.
                if ((this.TcsObjeto != value)) {
                    this.ValidateProperty("TcsObjeto", value);
                    // The old parent is taken from the reference itself, so it can be unlinked
                    // before the new one is set.
                    TcsObjeto previousValue = this._tcsObjeto.Entity;
                    if ((previousValue != null)) {
                        // The reference is cleared before Remove. When the old parent's detach
                        // callback then assigns null back, the equality check above sees null and
                        // returns instead of recursing.
                        this._tcsObjeto.Entity = null;
                        previousValue.TcsObjetoConteudoList.Remove(this);
                    }
                    if ((value != null)) {
                        // The new parent's key is copied before the reference is set. This way,
                        // FilterTcsObjeto and the parent's list filter both match this record once
                        // it joins. For example, moving to a parent whose UidObjeto is B makes
                        // this UidObjeto B first.
                        this.UidObjeto = value.UidObjeto;
                    }
                    else {
                        // With no parent, the foreign key is reset to the Guid default through the
                        // UidObjeto setter, so that change is announced like any other.
                        this.UidObjeto = default(global::System.Guid);
                    }
                    this._tcsObjeto.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's list fires AttachTcsObjetoConteudoList, which
                        // assigns this same parent back. The equality check then ends that inner
                        // call.
                        value.TcsObjetoConteudoList.Add(this);
                    }
                    // Only a plain property change is raised for the navigation property; the
                    // foreign-key change was already announced through the UidObjeto setter.
                    this.RaisePropertyChanged("TcsObjeto");
                }
            }
        }

        /// <summary>
        /// A temporary Guid, hidden from generated fields. It is not marked as the key, so it has
        /// no part in GetIdentity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Objeto Conteudo (Tmp)", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid TemporaryUidObjetoConteudo {
            get {
                return this._temporaryUidObjetoConteudo;
            }
            set {
                if ((this._temporaryUidObjetoConteudo != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidObjetoConteudo");
                    this.ValidateProperty("TemporaryUidObjetoConteudo", value);
                    this._temporaryUidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("TemporaryUidObjetoConteudo");
                }
            }
        }

        /// <summary>
        /// The foreign key to the parent object, required by its attribute. FilterTcsObjeto and the
        /// parent's list filter both compare this value against the parent's UidObjeto.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Same guard, changing notice, validation, store and changed notice as the other
                // scalars. The TcsObjeto setter goes through this setter rather than writing the
                // field.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        /// <summary>
        /// The primary key of the content record, marked with KeyAttribute and returned by
        /// GetIdentity.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto Conteudo", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public global::System.Guid UidObjetoConteudo {
            get {
                return this._uidObjetoConteudo;
            }
            set {
                if ((this._uidObjetoConteudo != value)) {
                    this.RaiseDataMemberChanging("UidObjetoConteudo");
                    this.ValidateProperty("UidObjetoConteudo", value);
                    this._uidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("UidObjetoConteudo");
                }
            }
        }

        /// <summary>
        /// Selects the parent for the reference: a TcsObjeto matches when its UidObjeto equals this
        /// record's foreign key.
        /// </summary>
        private bool FilterTcsObjeto(TcsObjeto entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }

        /// <summary>
        /// Returns the content record's own key, not the parent key, so records sharing a parent
        /// still have distinct identities.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjetoConteudo;
        }
    }
}
