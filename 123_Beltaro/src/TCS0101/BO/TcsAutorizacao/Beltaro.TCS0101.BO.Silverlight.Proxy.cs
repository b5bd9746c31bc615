/*
 * Defines a client-side entity for an external identity record that belongs to one authentication
 * user, plus two memberless complex-object types. Each scalar setter ignores a value equal to the
 * current one; otherwise it raises a changing notification, validates the incoming value, stores
 * it and raises a changed notification. The TcsUsuarioAutenticacao association and the UidUsuario
 * foreign key are kept in step. Setting the association updates UidUsuario and moves this entity
 * between the parents' TcsIdentidadeExternaList collections. Reading the association resolves the
 * parent through a filter that compares UidUsuario values. Entity identity comes from
 * UidIdentidadeExterna alone.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    
    /// <summary>
    /// The 'TcsGrupoAcessoConexaoDbVisualStateRule' structure.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsGrupoAcessoConexaoDbVisualStateRule : ComplexObject {
        /// <summary>
        /// Declares no members of its own, so an instance carries only what ComplexObject supplies.
        /// </summary>
        public TcsGrupoAcessoConexaoDbVisualStateRule() : 
                base() {
        }
    }

    
    /// <summary>
    /// The 'TcsIdentidadeExterna' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsIdentidadeExterna")]
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Identidade Externa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidIdentidadeExterna];ReadOnly[false];Entities[TCS_IDENTIDADE_EXTERNA:UidIdentidadeExterna];SubQueryInfo[Select 1 From TCS_IDENTIDADE_EXTERNA as #Alias#  where #Alias#.TCS_USUARIO_AUTENTICACAO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_IDENTIDADE_EXTERNA];EdmParentEntityName[TCS_USUARIO_AUTENTICACAO];IsIQueryable[true]")]
    public sealed class TcsIdentidadeExterna : Entity {
        
        /// <summary>
        /// Backing value for IdentidadeExterna; its attributes mark it required and cap it at 250
        /// characters.
        /// </summary>
        private string _identidadeExterna;
        
        /// <summary>
        /// Stays null until the association getter first runs, which creates it on demand.
        /// </summary>
        private EntityRef<TcsUsuarioAutenticacao> _tcsUsuarioAutenticacao;
        
        /// <summary>
        /// A temporary key kept apart from the real key; GetIdentity does not read it.
        /// </summary>
        private System.Guid _temporaryUidIdentidadeExterna;
        
        /// <summary>
        /// The key value that GetIdentity returns, so two entities with the same value count as the
        /// same identity.
        /// </summary>
        private System.Guid _uidIdentidadeExterna;
        
        /// <summary>
        /// Foreign key to the parent user; the association setter overwrites it whenever the parent
        /// changes.
        /// </summary>
        private System.Guid _uidUsuario;
        
        public TcsIdentidadeExterna() {
        }
        
        [BeltaroStringLength(250)]
        [Display(AutoGenerateField=true, Name="Identidade Externa", Order=1)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="TCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA", LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string IdentidadeExterna {
            get {
                return this._identidadeExterna;
            }
            set {
                // Skipping equal values means re-assigning the same string raises no notifications
                // and runs no validation.
                if ((this._identidadeExterna != value)) {
                    this.RaiseDataMemberChanging("IdentidadeExterna");
                    // Validation runs on the incoming value before the field is written, and the
                    // changing notification comes first so listeners see the old value.
                    this.ValidateProperty("IdentidadeExterna", value);
                    this._identidadeExterna = value;
                    this.RaiseDataMemberChanged("IdentidadeExterna");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TcsUsuarioAutenticacao' value.
        /// </summary>
        [Association("FK_TcsUsuarioAutenticacao_TcsIdentidadeExterna", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsUsuarioAutenticacao TcsUsuarioAutenticacao {
            get {
                // Lazy creation passes FilterTcsUsuarioAutenticacao, so the parent is resolved by
                // matching UidUsuario rather than by a stored reference.
                if ((this._tcsUsuarioAutenticacao == null)) {
                    this._tcsUsuarioAutenticacao = new EntityRef<TcsUsuarioAutenticacao>(this, "TcsUsuarioAutenticacao", this.FilterTcsUsuarioAutenticacao);
                }
                // May be null when no loaded user has a matching UidUsuario.
                return this._tcsUsuarioAutenticacao.Entity;
            }
            set {
                // Reading through the property getter, not the field, also guarantees
                // _tcsUsuarioAutenticacao exists before later lines dereference it.
                TcsUsuarioAutenticacao previous = this.TcsUsuarioAutenticacao;
                if ((previous != value)) {
                    this.ValidateProperty("TcsUsuarioAutenticacao", value);
                    // Detaches both ends from the old parent, so the old user's list no longer
                    // holds this entity.
                    if ((previous != null)) {
                        this._tcsUsuarioAutenticacao.Entity = null;
                        previous.TcsIdentidadeExternaList.Remove(this);
                    }
                    // Copies the parent's key into the foreign key; clearing the parent with null
                    // resets UidUsuario to Guid.Empty instead.
                    if ((value != null)) {
                        this.UidUsuario = value.UidUsuario;
                    }
                    else {
                        this.UidUsuario = default(System.Guid);
                    }
                    // The foreign key is updated before the reference is set, so the EntityRef
                    // filter agrees with the new parent when it is stored.
                    this._tcsUsuarioAutenticacao.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new parent's list so both sides of the
                        // relationship stay consistent.
                        value.TcsIdentidadeExternaList.Add(this);
                    }
                    // Only a property-changed notification is raised here; the data-member changes
                    // are reported by the UidUsuario setter.
                    this.RaisePropertyChanged("TcsUsuarioAutenticacao");
                }
            }
        }
        
        [Editable(true)]
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Uid Identidade Externa (Tmp)", Order=2)]
        [XmlAttribute()]
        public System.Guid TemporaryUidIdentidadeExterna {
            get {
                return this._temporaryUidIdentidadeExterna;
            }
            set {
                // Same pattern as the other scalar setters: an unchanged Guid produces no
                // notifications.
                if ((this._temporaryUidIdentidadeExterna != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidIdentidadeExterna");
                    this.ValidateProperty("TemporaryUidIdentidadeExterna", value);
                    this._temporaryUidIdentidadeExterna = value;
                    this.RaiseDataMemberChanged("TemporaryUidIdentidadeExterna");
                }
            }
        }
        
        /// <summary>
        /// The Key attribute makes this the entity key, matching the value returned by GetIdentity.
        /// </summary>
        [Editable(true)]
        [Key()]
        [Display(AutoGenerateField=false, Name="Uid Identidade Externa", Order=2)]
        [BeltaroPublicationField(EdmKey="TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA", LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidIdentidadeExterna {
            get {
                return this._uidIdentidadeExterna;
            }
            set {
                // Setting the key to its current value is a no-op; any other value goes through
                // validation before it is stored.
                if ((this._uidIdentidadeExterna != value)) {
                    this.RaiseDataMemberChanging("UidIdentidadeExterna");
                    this.ValidateProperty("UidIdentidadeExterna", value);
                    this._uidIdentidadeExterna = value;
                    this.RaiseDataMemberChanged("UidIdentidadeExterna");
                }
            }
        }
        
        /// <summary>
        /// Holds the parent user's key and is normally written by the association setter rather
        /// than directly.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=false, Name="Uid Usuario", Order=3)]
        [BeltaroPublicationField(EdmKey="TCS_IDENTIDADE_EXTERNA.TCS_USUARIO_AUTENTICACAO.UID_USUARIO", LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidUsuario {
            get {
                return this._uidUsuario;
            }
            set {
                // A direct write here does not update _tcsUsuarioAutenticacao; the filter compares
                // against the new value on the next lookup.
                if ((this._uidUsuario != value)) {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to choose the parent: a user matches when its UidUsuario
        /// equals this entity's UidUsuario.
        /// </summary>
        private bool FilterTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity) {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        /// <summary>
        /// Returns the boxed key Guid; the temporary key plays no part in identity.
        /// </summary>
        public override object GetIdentity() {
            return this._uidIdentidadeExterna;
        }
    }

    
    /// <summary>
    /// The 'TcsIdentidadeExternaVisualStateRule' structure.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsIdentidadeExternaVisualStateRule : ComplexObject {
        /// <summary>
        /// Like the other complex type, it declares no members beyond those of ComplexObject.
        /// </summary>
        public TcsIdentidadeExternaVisualStateRule() : 
                base() {
        }
    }
}
