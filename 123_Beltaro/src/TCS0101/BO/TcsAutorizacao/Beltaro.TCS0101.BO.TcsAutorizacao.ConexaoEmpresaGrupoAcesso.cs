/*
 * Defines three client-side RIA Services entities: a database connection, a company and an access
 * group, each keyed by a Guid that GetIdentity returns. Every scalar property uses the same setter
 * sequence: return early when the value is unchanged, raise the changing notification, validate
 * the incoming value, write the backing field, then raise the changed notification. Only the
 * access group owns a composed child collection. That collection is created lazily on first read
 * and wired to three private callbacks: one filters candidates by matching group Guid, and the
 * other two set or clear each child's back-reference on attach and detach. The three classes share
 * no state.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.TCS0101.BO.TcsAutorizacao
{    
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsConexaoDb];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidConexaoDb];ReadOnly[false];Entities[TCS_CONEXAO_DB:UidConexaoDb];SubQueryInfo[];EdmEntityName[TCS_CONEXAO_DB];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name = "TcsConexaoDb")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_CONEXAO_DB.UID_CONEXAO_DB", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsConexaoDb];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidConexaoDb];ReadOnly[false];Entities[TCS_CONEXAO_DB:UidConexaoDb];SubQueryInfo[];EdmEntityName[TCS_CONEXAO_DB];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsConexaoDb : Entity
    {   
    
        /// <summary>
        /// Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_CONEXAO_DB.NOME_CONEXAO]
        /// </summary>
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Name = "EDM", Order = 1)]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_CONEXAO_DB.NOME_CONEXAO", LookUpInfo = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_CONEXAO_DB.NOME_CONEXAO]")]
        public string NomeConexao
        {   
            get
            {
                return this._nomeConexao;
            }             
            set
            {
                // String inequality compares by value, so assigning "X" over "X" skips the whole
                // block: no notifications are raised and no change is recorded. Only a real change
                // reaches the steps below.
                if ((this._nomeConexao != value))
                {
                    // Raised before validation and before the write, so listeners of the changing
                    // notification still see the old name. With RoundtripOriginal on this
                    // property, that prior value is the one kept as the original.
                    this.RaiseDataMemberChanging("NomeConexao");
                    // Validation runs against the incoming value, not the field, because the field
                    // still holds the old name. Here it covers the 250-character limit and the
                    // required rule, so a 251-character name is checked now, before it is stored.
                    this.ValidateProperty("NomeConexao", value);
                    this._nomeConexao = value;
                    // Raised only after the write, so any handler that reads NomeConexao from the
                    // changed notification gets the new value.
                    this.RaiseDataMemberChanged("NomeConexao");          
                }
            }
        }
        /// <summary>
        /// Holds the name until first assigned. Until then it is null, even though the property is
        /// marked required.
        /// </summary>
        private string _nomeConexao;

        /// <summary>
        /// Temporary Key
        /// </summary>
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Uid Conexao Db (Tmp)", Order = 2)]
        [Editable(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidConexaoDb
        {   
            get
            {
                return this._temporaryUidConexaoDb;
            }             
            set
            {
                // Guid is a value type, so this compares by value. Assigning the same Guid a
                // second time triggers nothing.
                if ((this._temporaryUidConexaoDb != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidConexaoDb");
                    // Goes through the same validation path as the other properties, though this
                    // property carries no required or length attribute. It is not the Key, so
                    // changing it leaves GetIdentity unaffected.
                    this.ValidateProperty("TemporaryUidConexaoDb", value);
                    this._temporaryUidConexaoDb = value;
                    this.RaiseDataMemberChanged("TemporaryUidConexaoDb");          
                }
            }
        }
        /// <summary>
        /// Kept apart from _uidConexaoDb; nothing in this class copies one into the other.
        /// </summary>
        private System.Guid _temporaryUidConexaoDb;

        /// <summary>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_CONEXAO_DB.UID_CONEXAO_DB]
        /// </summary>
        [RoundtripOriginal]
        [Display(AutoGenerateField = false, Name = "Uid Conexao Db", Order = 2)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_CONEXAO_DB.UID_CONEXAO_DB", LookUpInfo = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_CONEXAO_DB.UID_CONEXAO_DB]")]
        public System.Guid UidConexaoDb
        {   
            get
            {
                return this._uidConexaoDb;
            }             
            set
            {
                // The key changes through the same notification path as ordinary data. This field
                // is also what GetIdentity returns, so the entity's identity moves with any
                // assignment that passes this check.
                if ((this._uidConexaoDb != value))
                {
                    this.RaiseDataMemberChanging("UidConexaoDb");
                    // Validated against the Key and required attributes before the key field is
                    // overwritten.
                    this.ValidateProperty("UidConexaoDb", value);
                    this._uidConexaoDb = value;
                    this.RaiseDataMemberChanged("UidConexaoDb");          
                }
            }
        }
        /// <summary>
        /// Read directly by GetIdentity, bypassing the property getter.
        /// </summary>
        private System.Guid _uidConexaoDb;

        /// <summary>
        /// Retrieves the unique identifier of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key field, never the temporary Guid. Two TcsConexaoDb instances
            // with the same UidConexaoDb therefore report equal identities, even if their
            // TemporaryUidConexaoDb values differ.
            return this._uidConexaoDb;
        }
    }
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsEmpresaAutenticacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidEmpresa];ReadOnly[false];Entities[TCS_EMPRESA_AUTENTICACAO:UidEmpresa];SubQueryInfo[];EdmEntityName[TCS_EMPRESA_AUTENTICACAO];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name = "TcsEmpresaAutenticacao")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsEmpresaAutenticacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidEmpresa];ReadOnly[false];Entities[TCS_EMPRESA_AUTENTICACAO:UidEmpresa];SubQueryInfo[];EdmEntityName[TCS_EMPRESA_AUTENTICACAO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsEmpresaAutenticacao : Entity
    {   
    
        /// <summary>
        /// Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]
        /// </summary>
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Name = "Empresa", Order = 3)]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA", LookUpInfo = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]")]
        public string NomeEmpresa
        {   
            get
            {
                return this._nomeEmpresa;
            }             
            set
            {
                // Same early exit as in the other setters. Re-assigning an equal company name, for
                // example after a form refresh, raises no changing or changed notification.
                if ((this._nomeEmpresa != value))
                {
                    // Raised first so change tracking can capture the original company name before
                    // it is overwritten; this property is marked RoundtripOriginal.
                    this.RaiseDataMemberChanging("NomeEmpresa");
                    // Checks the 250-character limit and the required rule against the incoming
                    // value while the old name is still in place.
                    this.ValidateProperty("NomeEmpresa", value);
                    this._nomeEmpresa = value;
                    // Raised last, after the field holds the new value, so bindings refresh to the
                    // new company name.
                    this.RaiseDataMemberChanged("NomeEmpresa");          
                }
            }
        }
        /// <summary>
        /// Stays null until a name is assigned.
        /// </summary>
        private string _nomeEmpresa;

        /// <summary>
        /// Temporary Key
        /// </summary>
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Uid Empresa (Tmp)", Order = 4)]
        [Editable(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidEmpresa
        {   
            get
            {
                return this._temporaryUidEmpresa;
            }             
            set
            {
                // A value comparison on Guid. The notifications below fire only when the temporary
                // key actually differs.
                if ((this._temporaryUidEmpresa != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidEmpresa");
                    // Validated like every other property, although no validation attribute is
                    // declared on it.
                    this.ValidateProperty("TemporaryUidEmpresa", value);
                    this._temporaryUidEmpresa = value;
                    this.RaiseDataMemberChanged("TemporaryUidEmpresa");          
                }
            }
        }
        /// <summary>
        /// Independent of _uidEmpresa; GetIdentity never reads this field.
        /// </summary>
        private System.Guid _temporaryUidEmpresa;

        /// <summary>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]
        /// </summary>
        [RoundtripOriginal]
        [Display(AutoGenerateField = false, Name = "Uid Empresa", Order = 4)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA", LookUpInfo = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]")]
        public System.Guid UidEmpresa
        {   
            get
            {
                return this._uidEmpresa;
            }             
            set
            {
                // A guard on the company key; unchanged Guids leave the entity untouched.
                if ((this._uidEmpresa != value))
                {
                    // Raised before the key is replaced. The key is marked RoundtripOriginal, so
                    // the previous Guid is the one tracked as original.
                    this.RaiseDataMemberChanging("UidEmpresa");
                    this.ValidateProperty("UidEmpresa", value);
                    this._uidEmpresa = value;
                    // Raised only once the new key is stored, so GetIdentity already returns it
                    // when listeners react.
                    this.RaiseDataMemberChanged("UidEmpresa");          
                }
            }
        }
        /// <summary>
        /// The company key, returned as-is by GetIdentity.
        /// </summary>
        private System.Guid _uidEmpresa;

        /// <summary>
        /// Retrieves the unique identifier of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the key Guid, so identity comparison is by Guid value. Changing UidEmpresa
            // changes the identity as well.
            return this._uidEmpresa;
        }
    }
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsGrupoAcesso,TcsGrupoAcesso.TcsGrupoAcessoConexaoDb];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidGrupoAcesso];ReadOnly[false];Entities[TCS_GRUPO_ACESSO:UidGrupoAcesso];SubQueryInfo[];EdmEntityName[TCS_GRUPO_ACESSO];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name = "TcsGrupoAcesso")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsGrupoAcesso,TcsGrupoAcesso.TcsGrupoAcessoConexaoDb];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidGrupoAcesso];ReadOnly[false];Entities[TCS_GRUPO_ACESSO:UidGrupoAcesso];SubQueryInfo[];EdmEntityName[TCS_GRUPO_ACESSO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsGrupoAcesso : Entity
    {   
    
        /// <summary>
        /// Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]
        /// </summary>
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Name = "Grupo", Order = 1)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_GRUPO_ACESSO.DESCRICAO_GRUPO", LookUpInfo = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
        public string DescricaoGrupo
        {   
            get
            {
                return this._descricaoGrupo;
            }             
            set
            {
                // Skips the notifications and validation when the description is unchanged,
                // compared as strings by value.
                if ((this._descricaoGrupo != value))
                {
                    this.RaiseDataMemberChanging("DescricaoGrupo");
                    // The description limit here is 60 characters, not 250, so a 61-character
                    // group name is checked at this point against the new value.
                    this.ValidateProperty("DescricaoGrupo", value);
                    this._descricaoGrupo = value;
                    // Raised after the write, so listeners see the updated group description.
                    this.RaiseDataMemberChanged("DescricaoGrupo");          
                }
            }
        }
        /// <summary>
        /// Backing field for the group description; null until assigned.
        /// </summary>
        private string _descricaoGrupo;

        /// <summary>
        /// Composition
        /// </summary>
        [XmlIgnoreAttribute()]
        [Association("FK_TcsGrupoAcesso_TcsGrupoAcessoConexaoDb", "UidGrupoAcesso", "UidGrupoAcesso")]
        [XmlAttribute()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        public EntityCollection<TcsGrupoAcessoConexaoDb> TcsGrupoAcessoConexaoDbList
        {   
            get
            {
                // Lazy creation: the collection is built on the first read and reused afterwards.
                // With no setter, the same instance stays for the life of the entity.
                if ((this._tcsGrupoAcessoConexaoDbList == null))
                {
                    // Passes this group as owner along with the filter, attach and detach
                    // callbacks defined below. From here on, membership follows
                    // FilterTcsGrupoAcessoConexaoDbList, and adds and removes go through the
                    // attach and detach methods.
                    this._tcsGrupoAcessoConexaoDbList = new EntityCollection<TcsGrupoAcessoConexaoDb>(this, "TcsGrupoAcessoConexaoDbList", this.FilterTcsGrupoAcessoConexaoDbList, this.AttachTcsGrupoAcessoConexaoDbList, this.DetachTcsGrupoAcessoConexaoDbList);
                }
                // Returns the cached collection, which is never null once the getter has run.
                return this._tcsGrupoAcessoConexaoDbList;
            }
        }
        /// <summary>
        /// Starts null. It is assigned only inside the getter above.
        /// </summary>
        private EntityCollection<TcsGrupoAcessoConexaoDb> _tcsGrupoAcessoConexaoDbList;

        /// <summary>
        /// Temporary Key
        /// </summary>
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Uid Grupo Acesso (Tmp)", Order = 2)]
        [Editable(true)]
        [XmlAttribute()]
        public System.Guid TemporaryUidGrupoAcesso
        {   
            get
            {
                return this._temporaryUidGrupoAcesso;
            }             
            set
            {
                // Compares the temporary group Guid by value, so the same value assigned twice
                // raises nothing.
                if ((this._temporaryUidGrupoAcesso != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidGrupoAcesso");
                    // Validated, though no attribute constrains it. As a non-key value, it does
                    // not influence the child filter or GetIdentity.
                    this.ValidateProperty("TemporaryUidGrupoAcesso", value);
                    this._temporaryUidGrupoAcesso = value;
                    this.RaiseDataMemberChanged("TemporaryUidGrupoAcesso");          
                }
            }
        }
        /// <summary>
        /// Kept separate from _uidGrupoAcesso; the collection filter never reads it.
        /// </summary>
        private System.Guid _temporaryUidGrupoAcesso;

        /// <summary>
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]
        /// </summary>
        [RoundtripOriginal]
        [Display(AutoGenerateField = false, Name = "Uid Grupo Acesso", Order = 2)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", LookUpInfo = "")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
        public System.Guid UidGrupoAcesso
        {   
            get
            {
                return this._uidGrupoAcesso;
            }             
            set
            {
                // Changing the group key also changes which children the composed collection
                // accepts, because the filter compares each child against UidGrupoAcesso. For
                // example, after the key moves from A to B, a child holding A no longer matches.
                if ((this._uidGrupoAcesso != value))
                {
                    // Raised before the key field changes, while the original group Guid is still
                    // readable for tracking.
                    this.RaiseDataMemberChanging("UidGrupoAcesso");
                    this.ValidateProperty("UidGrupoAcesso", value);
                    this._uidGrupoAcesso = value;
                    // Raised once the new key is in place; the filter and GetIdentity both see it
                    // from this point on.
                    this.RaiseDataMemberChanged("UidGrupoAcesso");          
                }
            }
        }
        /// <summary>
        /// The group key, read by both GetIdentity and the child filter through the UidGrupoAcesso
        /// property.
        /// </summary>
        private System.Guid _uidGrupoAcesso;

        /// <summary>
        /// Attaches an entity of type TcsGrupoAcessoConexaoDb to the TcsGrupoAcessoConexaoDbList property and set its inverse properties.
        /// </summary>
        /// <param name="entity">
        /// The TcsGrupoAcessoConexaoDb entity to be attached.
        /// </param>
        private void AttachTcsGrupoAcessoConexaoDbList(TcsGrupoAcessoConexaoDb entity)
        {
            // Sets the child's back-reference to this group when the child is added to the
            // collection, keeping both directions of the association in step.
            entity.TcsGrupoAcesso = this;
        }
        
        /// <summary>
        /// Detaches an entity of type TcsGrupoAcessoConexaoDb from the TcsGrupoAcessoConexaoDbList property and set its inverse properties.
        /// </summary>
        /// <param name="entity">
        /// The TcsGrupoAcessoConexaoDb entity to be detached.
        /// </param>
        private void DetachTcsGrupoAcessoConexaoDbList(TcsGrupoAcessoConexaoDb entity)
        {
            // Clears the child's back-reference when it is removed, so the child no longer points
            // at this group.
            entity.TcsGrupoAcesso = null;
        }
        
        /// <summary>
        /// Criteria for filtering the entities of type <see cref="TcsGrupoAcessoConexaoDb" /> when loading the TcsGrupoAcessoConexaoDbList property.
        /// </summary>
        /// <param name="entity">
        /// A TcsGrupoAcessoConexaoDb entity which represents the current filter candidate.
        /// </param>
        /// <returns>
        /// A value indicating whether the TcsGrupoAcessoConexaoDb entity matches the filter criteria.
        /// </returns>
        private bool FilterTcsGrupoAcessoConexaoDbList(TcsGrupoAcessoConexaoDb entity)
        {   
            // Matches on the association columns named in the Association attribute, child
            // UidGrupoAcesso against this UidGrupoAcesso. A child whose UidGrupoAcesso equals this
            // group's is accepted; any other Guid is excluded.
            return ((entity.UidGrupoAcesso == this.UidGrupoAcesso));
        }
        
        /// <summary>
        /// Retrieves the unique identifier of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed group key, the same Guid the child filter compares against.
            return this._uidGrupoAcesso;
        }
    }
}
