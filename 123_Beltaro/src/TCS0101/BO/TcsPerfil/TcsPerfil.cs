/*
 * Client-side entity for one TCS_PERFIL record: it holds the profile's scalar fields and five
 * composed child collections. Every scalar setter runs the same sequence. It ignores an unchanged
 * value, announces the change, validates, stores, then announces completion, so the base Entity
 * can track edits and notify bindings. Each child collection is built lazily on first read and
 * wired to three private callbacks: a filter that accepts children whose IdPerfil equals this
 * profile's, and attach and detach handlers that set or clear the child's TcsPerfil
 * back-reference. GetIdentity exposes IdPerfil as the value that identifies this record.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using Beltaro.Tools;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
	/// Perfil
	/// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsPerfil,TcsPerfil.TcsUsuarioPerfil,TcsPerfil.TcsPerfilRegraModulo,TcsPerfil.TcsPerfilRegraColuna,TcsPerfil.TcsPerfilRegraTransacao,TcsPerfil.TcsPerfilTransacaoFiltro,TcsPerfilTransacaoFiltro.TcsFiltroExpressaoView];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfil];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil];SubQueryInfo[];EdmEntityName[TCS_PERFIL];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PERFIL.ID_PERFIL")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil", Name="TcsPerfil")]
    public sealed class TcsPerfil : Entity
    {
        /// <summary>
        /// Backing fields for the scalar properties. Within this class each one is written only by
        /// its own setter, after validation and between the changing and changed notifications.
        /// </summary>
        private string _descPerfil;
        private int _idPerfil;
        private bool _inativo;
        private bool _indicaPerfilBeltaro;
        private string _perfilAutenticacao;
        /// <summary>
        /// Cached child collections. Each stays null until its getter first runs and then keeps the
        /// same EntityCollection for the life of the instance, since no setter replaces it.
        /// </summary>
        private EntityCollection<TcsPerfilRegraColuna> _tcsPerfilRegraColunaList;
        private EntityCollection<TcsPerfilRegraModulo> _tcsPerfilRegraModuloList;
        private EntityCollection<TcsPerfilRegraTransacao> _tcsPerfilRegraTransacaoList;
        private EntityCollection<TcsPerfilTransacaoFiltro> _tcsPerfilTransacaoFiltroList;
        private EntityCollection<TcsUsuarioPerfil> _tcsUsuarioPerfilList;
        /// <summary>
        /// Kept apart from _idPerfil: neither the five filter methods nor GetIdentity read this
        /// value.
        /// </summary>
        private int _temporaryIdPerfil;

        /// <summary>
		/// Descrição do Perfil.
		/// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.DESC_PERFIL]")]
        [BeltaroPublicationField(EdmKey="TCS_PERFIL.DESC_PERFIL", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal]
        [XmlAttribute()]
        public string DescPerfil
        {
            get
            {
                return this._descPerfil;
            }
            set
            {
                // For strings, != compares by value, so assigning an equal string, or null over
                // null, raises no events and skips validation.
                if ((this._descPerfil != value))
                {
                    // Raised before validation and assignment, while the field still holds the old
                    // value, so the base Entity is told of the edit before anything changes.
                    this.RaiseDataMemberChanging("DescPerfil");
                    // Validation sees the incoming value while _descPerfil still holds the
                    // previous one, so a rejected value never reaches the field through this path.
                    this.ValidateProperty("DescPerfil", value);
                    this._descPerfil = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // DescPerfil see the update.
                    this.RaiseDataMemberChanged("DescPerfil");
                }
            }
        }

        /// <summary>
		/// Chave primária do Perfil.
		/// </summary>
        [DisplayAttribute(AutoGenerateField=false, Name="Id Perfil", Order=3)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.ID_PERFIL]")]
        [KeyAttribute()]
        [BeltaroPublicationField(EdmKey="TCS_PERFIL.ID_PERFIL", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute()]
        public int IdPerfil
        {
            get
            {
                return this._idPerfil;
            }
            set
            {
                // Changing the key also changes which children the five filter methods accept,
                // because each compares a child's IdPerfil against this property.
                if ((this._idPerfil != value))
                {
                    this.RaiseDataMemberChanging("IdPerfil");
                    // The key goes through the same validation as the other fields before it is
                    // stored.
                    this.ValidateProperty("IdPerfil", value);
                    this._idPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }

        /// <summary>
		/// Indicador para identificar os perfilis que não podem ser utilizados (Inativos).
		/// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=5)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.INATIVO]")]
        [BeltaroPublicationField(EdmKey="TCS_PERFIL.INATIVO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute()]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                // For a bool the guard means only a real flip raises events; setting true when the
                // flag is already true does nothing.
                if ((this._inativo != value))
                {
                    this.RaiseDataMemberChanging("Inativo");
                    // Same order as the other setters: changing notice, validation, store, changed
                    // notice.
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
		/// Indicador de perfil Beltaro
		/// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Perfil Beltaro", Order=1)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.INDICA_PERFIL_BELTARO]")]
        [BeltaroPublicationField(EdmKey="TCS_PERFIL.INDICA_PERFIL_BELTARO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute()]
        public bool IndicaPerfilBeltaro
        {
            get
            {
                return this._indicaPerfilBeltaro;
            }
            set
            {
                // Only a change between false and true reaches the notification and validation
                // steps below.
                if ((this._indicaPerfilBeltaro != value))
                {
                    this.RaiseDataMemberChanging("IndicaPerfilBeltaro");
                    this.ValidateProperty("IndicaPerfilBeltaro", value);
                    this._indicaPerfilBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaPerfilBeltaro");
                }
            }
        }

        /// <summary>
		/// Informação de nome utilizado para a autenticação do usuário.
		/// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Autenticação", Order=3)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.PERFIL_AUTENTICACAO]")]
        [BeltaroPublicationField(EdmKey="TCS_PERFIL.PERFIL_AUTENTICACAO", LookUpInfo="")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal]
        [XmlAttribute()]
        public string PerfilAutenticacao
        {
            get
            {
                return this._perfilAutenticacao;
            }
            set
            {
                // Unlike DescPerfil this property has no BeltaroRequired attribute and its
                // metadata marks it as nullable, so going from "abc" to null counts as a change
                // and raises both notifications.
                if ((this._perfilAutenticacao != value))
                {
                    this.RaiseDataMemberChanging("PerfilAutenticacao");
                    this.ValidateProperty("PerfilAutenticacao", value);
                    this._perfilAutenticacao = value;
                    this.RaiseDataMemberChanged("PerfilAutenticacao");
                }
            }
        }

        /// <summary>
		/// Perfil pode ter Várias Colunas Relacionadas.
		/// </summary>
        [AssociationAttribute("FK_TcsPerfil_TcsPerfilRegraColuna", "IdPerfil", "IdPerfil")]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsPerfilRegraColuna> TcsPerfilRegraColunaList
        {
            // The association above pairs this IdPerfil with the child's IdPerfil, which is the
            // same comparison FilterTcsPerfilRegraColunaList makes.
            get
            {
                // Created on first access rather than in a constructor, so a profile whose
                // collections are never read never allocates them.
                if ((this._tcsPerfilRegraColunaList == null))
                {
                    // Ties the collection to this parent and to the property name, then passes the
                    // filter that decides membership and the callbacks run as children are
                    // attached or detached.
                    this._tcsPerfilRegraColunaList = new EntityCollection<TcsPerfilRegraColuna>(this, "TcsPerfilRegraColunaList", this.FilterTcsPerfilRegraColunaList, this.AttachTcsPerfilRegraColunaList, this.DetachTcsPerfilRegraColunaList);
                }
                return this._tcsPerfilRegraColunaList;
            }
        }

        /// <summary>
		/// Perfil pode ter Vários Módulos Relacionados.
		/// </summary>
        [AssociationAttribute("FK_TcsPerfil_TcsPerfilRegraModulo", "IdPerfil", "IdPerfil")]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsPerfilRegraModulo> TcsPerfilRegraModuloList
        {
            get
            {
                if ((this._tcsPerfilRegraModuloList == null))
                {
                    // Same wiring as the column-rule list, using the module-rule filter, attach
                    // and detach methods.
                    this._tcsPerfilRegraModuloList = new EntityCollection<TcsPerfilRegraModulo>(this, "TcsPerfilRegraModuloList", this.FilterTcsPerfilRegraModuloList, this.AttachTcsPerfilRegraModuloList, this.DetachTcsPerfilRegraModuloList);
                }
                return this._tcsPerfilRegraModuloList;
            }
        }

        /// <summary>
		/// Perfil pode ter Várias Transações Relacionadas.
		/// </summary>
        [AssociationAttribute("FK_TcsPerfil_TcsPerfilRegraTransacao", "IdPerfil", "IdPerfil")]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsPerfilRegraTransacao> TcsPerfilRegraTransacaoList
        {
            get
            {
                if ((this._tcsPerfilRegraTransacaoList == null))
                {
                    // Same wiring again, bound to the transaction-rule callbacks.
                    this._tcsPerfilRegraTransacaoList = new EntityCollection<TcsPerfilRegraTransacao>(this, "TcsPerfilRegraTransacaoList", this.FilterTcsPerfilRegraTransacaoList, this.AttachTcsPerfilRegraTransacaoList, this.DetachTcsPerfilRegraTransacaoList);
                }
                return this._tcsPerfilRegraTransacaoList;
            }
        }

        /// <summary>
		/// Perfil pode ter Varios Filtros Utilizados.
		/// </summary>
        [AssociationAttribute("FK_TcsPerfil_TcsPerfilTransacaoFiltro", "IdPerfil", "IdPerfil")]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsPerfilTransacaoFiltro> TcsPerfilTransacaoFiltroList
        {
            get
            {
                if ((this._tcsPerfilTransacaoFiltroList == null))
                {
                    // Same wiring again, bound to the transaction-filter callbacks.
                    this._tcsPerfilTransacaoFiltroList = new EntityCollection<TcsPerfilTransacaoFiltro>(this, "TcsPerfilTransacaoFiltroList", this.FilterTcsPerfilTransacaoFiltroList, this.AttachTcsPerfilTransacaoFiltroList, this.DetachTcsPerfilTransacaoFiltroList);
                }
                return this._tcsPerfilTransacaoFiltroList;
            }
        }

        /// <summary>
		/// Perfil pode estar associado a Vários Usuários.
		/// </summary>
        [AssociationAttribute("FK_TcsPerfil_TcsUsuarioPerfil", "IdPerfil", "IdPerfil")]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioPerfil> TcsUsuarioPerfilList
        {
            get
            {
                if ((this._tcsUsuarioPerfilList == null))
                {
                    // Same wiring again; the user-profile links use the same IdPerfil match as the
                    // rule collections.
                    this._tcsUsuarioPerfilList = new EntityCollection<TcsUsuarioPerfil>(this, "TcsUsuarioPerfilList", this.FilterTcsUsuarioPerfilList, this.AttachTcsUsuarioPerfilList, this.DetachTcsUsuarioPerfilList);
                }
                return this._tcsUsuarioPerfilList;
            }
        }

        /// <summary>
		/// DTO Entity Chave temporária
		/// </summary>
        [DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Id Perfil (Tmp)", Order=3)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public int TemporaryIdPerfil
        {
            get
            {
                return this._temporaryIdPerfil;
            }
            set
            {
                // Follows the same notify-validate-store-notify order as the persisted fields,
                // even though nothing in this class reads the value back.
                if ((this._temporaryIdPerfil != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdPerfil");
                    this.ValidateProperty("TemporaryIdPerfil", value);
                    this._temporaryIdPerfil = value;
                    this.RaiseDataMemberChanged("TemporaryIdPerfil");
                }
            }
        }

        /// <summary>
        /// Called by the collection when a child is added; pointing the child's TcsPerfil at this
        /// instance links both sides of the association.
        /// </summary>
        private void AttachTcsPerfilRegraColunaList(TcsPerfilRegraColuna entity)
        {
            entity.TcsPerfil = this;
        }

        /// <summary>
        /// Clears only the child's back-reference when it leaves the collection; the child's
        /// IdPerfil is not touched here.
        /// </summary>
        private void DetachTcsPerfilRegraColunaList(TcsPerfilRegraColuna entity)
        {
            entity.TcsPerfil = null;
        }

        /// <summary>
        /// A child belongs when its IdPerfil equals this profile's. For example, a rule with
        /// IdPerfil 7 is listed only under the profile whose IdPerfil is 7. While this profile's
        /// key is still the int default 0, any child whose IdPerfil is 0 also matches.
        /// </summary>
        private bool FilterTcsPerfilRegraColunaList(TcsPerfilRegraColuna entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Same attach behaviour for module rules: the child's TcsPerfil becomes this instance.
        /// </summary>
        private void AttachTcsPerfilRegraModuloList(TcsPerfilRegraModulo entity)
        {
            entity.TcsPerfil = this;
        }

        /// <summary>
        /// Detaching a module rule nulls its TcsPerfil reference and leaves its key alone.
        /// </summary>
        private void DetachTcsPerfilRegraModuloList(TcsPerfilRegraModulo entity)
        {
            entity.TcsPerfil = null;
        }

        /// <summary>
        /// Module rules match on IdPerfil alone, so their membership moves whenever this profile's
        /// IdPerfil changes.
        /// </summary>
        private bool FilterTcsPerfilRegraModuloList(TcsPerfilRegraModulo entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Links an added transaction rule back to this profile.
        /// </summary>
        private void AttachTcsPerfilRegraTransacaoList(TcsPerfilRegraTransacao entity)
        {
            entity.TcsPerfil = this;
        }

        /// <summary>
        /// Unlinks a removed transaction rule by clearing its TcsPerfil.
        /// </summary>
        private void DetachTcsPerfilRegraTransacaoList(TcsPerfilRegraTransacao entity)
        {
            entity.TcsPerfil = null;
        }

        /// <summary>
        /// Transaction rules use the same key equality as the other four collections.
        /// </summary>
        private bool FilterTcsPerfilRegraTransacaoList(TcsPerfilRegraTransacao entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Links an added transaction filter back to this profile.
        /// </summary>
        private void AttachTcsPerfilTransacaoFiltroList(TcsPerfilTransacaoFiltro entity)
        {
            entity.TcsPerfil = this;
        }

        /// <summary>
        /// Clears the transaction filter's back-reference on removal.
        /// </summary>
        private void DetachTcsPerfilTransacaoFiltroList(TcsPerfilTransacaoFiltro entity)
        {
            entity.TcsPerfil = null;
        }

        /// <summary>
        /// Transaction filters are listed here only when their IdPerfil equals this profile's.
        /// </summary>
        private bool FilterTcsPerfilTransacaoFiltroList(TcsPerfilTransacaoFiltro entity)
        {
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Links an added user-profile entry back to this profile.
        /// </summary>
        private void AttachTcsUsuarioPerfilList(TcsUsuarioPerfil entity)
        {
            entity.TcsPerfil = this;
        }

        /// <summary>
        /// Clears the user-profile entry's back-reference on removal.
        /// </summary>
        private void DetachTcsUsuarioPerfilList(TcsUsuarioPerfil entity)
        {
            entity.TcsPerfil = null;
        }

        private bool FilterTcsUsuarioPerfilList(TcsUsuarioPerfil entity)
        {
            // A user-profile entry is shown under this profile only while both IdPerfil values
            // agree.
            return (entity.IdPerfil == this.IdPerfil);
        }

        /// <summary>
        /// Returns the key boxed as object, so two TcsPerfil instances with the same IdPerfil
        /// report equal identities; TemporaryIdPerfil plays no part.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly rather than the property; the two return the same value
            // because the getter adds no logic.
            return this._idPerfil;
        }
    }
}
