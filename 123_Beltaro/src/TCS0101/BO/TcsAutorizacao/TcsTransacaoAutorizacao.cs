/*
 * A client-side RIA Services entity for one authorization transaction row, keyed by UidTransacao,
 * that owns two child collections: dependent authorizations and menu authorizations. Every scalar
 * property setter follows the same order: it skips unchanged values, raises the changing
 * notification, validates, stores the field, then raises the changed notification. The two child
 * collections are created lazily and wired to private filter, attach and detach callbacks. The
 * filters match children by UidTransacao, and attach and detach keep each child's back-reference
 * to this parent in step. GetIdentity exposes the key field so the framework can identify the
 * instance.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// The 'TcsTransacaoAutorizacao' entity class.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(
		EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO",
		IsUpdatable=true,
		PrimaryKeys="TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO"
		)]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsTransacaoAutorizacao")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTransacaoAutorizacao,TcsTransacaoAutorizacao.TcsTransacaoMenuAutorizacao,TcsTransacaoAutorizacao.TcsTransacaoDependenteAutorizacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTransacao];ReadOnly[false];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransacao|TCS_OBJETO_AUTORIZACAO:UidObjeto];SubQueryInfo[];EdmEntityName[TCS_TRANSACAO_AUTORIZACAO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsTransacaoAutorizacao : Entity {

        /// <summary>
        /// Backing store for ClasseNome; like the other backing fields it is only written through
        /// its property setter, so every change raises notifications and runs validation.
        /// </summary>
        private string _classeNome;

        private string _codTransacao;

        private string _descObjeto;

        private string _descTransacao;

        private bool _inativo;

        private byte _lxTipoTransacao;

        private string _objetoClasseNome;

        /// <summary>
        /// Stays null until TcsTransacaoDependenteAutorizacaoList is first read, then holds the one
        /// collection instance reused for this entity's lifetime.
        /// </summary>
        private EntityCollection<TcsTransacaoDependenteAutorizacao> _tcsTransacaoDependenteAutorizacaoList;

        /// <summary>
        /// Lazily created by TcsTransacaoMenuAutorizacaoList on first read, the same way as the
        /// dependent list.
        /// </summary>
        private EntityCollection<TcsTransacaoMenuAutorizacao> _tcsTransacaoMenuAutorizacaoList;

        /// <summary>
        /// Backing field for TemporaryUidTransacao, a value kept apart from the real key
        /// _uidTransacao; GetIdentity never reads it.
        /// </summary>
        private System.Guid _temporaryUidTransacao;

        private System.Guid _uidObjeto;

        /// <summary>
        /// The key value: GetIdentity returns it, and both child filters compare against it.
        /// </summary>
        private System.Guid _uidTransacao;
        
        /// <summary>
        /// The constructor does no setup, so every field starts at its CLR default: strings are
        /// null, Inativo is false and LxTipoTransacao is 0. Required checks therefore see null
        /// until a setter assigns a value.
        /// </summary>
        public TcsTransacaoAutorizacao() {
        }

        [Display(AutoGenerateField=true,
			Name="Formulário",
			Order=1)]
		[Editable(true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[RoundtripOriginal()]
		public string ClasseNome {
			get {
				return this._classeNome;
            }
            set {
                // String inequality compares by value, so assigning the same text (for example
                // "ABC" over "ABC") leaves the entity untouched, with no events, no validation and
                // no change tracking.
                if ((this._classeNome != value)) {
                    // Announces the change before the field is touched, so the entity's change
                    // tracking can capture the pre-change state that RoundtripOriginal relies on.
                    // Moving it after the assignment would record the new value as the original.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Validation runs against the incoming value and the property's annotations,
                    // such as BeltaroRequired and the 40-character BeltaroStringLength, before the
                    // field is overwritten.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    // Raised only after the field holds the new value, so listeners reading
                    // ClasseNome see the updated text.
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }

        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO",LookUpInfo="")]
		[Display(AutoGenerateField=true,
			Name="Código",
			Order=2)]
		[Editable(true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[RoundtripOriginal()]
		public string CodTransacao {
			get {
				return this._codTransacao;
            }
            set {
                // The same guard-notify-validate-assign sequence as ClasseNome, here for a
                // required code limited to 10 characters.
                if ((this._codTransacao != value)) {
                    this.RaiseDataMemberChanging("CodTransacao");
                    this.ValidateProperty("CodTransacao", value);
                    this._codTransacao = value;
                    this.RaiseDataMemberChanged("CodTransacao");
                }
            }
        }

        [Display(AutoGenerateField=true,
			Name="Classe BO",
			Order=2)]
		[Editable(true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.DESC_OBJETO",LookUpInfo="System.String#DescObjeto#false#::LookUpTcsObjetoAutorizacao##false#false#TCS_OBJETO_AUTORIZACAO#TCS_OBJETO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[RoundtripOriginal()]
		public string DescObjeto {
			get {
				return this._descObjeto;
            }
            set {
                // DescObjeto is filled from the TCS_OBJETO_AUTORIZACAO lookup described in its
                // attributes, but the setter itself does not touch UidObjeto or ObjetoClasseNome.
                // Keeping those fields consistent happens outside this class.
                if ((this._descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }

        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField=true,
			Name="Descrição",
			Order=3)]
		[Editable(true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
		public string DescTransacao {
			get {
				return this._descTransacao;
            }
            set {
                // Required description, at most 60 characters; same setter sequence as the other
                // strings.
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }

        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.INATIVO",LookUpInfo="")]
		[Display(AutoGenerateField=true,
			Name="Inativo",
			Order=4)]
		[Editable(true)]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.INATIVO]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		public bool Inativo {
			get {
				return this._inativo;
            }
            set {
                // For a bool, the guard means toggling raises events only on a real flip, for
                // example false to true.
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [Display(AutoGenerateField=true,
			Name="Tipo Transação",
			Order=5)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO]")]
		public byte LxTipoTransacao {
			get {
				return this._lxTipoTransacao;
            }
            set {
                // Byte comparison, so the stored value is always between 0 and 255. Its required
                // check carries ForceAlways=true, unlike the other required properties.
                if ((this._lxTipoTransacao != value)) {
                    this.RaiseDataMemberChanging("LxTipoTransacao");
                    this.ValidateProperty("LxTipoTransacao", value);
                    this._lxTipoTransacao = value;
                    this.RaiseDataMemberChanged("LxTipoTransacao");
                }
            }
        }

        [Display(AutoGenerateField=true,
			Name="Classe Nome",
			Order=1)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.CLASSE_NOME",LookUpInfo="System.String#ObjetoClasseNome#false#::LookUpTcsObjetoAutorizacao##false#false#TCS_OBJETO_AUTORIZACAO#TCS_OBJETO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(250)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
		public string ObjetoClasseNome {
			get {
				return this._objetoClasseNome;
            }
            set {
                // ObjetoClasseNome allows up to 250 characters and comes from the same object
                // lookup as DescObjeto and UidObjeto.
                if ((this._objetoClasseNome != value)) {
                    this.RaiseDataMemberChanging("ObjetoClasseNome");
                    this.ValidateProperty("ObjetoClasseNome", value);
                    this._objetoClasseNome = value;
                    this.RaiseDataMemberChanged("ObjetoClasseNome");
                }
            }
        }

        [Display(AutoGenerateField=false)]
		[XmlAttribute()]
		[XmlIgnore()]
		[Composition()]
		[Association("FK_TcsTransacaoAutorizacao_TcsTransacaoDependenteAutorizacao", "UidTransacao", "UidTransacao")]
		public EntityCollection<TcsTransacaoDependenteAutorizacao> TcsTransacaoDependenteAutorizacaoList {
			// Lazy initialization: the first read builds the collection, and later reads return
			// that same instance. Because of the Composition attribute, children in this list are
			// submitted together with this parent rather than on their own.
			get {
				if ((this._tcsTransacaoDependenteAutorizacaoList == null)) {
					// The arguments are the owning entity, the property name used in
					// notifications, and the three private callbacks that decide membership and
					// maintain the child's back-reference.
					this._tcsTransacaoDependenteAutorizacaoList = new EntityCollection<TcsTransacaoDependenteAutorizacao>(this, "TcsTransacaoDependenteAutorizacaoList", this.FilterTcsTransacaoDependenteAutorizacaoList, this.AttachTcsTransacaoDependenteAutorizacaoList, this.DetachTcsTransacaoDependenteAutorizacaoList);
                }
                return this._tcsTransacaoDependenteAutorizacaoList;
            }
        }

        [XmlAttribute()]
		[XmlIgnore()]
		[Composition()]
		[Association("FK_TcsTransacaoAutorizacao_TcsTransacaoMenuAutorizacao", "UidTransacao", "UidTransacao")]
		[Display(AutoGenerateField=false)]
		public EntityCollection<TcsTransacaoMenuAutorizacao> TcsTransacaoMenuAutorizacaoList {
			get {
				// Same lazy pattern as the dependent list, built over TcsTransacaoMenuAutorizacao
				// children joined on UidTransacao.
				if ((this._tcsTransacaoMenuAutorizacaoList == null)) {
					this._tcsTransacaoMenuAutorizacaoList = new EntityCollection<TcsTransacaoMenuAutorizacao>(this, "TcsTransacaoMenuAutorizacaoList", this.FilterTcsTransacaoMenuAutorizacaoList, this.AttachTcsTransacaoMenuAutorizacaoList, this.DetachTcsTransacaoMenuAutorizacaoList);
                }
                return this._tcsTransacaoMenuAutorizacaoList;
            }
        }

        [Editable(true)]
		[Display(AutoGenerateField=false,
			Description="Temporary Key",
			Name="Uid Transacao (Tmp)",
			Order=7)]
		[XmlAttribute()]
		public System.Guid TemporaryUidTransacao {
			get {
				return this._temporaryUidTransacao;
            }
            // Unlike the persisted properties, TemporaryUidTransacao has no RoundtripOriginal or
            // publication-field attribute. Its setter still raises notifications and runs
            // validation.
            set {
                if ((this._temporaryUidTransacao != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidTransacao");
                    this.ValidateProperty("TemporaryUidTransacao", value);
                    this._temporaryUidTransacao = value;
                    this.RaiseDataMemberChanged("TemporaryUidTransacao");
                }
            }
        }

        [Editable(true)]
		[Display(AutoGenerateField=false,
			Name="Uid Objeto",
			Order=4)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO",LookUpInfo="System.Guid#UidObjeto#true#::LookUpTcsObjetoAutorizacao##false#false#TCS_OBJETO_AUTORIZACAO#TCS_OBJETO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
		public System.Guid UidObjeto {
			get {
				return this._uidObjeto;
            }
            set {
                // Guid equality compares the full value, so only a different identifier triggers
                // notifications.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        [Display(AutoGenerateField=false,
			Name="Uid Transacao",
			Order=7)]
		[Key()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO",LookUpInfo="")]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
		public System.Guid UidTransacao {
			get {
				return this._uidTransacao;
            }
            set {
                // Changing the key changes which children pass both filter callbacks, because each
                // filter reads UidTransacao at the moment it is called.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }

        /// <summary>
        /// Called by the collection when a child is added, so the child's TcsTransacaoAutorizacao
        /// navigation points back at this parent.
        /// </summary>
        private void AttachTcsTransacaoDependenteAutorizacaoList(TcsTransacaoDependenteAutorizacao entity) {
            entity.TcsTransacaoAutorizacao = this;
        }

        /// <summary>
        /// Called when a child is removed from the collection, clearing its parent reference so it
        /// no longer points at this entity.
        /// </summary>
        private void DetachTcsTransacaoDependenteAutorizacaoList(TcsTransacaoDependenteAutorizacao entity) {
            entity.TcsTransacaoAutorizacao = null;
        }

        /// <summary>
        /// Decides membership: a loaded child appears in the list only when its UidTransacao equals
        /// this parent's. For example, a parent with key G shows a child with key G and leaves out
        /// a child with key H.
        /// </summary>
        private bool FilterTcsTransacaoDependenteAutorizacaoList(TcsTransacaoDependenteAutorizacao entity) {
            return (entity.UidTransacao == this.UidTransacao);
        }

        /// <summary>
        /// Mirror of the dependent-list attach callback, for menu authorization children.
        /// </summary>
        private void AttachTcsTransacaoMenuAutorizacaoList(TcsTransacaoMenuAutorizacao entity) {
            entity.TcsTransacaoAutorizacao = this;
        }

        /// <summary>
        /// Mirror of the dependent-list detach callback: it sets the menu child's parent reference
        /// to null on removal.
        /// </summary>
        private void DetachTcsTransacaoMenuAutorizacaoList(TcsTransacaoMenuAutorizacao entity) {
            entity.TcsTransacaoAutorizacao = null;
        }

        /// <summary>
        /// Same key-equality rule as the dependent filter, applied to menu authorization children.
        /// </summary>
        private bool FilterTcsTransacaoMenuAutorizacaoList(TcsTransacaoMenuAutorizacao entity) {
            return (entity.UidTransacao == this.UidTransacao);
        }
        
        /// <summary>
        /// Returns the key field directly, boxed as object, without raising events. Two instances
        /// with the same UidTransacao therefore report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _uidTransacao;
        }
    }
}
