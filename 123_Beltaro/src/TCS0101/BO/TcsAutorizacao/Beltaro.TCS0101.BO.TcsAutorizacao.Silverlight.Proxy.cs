namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entidade do Objeto de Autorização (TCS_OBJETO_AUTORIZACAO), com seus conteúdos, layouts e transações vinculadas.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsObjetoAutorizacao")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_OBJETO_AUTORIZACAO.UID_OBJETO")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsObjetoAutorizacao,TcsObjetoAutorizacao.TcsObjetoAutorizacaoConteudo,TcsObjetoAutorizacao.TcsObjetoAutorizacaoLayout,TcsObjetoAutorizacao.TcsTransacaoAutorizacaoChild];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjeto];ReadOnly[false];Entities[TCS_OBJETO_AUTORIZACAO:UidObjeto];SubQueryInfo[];EdmEntityName[TCS_OBJETO_AUTORIZACAO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsObjetoAutorizacao : Entity {
        
        /// <summary>
        /// Backing fields hold only the current values. The change-tracking calls in each setter
        /// are what let the entity record its edits.
        /// </summary>
        private string _classeNome;
        
        private string _descObjeto;
        
        private byte _lxTipoObjeto;
        
        private bool _objetoBeltaro;
        
        private string _pathObjeto;
        
        private EntityCollection<TcsObjetoAutorizacaoConteudo> _tcsObjetoAutorizacaoConteudoList;
        
        private EntityCollection<TcsObjetoAutorizacaoLayout> _tcsObjetoAutorizacaoLayoutList;
        
        private EntityCollection<TcsTransacaoAutorizacaoChild> _tcsTransacaoAutorizacaoChildList;
        
        private System.Guid _temporaryUidObjeto;
        
        private System.Guid _uidObjeto;
        
        /// <summary>
        /// Nome da Classe a qual o Objeto de Autorização esta vinculado.<br />
        /// <br />
        /// <b>Visão do Sistema</b> :<br />
        /// <br />
        /// Exibe o nome da Classe que usa os privilégios do Objeto de Autorização.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default<br />
        /// <br />
        /// Influencia a Interface Gráfica, endereçando os principais elementos nela contidos.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO.CLASSE_NOME", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(250)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Classe", Order=1)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string ClasseNome {
            // Returns the stored value as is. It may be null until data is loaded or assigned,
            // even though the property is marked required.
            get {
                return this._classeNome;
            }
            set {
                // String != compares values, not references. Assigning an equal string is
                // therefore a no-op: no change events fire and the entity is not marked as
                // modified.
                if ((this._classeNome != value)) {
                    // The changing notification comes before validation and assignment. This lets
                    // change tracking record the state before the edit.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Validation runs against the proposed value before the field is written. The
                    // required rule and the 250-character length rule see the new text, not the
                    // old.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Descrição do Objeto Autorização.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Exibe a descrição do Objeto de Autorização.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Descrição e codificação incorretas podem comprometer o acesso do usuário as funcionalidades do WT pertinentes.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO.DESC_OBJETO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=2)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string DescObjeto {
            get {
                return this._descObjeto;
            }
            set {
                // Assigning an equal description does nothing, so no edit is recorded.
                if ((this._descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    // The rules checked here are the required rule and the 60-character length
                    // limit, applied to the incoming value.
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// Codificação referente ao Tipo do Objeto de Autorização.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Exibe a codificação do Tipo do Objeto de Autorização.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Informação fundamental para poder definir quais das funcionalidades do WT estarão acessíveis ao usuário.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoObjeto];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO.LX_TIPO_OBJETO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO.LX_TIPO_OBJETO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Tipo Objeto", Order=3)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public byte LxTipoObjeto {
            get {
                return this._lxTipoObjeto;
            }
            set {
                // A byte compares by value. Re-setting the same type code raises no events and
                // leaves the entity unmodified.
                if ((this._lxTipoObjeto != value)) {
                    this.RaiseDataMemberChanging("LxTipoObjeto");
                    // This validates the proposed type code. Because the field is a byte, it can
                    // never be null, and its default before assignment is 0.
                    this.ValidateProperty("LxTipoObjeto", value);
                    this._lxTipoObjeto = value;
                    this.RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }
        
        /// <summary>
        /// Informação que determina se o Objeto de Autorização é novo ou já veio da customização do cliente.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Campo não é exibido para aqueles objetos que acompanham a Beltaro, mas é exibido para aqueles que vieram do cliente.<br />
        /// <br />
        /// Manuseio do Dado Administrativo:<br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Informação fundamental para poder definir quais das funcionalidades do WT estarão disponíveis ao acessar o mesmo e como algumas serão controladas.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="true", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool ObjetoBeltaro {
            get {
                return this._objetoBeltaro;
            }
            set {
                // Re-assigning the same flag is ignored, so it never shows up as a change.
                if ((this._objetoBeltaro != value)) {
                    this.RaiseDataMemberChanging("ObjetoBeltaro");
                    this.ValidateProperty("ObjetoBeltaro", value);
                    this._objetoBeltaro = value;
                    this.RaiseDataMemberChanged("ObjetoBeltaro");
                }
            }
        }
        
        /// <summary>
        /// Path do objeto.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Exibe o path do objeto.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Descrição e codificação incorretas podem comprometer o acesso do usuário as funcionalidades do WT pertinentes.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO.PATH_OBJETO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO.PATH_OBJETO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroStringLength(2000)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Path Objeto", Order=4)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string PathObjeto {
            get {
                return this._pathObjeto;
            }
            set {
                // This path is the only string here without a required rule. It allows null, and
                // only its 2000-character length is checked.
                if ((this._pathObjeto != value)) {
                    this.RaiseDataMemberChanging("PathObjeto");
                    this.ValidateProperty("PathObjeto", value);
                    this._pathObjeto = value;
                    this.RaiseDataMemberChanged("PathObjeto");
                }
            }
        }
        
        /// <summary>
        /// Obtém referência a TcsObjetoAutorizacaoConteudoList<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Obtém referência a TcsObjetoAutorizacaoConteudoList<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Integridade referencial referente à entidade dependente.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjetoAutorizacao_TcsObjetoAutorizacaoConteudo", "UidObjeto", "UidObjeto")]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public EntityCollection<TcsObjetoAutorizacaoConteudo> TcsObjetoAutorizacaoConteudoList {
            // The collection is created on first access and then reused. Every later read returns
            // the same instance, so subscribers to it stay valid.
            get {
                if ((this._tcsObjetoAutorizacaoConteudoList == null)) {
                    // The collection is tied to this parent. Its filter decides which loaded
                    // content rows belong here. Its attach and detach callbacks keep each child's
                    // back-reference in step when a child is added or removed.
                    this._tcsObjetoAutorizacaoConteudoList = new EntityCollection<TcsObjetoAutorizacaoConteudo>(this, "TcsObjetoAutorizacaoConteudoList", this.FilterTcsObjetoAutorizacaoConteudoList, this.AttachTcsObjetoAutorizacaoConteudoList, this.DetachTcsObjetoAutorizacaoConteudoList);
                }
                return this._tcsObjetoAutorizacaoConteudoList;
            }
        }
        
        /// <summary>
        /// Obtém referência a TcsObjetoAutorizacaoLayoutList<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Obtém referência a TcsObjetoAutorizacaoLayoutList<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Integridade referencial referente à entidade dependente.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjetoAutorizacao_TcsObjetoAutorizacaoLayout", "UidObjeto", "UidObjeto")]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public EntityCollection<TcsObjetoAutorizacaoLayout> TcsObjetoAutorizacaoLayoutList {
            // This is created lazily, like the content list. It is built once per entity and
            // reused afterwards.
            get {
                if ((this._tcsObjetoAutorizacaoLayoutList == null)) {
                    // Membership is decided by the filter on UidObjeto. Adding or removing a
                    // layout runs the attach or detach callback, which updates the layout's parent
                    // reference.
                    this._tcsObjetoAutorizacaoLayoutList = new EntityCollection<TcsObjetoAutorizacaoLayout>(this, "TcsObjetoAutorizacaoLayoutList", this.FilterTcsObjetoAutorizacaoLayoutList, this.AttachTcsObjetoAutorizacaoLayoutList, this.DetachTcsObjetoAutorizacaoLayoutList);
                }
                return this._tcsObjetoAutorizacaoLayoutList;
            }
        }
        
        /// <summary>
        /// Obtém referência a TcsTransacaoAutorizacaoChildList<br />
        /// <br />
        /// <b>Visão do Sistema</b> :<br />
        /// <br />
        /// Obtém referência a TcsTransacaoAutorizacaoChildList<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Não existe valor default para este campo
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjetoAutorizacao_TcsTransacaoAutorizacaoChild", "UidObjeto", "UidObjeto")]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public EntityCollection<TcsTransacaoAutorizacaoChild> TcsTransacaoAutorizacaoChildList {
            // This is created lazily, like the other child lists. It is built once and then
            // cached.
            get {
                if ((this._tcsTransacaoAutorizacaoChildList == null)) {
                    // Transaction children are matched by UidObjeto. Their parent reference is
                    // kept in step through the attach and detach callbacks.
                    this._tcsTransacaoAutorizacaoChildList = new EntityCollection<TcsTransacaoAutorizacaoChild>(this, "TcsTransacaoAutorizacaoChildList", this.FilterTcsTransacaoAutorizacaoChildList, this.AttachTcsTransacaoAutorizacaoChildList, this.DetachTcsTransacaoAutorizacaoChildList);
                }
                return this._tcsTransacaoAutorizacaoChildList;
            }
        }
        
        /// <summary>
        /// Campo da Chave Primária Temporária do Objeto de Autorização.<br />
        /// <br />
        /// <b>Visão da Entidade</b> : <br />
        /// <br />
        /// Não é utilizado pelo sistema, e é utilizado apenas na camada Business Objects para otimizar a busca dos registros.<br />
        /// <br />
        /// Manuseio da Entidade: <br />
        /// <br />
        /// Via descritores não é exibido, pois não é um campo semântico do Objeto de Autorização.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Campo sem valor default.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Objeto (Tmp)", Order=5)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidObjeto {
            get {
                return this._temporaryUidObjeto;
            }
            set {
                // This key has no validation attributes, but it still goes through the same
                // change-tracking steps, so setting it marks the entity as changed.
                if ((this._temporaryUidObjeto != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidObjeto");
                    this.ValidateProperty("TemporaryUidObjeto", value);
                    this._temporaryUidObjeto = value;
                    this.RaiseDataMemberChanged("TemporaryUidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Campo da Chave Primária do Objeto de Autorização.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Campo utilizado para localizar registros de forma íntegra.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema campo não é exibido.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Campo gerado automaticamente.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO.UID_OBJETO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=5)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // This is the primary key. Changing it changes which loaded children the three
                // filters match, because each filter compares against this value.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    // The key is required. For a Guid, the field is never null, and its default is
                    // Guid.Empty.
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Runs when a content row is added to this parent's collection. It sets the child's
        /// reference, and that in turn copies this parent's UidObjeto into the child's foreign key.
        /// </summary>
        private void AttachTcsObjetoAutorizacaoConteudoList(TcsObjetoAutorizacaoConteudo entity) {
            entity.TcsObjetoAutorizacao = this;
        }
        
        /// <summary>
        /// Runs when a content row is removed from the collection. It clears the reference, which
        /// resets the child's foreign key to Guid.Empty.
        /// </summary>
        private void DetachTcsObjetoAutorizacaoConteudoList(TcsObjetoAutorizacaoConteudo entity) {
            entity.TcsObjetoAutorizacao = null;
        }
        
        /// <summary>
        /// A content row belongs to this parent only while its foreign key equals this key. For
        /// example, if both are the same Guid, the row is listed here.
        /// </summary>
        private bool FilterTcsObjetoAutorizacaoConteudoList(TcsObjetoAutorizacaoConteudo entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }
        
        /// <summary>
        /// Same rule as the content list. Adding a layout points it at this parent and copies the
        /// key.
        /// </summary>
        private void AttachTcsObjetoAutorizacaoLayoutList(TcsObjetoAutorizacaoLayout entity) {
            entity.TcsObjetoAutorizacao = this;
        }
        
        private void DetachTcsObjetoAutorizacaoLayoutList(TcsObjetoAutorizacaoLayout entity) {
            entity.TcsObjetoAutorizacao = null;
        }
        
        /// <summary>
        /// A layout appears in this list only when its UidObjeto equals this object's UidObjeto.
        /// </summary>
        private bool FilterTcsObjetoAutorizacaoLayoutList(TcsObjetoAutorizacaoLayout entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }
        
        /// <summary>
        /// Adding a transaction child points it at this parent.
        /// </summary>
        private void AttachTcsTransacaoAutorizacaoChildList(TcsTransacaoAutorizacaoChild entity) {
            entity.TcsObjetoAutorizacao = this;
        }
        
        private void DetachTcsTransacaoAutorizacaoChildList(TcsTransacaoAutorizacaoChild entity) {
            entity.TcsObjetoAutorizacao = null;
        }
        
        /// <summary>
        /// A transaction child is listed here only while its UidObjeto matches this key.
        /// </summary>
        private bool FilterTcsTransacaoAutorizacaoChildList(TcsTransacaoAutorizacaoChild entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }
        
        /// <summary>
        /// Identity is the current primary key value. An entity whose key was never assigned
        /// reports Guid.Empty.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjeto;
        }
    }
    
    /// <summary>
    /// Conteúdo do objeto de autorização no formato xml (TCS_OBJETO_AUTORIZACAO_CONTEUDO).<br />
    /// <br />
    /// <b>Visão da Entidade</b> : <br />
    /// <br />
    /// Não é utilizado pelo sistema, é manuseado somente pela camada de comunicação SQL.<br />
    /// <br />
    /// Manuseio da Entidade: <br />
    /// <br />
    /// Via descritores não é exibido, é manuseado somente pela camada de comunicação SQL.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsObjetoAutorizacaoConteudo")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[TcsObjetoAutorizacaoConteudo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_AUTORIZACAO_CONTEUDO:UidObjetoConteudo];SubQueryInfo[Select 1 From TCS_OBJETO_AUTORIZACAO_CONTEUDO as #Alias#  where #Alias#.TCS_OBJETO_AUTORIZACAO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_OBJETO_AUTORIZACAO_CONTEUDO];EdmParentEntityName[TCS_OBJETO_AUTORIZACAO];IsIQueryable[true]")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO")]
    public sealed class TcsObjetoAutorizacaoConteudo : Entity {
        
        /// <summary>
        /// Holds the XML text as a plain string. No parsing or well-formedness check happens in
        /// this class.
        /// </summary>
        private string _conteudoXml;
        
        private EntityRef<TcsObjetoAutorizacao> _tcsObjetoAutorizacao;
        
        private System.Guid _temporaryUidObjetoConteudo;
        
        private System.Guid _uidObjeto;
        
        private System.Guid _uidObjetoConteudo;
        
        /// <summary>
        /// Representação da estrutura do objeto de autorização no formato xml.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Exibe o conteúdo do objeto de autorização.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema é exibido apenas para visualização, apenas a partir da administrativa das funcionalidades do WT podem haver mudanças no campo.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Formato xml referente a política de acesso ao objeto de autorização.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Conteudo Xml", Order=1)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string ConteudoXml {
            get {
                return this._conteudoXml;
            }
            set {
                // Equal XML text, compared character by character, is ignored and causes no
                // modification.
                if ((this._conteudoXml != value)) {
                    this.RaiseDataMemberChanging("ConteudoXml");
                    // Only the required rule applies. There is no length limit on the XML content.
                    this.ValidateProperty("ConteudoXml", value);
                    this._conteudoXml = value;
                    this.RaiseDataMemberChanged("ConteudoXml");
                }
            }
        }
        
        /// <summary>
        /// Obtém referência a TcsObjetoAutorizacao<br />
        /// <br />
        /// <b>Visão do Sistema</b> :<br />
        /// <br />
        /// Obtém referência a TcsObjetoAutorizacao<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema exibe só para leitura, sendo alterado somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Integridade referencial referente à entidade PAI.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjetoAutorizacao_TcsObjetoAutorizacaoConteudo", "UidObjeto", "UidObjeto", IsForeignKey=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public TcsObjetoAutorizacao TcsObjetoAutorizacao {
            // The reference holder is created on first use. The parent is resolved through
            // FilterTcsObjetoAutorizacao, which matches on UidObjeto, so the getter can return
            // null when no loaded parent has that key.
            get {
                if ((this._tcsObjetoAutorizacao == null)) {
                    this._tcsObjetoAutorizacao = new EntityRef<TcsObjetoAutorizacao>(this, "TcsObjetoAutorizacao", this.FilterTcsObjetoAutorizacao);
                }
                return this._tcsObjetoAutorizacao.Entity;
            }
            set {
                // Reads through the getter so the reference holder exists before it is used below.
                TcsObjetoAutorizacao previous = this.TcsObjetoAutorizacao;
                // This equality guard is what stops endless recursion. Adding to the parent's
                // collection calls the attach callback, which assigns this same parent back here.
                // At that point previous already equals value, so the call returns at once.
                if ((previous != value)) {
                    this.ValidateProperty("TcsObjetoAutorizacao", value);
                    if ((previous != null)) {
                        // The reference is cleared before removing this row from the old parent's
                        // list. The removal calls the detach callback, which assigns null back
                        // into this setter. Because the getter now returns null, that nested call
                        // sees null == null and does nothing. Doing these two steps in the other
                        // order would re-enter this setter with a non-null previous.
                        this._tcsObjetoAutorizacao.Entity = null;
                        previous.TcsObjetoAutorizacaoConteudoList.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent before the reference is
                        // set. This way the parent's collection filter accepts this row when it is
                        // added below.
                        this.UidObjeto = value.UidObjeto;
                    }
                    else {
                        // When the row is detached from any parent, the foreign key goes back to
                        // Guid.Empty. The row then no longer matches any parent whose key is set.
                        this.UidObjeto = default(System.Guid);
                    }
                    // Sets the reference directly rather than through the property, to avoid
                    // re-entering this setter.
                    this._tcsObjetoAutorizacao.Entity = value;
                    if ((value != null)) {
                        // Adding the row to the new parent's collection triggers the attach
                        // callback. Thanks to the equality guard above, that callback's assignment
                        // back into this property is a no-op.
                        value.TcsObjetoAutorizacaoConteudoList.Add(this);
                    }
                    // Only a general property change is raised here, not a data-member change. The
                    // tracked change is the UidObjeto update made above.
                    this.RaisePropertyChanged("TcsObjetoAutorizacao");
                }
            }
        }
        
        /// <summary>
        /// Campo referente a Chave Primária Temporária do Objeto de Autorização Conteúdo.<br />
        /// <br />
        /// <b>Visão da Entidade</b> : <br />
        /// <br />
        /// Não é utilizado pelo sistema, é usado para otimização de busca de registros do(s) Objeto(s) de Autorização Conteúdo.<br />
        /// <br />
        /// Manuseio da Entidade: <br />
        /// <br />
        /// Via descritores não é exibido pois não é um campo semântico do Objeto de Autorização Conteúdo.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Campo sem valor default.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Objeto Conteudo (Tmp)", Order=3)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidObjetoConteudo {
            get {
                return this._temporaryUidObjetoConteudo;
            }
            set {
                // This is a temporary key with no validation attributes. Setting a new value is
                // still tracked as an edit.
                if ((this._temporaryUidObjetoConteudo != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidObjetoConteudo");
                    this.ValidateProperty("TemporaryUidObjetoConteudo", value);
                    this._temporaryUidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("TemporaryUidObjetoConteudo");
                }
            }
        }
        
        /// <summary>
        /// Campo referente a chave primária de TCS_OBJETO_AUTORIZACAO.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Campo utilizado para exibição do Uid do Objeto de Autorização, no sistema é uma lookup para a entidade que a possui como chave primária.<br />
        /// <br />
        /// Manuseio da Entidade: <br />
        /// <br />
        /// Via sistema é exibida apenas para visualizar a entidade que possui este Uid como chave primária, alteração somente via administração técnica.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Campo sem valor default.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto", Order=5)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Changing this foreign key directly, instead of through the parent reference,
                // also changes which parent FilterTcsObjetoAutorizacao resolves. It does not move
                // the row between parent collections through the callbacks.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Campo responsável por guardar a chave primária da entidade TCS_OBJETO_AUTORIZACAO_CONTEUDO.<br />
        /// <br />
        /// <b>Visão do Sistema</b> : <br />
        /// <br />
        /// Não é utilizado pelo sistema, é manuseado somente pela camada de comunicação SQL.<br />
        /// <br />
        /// Manuseio do Dado Administrativo: <br />
        /// <br />
        /// Via sistema não é exibido, é manuseado somente pela camada de comunicação SQL.<br />
        /// <br />
        /// Domínio Para Valores Default: <br />
        /// <br />
        /// Campo sem valor default.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Objeto Conteudo", Order=3)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.Guid UidObjetoConteudo {
            get {
                return this._uidObjetoConteudo;
            }
            set {
                // This is the primary key of the content row. It is marked required, but as a Guid
                // it can never be null, and its default is Guid.Empty.
                if ((this._uidObjetoConteudo != value)) {
                    this.RaiseDataMemberChanging("UidObjetoConteudo");
                    this.ValidateProperty("UidObjetoConteudo", value);
                    this._uidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("UidObjetoConteudo");
                }
            }
        }
        
        /// <summary>
        /// The parent is found by comparing keys. For example, a parent with UidObjeto equal to
        /// this row's UidObjeto is the one the reference returns.
        /// </summary>
        private bool FilterTcsObjetoAutorizacao(TcsObjetoAutorizacao entity) {
            return (entity.UidObjeto == this.UidObjeto);
        }
        
        /// <summary>
        /// Identity is the content row's own key, not the parent's. Until a key is assigned, it is
        /// Guid.Empty.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjetoConteudo;
        }
    }
    
    /// <summary>
    /// Classe de definição das regras de estado visual da entidade TCS_OBJETO_AUTORIZACAO_CONTEUDO.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsObjetoAutorizacaoConteudoVisualStateRule : ComplexObject {
    }
}
