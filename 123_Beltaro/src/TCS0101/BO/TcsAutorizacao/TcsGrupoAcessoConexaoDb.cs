/*
 * Holds one client-side record that links an access group (TcsGrupoAcesso) to a database
 * connection and keeps that connection's server, database, credential, model and connection-string
 * values. Each scalar property setter runs the same steps: it skips equal values, raises the
 * changing notification, validates, writes the field, then raises the changed notification. The
 * TcsGrupoAcesso navigation property builds its EntityRef lazily on first read and finds the
 * parent through FilterTcsGrupoAcesso, which compares UidGrupoAcesso values. Its setter keeps
 * three things in step: the foreign key UidGrupoAcesso, the reference itself, and the parent's
 * TcsGrupoAcessoConexaoDbList. GetIdentity builds a composite key from UidConexaoDb and
 * UidGrupoAcesso, so both Guids together identify the record.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Class TcsGrupoAcessoConexaoDb.
    /// Implements the <see cref="System.ServiceModel.DomainServices.Client.Entity" />
    /// </summary>
    /// <seealso cref="System.ServiceModel.DomainServices.Client.Entity" />
    [FunctionalPoint("ClassDescription[ ];" +
                     "DisplayName[Conexões];" +
                     "SizeGridConfigurations[];" +
                     "ReplicationKey[];" +
                     "CompositionHierarchy[];" +
                     "IsAggregationView[false];" +
                     "ForceAggregationPaging[false];" +
                     "HasLocalResultEntityAdapters[false];" +
                     "LoadDetailsOnDemand[true];" +
                     "TemporaryKeyName[];" +
                     "ReadOnly[false];" +
                     "Entities[TCS_CONEXAO_DB:UidConexaoDb];" +
                     "SubQueryInfo[" +
                     "Select " +
                     "1 " +
                     "From " +
                     "TCS_GRUPO_ACESSO_CONEXAO_DB as #Alias#  where #Alias#.TCS_GRUPO_ACESSO" +
                     ".UID_GRUPO_ACESSO == #ParentAlias#.UID_GRUPO_ACESSO];" +
                     "EdmEntityName[TCS_GRUPO_ACESSO_CONEXAO_DB];" +
                     "EdmParentEntityName[TCS_GRUPO_ACESSO];" +
                     "IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO",
                                  PrimaryKeys = "TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB." +
                                                        "UID_CONEXAO_DB,TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO")]
    [DataContract(Namespace =
                          "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao",
                  Name = "TcsGrupoAcessoConexaoDb")]
    public sealed class TcsGrupoAcessoConexaoDb : Entity
    {
        #region Variables

        /// <summary>
        /// The banco de dados
        /// </summary>
        private string _bancoDeDados;

        /// <summary>
        /// The nome conexao
        /// </summary>
        private string _nomeConexao;

        /// <summary>
        /// The nome edm
        /// </summary>
        private string _nomeEdm;

        /// <summary>
        /// The seguranca integrada
        /// </summary>
        private bool _segurancaIntegrada;

        /// <summary>
        /// The senha
        /// </summary>
        private string _senha;

        /// <summary>
        /// The servidor
        /// </summary>
        private string _servidor;

        /// <summary>
        /// The string conexao
        /// </summary>
        private string _stringConexao;
        // Reference to the parent access group. It stays null until the TcsGrupoAcesso getter
        // first runs and creates it. The TcsGrupoAcesso setter reads through that getter before
        // writing to this field, so the field is never dereferenced while still null.
        private EntityRef<TcsGrupoAcesso> _tcsGrupoAcesso;

        /// <summary>
        /// The uid conexao db
        /// </summary>
        private Guid _uidConexaoDb;

        /// <summary>
        /// The uid grupo acesso
        /// </summary>
        private Guid _uidGrupoAcesso;

        /// <summary>
        /// The usuario
        /// </summary>
        private string _usuario;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsGrupoAcessoConexaoDb"/> class.
        /// </summary>
        public TcsGrupoAcessoConexaoDb()
        {
        }

        #endregion

        #region Properties

        #region BancoDeDados

        /// <summary>
        /// Gets or sets the banco de dados.
        /// </summary>
        /// <value>The banco de dados.</value>
        [FunctionalPoint("Precision[250];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[true];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[TextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[true];" +
                         "FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "")]
        [BeltaroStringLength(25)]
        [Display(Name = "Banco de dados", AutoGenerateField = true, Order = 0)]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string BancoDeDados
        {
            // Plain read of the backing field. No lookup or validation happens on read, so a value
            // set before any validation attributes took effect is returned as stored.
            get
            {
                return this._bancoDeDados;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string is a no-op with no notifications. Null and an empty string still count as
                // different, so replacing null with "" goes through the full change sequence.
                if ((this._bancoDeDados != value))
                {
                    this.RaiseDataMemberChanging("BancoDeDados");
                    // Runs after RaiseDataMemberChanging and before the field is written. If
                    // validation throws, the field keeps its old value, although the changing
                    // notification has already been raised. The 25 in BeltaroStringLength limits
                    // what this accepts, even though the metadata states a precision of 250.
                    this.ValidateProperty("BancoDeDados", value);
                    // The write happens only after validation has returned, so the field never
                    // holds a value that ValidateProperty rejected.
                    this._bancoDeDados = value;
                    // Raised after the write, so handlers that read BancoDeDados see the new
                    // value. Raising it before the write would show them the old one.
                    this.RaiseDataMemberChanged("BancoDeDados");
                }
            }
        }

        #endregion

        #region NomeConexao

        /// <summary>
        /// Gets or sets the nome conexao.
        /// </summary>
        /// <value>The nome conexao.</value>
        [FunctionalPoint("Precision[250:0];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[false];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[LookUpTextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[false];" +
                         "FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.NOME_CONEXAO]")]
        [Display(Name = "Nome Conexão", AutoGenerateField = true, Order = 1)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.NOME_CONEXAO", LookUpInfo = "System.String#NomeConexao#false#::LookUpTcsConexaoDb##false#false#TCS_CONEXAO_DB#TCS_CONEXAO_DB#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string NomeConexao
        {
            // Returns the stored name; nothing derives it from the linked connection record at
            // read time.
            get
            {
                return this._nomeConexao;
            }
            set
            {
                // Like every scalar setter here, the setter does nothing when the value is
                // unchanged, so re-binding the same text from a lookup control raises no change
                // events.
                if ((this._nomeConexao != value))
                {
                    // The changing notification comes first so the base Entity can take note of
                    // the current value before it is replaced. This property is marked
                    // RoundtripOriginal, so that prior value matters when changes are submitted.
                    this.RaiseDataMemberChanging("NomeConexao");
                    // Validation runs against this property's attributes. This one carries
                    // BeltaroRequired and BeltaroStringLength(250), so an empty or too-long name
                    // is caught here, before the field changes.
                    this.ValidateProperty("NomeConexao", value);
                    this._nomeConexao = value;
                    this.RaiseDataMemberChanged("NomeConexao");
                }
            }
        }

        #endregion

        #region NomeEdm

        /// <summary>
        /// Gets or sets the nome edm.
        /// </summary>
        /// <value>The nome edm.</value>
        [FunctionalPoint("Precision[250];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[true];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[TextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[true];" +
                         "FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "")]
        [BeltaroStringLength(25)]
        [Display(Name = "EDM", AutoGenerateField = true, Order = 0)]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string NomeEdm
        {
            // Returns the stored model name as set; there is no default beyond null for a new
            // instance.
            get
            {
                return this._nomeEdm;
            }
            set
            {
                // An equal value exits early. Because strings compare by content, setting the same
                // model name twice raises the notifications only once.
                if ((this._nomeEdm != value))
                {
                    this.RaiseDataMemberChanging("NomeEdm");
                    // Validates against BeltaroStringLength(25) before the write. The metadata
                    // marks this column IsNull[true], and this property has no BeltaroRequired
                    // attribute, so null is a value it can be given.
                    this.ValidateProperty("NomeEdm", value);
                    this._nomeEdm = value;
                    this.RaiseDataMemberChanged("NomeEdm");
                }
            }
        }

        #endregion

        #region SegurancaIntegrada

        /// <summary>
        /// Gets or sets a value indicating whether [seguranca integrada].
        /// </summary>
        /// <value><c>true</c> if [seguranca integrada]; otherwise, <c>false</c>.</value>
        [FunctionalPoint("Precision[0];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[true];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[false];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[CheckBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[true];" +
                         "FilterDataKey[false]")]
        [BeltaroPublicationField(EdmKey = "false", LookUpInfo = "")]
        [Display(Name = "Segurança Integrada", AutoGenerateField = true, Order = 0)]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public bool SegurancaIntegrada
        {
            // A bool field defaults to false, which matches the DefaultValue[false] in the
            // metadata for a newly constructed instance.
            get
            {
                return this._segurancaIntegrada;
            }
            set
            {
                // Because the field starts at false, assigning false to a fresh instance raises no
                // changing or changed notification. Only a real flip between true and false runs
                // the sequence.
                if ((this._segurancaIntegrada != value))
                {
                    this.RaiseDataMemberChanging("SegurancaIntegrada");
                    // The bool is passed boxed to ValidateProperty. This property carries no
                    // length or required attribute, so validation checks only what the base entity
                    // applies to every member.
                    this.ValidateProperty("SegurancaIntegrada", value);
                    this._segurancaIntegrada = value;
                    this.RaiseDataMemberChanged("SegurancaIntegrada");
                }
            }
        }

        #endregion

        #region Senha

        /// <summary>
        /// Gets or sets the senha.
        /// </summary>
        /// <value>The senha.</value>
        [FunctionalPoint("Precision[250];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[true];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[TextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[true];" +
                         "FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "")]
        [BeltaroStringLength(25)]
        [Display(Name = "Senha", AutoGenerateField = true, Order = 0)]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Senha
        {
            // Returns the stored value exactly as set; the getter does no transformation.
            get
            {
                return this._senha;
            }
            set
            {
                // Equal strings exit early here too, so writing back the same value does not mark
                // the entity as changed through this property.
                if ((this._senha != value))
                {
                    this.RaiseDataMemberChanging("Senha");
                    // Validated against BeltaroStringLength(25) before the field is replaced. A
                    // rejected value leaves the previous Senha in place.
                    this.ValidateProperty("Senha", value);
                    this._senha = value;
                    this.RaiseDataMemberChanged("Senha");
                }
            }
        }

        #endregion

        #region Servidor

        /// <summary>
        /// Gets or sets the servidor.
        /// </summary>
        /// <value>The servidor.</value>
        [FunctionalPoint("Precision[250];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[true];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[TextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[true];" +
                         "FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "")]
        [BeltaroStringLength(25)]
        [Display(Name = "Servidor", AutoGenerateField = true, Order = 0)]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Servidor
        {
            // Plain read of the backing field for the server value.
            get
            {
                return this._servidor;
            }
            set
            {
                // Skips the notification sequence when the value is unchanged, using content
                // comparison for strings.
                if ((this._servidor != value))
                {
                    this.RaiseDataMemberChanging("Servidor");
                    // Validated with BeltaroStringLength(25) like the other connection-part
                    // fields. If validation throws, Servidor keeps its old value.
                    this.ValidateProperty("Servidor", value);
                    this._servidor = value;
                    this.RaiseDataMemberChanged("Servidor");
                }
            }
        }

        #endregion

        #region StringConexao

        /// <summary>
        /// Gets or sets the string conexao.
        /// </summary>
        /// <value>The string conexao.</value>
        [FunctionalPoint("Precision[1000:0];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[false];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[EditBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[false];" +
                         "FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.STRING_CONEXAO]")]
        [Display(Name = "Conexão", AutoGenerateField = true, Order = 1)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TCS_GRUPO_ACESSO_CONEXAO_DB.STRING_CONEXAO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(1000)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string StringConexao
        {
            // Returns the full connection string as stored. It is not assembled from Servidor,
            // BancoDeDados, Usuario or Senha by any code in this class.
            get
            {
                return this._stringConexao;
            }
            set
            {
                // The same early exit on equal content applies, which matters for long strings
                // that are re-bound from an edit box.
                if ((this._stringConexao != value))
                {
                    this.RaiseDataMemberChanging("StringConexao");
                    // This is one of the few required scalar fields: it carries BeltaroRequired
                    // and a limit of 1000 characters, and both are checked before the write.
                    this.ValidateProperty("StringConexao", value);
                    this._stringConexao = value;
                    this.RaiseDataMemberChanged("StringConexao");
                }
            }
        }

        #endregion

        #region TcsGrupoAcesso

        /// <summary>
        /// Gets the tcs grupo acesso.
        /// </summary>
        /// <value>The tcs grupo acesso.</value>
        [Association("FK_TcsGrupoAcesso_TcsGrupoAcessoConexaoDb", "UidGrupoAcesso", "UidGrupoAcesso",
                IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [XmlAttribute]
        public TcsGrupoAcesso TcsGrupoAcesso
        {
            get
            {
                // The EntityRef is created on first access and not in the constructor, so the
                // getter, the setter and any other caller all go through this same check.
                if ((this._tcsGrupoAcesso == null))
                {
                    // The filter delegate lets the EntityRef pick the parent whose UidGrupoAcesso
                    // equals this record's. The parent found therefore follows the current
                    // foreign-key value, not a fixed object.
                    this._tcsGrupoAcesso =
                            new EntityRef<TcsGrupoAcesso>(this, "TcsGrupoAcesso",
                                                          new Func<TcsGrupoAcesso, bool>(
                                                                  this.FilterTcsGrupoAcesso));
                }
                // Returns whatever parent the EntityRef currently holds or resolves. This is null
                // when nothing matching the foreign key is available to it.
                return this._tcsGrupoAcesso.Entity;
            }
            set
            {
                // Reading through the property getter, and not the field, guarantees that
                // _tcsGrupoAcesso exists before the lines below dereference it.
                var previous = this.TcsGrupoAcesso;
                // When the assigned parent equals the current one, nothing happens: no validation,
                // no list changes and no notification.
                if ((previous != value))
                {
                    // Validation runs before any link is touched, so a rejected parent leaves the
                    // old reference, the foreign key and both lists unchanged.
                    this.ValidateProperty("TcsGrupoAcesso", value);
                    // Detaching the old parent applies only when one existed; a first assignment
                    // skips straight to setting the foreign key.
                    if ((previous != null))
                    {
                        // The reference is cleared before this record is removed from the old
                        // parent's list. While that removal runs, this record therefore no longer
                        // points at the old parent.
                        this._tcsGrupoAcesso.Entity = null;
                        // Removes this record from the old parent's collection, so a move from
                        // group A to group B does not leave it listed under A.
                        previous.TcsGrupoAcessoConexaoDbList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new parent before the reference is
                        // set. This goes through the UidGrupoAcesso setter, so it raises that
                        // property's own changing and changed notifications and its validation.
                        this.UidGrupoAcesso = value.UidGrupoAcesso;
                    }
                    else
                    {
                        // Clearing the parent sets the foreign key to Guid.Empty. For example,
                        // assigning null after group A leaves UidGrupoAcesso equal to Guid.Empty,
                        // and the filter then matches only a parent whose key is also Guid.Empty.
                        this.UidGrupoAcesso = default(Guid);
                    }
                    // The new reference is stored only after the key is in place, so the key and
                    // the reference agree by the time the parent's list is updated.
                    this._tcsGrupoAcesso.Entity = value;
                    if ((value != null))
                    {
                        // Adds this record to the new parent's collection. Together with the
                        // earlier removal, this keeps it listed under exactly the parent it
                        // references.
                        value.TcsGrupoAcessoConexaoDbList.Add(this);
                    }
                    // Uses RaisePropertyChanged and not the data-member pair, because the
                    // navigation property itself is not a data member. Its data change has already
                    // been reported through UidGrupoAcesso.
                    this.RaisePropertyChanged("TcsGrupoAcesso");
                }
            }
        }

        #endregion

        #region UidConexaoDb

        /// <summary>
        /// Gets or sets the uid conexao db.
        /// </summary>
        /// <value>The uid conexao db.</value>
        [FunctionalPoint("Precision[12:0];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[false];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[LookUpTextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[false];" +
                         "FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.UID_CONEXAO_DB]")]
        [Display(Name = "Uid Conexao Db", AutoGenerateField = false, Order = 2)]
        [Editable(true)]
        [Key]
        [BeltaroPublicationField(EdmKey = "TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.UID_CONEXAO_DB", LookUpInfo = "System.Guid#UidConexaoDb#true#::LookUpTcsConexaoDb##false#false#TCS_CONEXAO_DB#TCS_CONEXAO_DB#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Guid UidConexaoDb
        {
            // Returns one half of the composite key that GetIdentity reads.
            get
            {
                return this._uidConexaoDb;
            }
            set
            {
                // Guid inequality compares values, so assigning the same Guid is a no-op.
                if ((this._uidConexaoDb != value))
                {
                    this.RaiseDataMemberChanging("UidConexaoDb");
                    // The Guid is validated with BeltaroRequired. Changing this value changes the
                    // result of GetIdentity, because the field is one of the two key parts.
                    this.ValidateProperty("UidConexaoDb", value);
                    this._uidConexaoDb = value;
                    this.RaiseDataMemberChanged("UidConexaoDb");
                }
            }
        }

        #endregion

        #region UidGrupoAcesso

        /// <summary>
        /// Gets or sets the uid grupo acesso.
        /// </summary>
        /// <value>The uid grupo acesso.</value>
        [FunctionalPoint("Precision[12:0];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[false];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[LookUpTextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[false];" +
                         "FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
        [Display(Name = "Uid Grupo Acesso", AutoGenerateField = false, Order = 2)]
        [Editable(true)]
        [Key]
        [BeltaroPublicationField(EdmKey = "TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Guid UidGrupoAcesso
        {
            // Returns the foreign key and the second key part. The TcsGrupoAcesso setter also
            // writes this value, and FilterTcsGrupoAcesso compares against it.
            get
            {
                return this._uidGrupoAcesso;
            }
            set
            {
                // An unchanged Guid exits early. When the TcsGrupoAcesso setter copies an equal
                // key, this property therefore raises nothing.
                if ((this._uidGrupoAcesso != value))
                {
                    this.RaiseDataMemberChanging("UidGrupoAcesso");
                    // Assigning this key directly runs only these notification steps and
                    // validation; it does not touch the parent's list. Only the TcsGrupoAcesso
                    // setter adds the record to a list or removes it from one.
                    this.ValidateProperty("UidGrupoAcesso", value);
                    this._uidGrupoAcesso = value;
                    // Raised after the field holds the new key, so anything that re-evaluates
                    // FilterTcsGrupoAcesso in response sees the updated value.
                    this.RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }

        #endregion

        #region Usuario

        /// <summary>
        /// Gets or sets the usuario.
        /// </summary>
        /// <value>The usuario.</value>
        [FunctionalPoint("Precision[250];" +
                         "IsEditable[true];" +
                         "CustomMediaTable[];" +
                         "IsAutomaticSequency[false];" +
                         "IsNull[true];" +
                         "DomainName[];" +
                         "KpiName[];" +
                         "KpiRelatedAttribute[];" +
                         "DefaultValue[];" +
                         "DataFormatString[];" +
                         "OrderByOrientation[Ascending];" +
                         "OrderBySequence[-1];" +
                         "AggregationFunction[None];" +
                         "ObjectClass[TextBox];" +
                         "ConnectedField[];" +
                         "Mask[];" +
                         "MaskType[];" +
                         "ExcludedAsFilter[true];" +
                         "FilterDataKey['']")]
        [BeltaroPublicationField(EdmKey = "\"\"", LookUpInfo = "")]
        [BeltaroStringLength(25)]
        [Display(Name = "Usuário", AutoGenerateField = true, Order = 0)]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Usuario
        {
            // Plain read of the stored user value.
            get
            {
                return this._usuario;
            }
            set
            {
                // Equal values exit early; null and "" still count as different.
                if ((this._usuario != value))
                {
                    this.RaiseDataMemberChanging("Usuario");
                    // Validated against BeltaroStringLength(25) before the write. A rejected value
                    // leaves Usuario as it was and raises no changed notification.
                    this.ValidateProperty("Usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("Usuario");
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Filters the tcs grupo acesso.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns><c>true</c> if filter tcs grupo acesso, <c>false</c> otherwise.</returns>
        private bool FilterTcsGrupoAcesso(TcsGrupoAcesso entity)
        {
            // A candidate parent matches when its UidGrupoAcesso equals this record's current
            // value, read at the moment the filter runs. A null candidate would throw here when
            // its key is read.
            return (entity.UidGrupoAcesso == this.UidGrupoAcesso);
        }

        /// <summary>
        /// Gets the identity.
        /// </summary>
        /// <returns>System.Object.</returns>
        public override object GetIdentity()
        {
            // Builds the composite key in the order connection first, then group, the same order
            // as PrimaryKeys in the class attribute. Two records for the same connection under
            // different groups therefore have distinct identities.
            return EntityKey.Create(_uidConexaoDb, _uidGrupoAcesso);
        }

        #endregion
    }
}
