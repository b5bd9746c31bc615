/*
 * Client-side WCF RIA Services entity for one user row keyed by a Guid, with editable scalar
 * values and six child collections. Each setter follows the same order: skip if the value is
 * unchanged, raise the changing notice, validate, store, then raise the changed notice. The child
 * collections are built lazily as EntityCollection instances, and each gets three callbacks: a
 * filter that matches children on UidUsuario, and attach and detach hooks that set or clear the
 * child's TcsUsuario back reference. GetIdentity returns the same key the filters compare against.
 * The attribute strings carry metadata read by the Beltaro UI and data-mapping layers, not by this
 * class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsUsuario
{
    /// <summary>
    /// The 'TcsUsuario' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario", Name="TcsUsuario")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_USUARIO.UID_USUARIO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuario,TcsUsuario.TcsUsuarioPerfil,TcsUsuario.TcsUsuarioRegraModulo,TcsUsuario.TcsUsuarioRegraTransacao,TcsUsuario.TcsUsuarioRegraColuna,TcsUsuario.TcsUsuarioTransacaoFiltro,TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoView,TcsUsuario.TcsUsuarioGpecon];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidUsuario];ReadOnly[false];Entities[TCS_USUARIO:UidUsuario|TBC_PFJ:IdPfj];SubQueryInfo[];EdmEntityName[TCS_USUARIO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsUsuario : Entity
    {
        /// <summary>
        /// Fields keep their defaults here, so UidUsuario, UidUsuarioCopia and TemporaryUidUsuario
        /// start as Guid.Empty, and the strings, IdPfj and every collection start as null.
        /// </summary>
        public TcsUsuario()
        {
        }
        
        /// <summary>
        /// Key value, read by UidUsuario, by GetIdentity and by all six child filters.
        /// </summary>
        private Guid _uidUsuario;
        
        /// <summary>
        /// Backing store for NomeUsuario, whose attributes mark it as required and limit it to 250
        /// characters.
        /// </summary>
        private string _nomeUsuario;
        
        /// <summary>
        /// Backing store for UidUsuarioCopia. Its publication EdmKey is Guid.Empty rather than a
        /// TCS_USUARIO column, and its lookup info points at TCS_USUARIO.
        /// </summary>
        private Guid _uidUsuarioCopia;
        
        private string _nomeUsuarioCopia;
        
        /// <summary>
        /// Nullable, so null means no linked IdPfj; the setter's lifted != treats null to null as
        /// unchanged.
        /// </summary>
        private int? _idPfj;
        
        /// <summary>
        /// Each collection field stays null until its property is first read, and after that it
        /// holds the cached instance.
        /// </summary>
        private EntityCollection<TcsUsuarioPerfil> _tcsUsuarioPerfilList;
        
        private EntityCollection<TcsUsuarioRegraModulo> _tcsUsuarioRegraModuloList;
        
        private EntityCollection<TcsUsuarioRegraTransacao> _tcsUsuarioRegraTransacaoList;
        
        private EntityCollection<TcsUsuarioRegraColuna> _tcsUsuarioRegraColunaList;
        
        private EntityCollection<TcsUsuarioTransacaoFiltro> _tcsUsuarioTransacaoFiltroList;
        
        private EntityCollection<TcsUsuarioGpecon> _tcsUsuarioGpeconList;
        
        /// <summary>
        /// Temporary key value. Unlike UidUsuario, its property has no FunctionalPoint, publication
        /// or RoundtripOriginal attribute.
        /// </summary>
        private Guid _temporaryUidUsuario;
        /// <summary>
        /// Gets or sets the 'IdPfj' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false, Name="Id Pfj", Order=29)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.TBC_PFJ.ID_PFJ]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO.TBC_PFJ.ID_PFJ", LookUpInfo="Int32#IdPfj#true#::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public int? IdPfj
        {
            get
            {
                return _idPfj;
            }
            set
            {
                // Assigning the current value does nothing at all: no events and no validation.
                // For example, 5 to 5 is skipped, while null to 5 runs all four steps below.
                if ((this._idPfj != value))
                {
                    // Raised before the field is overwritten, so the base Entity still sees the
                    // old value when the change begins.
                    this.RaiseDataMemberChanging("IdPfj");
                    // Checks the incoming value against this property's declared attributes before
                    // it is stored.
                    this.ValidateProperty("IdPfj", value);
                    this._idPfj = value;
                    // Raised only after assignment, so listeners that read IdPfj get the new
                    // value.
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'NomeUsuario' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Usuário", Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO.NOME_USUARIO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string NomeUsuario
        {
            get
            {
                return _nomeUsuario;
            }
            set
            {
                // String != compares by content, so "abc" to "abc" is skipped. Null and "" count
                // as different values, so switching between them runs the whole sequence.
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    // Validation runs on the candidate value, so the field changes only after this
                    // call returns.
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'NomeUsuarioCopia' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Usuário Cópia", Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
        [BeltaroPublicationFieldAttribute(EdmKey="String.Empty", LookUpInfo="System.String#NomeUsuarioCopia#false#::LookUpTcsUsuario##false#true##TCS_USUARIO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
        [BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string NomeUsuarioCopia
        {
            get
            {
                return _nomeUsuarioCopia;
            }
            set
            {
                // Same skip, notify, validate, store, notify order as NomeUsuario. This value may
                // be null, because its attributes declare no required rule.
                if ((this._nomeUsuarioCopia != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuarioCopia");
                    this.ValidateProperty("NomeUsuarioCopia", value);
                    this._nomeUsuarioCopia = value;
                    this.RaiseDataMemberChanged("NomeUsuarioCopia");
                }
            }
        }
        
        /// <summary>
        /// Gets a collection of related 'TcsUsuarioGpecon' entities.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioGpecon", "UidUsuario", "UidUsuario")]
        [CompositionAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioGpecon> TcsUsuarioGpeconList
        {
            // CompositionAttribute makes these children part of this user in RIA Services, so
            // their changes are tracked and submitted with the parent.
            get
            {
                // Lazy creation. The first read builds the collection and every later read returns
                // that same instance, so handlers added to it are kept.
                if ((this._tcsUsuarioGpeconList == null))
                {
                    // Arguments are the owning entity, the property name, the membership filter,
                    // and the hooks run when a child is added or removed.
                    this._tcsUsuarioGpeconList = new EntityCollection<TcsUsuarioGpecon>(this, "TcsUsuarioGpeconList", this.FilterTcsUsuarioGpeconList, this.AttachTcsUsuarioGpeconList, this.DetachTcsUsuarioGpeconList);
                }
                return this._tcsUsuarioGpeconList;
            }
        }
        
        private void AttachTcsUsuarioGpeconList(TcsUsuarioGpecon entity)
        {
            // Links an added child back to this user through its TcsUsuario reference.
            entity.TcsUsuario = this;
        }
        
        private void DetachTcsUsuarioGpeconList(TcsUsuarioGpecon entity)
        {
            // Clears the child's parent reference when it is removed from the collection.
            entity.TcsUsuario = null;
        }
        
        private bool FilterTcsUsuarioGpeconList(TcsUsuarioGpecon entity)
        {
            // Membership rests only on key equality. A child whose UidUsuario is Guid.Empty
            // matches a parent whose key is still Guid.Empty.
            return (entity.UidUsuario == this.UidUsuario);
        }
        /// <summary>
        /// Gets a collection of related 'TcsUsuarioPerfil' entities.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioPerfil", "UidUsuario", "UidUsuario")]
        [CompositionAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioPerfil> TcsUsuarioPerfilList
        {
            get
            {
                // Same lazy, cached construction as TcsUsuarioGpeconList, with the
                // profile-specific callbacks.
                if ((this._tcsUsuarioPerfilList == null))
                {
                    this._tcsUsuarioPerfilList = new EntityCollection<TcsUsuarioPerfil>(this, "TcsUsuarioPerfilList", this.FilterTcsUsuarioPerfilList, this.AttachTcsUsuarioPerfilList, this.DetachTcsUsuarioPerfilList);
                }
                return this._tcsUsuarioPerfilList;
            }
        }
        
        private void AttachTcsUsuarioPerfilList(TcsUsuarioPerfil entity)
        {
            // Sets the added profile child's parent reference to this user.
            entity.TcsUsuario = this;
        }
        
        private void DetachTcsUsuarioPerfilList(TcsUsuarioPerfil entity)
        {
            // Removing a profile child clears its parent reference.
            entity.TcsUsuario = null;
        }
        
        private bool FilterTcsUsuarioPerfilList(TcsUsuarioPerfil entity)
        {
            // A profile child belongs here exactly when its UidUsuario equals this user's key.
            return (entity.UidUsuario == this.UidUsuario);
        }
        /// <summary>
        /// Gets a collection of related 'TcsUsuarioRegraColuna' entities.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioRegraColuna", "UidUsuario", "UidUsuario")]
        [CompositionAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioRegraColuna> TcsUsuarioRegraColunaList
        {
            get
            {
                // Built once on first access and then reused, like the other child lists.
                if ((this._tcsUsuarioRegraColunaList == null))
                {
                    this._tcsUsuarioRegraColunaList = new EntityCollection<TcsUsuarioRegraColuna>(this, "TcsUsuarioRegraColunaList", this.FilterTcsUsuarioRegraColunaList, this.AttachTcsUsuarioRegraColunaList, this.DetachTcsUsuarioRegraColunaList);
                }
                return this._tcsUsuarioRegraColunaList;
            }
        }
        
        private void AttachTcsUsuarioRegraColunaList(TcsUsuarioRegraColuna entity)
        {
            // Points the added column-rule child at this user.
            entity.TcsUsuario = this;
        }
        
        private void DetachTcsUsuarioRegraColunaList(TcsUsuarioRegraColuna entity)
        {
            // Clears the parent link of a removed column-rule child.
            entity.TcsUsuario = null;
        }
        
        private bool FilterTcsUsuarioRegraColunaList(TcsUsuarioRegraColuna entity)
        {
            // Matching is by UidUsuario. Changing this user's key after load changes which
            // column-rule children the filter accepts.
            return (entity.UidUsuario == this.UidUsuario);
        }
        /// <summary>
        /// Gets a collection of related 'TcsUsuarioRegraModulo' entities.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioRegraModulo", "UidUsuario", "UidUsuario")]
        [CompositionAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioRegraModulo> TcsUsuarioRegraModuloList
        {
            get
            {
                // Lazily created module-rule collection, cached in its field after the first read.
                if ((this._tcsUsuarioRegraModuloList == null))
                {
                    this._tcsUsuarioRegraModuloList = new EntityCollection<TcsUsuarioRegraModulo>(this, "TcsUsuarioRegraModuloList", this.FilterTcsUsuarioRegraModuloList, this.AttachTcsUsuarioRegraModuloList, this.DetachTcsUsuarioRegraModuloList);
                }
                return this._tcsUsuarioRegraModuloList;
            }
        }
        
        private void AttachTcsUsuarioRegraModuloList(TcsUsuarioRegraModulo entity)
        {
            // Gives an added module-rule child a reference to this user.
            entity.TcsUsuario = this;
        }
        
        private void DetachTcsUsuarioRegraModuloList(TcsUsuarioRegraModulo entity)
        {
            // Removes that reference when the module-rule child leaves the collection.
            entity.TcsUsuario = null;
        }
        
        private bool FilterTcsUsuarioRegraModuloList(TcsUsuarioRegraModulo entity)
        {
            // Key equality decides whether a module-rule child is shown in this list.
            return (entity.UidUsuario == this.UidUsuario);
        }
        /// <summary>
        /// Gets a collection of related 'TcsUsuarioRegraTransacao' entities.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioRegraTransacao", "UidUsuario", "UidUsuario")]
        [CompositionAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioRegraTransacao> TcsUsuarioRegraTransacaoList
        {
            get
            {
                // Lazily created transaction-rule collection, reused on every later read.
                if ((this._tcsUsuarioRegraTransacaoList == null))
                {
                    this._tcsUsuarioRegraTransacaoList = new EntityCollection<TcsUsuarioRegraTransacao>(this, "TcsUsuarioRegraTransacaoList", this.FilterTcsUsuarioRegraTransacaoList, this.AttachTcsUsuarioRegraTransacaoList, this.DetachTcsUsuarioRegraTransacaoList);
                }
                return this._tcsUsuarioRegraTransacaoList;
            }
        }
        
        private void AttachTcsUsuarioRegraTransacaoList(TcsUsuarioRegraTransacao entity)
        {
            // Sets the parent reference on an added transaction-rule child.
            entity.TcsUsuario = this;
        }
        
        private void DetachTcsUsuarioRegraTransacaoList(TcsUsuarioRegraTransacao entity)
        {
            // Clears the parent reference on a removed transaction-rule child.
            entity.TcsUsuario = null;
        }
        
        private bool FilterTcsUsuarioRegraTransacaoList(TcsUsuarioRegraTransacao entity)
        {
            // A transaction-rule child is included only while its UidUsuario equals this user's
            // key.
            return (entity.UidUsuario == this.UidUsuario);
        }
        /// <summary>
        /// Gets a collection of related 'TcsUsuarioTransacaoFiltro' entities.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsUsuario_TcsUsuarioTransacaoFiltro", "UidUsuario", "UidUsuario")]
        [CompositionAttribute()]
        [XmlAttribute()]
        [XmlIgnore()]
        public EntityCollection<TcsUsuarioTransacaoFiltro> TcsUsuarioTransacaoFiltroList
        {
            get
            {
                // Lazily created transaction-filter collection. Its children have their own nested
                // filter-expression level under the composition hierarchy declared on the class.
                if ((this._tcsUsuarioTransacaoFiltroList == null))
                {
                    this._tcsUsuarioTransacaoFiltroList = new EntityCollection<TcsUsuarioTransacaoFiltro>(this, "TcsUsuarioTransacaoFiltroList", this.FilterTcsUsuarioTransacaoFiltroList, this.AttachTcsUsuarioTransacaoFiltroList, this.DetachTcsUsuarioTransacaoFiltroList);
                }
                return this._tcsUsuarioTransacaoFiltroList;
            }
        }
        
        private void AttachTcsUsuarioTransacaoFiltroList(TcsUsuarioTransacaoFiltro entity)
        {
            // Sets the parent reference on an added transaction-filter child.
            entity.TcsUsuario = this;
        }
        
        private void DetachTcsUsuarioTransacaoFiltroList(TcsUsuarioTransacaoFiltro entity)
        {
            // Clears the parent reference on a removed transaction-filter child.
            entity.TcsUsuario = null;
        }
        
        private bool FilterTcsUsuarioTransacaoFiltroList(TcsUsuarioTransacaoFiltro entity)
        {
            // Same key-equality membership test as the other five collections.
            return (entity.UidUsuario == this.UidUsuario);
        }
        /// <summary>
        /// Gets or sets the 'TemporaryUidUsuario' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Usuario (Tmp)", Order=5)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public Guid TemporaryUidUsuario
        {
            get
            {
                return _temporaryUidUsuario;
            }
            set
            {
                // Setting the same Guid again is ignored, so no change notice is raised for an
                // unchanged temporary key.
                if ((this._temporaryUidUsuario != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidUsuario");
                    // Validation runs against the property's declared attributes. Here that is
                    // only Display and Editable metadata, with no required or length rule.
                    this.ValidateProperty("TemporaryUidUsuario", value);
                    this._temporaryUidUsuario = value;
                    this.RaiseDataMemberChanged("TemporaryUidUsuario");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'UidUsuario' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Usuario", Order=5)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [KeyAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO.UID_USUARIO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public Guid UidUsuario
        {
            get
            {
                return _uidUsuario;
            }
            set
            {
                // Changing the key also changes which children every filter accepts, because all
                // six filters compare against this value.
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    // The key is marked required, and the check runs on the new Guid before it
                    // replaces the stored one.
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    // Raised after the key is stored, so listeners and later filter checks see the
                    // new value.
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'UidUsuarioCopia' value.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[Guid.Empty]")]
        [BeltaroPublicationFieldAttribute(EdmKey="Guid.Empty", LookUpInfo="System.Guid#UidUsuarioCopia#true#::LookUpTcsUsuario##false#true##TCS_USUARIO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public Guid UidUsuarioCopia
        {
            get
            {
                return _uidUsuarioCopia;
            }
            set
            {
                // An equal Guid is skipped. Assigning Guid.Empty to a fresh entity therefore
                // raises nothing, because the field already holds Guid.Empty.
                if ((this._uidUsuarioCopia != value))
                {
                    this.RaiseDataMemberChanging("UidUsuarioCopia");
                    // The FunctionalPoint string marks this value as not editable, but the
                    // property still carries EditableAttribute(true), and this setter stores any
                    // value that gets past the check.
                    this.ValidateProperty("UidUsuarioCopia", value);
                    this._uidUsuarioCopia = value;
                    this.RaiseDataMemberChanged("UidUsuarioCopia");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of the 
        ///  'TcsUsuario' entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the  
        ///  'TcsUsuario' entity.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the key Guid boxed as object; the base Entity uses it to tell entities
            // apart. A new entity reports Guid.Empty until UidUsuario is set.
            return _uidUsuario;
        }
    }
}
