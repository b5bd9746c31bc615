/*
 * Entity Framework context for the tables registered in OnModelCreating. It picks the connection,
 * exposes one lazily created ExtendedDbSet per table, and saves with tenant stamping and error
 * translation. The current user's tenant, group, application id and branch list come from an
 * optional ISecurityHelper, which is called with the constructor's headers; the results are cached
 * per context. On first access each set property reads those cached ids and registers filter
 * predicates that capture them. SaveChanges stamps added rows, raises the before and after save
 * events, and rewrites validation and SQL failures as readable messages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Instance fields hold the id caches, the headers and the sets, while the security helper is a
    /// static field shared by all instances. Constructors differ only in how the connection is
    /// chosen. Each one ends by calling ContextStartEvents.Load and then StartConfigurations, in
    /// that order.
    /// </summary>
    public class ControleSistemaContext : DbContext
    {
        #region Properties

        /// <summary>
        /// Created on the first read of BValue and kept for the life of this context instance.
        /// Values stored by one hook stay visible to later hooks, and to later saves on the same
        /// context, until they are removed.
        /// </summary>
        Dictionary<string, object> _bValue;
        /// <summary>
        /// Disponibiliza um espaço para troca de informações entre metodo generico de AfterFillRow e BeforeSave da classe ControleSistemaContext.
        /// </summary>
        public Dictionary<string, object> BValue
        {
            get
            {
                // Because creation is lazy, reading BValue never returns null. There is no setter,
                // so callers can change the dictionary's contents but cannot replace the
                // dictionary.
                if (_bValue == null)
                {
                    _bValue = new Dictionary<string, object>();
                }
                return _bValue;
            }
        }

        /// <summary>
        /// Identifica se o CX deve trazer o modelo da tela para montar as viewModel.
        /// </summary>
        public bool NoModelViewRules
        {
            get;
            set;
        }

        /// <summary>
        /// Contém a Url do método que realizou a chamada ao banco de dados. Trace útil para depuração.
        /// </summary>
        public string CallerInstructions
        {
            get;
            set;
        }

        /// <summary>
        /// Propriedade que contem o nome do ADO.NET database provider atualmente configurado para a classe. "SQLServer", "MsSql" ou "Mysql"
        /// </summary>
        public string ProviderName
        {
            // The getter returns a constant, whichever constructor built the instance.
            get
            {
                return "SQLServer";
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Runs once per application domain, before the first instance is created or any static
        /// member is used. The initializer setting and the view cache setup are therefore in place
        /// before any context of this type does work.
        /// </summary>
        static ControleSistemaContext()
        {
            // Passing null disables database initialization for this context type. Entity
            // Framework neither creates the database nor checks the model against it, so the
            // schema must already exist.
            Database.SetInitializer<ControleSistemaContext>(null);
            // The looked-up value is compared with the exact string "true". Any other returned
            // value, null included, lets the view cache setup go ahead.
            var usedtoIgnore = ServiceHelper.GetMessageProperty("*DevMode*", new Dictionary<string, string>());
            // The setup also needs a FrameworkAutorizacao entry in the configuration's connection
            // strings. Without one, the static constructor does nothing more and raises no
            // exception of its own.
            if (usedtoIgnore != "true" && ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"] != null)
            {
                // This instance goes through the single-string constructor, so it uses the named
                // connection as given and does not pass through GetConnectionString. It is
                // disposed as soon as SetViewCacheFactory returns.
                using (var ctx = new ControleSistemaContext("Name=FrameworkAutorizacao"))
                {
                    InteractiveViewsHelper.SetViewCacheFactory(ctx, ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"].ConnectionString);
                }
            }
        }

        /// <summary>
        /// Static because it runs inside the base constructor initializer, where instance members
        /// cannot be used yet. It returns either an Entity Framework "Name=" lookup or whatever the
        /// security helper builds from the name and headers.
        /// </summary>
        private static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            // Without a security helper the name becomes "Name=" plus the connection name; for
            // example, "ControleSistema" becomes "Name=ControleSistema". Entity Framework then
            // resolves it only from the configuration file's connection strings and fails if that
            // entry is missing. The helper branch receives the bare name, not the prefixed form.
            if (SecurityHelper == null)
                return "Name=" + connectionName;
            else
                return SecurityHelper.GetConnectionString(connectionName, headers);
        }

        /// <summary>
        /// Shared by every context in the application domain once it is resolved. The connection
        /// string choice and all the per-user id lookups go through it.
        /// </summary>
        static ISecurityHelper _securityHelper;
        /// <summary>
        /// Shortcut para classe que obtém informações sobre o usuário atual a partir de aplicativo externo.
        /// </summary>
        public static ISecurityHelper SecurityHelper
        {
            get
            {
                // A null field triggers a lookup on every access. After a failed lookup, each
                // later read of SecurityHelper therefore tries again instead of remembering the
                // failure.
                if (_securityHelper == null)
                {
                    // Any exception from the lookup is swallowed and the property returns null.
                    // Each caller in this class treats null as "no security context": the
                    // connection is opened by name, the ids stay unresolved and no set predicates
                    // are registered.
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Per-instance cache of the branch ids. It stays null until a lookup returns a non-null
        /// array.
        /// </summary>
        int[] _filiais = null;
        /// <summary>
        /// Only the (string, headers) constructor assigns this field; the parameterless and
        /// headers-only constructors reach it by chaining to that one. The other constructors leave
        /// it null, so every lookup made from them passes null headers.
        /// </summary>
        Dictionary<string, string> _headers = null;
        /// <summary>
        /// Conjunto das Filiais acessíveis pelo usuário atual.
        /// </summary>
        public int[] Filiais
        {
            get
            {
                // A null result is not cached, so the next read asks the helper again. A non-null
                // array, even an empty one, is kept for the life of the context.
                if (_filiais == null && SecurityHelper != null)
                    _filiais = SecurityHelper.GetCurrentUserBrandInfo(_headers);
                return _filiais;
            }
        }

        /// <summary>
        /// Zero doubles as "not resolved yet". Each read of IdBeltaro repeats the lookup until a
        /// non-empty value arrives.
        /// </summary>
        int _idBeltaro;
        /// <summary>
        /// Id Beltaro corrente do usuário logado.
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                if (_idBeltaro == 0 && SecurityHelper != null)
                {
                    var currentIdBeltaro = SecurityHelper.GetCurrentIdBeltaro("ControleSistema", _headers);
                    // Only a result that IsNullOrEmpty reports as non-empty is stored. Otherwise
                    // the field stays 0, and set getters that run meanwhile skip their IdBeltaro >
                    // 0 predicate.
                    if (!currentIdBeltaro.IsNullOrEmpty())
                        _idBeltaro = currentIdBeltaro.Value;
                }
                return _idBeltaro;
            }
        }

        /// <summary>
        /// Null means unresolved. Once the helper returns a Guid it is cached, while a null answer
        /// is asked for again on the next read.
        /// </summary>
        Guid? _applicationId;
        /// <summary>
        /// Id Mobile corrente do usuário logado.
        /// </summary>
        public Guid? ApplicationId
        {
            get
            {
                if (!_applicationId.HasValue && SecurityHelper != null)
                {
                    _applicationId = SecurityHelper.GetCurrentApplicationId(_headers);
                }
                return _applicationId;
            }
        }

        /// <summary>
        /// Tri-state cache where null means "not asked yet". Unlike the ids, a false answer is
        /// cached too, because HasValue decides whether to ask again, not the value itself.
        /// </summary>
        bool? _isUserMultiGpecon;
        /// <summary>
        /// Identifica se o usuário é Multigpecon.
        /// </summary>
        public bool IsUserMultiGpecon
        {
            get
            {
                if (!_isUserMultiGpecon.HasValue && SecurityHelper != null)
                {
                    _isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(_headers);
                }
                // Reports false when nothing was resolved. In the set getters, false makes the
                // first half of the group condition true, so only IdGpecon > 0 decides whether the
                // group predicate is registered.
                return _isUserMultiGpecon ?? false;
            }
        }

        int _idGpecon;
        /// <summary>
        /// Id do grupo econômico corrente do usuário logado.
        /// </summary>
        public int IdGpecon
        {
            get
            {
                // Like IdBeltaro, 0 means unresolved. The group filters capture _idGpecon, so this
                // getter must run before them.
                if (_idGpecon == 0 && SecurityHelper != null)
                {
                    // An empty result leaves 0, so AdjustIdGpeconForAdding and the group
                    // predicates are skipped while the id is unresolved. Sets created during that
                    // time keep no group predicate even if a later read succeeds.
                    var currentIdGpecon = SecurityHelper.GetCurrentIdGpecon(_headers);
                    if (!currentIdGpecon.IsNullOrEmpty())
                        _idGpecon = currentIdGpecon.Value;
                }
                return _idGpecon;
            }
        }

        /// <summary>
        /// Unlike the other ids, an empty lookup does not leave 0: it falls back to 1, so the
        /// helper is not asked again after that.
        /// </summary>
        int _idApp;
        /// <summary>
        /// Id do aplicativo corrente para autenticação e autorização do usuário logado.
        /// </summary>
        public int IdApp
        {
            get
            {
                // IdApp equal to 1 is what makes AdjustIdGpeconForAdding overwrite an ID_GPECON
                // the caller already set. The fallback to 1 therefore puts an unidentified
                // application into that overwriting branch.
                if (_idApp == 0 && SecurityHelper != null)
                {
                    var currentIdApp = SecurityHelper.GetCurrentApplicativeId(_headers);
                    if (!currentIdApp.IsNullOrEmpty())
                        _idApp = currentIdApp.Value;
                    else
                        _idApp = 1;
                }
                return _idApp;
            }
        }

        /// <summary>
        /// Called first by SaveChanges, before the events run, so BeforeSaveChanges handlers
        /// already see the stamped tenant. With automatic change detection off, only entries
        /// already in the Added state are found. A new entity hung on a tracked entity's navigation
        /// property becomes Added only after DetectChanges runs.
        /// </summary>
        private void AdjustIdBeltaroForAdding()
        {
            // With no current tenant, added entities keep whatever ID_BELTARO the caller set.
            if (!IdBeltaro.IsNullOrEmpty())
            {
                // ToArray takes a snapshot of the tracker entries before any entity is changed.
                // Every added IBeltaro entity gets the current tenant, and any value the caller
                // set is overwritten.
                foreach (var item in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IBeltaro).ToArray())
                {
                    ((IBeltaro)item.Entity).ID_BELTARO = IdBeltaro;
                }
            }
        }

        /// <summary>
        /// Called second by SaveChanges, after the tenant pass. With IdGpecon 0 nothing is changed,
        /// and each added IGpecon entity keeps its own ID_GPECON.
        /// </summary>
        private void AdjustIdGpeconForAdding()
        {
            if (!IdGpecon.IsNullOrEmpty())
            {
                // Example with IdGpecon 7. If IdApp is 1, an added row with ID_GPECON 3 becomes 7.
                // If IdApp is 2, that row keeps 3, and only a row whose ID_GPECON is empty is set
                // to 7.
                foreach (var item in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && c.Entity is IGpecon).ToArray())
                {
                    // se for acesso público OU gpecon da entidade for vazio
                    if (IdApp == 1 || ((IGpecon)item.Entity).ID_GPECON.IsNullOrEmpty())
                    {
                        ((IGpecon)item.Entity).ID_GPECON = IdGpecon;
                    }
                }
            }
        }

        /// <summary>
        /// Construtor básico.
        /// </summary>
        public ControleSistemaContext()
            : this("", (Dictionary<string, string>)null)
        {
        }

        /// <summary>
        /// Construtor com cabeçalhos customizados.
        /// </summary>
        /// <param name="headers">Cabeçalhos enviados pelo service de origem.</param>
        public ControleSistemaContext(Dictionary<string, string> headers)
            : this(null, headers)
        {
        }

        public string[] GetFilteringDisabledList(string entityName)
        {
            string[] none = new string[] { };

            var empty = entityName;

            switch (empty)
            {
                default:
                    return none;
            }

        }

        /// <summary>
        /// Construtor com conexão customizada.
        /// </summary>
        /// <param name="connectionString">A string de conexão com o sistema de dados (Do Web.Config ou gerada pela case).</param>
        /// <param name="headers">Cabeçalhos enviados pelo service de origem.</param>
        public ControleSistemaContext(string connectionString, Dictionary<string, string> headers)
            : base(GetConnectionString(connectionString.IsNullOrEmpty() ? "ControleSistema" : connectionString, headers))
        {
            // Assigned after the base constructor has already used the headers to choose the
            // connection, and before ContextStartEvents.Load. Anything Load reads through the id
            // properties is therefore looked up with these headers.
            _headers = headers;
            // Runs before StartConfigurations, so it executes while automatic change detection is
            // still at Entity Framework's default (on). It also runs before the isolation-level
            // handler is attached to the connection.
            ContextStartEvents.Load(this);
            StartConfigurations();
        }

        /// <summary>
        /// Every constructor calls this as its last step. It fixes the tracking and validation
        /// behavior the rest of the class relies on, and it hooks the connection before the first
        /// query can open it.
        /// </summary>
        private void StartConfigurations()
        {
            this.Configuration.LazyLoadingEnabled = true;
            // With validation on save, base.SaveChanges validates added and modified entries
            // through ValidateEntity. That is where the DbEntityValidationException handled in
            // SaveChanges comes from.
            this.Configuration.ValidateOnSaveEnabled = true;
            // With detection off, edits to plain loaded entities are not seen by SaveChanges until
            // DetectChanges is called or the entry is marked Modified, unless the entities are
            // change-tracking proxies. Entities added or removed through a set are tracked
            // regardless.
            this.Configuration.AutoDetectChangesEnabled = false;
            // Queries read uncommitted rows from other transactions. The context closes its
            // connection after each command and the pool may reset the isolation level, so it is
            // set at each opening outside a transaction.
            var connection = this.Database.Connection;
            // The handler is attached to the context's own connection object, so it also covers a
            // connection supplied through the provider-name constructor. It fires on every
            // transition to Open, not only the first.
            connection.StateChange += (sender, e) =>
            {
                // Inside an ambient System.Transactions transaction no command is sent, so the
                // isolation level chosen for that transaction stays in force.
                if (e.CurrentState == ConnectionState.Open && System.Transactions.Transaction.Current == null)
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";
                        // The command runs synchronously inside the event handler. A failure here
                        // surfaces from whatever operation opened the connection.
                        command.ExecuteNonQuery();
                    }
            };
        }

        /// <summary>
        /// Construtor Default.
        /// </summary>
        /// <param name="nameOrConnectionString">Padrão "name=ConnectionName" para connectionstrings do web.config, ou a connectionstring completa.</param>
        public ControleSistemaContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            // Takes the argument as given, either a "name=..." form or a full connection string.
            // It bypasses GetConnectionString and the security helper, and _headers stays null.
            ContextStartEvents.Load(this);
            StartConfigurations();
        }

        /// <summary>
        /// The true argument gives the context ownership of the connection, so disposing the
        /// context also disposes it. The connection comes from a provider factory without a
        /// connection string, so the string is assigned after the base constructor.
        /// </summary>
        private ControleSistemaContext(string connectionString, System.Data.Common.DbConnection existingConnection)
            : base(existingConnection, true)
        {
            // Assigned before ContextStartEvents.Load and StartConfigurations, and before any
            // query can open the connection; the connection is not opened here.
            existingConnection.ConnectionString = connectionString;
            ContextStartEvents.Load(this);
            StartConfigurations();
        }

        /// <summary>
        /// GetFactory throws if providerName is not a registered ADO.NET provider invariant name,
        /// and it does so before any constructor body runs. A valid name yields an unconfigured
        /// connection that the private constructor sets up.
        /// </summary>
        public ControleSistemaContext(string connectionString, string providerName)
            : this(connectionString, System.Data.Common.DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        /// <summary>
        /// Reads and writes the underlying ObjectContext timeout in seconds; null means the
        /// provider's default is used. A new value applies to commands this context issues after
        /// the assignment.
        /// </summary>
        public int? CommandTimeout
        {
            get
            {
                return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout;
            }
            set
            {
                ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value;
            }
        }

        /// <summary>
        /// Adds this context and the entry's state to the items before base validation. Validation
        /// code that receives those items can then tell an insert from an update and query through
        /// the context. Dictionary Add throws if either key is already in the dictionary passed in.
        /// </summary>
        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
            return base.ValidateEntity(entityEntry, items);
        }

        #endregion

        #region Set<> Dynamic methods

        /// <summary>
        /// Hides DbContext.Set&lt;TEntity&gt; rather than overriding it. The call reaches this
        /// method only through a ControleSistemaContext-typed reference; through a DbContext
        /// reference, the base method returns a plain DbSet instead of the property's
        /// ExtendedDbSet.
        /// </summary>
        public new IDbSet<TEntity> Set<TEntity>() where TEntity : class
        {
            IDbSet<TEntity> result = null;

            // Only the simple type name is compared, without the namespace. Any class whose name
            // matches a case is routed to that property, and the cast then decides whether a set
            // is returned.
            var entityName = typeof(TEntity).Name;
            // Each case goes through the property getter. The first Set call for a type therefore
            // creates the set and registers its predicates exactly as direct property access
            // would.
            switch (entityName)
            {
                case "TCS_ARQUIVO_GRUPO":
                    result = this.TCS_ARQUIVO_GRUPO as IDbSet<TEntity>;
                    break;

                case "TCS_ARQUIVO_GRUPO_VINCULO":
                    result = this.TCS_ARQUIVO_GRUPO_VINCULO as IDbSet<TEntity>;
                    break;

                case "TCS_ARQUIVO":
                    result = this.TCS_ARQUIVO as IDbSet<TEntity>;
                    break;

                case "TCS_ARQUIVO_LOG":
                    result = this.TCS_ARQUIVO_LOG as IDbSet<TEntity>;
                    break;

                case "TCS_ARQUIVO_ITEM":
                    result = this.TCS_ARQUIVO_ITEM as IDbSet<TEntity>;
                    break;

                case "TCS_ARQUIVO_ITEM_CAMPO":
                    result = this.TCS_ARQUIVO_ITEM_CAMPO as IDbSet<TEntity>;
                    break;

                case "TCS_FILTRO":
                    result = this.TCS_FILTRO as IDbSet<TEntity>;
                    break;

                case "TCS_LAYOUT":
                    result = this.TCS_LAYOUT as IDbSet<TEntity>;
                    break;

                case "TCS_MODULO":
                    result = this.TCS_MODULO as IDbSet<TEntity>;
                    break;

                case "TCS_MODULO_DO_GRUPO":
                    result = this.TCS_MODULO_DO_GRUPO as IDbSet<TEntity>;
                    break;

                case "TCS_MODULO_GRUPO":
                    result = this.TCS_MODULO_GRUPO as IDbSet<TEntity>;
                    break;

                case "TCS_MODULO_MENU":
                    result = this.TCS_MODULO_MENU as IDbSet<TEntity>;
                    break;

                case "TCS_OBJETO":
                    result = this.TCS_OBJETO as IDbSet<TEntity>;
                    break;

                case "TCS_OBJETO_CONTEUDO":
                    result = this.TCS_OBJETO_CONTEUDO as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL":
                    result = this.TCS_PERFIL as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL_REGRA_COLUNA":
                    result = this.TCS_PERFIL_REGRA_COLUNA as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL_REGRA_MODULO":
                    result = this.TCS_PERFIL_REGRA_MODULO as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL_REGRA_TRANSACAO":
                    result = this.TCS_PERFIL_REGRA_TRANSACAO as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL_TRANSACAO_FILTRO":
                    result = this.TCS_PERFIL_TRANSACAO_FILTRO as IDbSet<TEntity>;
                    break;

                case "TCS_TRANSACAO":
                    result = this.TCS_TRANSACAO as IDbSet<TEntity>;
                    break;

                case "TCS_TRANSACAO_DEPENDENTE":
                    result = this.TCS_TRANSACAO_DEPENDENTE as IDbSet<TEntity>;
                    break;

                case "TCS_TRANSACAO_MENU":
                    result = this.TCS_TRANSACAO_MENU as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO":
                    result = this.TCS_USUARIO as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_PERFIL":
                    result = this.TCS_USUARIO_PERFIL as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_REGRA_COLUNA":
                    result = this.TCS_USUARIO_REGRA_COLUNA as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_REGRA_MODULO":
                    result = this.TCS_USUARIO_REGRA_MODULO as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_REGRA_TRANSACAO":
                    result = this.TCS_USUARIO_REGRA_TRANSACAO as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_TRANSACAO_FILTRO":
                    result = this.TCS_USUARIO_TRANSACAO_FILTRO as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_BANDEIRA_REDE":
                    result = this.TCS_USUARIO_BANDEIRA_REDE as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL_BANDEIRA_REDE":
                    result = this.TCS_PERFIL_BANDEIRA_REDE as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_GPECON":
                    result = this.TCS_USUARIO_GPECON as IDbSet<TEntity>;
                    break;

                case "TCS_LAYOUT_PERFIL":
                    result = this.TCS_LAYOUT_PERFIL as IDbSet<TEntity>;
                    break;

                case "TCS_LAYOUT_USUARIO":
                    result = this.TCS_LAYOUT_USUARIO as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_FAVORITO":
                    result = this.TCS_USUARIO_FAVORITO as IDbSet<TEntity>;
                    break;

                case "TCS_VERSAO":
                    result = this.TCS_VERSAO as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_EXTERNO":
                    result = this.TCS_USUARIO_EXTERNO as IDbSet<TEntity>;
                    break;

                case "TCS_PERFIL_FILIAL":
                    result = this.TCS_PERFIL_FILIAL as IDbSet<TEntity>;
                    break;

                case "TCS_USUARIO_FILIAL":
                    result = this.TCS_USUARIO_FILIAL as IDbSet<TEntity>;
                    break;

                case "TCS_OBJETO_PERMISSAO":
                    result = this.TCS_OBJETO_PERMISSAO as IDbSet<TEntity>;
                    break;

                case "TCS_INDICADOR_INDICE":
                    result = this.TCS_INDICADOR_INDICE as IDbSet<TEntity>;
                    break;

                case "TCS_INDICADOR_MEDIDA":
                    result = this.TCS_INDICADOR_MEDIDA as IDbSet<TEntity>;
                    break;

                case "DOC_CLASSIFICADOR":
                    result = this.DOC_CLASSIFICADOR as IDbSet<TEntity>;
                    break;

                case "DOC_MULTIMIDIA":
                    result = this.DOC_MULTIMIDIA as IDbSet<TEntity>;
                    break;

                case "DOC_MULTIMIDIA_CONFIG":
                    result = this.DOC_MULTIMIDIA_CONFIG as IDbSet<TEntity>;
                    break;

                case "DOC_MULTIMIDIA_TABELA":
                    result = this.DOC_MULTIMIDIA_TABELA as IDbSet<TEntity>;
                    break;

                case "TCS_PARAMETRO_VALOR":
                    result = this.TCS_PARAMETRO_VALOR as IDbSet<TEntity>;
                    break;

                case "PRD_SKU_PRODUTO":
                    result = this.PRD_SKU_PRODUTO as IDbSet<TEntity>;
                    break;

                case "PRD_ARTIGO_VARIANTE":
                    result = this.PRD_ARTIGO_VARIANTE as IDbSet<TEntity>;
                    break;

                case "PRD_ARTIGO_VARIANTE_VALOR":
                    result = this.PRD_ARTIGO_VARIANTE_VALOR as IDbSet<TEntity>;
                    break;

                case "PRD_ARTIGO":
                    result = this.PRD_ARTIGO as IDbSet<TEntity>;
                    break;

                case "TBC_FILIAL":
                    result = this.TBC_FILIAL as IDbSet<TEntity>;
                    break;

                case "TBC_GRUPO_ECONOMICO":
                    result = this.TBC_GRUPO_ECONOMICO as IDbSet<TEntity>;
                    break;

                case "TBC_BANDEIRA_REDE":
                    result = this.TBC_BANDEIRA_REDE as IDbSet<TEntity>;
                    break;

                case "TBC_PFJ":
                    result = this.TBC_PFJ as IDbSet<TEntity>;
                    break;

                case "LJV_LOJA":
                    result = this.LJV_LOJA as IDbSet<TEntity>;
                    break;

                case "LJV_TERMINAL":
                    result = this.LJV_TERMINAL as IDbSet<TEntity>;
                    break;

                case "TCS_MOEDA_INDICADOR":
                    result = this.TCS_MOEDA_INDICADOR as IDbSet<TEntity>;
                    break;

                case "TCS_MOEDA_INDICADOR_COTACAO":
                    result = this.TCS_MOEDA_INDICADOR_COTACAO as IDbSet<TEntity>;
                    break;

            }
            // A name with no case leaves result null. So does a case whose property cannot be cast
            // to IDbSet<TEntity>. Callers must check for null.
            return result;
        }

        /// <summary>
        /// Identificadores de significado de Unique Index.
        /// </summary>
        /// <returns></returns>
        private Dictionary<String, String> GetConstraintDescriptors()
        {
            // A new dictionary is built on each call, and SaveChanges calls this only when a save
            // fails with a SqlException. Dictionary.Add throws on a duplicate key, so each name
            // added below must be distinct, or the error translation itself fails with an
            // ArgumentException.
            var result = new Dictionary<String, String>();

            // The first group holds the XAK and XIE names. The XPK names follow, then the XFK and
            // FK ones. Order has no effect, because callers receive a dictionary.
            result.Add("XAK1_TCS_ARQUIVO_GRUPO", "'Cod Arquivo Grupo'");
            result.Add("XAK1_TCS_ARQUIVO", "'Cod Arquivo'");
            result.Add("XAK1_PRD_SKU_PRODUTO", "'Id Beltaro','Cod Sku'");
            result.Add("XIE_1_PRD_SKU_PRODUTO", "'Id Beltaro','Id Sku','Id Artigo'");
            result.Add("XAK1_PRD_ARTIGO_VARIANTE", "'Id Artigo','Cod Prd Variante'");
            result.Add("XAK1_PRD_ARTIGO_VARIANTE_VALOR", "'Id Beltaro','Id Artigo','Id Atributo Definicao','Id Atributo'");
            // Each value is a comma-separated list of quoted column labels. For example,
            // XAK1_PRD_ARTIGO maps to 'Id Beltaro','Cod Artigo', and BeltaroSqlErrors.SqlException
            // receives that text together with the SqlException.
            result.Add("XAK1_PRD_ARTIGO", "'Id Beltaro','Cod Artigo'");
            result.Add("XAK1_TCS_MODULO", "'Desc Modulo'");
            result.Add("XAK1_TCS_MODULO_DO_GRUPO", "'Id Grupo Modulo','Id Modulo'");
            result.Add("XAK1_TCS_OBJETO", "'Desc Objeto'");
            result.Add("XAK1_TCS_TRANSACAO", "'Cod Transacao'");
            result.Add("XAK2_TCS_TRANSACAO", "'Classe Nome'");
            result.Add("XAK1_TCS_USUARIO", "'Uid Usuario'");
            result.Add("XAK1_BANDEIRA_REDE", "'Id Beltaro','Cod Bandeira Rede'");
            result.Add("XAK1_TBC_PFJ", "'Id Beltaro','Id Gpecon Filtro','Codigo Pfj'");
            result.Add("XAK2_TBC_PFJ", "'Id Beltaro','Id Gpecon Filtro','Cnpj Cpf'");
            result.Add("XAK1_LJV_LOJA", "'Id Beltaro','Cod Loja'");
            result.Add("XAK2_LJV_LOJA", "'Id Beltaro','Id Loja','Id Stk Deposito'");
            result.Add("XAK1_TCS_USUARIO_FAVORITO", "'Id Usuario','Id Modulo','Id Modulo Menu'");
            result.Add("XAK1_TCS_USUARIO_EXTERNO", "'Id Beltaro','Identidade Externa','Id Dispositivo'");
            result.Add("XAK1_LJV_TERMINAL", "'Id Beltaro','Hostname'");
            result.Add("XAK1_TCS_OBJETO_PERMISSAO", "'Id Objeto'");
            result.Add("XAK1_TCS_MOEDA_INDICADOR_COTACAO", "'Id Beltaro'");
            result.Add("XIE1_TCS_MOEDA_INDICADOR_COTACAO", "'Id Moeda Indicador'");
            result.Add("XIE2_TCS_MOEDA_INDICADOR_COTACAO", "'Id Beltaro'");
            result.Add("XAK1_TCS_PARAMETRO_VALOR", "'Id Beltaro','Chave Selecao'");
            // From here the XPK entries begin. Most map to a single label; composite ones such as
            // XPK_TCS_PERFIL_TRANSACAO_FILTRO list three: 'Id Perfil','Id Filtro','Id Transacao'.
            result.Add("XPK_TCS_ARQUIVO_GRUPO", "'Id Arquivo Grupo'");
            result.Add("XPK_TCS_ARQUIVO_GRUPO_VINCULO", "'Id Tcs Arquivo Grupo Vinculo'");
            result.Add("XPK_TCS_ARQUIVO", "'Id Arquivo'");
            result.Add("XPK_TCS_ARQUIVO_LOG", "'Id Arquivo Log'");
            result.Add("XPK_TCS_ARQUIVO_ITEM", "'Id Arquivo Item'");
            result.Add("XPK_TCS_ARQUIVO_ITEM_CAMPO", "'Id Arquivo Item Campo'");
            result.Add("XPK_PRD_SKU_PRODUTO", "'Id Sku'");
            result.Add("XPK_PRD_ARTIGO_VARIANTE", "'Id Prd Variante'");
            result.Add("XPK_PRD_ARTIGO_VARIANTE_VALOR", "'Id Prd Variante Valor'");
            result.Add("XPK_PRD_ARTIGO", "'Id Artigo'");
            result.Add("XPK_TCS_FILTRO", "'Id Filtro'");
            result.Add("XPK_TCS_LAYOUT", "'Id Objeto Conteudo'");
            result.Add("XPK_TCS_MODULO", "'Id Modulo'");
            result.Add("XPK_TCS_MODULO_DO_GRUPO", "'Id Modulo Do Grupo'");
            result.Add("XPK_TCS_MODULO_GRUPO", "'Id Grupo Modulo'");
            result.Add("XPK_TCS_MODULO_MENU", "'Id Modulo Menu'");
            result.Add("XPK_TCS_OBJETO", "'Id Objeto'");
            result.Add("XPK_TCS_OBJETO_CONTEUDO", "'Id Objeto Conteudo'");
            result.Add("XPK_TCS_PERFIL", "'Id Perfil'");
            result.Add("XPK_TCS_PERFIL_REGRA_COLUNA", "'Id Perfil Regra Coluna'");
            result.Add("XPK_TCS_PERFIL_REGRA_MODULO", "'Id Perfil Regra Modulo'");
            result.Add("XPK_TCS_PERFIL_REGRA_TRANSACAO", "'Id Perfil Regra Transacao'");
            result.Add("XPK_TCS_PERFIL_TRANSACAO_FILTRO", "'Id Perfil','Id Filtro','Id Transacao'");
            result.Add("XPK_TCS_TRANSACAO", "'Id Transacao'");
            result.Add("XPK_TCS_TRANSACAO_DEPENDENTE", "'Id Transacao Dependente'");
            result.Add("XPK_TCS_TRANSACAO_MENU", "'Id Tcs Transacao Menu Autorizacao'");
            result.Add("XPK_TCS_USUARIO", "'Id Usuario'");
            result.Add("XPK_TCS_USUARIO_PERFIL", "'Id Tcs Usuario Perfil'");
            result.Add("XPK_TCS_USUARIO_REGRA_COLUNA", "'Id Usuario Regra Coluna'");
            result.Add("XPK_TCS_USUARIO_REGRA_MODULO", "'Id Usuario Regra Modulo'");
            result.Add("XPK_TCS_USUARIO_REGRA_TRANSACAO", "'Id Usuario Regra Transacao'");
            result.Add("XPK_TCS_USUARIO_TRANSACAO_FILTRO", "'Id Filtro','Id Perfil','Id Usuario'");
            result.Add("XPK_TBC_FILIAL", "'Id Filial Pfj'");
            result.Add("XPK_TBC_GRUPO_ECONOMICO", "'Id Gpecon'");
            result.Add("XPK_TBC_BANDEIRA_REDE", "'Id Bandeira Rede'");
            result.Add("XPK_TBC_PFJ", "'Id Pfj'");
            result.Add("XPK_LJV_LOJA", "'Id Loja'");
            result.Add("XPK_TCS_USUARIO_EXTERNO", "'Id Tcs Usuario Externo'");
            result.Add("XPK_LJV_TERMINAL", "'Id Terminal'");
            result.Add("XPK_TCS_INDICADOR_INDICE", "'Id Indice Medida'");
            result.Add("XPK_TCS_INDICADOR_MEDIDA", "'Id Indicador Medida'");
            result.Add("XPK_TCS_MOEDA_INDICADOR__NC__", "'Id Moeda Indicador'");
            result.Add("XPK_TCS_MOEDA_INDICADOR_COTACAO__NC__", "'Id Moeda Indicador Cotacao'");
            result.Add("XPK_DOC_CLASSIFICADOR", "'Id Doc Classificador'");
            result.Add("XPK_DOC_MULTIMIDIA", "'Uid Documento'");
            result.Add("XPK_DOC_MULTIMIDIA_CONFIG", "'Id Tcs Aplicativo','Lx Uso Multimidia'");
            result.Add("XPK_DOC_MULTIMIDIA_TABELA", "'Uid Documento','Id Chave','Uid Chave','Uid Tabela'");
            result.Add("XPK_TCS_PARAMETRO_VALOR", "'Id Parametro Valor'");
            // The XFK and FK entries each map to one label; for example, XFK_TBC_FILIAL_2 maps to
            // 'Id Gpecon'.
            result.Add("XFK_TCS_ARQUIVO_GRUPO_VINC_2", "'Id Arquivo Grupo'");
            result.Add("XFK_TCS_ARQUIVO_GRUPO_VINC_1", "'Id Arquivo'");
            result.Add("XFK_TCS_ARQUIVO_LOG_1", "'Id Arquivo Fk'");
            result.Add("XFK_TCS_ARQUIVO_ITEM_1", "'Id Arquivo Fk'");
            result.Add("XFK_TCS_ARQUIVO_ITEM_2", "'Id Arquivo Item Pai Fk'");
            result.Add("XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "'Id Arquivo Item Fk'");
            result.Add("XFK_PRD_SKU_PRODUTO_1", "'Id Prd Variante'");
            result.Add("XFK_PRD_SKU_PRODUTO_2", "'Id Artigo'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_1", "'Id Prd Variante Valor 05'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_2", "'Id Prd Variante Valor 04'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_4", "'Id Prd Variante Valor 01'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_5", "'Id Prd Variante Valor 02'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_6", "'Id Prd Variante Valor 03'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_3", "'Id Artigo'");
            result.Add("XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "'Id Artigo'");
            result.Add("XFK_TCS_FILTRO_1", "'Id Usuario Fk'");
            result.Add("XFK_TCS_LAYOUT_1", "'Id Objeto Conteudo'");
            result.Add("XFK_TCS_MODULO_DO_GRUPO_1", "'Id Grupo Modulo'");
            result.Add("FK_TCS_MODULO_MENU_BDBFEACA", "'Id Modulo'");
            result.Add("XFK_TCS_MODULO_MENU_1", "'Id Modulo Menu Superior Fk'");
            result.Add("XFK_TCS_PERFIL_REGRA_COLUNA_1", "'Id Perfil Fk'");
            result.Add("XFK_TCS_PERFIL_REGRA_MODULO_1", "'Id Perfil Fk'");
            result.Add("XFK_TCS_PERFIL_REGRA_TRAN_1", "'Id Perfil'");
            result.Add("XFK_TCS_TRANSACAO_DEPENDENTE_1", "'Id Transacao Fk'");
            result.Add("FK_TCS_USUARIO_PERFIL_7CA37F62", "'Id Perfil'");
            result.Add("FK_TCS_USUARIO_PERFIL_4C5E61A7", "'Id Usuario'");
            result.Add("XFK_TCS_USUARIO_REGRA_COLUNA_1", "'Id Usuario Fk'");
            result.Add("XFK_TCS_USUARIO_REGRA_MODULO_1", "'Id Usuario Fk'");
            result.Add("XFK_TCS_USUARIO_REGRA_TRAN_1", "'Id Usuario'");
            result.Add("XFK_TBC_FILIAL_3", "'Id Matriz Contabil Pfj'");
            result.Add("XFK_TBC_FILIAL_2", "'Id Gpecon'");
            result.Add("XFK_TBC_FILIAL_1", "'Id Filial Pfj'");
            result.Add("XFK_TBC_GRUPO_ECONOMICO_2", "'Id Gpecon Superior'");
            result.Add("FK_TCS_USUARIO_GPECON_C14A7C23", "'Id Usuario'");
            result.Add("FK_TCS_USUARIO_GPECON_77A9A1E9", "'Id Gpecon'");
            result.Add("XFK_LJV_LOJA_1", "'Id Filial Pfj'");
            result.Add("XFK_LJV_LOJA_3", "'Id Gpecon'");
            result.Add("XFK_LJV_LOJA_6", "'Id Bandeira Rede'");
            result.Add("FK_TCS_USUARIO_FAVORI_443A2096", "'Id Usuario'");
            result.Add("FK_TCS_PERFIL_FILIAL_9A036152", "'Id Perfil'");
            result.Add("FK_TCS_PERFIL_FILIAL_3452205E", "'Id Filial Pfj'");
            result.Add("FK_TCS_USUARIO_FILIAL_7BC147CF", "'Id Usuario'");
            result.Add("FK_TCS_USUARIO_FILIAL_04DDB9CE", "'Id Filial Pfj'");
            result.Add("FK_LJV_TERMINAL_E33A9957", "'Id Loja'");
            result.Add("FK_TCS_OBJETO_PERMISS_6DFC6FC5", "'Id Perfil'");
            result.Add("FK_TCS_OBJETO_PERMISS_DAA2C113", "'Id Usuario'");
            result.Add("FK_TCS_PERFIL_TRANSAC_AB12E516", "'Id Filtro'");
            result.Add("FK_TCS_PERFIL_TRANSAC_B9ECBA9A", "'Id Perfil'");
            result.Add("FK_TCS_USUARIO_TRANSA_CB0EF1FC", "'Id Usuario'");
            result.Add("FK_TCS_USUARIO_TRANSA_ED253889", "'Id Perfil'");
            result.Add("FK_TCS_USUARIO_TRANSA_93F901A5", "'Id Filtro'");
            result.Add("FK_TCS_USUARIO_BANDEI_E7A2A270", "'Id Usuario'");
            result.Add("FK_TCS_USUARIO_BANDEI_EC7C0669", "'Id Bandeira Rede'");
            result.Add("FK_TCS_PERFIL_BANDEIR_F6D9E261", "'Id Perfil'");
            result.Add("FK_TCS_PERFIL_BANDEIR_F8CDDE33", "'Id Bandeira Rede'");
            result.Add("FK_TCS_LAYOUT_PERFIL_D5B474F9", "'Id Objeto Conteudo'");
            result.Add("FK_TCS_LAYOUT_PERFIL_FD1D9E0E", "'Id Perfil'");
            result.Add("FK_TCS_LAYOUT_USUARIO_424C63BB", "'Id Objeto Conteudo'");
            result.Add("FK_TCS_LAYOUT_USUARIO_8BC316C0", "'Id Usuario'");
            result.Add("XFK_TCS_INDICADOR_INDICE_1", "'Id Indicador Medida Fk'");
            result.Add("FK_TCS_MOEDA_INDICADO_FB952A51", "'Id Moeda Indicador'");
            result.Add("FK_TCS_MOEDA_INDICADO_89A0D7C3", "'Id Moeda Cotacao'");
            result.Add("XFK_DOC_MULTIMIDIA_2", "'Id Doc Classificador Fk'");
            result.Add("FK_DOC_MULTIMIDIA_AUT_74096654", "'Uid Doc Base Gerador Fk'");
            result.Add("FK_DOC_MULTIMIDIA_TAB_3BB9BE9F", "'Uid Documento'");

            return result;
        }

        /// <summary>
        /// Salva as alterações realizadas no banco de dados de controle de sistema.
        /// </summary>
        /// <returns>Quantidade de linhas afetadas na base de dados.</returns>
        public int SaveBaseChanges()
        {
            // Writes straight through base.SaveChanges. There is no tenant or group stamping, no
            // before or after save event and no message translation, so Entity Framework's own
            // exceptions reach the caller unchanged. Validation on save still runs.
            return base.SaveChanges();
        }

        private void AdjustUniqueValues()
        {
        }

        /// <summary>
        /// Salva as alterações realizadas nos objetos das entidades do modelo.
        /// </summary>
        /// <returns>Quantidade de linhas afetadas na base de dados.</returns>
        public override int SaveChanges()
        {
            // Stamping runs before the events and before base.SaveChanges. Handlers and Entity
            // Framework validation therefore both see the final ID_BELTARO and ID_GPECON values.
            AdjustIdBeltaroForAdding();
            AdjustIdGpeconForAdding();
            AdjustUniqueValues();
            // A false result cancels the save. Nothing is written, AfterSaveChanges is not raised
            // and the method returns 0; the pending entries, already stamped, stay tracked.
            if (ContextEvents.BeforeSaveChanges(this))
            {
                try
                {
                    // Validation, SQL execution and key propagation all happen inside this call.
                    // AfterSaveChanges is raised only after the call returns without an exception.
                    var returningValue = base.SaveChanges();
                    ContextEvents.AfterSaveChanges(this);
                    return returningValue;
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ex)
                {
                    // Builds one block per failing entity. For entity TCS_USUARIO with message M
                    // on property UID_USUARIO, the heading is followed by "\r\n - Propriedade
                    // [UID_USUARIO]: M"; an error without a property name gives "\r\n - M". Blocks
                    // are joined with no separator.
                    var str = string.Empty;
                    foreach (var item in ex.EntityValidationErrors)
                    {
                        str += String.Format("A entidade \"{0}\" cancelou o processo com o(s) seguinte(s) aviso(s):", item.Entry.Entity.GetType().Name);

                        foreach (var subitem in item.ValidationErrors)
                            str += string.Format("\r\n -{0} {1}", subitem.PropertyName.IsNullOrEmpty() ? "" : " Propriedade [" + subitem.PropertyName + "]:", subitem.ErrorMessage);
                    }
                    // Only the composed text travels on, as a plain Exception. Callers see the
                    // messages but must catch Exception, not DbEntityValidationException.
                    throw new Exception(str);
                }
                catch (DbUpdateException ex)
                {

                    // DbUpdateConcurrencyException derives from DbUpdateException, so it lands
                    // here too. A SqlException two levels down is passed, together with the
                    // constraint table, to BeltaroSqlErrors.SqlException, and whatever that call
                    // returns is thrown.
                    if (ex.InnerException?.InnerException is SqlException)
                        throw BeltaroSqlErrors.SqlException((SqlException)ex.InnerException.InnerException, GetConstraintDescriptors());

                    // Otherwise the message comes from the inner exception's inner exception if
                    // there is one, else from the inner exception, else from the DbUpdateException
                    // itself. A failure with no inner exception therefore reports its own message.
                    throw new Exception((ex.InnerException?.InnerException ?? ex.InnerException ?? ex).GetCompleteMessage());

                }
            }
            else
                return 0;
        }

        /// <summary>
        /// Every set property follows the same lazy pattern: the backing field is created on the
        /// first get for this context and reused afterwards. This set and the other TCS_ARQUIVO
        /// sets register no predicate, so this class places no tenant restriction on them.
        /// </summary>
        ExtendedDbSet<TCS_ARQUIVO_GRUPO> _tCS_ARQUIVO_GRUPO;
        /// <summary>
        /// TCS_ARQUIVO_GRUPO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_ARQUIVO_GRUPO> TCS_ARQUIVO_GRUPO
        {
            get
            {
                if (_tCS_ARQUIVO_GRUPO == null)
                {
                    _tCS_ARQUIVO_GRUPO = new ExtendedDbSet<TCS_ARQUIVO_GRUPO>(this);
                }
                return _tCS_ARQUIVO_GRUPO;
            }
            // The setter replaces the field only with a different reference. Assigning null makes
            // the next get build a new set and register its predicates again from the current ids.
            // Assigning any other set skips the getter's predicates entirely.
            set
            {
                if (!ReferenceEquals(_tCS_ARQUIVO_GRUPO, value))
                    _tCS_ARQUIVO_GRUPO = value;
            }
        }

        ExtendedDbSet<TCS_ARQUIVO_GRUPO_VINCULO> _tCS_ARQUIVO_GRUPO_VINCULO;
        /// <summary>
        /// TCS_ARQUIVO_GRUPO_VINCULO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_ARQUIVO_GRUPO_VINCULO> TCS_ARQUIVO_GRUPO_VINCULO
        {
            get
            {
                if (_tCS_ARQUIVO_GRUPO_VINCULO == null)
                {
                    _tCS_ARQUIVO_GRUPO_VINCULO = new ExtendedDbSet<TCS_ARQUIVO_GRUPO_VINCULO>(this);
                }
                return _tCS_ARQUIVO_GRUPO_VINCULO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_ARQUIVO_GRUPO_VINCULO, value))
                    _tCS_ARQUIVO_GRUPO_VINCULO = value;
            }
        }

        ExtendedDbSet<TCS_ARQUIVO> _tCS_ARQUIVO;
        /// <summary>
        /// TCS_ARQUIVO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_ARQUIVO> TCS_ARQUIVO
        {
            get
            {
                if (_tCS_ARQUIVO == null)
                {
                    _tCS_ARQUIVO = new ExtendedDbSet<TCS_ARQUIVO>(this);
                }
                return _tCS_ARQUIVO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_ARQUIVO, value))
                    _tCS_ARQUIVO = value;
            }
        }

        ExtendedDbSet<TCS_ARQUIVO_LOG> _tCS_ARQUIVO_LOG;
        /// <summary>
        /// TCS_ARQUIVO_LOG ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_ARQUIVO_LOG> TCS_ARQUIVO_LOG
        {
            get
            {
                if (_tCS_ARQUIVO_LOG == null)
                {
                    _tCS_ARQUIVO_LOG = new ExtendedDbSet<TCS_ARQUIVO_LOG>(this);
                }
                return _tCS_ARQUIVO_LOG;
            }
            set
            {
                if (!ReferenceEquals(_tCS_ARQUIVO_LOG, value))
                    _tCS_ARQUIVO_LOG = value;
            }
        }

        ExtendedDbSet<TCS_ARQUIVO_ITEM> _tCS_ARQUIVO_ITEM;
        /// <summary>
        /// TCS_ARQUIVO_ITEM ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_ARQUIVO_ITEM> TCS_ARQUIVO_ITEM
        {
            get
            {
                if (_tCS_ARQUIVO_ITEM == null)
                {
                    _tCS_ARQUIVO_ITEM = new ExtendedDbSet<TCS_ARQUIVO_ITEM>(this);
                }
                return _tCS_ARQUIVO_ITEM;
            }
            set
            {
                if (!ReferenceEquals(_tCS_ARQUIVO_ITEM, value))
                    _tCS_ARQUIVO_ITEM = value;
            }
        }

        ExtendedDbSet<TCS_ARQUIVO_ITEM_CAMPO> _tCS_ARQUIVO_ITEM_CAMPO;
        /// <summary>
        /// TCS_ARQUIVO_ITEM_CAMPO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_ARQUIVO_ITEM_CAMPO> TCS_ARQUIVO_ITEM_CAMPO
        {
            get
            {
                if (_tCS_ARQUIVO_ITEM_CAMPO == null)
                {
                    _tCS_ARQUIVO_ITEM_CAMPO = new ExtendedDbSet<TCS_ARQUIVO_ITEM_CAMPO>(this);
                }
                return _tCS_ARQUIVO_ITEM_CAMPO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_ARQUIVO_ITEM_CAMPO, value))
                    _tCS_ARQUIVO_ITEM_CAMPO = value;
            }
        }

        ExtendedDbSet<TCS_FILTRO> _tCS_FILTRO;
        /// <summary>
        /// TCS_FILTRO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_FILTRO> TCS_FILTRO
        {
            get
            {
                // The predicate reads the field _idBeltaro, not a copied local, so it refers to
                // the value IdBeltaro has just cached. The guard ensures that value is positive
                // when the predicate is registered.
                if (_tCS_FILTRO == null)
                {
                    _tCS_FILTRO = new ExtendedDbSet<TCS_FILTRO>(this);
                    // The filter applies only when a tenant is known. With IdBeltaro 0, all
                    // tenants' rows are visible through this set.
                    if (IdBeltaro > 0) _tCS_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_FILTRO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_FILTRO, value))
                    _tCS_FILTRO = value;
            }
        }

        ExtendedDbSet<TCS_LAYOUT> _tCS_LAYOUT;
        /// <summary>
        /// TCS_LAYOUT ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_LAYOUT> TCS_LAYOUT
        {
            get
            {
                if (_tCS_LAYOUT == null)
                {
                    _tCS_LAYOUT = new ExtendedDbSet<TCS_LAYOUT>(this);
                    // With IdBeltaro 4, the registered predicate matches only rows whose
                    // ID_BELTARO is 4. The positive check is made once, on the first access of
                    // this set.
                    if (IdBeltaro > 0) _tCS_LAYOUT.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_LAYOUT;
            }
            set
            {
                if (!ReferenceEquals(_tCS_LAYOUT, value))
                    _tCS_LAYOUT = value;
            }
        }

        ExtendedDbSet<TCS_MODULO> _tCS_MODULO;
        /// <summary>
        /// TCS_MODULO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_MODULO> TCS_MODULO
        {
            get
            {
                if (_tCS_MODULO == null)
                {
                    _tCS_MODULO = new ExtendedDbSet<TCS_MODULO>(this);
                    // AdjustIdBeltaroForAdding gives added IBeltaro entities the same id this
                    // predicate compares against. Rows of such types added through this context
                    // therefore satisfy the predicate after saving.
                    if (IdBeltaro > 0) _tCS_MODULO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_MODULO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_MODULO, value))
                    _tCS_MODULO = value;
            }
        }

        ExtendedDbSet<TCS_MODULO_DO_GRUPO> _tCS_MODULO_DO_GRUPO;
        /// <summary>
        /// TCS_MODULO_DO_GRUPO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_MODULO_DO_GRUPO> TCS_MODULO_DO_GRUPO
        {
            get
            {
                if (_tCS_MODULO_DO_GRUPO == null)
                {
                    _tCS_MODULO_DO_GRUPO = new ExtendedDbSet<TCS_MODULO_DO_GRUPO>(this);
                    // A duplicate pair in this table corresponds to the XAK1_TCS_MODULO_DO_GRUPO
                    // entry, whose labels are 'Id Grupo Modulo','Id Modulo'.
                    if (IdBeltaro > 0) _tCS_MODULO_DO_GRUPO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_MODULO_DO_GRUPO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_MODULO_DO_GRUPO, value))
                    _tCS_MODULO_DO_GRUPO = value;
            }
        }

        ExtendedDbSet<TCS_MODULO_GRUPO> _tCS_MODULO_GRUPO;
        /// <summary>
        /// TCS_MODULO_GRUPO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_MODULO_GRUPO> TCS_MODULO_GRUPO
        {
            get
            {
                if (_tCS_MODULO_GRUPO == null)
                {
                    _tCS_MODULO_GRUPO = new ExtendedDbSet<TCS_MODULO_GRUPO>(this);
                    if (IdBeltaro > 0) _tCS_MODULO_GRUPO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_MODULO_GRUPO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_MODULO_GRUPO, value))
                    _tCS_MODULO_GRUPO = value;
            }
        }

        ExtendedDbSet<TCS_MODULO_MENU> _tCS_MODULO_MENU;
        /// <summary>
        /// TCS_MODULO_MENU ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_MODULO_MENU> TCS_MODULO_MENU
        {
            get
            {
                if (_tCS_MODULO_MENU == null)
                {
                    _tCS_MODULO_MENU = new ExtendedDbSet<TCS_MODULO_MENU>(this);
                    // The predicate is registered only once. A set created while the tenant was
                    // still 0 keeps no tenant predicate even after IdBeltaro resolves; assigning
                    // null through the setter forces a rebuild.
                    if (IdBeltaro > 0) _tCS_MODULO_MENU.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_MODULO_MENU;
            }
            set
            {
                if (!ReferenceEquals(_tCS_MODULO_MENU, value))
                    _tCS_MODULO_MENU = value;
            }
        }

        ExtendedDbSet<TCS_OBJETO> _tCS_OBJETO;
        /// <summary>
        /// TCS_OBJETO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_OBJETO> TCS_OBJETO
        {
            get
            {
                if (_tCS_OBJETO == null)
                {
                    _tCS_OBJETO = new ExtendedDbSet<TCS_OBJETO>(this);
                    if (IdBeltaro > 0) _tCS_OBJETO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_OBJETO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_OBJETO, value))
                    _tCS_OBJETO = value;
            }
        }

        ExtendedDbSet<TCS_OBJETO_CONTEUDO> _tCS_OBJETO_CONTEUDO;
        /// <summary>
        /// TCS_OBJETO_CONTEUDO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_OBJETO_CONTEUDO> TCS_OBJETO_CONTEUDO
        {
            get
            {
                if (_tCS_OBJETO_CONTEUDO == null)
                {
                    _tCS_OBJETO_CONTEUDO = new ExtendedDbSet<TCS_OBJETO_CONTEUDO>(this);
                    if (IdBeltaro > 0) _tCS_OBJETO_CONTEUDO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_OBJETO_CONTEUDO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_OBJETO_CONTEUDO, value))
                    _tCS_OBJETO_CONTEUDO = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL> _tCS_PERFIL;
        /// <summary>
        /// TCS_PERFIL ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL> TCS_PERFIL
        {
            get
            {
                if (_tCS_PERFIL == null)
                {
                    _tCS_PERFIL = new ExtendedDbSet<TCS_PERFIL>(this);
                    // Reading IdBeltaro here can trigger the tenant lookup and, through it, the
                    // first resolution of SecurityHelper. The first access of a filtered set may
                    // therefore call the external helper.
                    if (IdBeltaro > 0) _tCS_PERFIL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_PERFIL;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL, value))
                    _tCS_PERFIL = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL_REGRA_COLUNA> _tCS_PERFIL_REGRA_COLUNA;
        /// <summary>
        /// TCS_PERFIL_REGRA_COLUNA ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL_REGRA_COLUNA> TCS_PERFIL_REGRA_COLUNA
        {
            get
            {
                if (_tCS_PERFIL_REGRA_COLUNA == null)
                {
                    _tCS_PERFIL_REGRA_COLUNA = new ExtendedDbSet<TCS_PERFIL_REGRA_COLUNA>(this);
                    if (IdBeltaro > 0) _tCS_PERFIL_REGRA_COLUNA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_PERFIL_REGRA_COLUNA;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL_REGRA_COLUNA, value))
                    _tCS_PERFIL_REGRA_COLUNA = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL_REGRA_MODULO> _tCS_PERFIL_REGRA_MODULO;
        /// <summary>
        /// TCS_PERFIL_REGRA_MODULO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL_REGRA_MODULO> TCS_PERFIL_REGRA_MODULO
        {
            get
            {
                if (_tCS_PERFIL_REGRA_MODULO == null)
                {
                    _tCS_PERFIL_REGRA_MODULO = new ExtendedDbSet<TCS_PERFIL_REGRA_MODULO>(this);
                    if (IdBeltaro > 0) _tCS_PERFIL_REGRA_MODULO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_PERFIL_REGRA_MODULO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL_REGRA_MODULO, value))
                    _tCS_PERFIL_REGRA_MODULO = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL_REGRA_TRANSACAO> _tCS_PERFIL_REGRA_TRANSACAO;
        /// <summary>
        /// TCS_PERFIL_REGRA_TRANSACAO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL_REGRA_TRANSACAO> TCS_PERFIL_REGRA_TRANSACAO
        {
            get
            {
                if (_tCS_PERFIL_REGRA_TRANSACAO == null)
                {
                    // Unlike the neighbouring profile rule sets, no tenant predicate is registered
                    // here, whatever IdBeltaro is.
                    _tCS_PERFIL_REGRA_TRANSACAO = new ExtendedDbSet<TCS_PERFIL_REGRA_TRANSACAO>(this);
                }
                return _tCS_PERFIL_REGRA_TRANSACAO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL_REGRA_TRANSACAO, value))
                    _tCS_PERFIL_REGRA_TRANSACAO = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL_TRANSACAO_FILTRO> _tCS_PERFIL_TRANSACAO_FILTRO;
        /// <summary>
        /// TCS_PERFIL_TRANSACAO_FILTRO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL_TRANSACAO_FILTRO> TCS_PERFIL_TRANSACAO_FILTRO
        {
            get
            {
                if (_tCS_PERFIL_TRANSACAO_FILTRO == null)
                {
                    _tCS_PERFIL_TRANSACAO_FILTRO = new ExtendedDbSet<TCS_PERFIL_TRANSACAO_FILTRO>(this);
                    if (IdBeltaro > 0) _tCS_PERFIL_TRANSACAO_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_PERFIL_TRANSACAO_FILTRO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL_TRANSACAO_FILTRO, value))
                    _tCS_PERFIL_TRANSACAO_FILTRO = value;
            }
        }

        ExtendedDbSet<TCS_TRANSACAO> _tCS_TRANSACAO;
        /// <summary>
        /// TCS_TRANSACAO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_TRANSACAO> TCS_TRANSACAO
        {
            get
            {
                if (_tCS_TRANSACAO == null)
                {
                    _tCS_TRANSACAO = new ExtendedDbSet<TCS_TRANSACAO>(this);
                    // The constraint table describes this table with two XAK entries: XAK1 with
                    // 'Cod Transacao' and XAK2 with 'Classe Nome'.
                    if (IdBeltaro > 0) _tCS_TRANSACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_TRANSACAO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_TRANSACAO, value))
                    _tCS_TRANSACAO = value;
            }
        }

        ExtendedDbSet<TCS_TRANSACAO_DEPENDENTE> _tCS_TRANSACAO_DEPENDENTE;
        /// <summary>
        /// TCS_TRANSACAO_DEPENDENTE ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_TRANSACAO_DEPENDENTE> TCS_TRANSACAO_DEPENDENTE
        {
            get
            {
                if (_tCS_TRANSACAO_DEPENDENTE == null)
                {
                    _tCS_TRANSACAO_DEPENDENTE = new ExtendedDbSet<TCS_TRANSACAO_DEPENDENTE>(this);
                    if (IdBeltaro > 0) _tCS_TRANSACAO_DEPENDENTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_TRANSACAO_DEPENDENTE;
            }
            set
            {
                if (!ReferenceEquals(_tCS_TRANSACAO_DEPENDENTE, value))
                    _tCS_TRANSACAO_DEPENDENTE = value;
            }
        }

        ExtendedDbSet<TCS_TRANSACAO_MENU> _tCS_TRANSACAO_MENU;
        /// <summary>
        /// TCS_TRANSACAO_MENU ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_TRANSACAO_MENU> TCS_TRANSACAO_MENU
        {
            get
            {
                if (_tCS_TRANSACAO_MENU == null)
                {
                    _tCS_TRANSACAO_MENU = new ExtendedDbSet<TCS_TRANSACAO_MENU>(this);
                    if (IdBeltaro > 0) _tCS_TRANSACAO_MENU.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_TRANSACAO_MENU;
            }
            set
            {
                if (!ReferenceEquals(_tCS_TRANSACAO_MENU, value))
                    _tCS_TRANSACAO_MENU = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO> _tCS_USUARIO;
        /// <summary>
        /// TCS_USUARIO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO> TCS_USUARIO
        {
            get
            {
                if (_tCS_USUARIO == null)
                {
                    // No predicate is registered for this set, even when the tenant is known.
                    // TCS_USUARIO and the tenant-filtered user link sets below are therefore
                    // restricted differently.
                    _tCS_USUARIO = new ExtendedDbSet<TCS_USUARIO>(this);
                }
                return _tCS_USUARIO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO, value))
                    _tCS_USUARIO = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_PERFIL> _tCS_USUARIO_PERFIL;
        /// <summary>
        /// TCS_USUARIO_PERFIL ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL
        {
            get
            {
                if (_tCS_USUARIO_PERFIL == null)
                {
                    _tCS_USUARIO_PERFIL = new ExtendedDbSet<TCS_USUARIO_PERFIL>(this);
                    // The link set gets the tenant predicate even though TCS_USUARIO gets none. A
                    // user row and that user's profile links can differ in which tenants they are
                    // limited to.
                    if (IdBeltaro > 0) _tCS_USUARIO_PERFIL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_PERFIL;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_PERFIL, value))
                    _tCS_USUARIO_PERFIL = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_REGRA_COLUNA> _tCS_USUARIO_REGRA_COLUNA;
        /// <summary>
        /// TCS_USUARIO_REGRA_COLUNA ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_REGRA_COLUNA> TCS_USUARIO_REGRA_COLUNA
        {
            get
            {
                if (_tCS_USUARIO_REGRA_COLUNA == null)
                {
                    _tCS_USUARIO_REGRA_COLUNA = new ExtendedDbSet<TCS_USUARIO_REGRA_COLUNA>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_REGRA_COLUNA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_REGRA_COLUNA;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_REGRA_COLUNA, value))
                    _tCS_USUARIO_REGRA_COLUNA = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_REGRA_MODULO> _tCS_USUARIO_REGRA_MODULO;
        /// <summary>
        /// TCS_USUARIO_REGRA_MODULO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_REGRA_MODULO> TCS_USUARIO_REGRA_MODULO
        {
            get
            {
                if (_tCS_USUARIO_REGRA_MODULO == null)
                {
                    _tCS_USUARIO_REGRA_MODULO = new ExtendedDbSet<TCS_USUARIO_REGRA_MODULO>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_REGRA_MODULO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_REGRA_MODULO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_REGRA_MODULO, value))
                    _tCS_USUARIO_REGRA_MODULO = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_REGRA_TRANSACAO> _tCS_USUARIO_REGRA_TRANSACAO;
        /// <summary>
        /// TCS_USUARIO_REGRA_TRANSACAO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_REGRA_TRANSACAO> TCS_USUARIO_REGRA_TRANSACAO
        {
            get
            {
                if (_tCS_USUARIO_REGRA_TRANSACAO == null)
                {
                    _tCS_USUARIO_REGRA_TRANSACAO = new ExtendedDbSet<TCS_USUARIO_REGRA_TRANSACAO>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_REGRA_TRANSACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_REGRA_TRANSACAO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_REGRA_TRANSACAO, value))
                    _tCS_USUARIO_REGRA_TRANSACAO = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_TRANSACAO_FILTRO> _tCS_USUARIO_TRANSACAO_FILTRO;
        /// <summary>
        /// TCS_USUARIO_TRANSACAO_FILTRO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO
        {
            get
            {
                if (_tCS_USUARIO_TRANSACAO_FILTRO == null)
                {
                    _tCS_USUARIO_TRANSACAO_FILTRO = new ExtendedDbSet<TCS_USUARIO_TRANSACAO_FILTRO>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_TRANSACAO_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_TRANSACAO_FILTRO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_TRANSACAO_FILTRO, value))
                    _tCS_USUARIO_TRANSACAO_FILTRO = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_BANDEIRA_REDE> _tCS_USUARIO_BANDEIRA_REDE;
        /// <summary>
        /// TCS_USUARIO_BANDEIRA_REDE ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_BANDEIRA_REDE> TCS_USUARIO_BANDEIRA_REDE
        {
            get
            {
                if (_tCS_USUARIO_BANDEIRA_REDE == null)
                {
                    _tCS_USUARIO_BANDEIRA_REDE = new ExtendedDbSet<TCS_USUARIO_BANDEIRA_REDE>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_BANDEIRA_REDE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_BANDEIRA_REDE;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_BANDEIRA_REDE, value))
                    _tCS_USUARIO_BANDEIRA_REDE = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL_BANDEIRA_REDE> _tCS_PERFIL_BANDEIRA_REDE;
        /// <summary>
        /// TCS_PERFIL_BANDEIRA_REDE ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL_BANDEIRA_REDE> TCS_PERFIL_BANDEIRA_REDE
        {
            get
            {
                if (_tCS_PERFIL_BANDEIRA_REDE == null)
                {
                    _tCS_PERFIL_BANDEIRA_REDE = new ExtendedDbSet<TCS_PERFIL_BANDEIRA_REDE>(this);
                    if (IdBeltaro > 0) _tCS_PERFIL_BANDEIRA_REDE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_PERFIL_BANDEIRA_REDE;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL_BANDEIRA_REDE, value))
                    _tCS_PERFIL_BANDEIRA_REDE = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_GPECON> _tCS_USUARIO_GPECON;
        /// <summary>
        /// TCS_USUARIO_GPECON ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_GPECON> TCS_USUARIO_GPECON
        {
            get
            {
                if (_tCS_USUARIO_GPECON == null)
                {
                    // The tenant predicate is registered first and the group predicate second, so
                    // both can apply to the same set.
                    _tCS_USUARIO_GPECON = new ExtendedDbSet<TCS_USUARIO_GPECON>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_GPECON.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group filter is skipped only when the user is multi-group and the
                    // current group id equals the tenant id. For example, multi-group with
                    // IdGpecon 5 and IdBeltaro 5 sees all groups, while IdGpecon 6 is limited to
                    // 6. An unresolved group (0) never filters.
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _tCS_USUARIO_GPECON.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _tCS_USUARIO_GPECON;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_GPECON, value))
                    _tCS_USUARIO_GPECON = value;
            }
        }

        ExtendedDbSet<TCS_LAYOUT_PERFIL> _tCS_LAYOUT_PERFIL;
        /// <summary>
        /// TCS_LAYOUT_PERFIL ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_LAYOUT_PERFIL> TCS_LAYOUT_PERFIL
        {
            get
            {
                if (_tCS_LAYOUT_PERFIL == null)
                {
                    _tCS_LAYOUT_PERFIL = new ExtendedDbSet<TCS_LAYOUT_PERFIL>(this);
                    if (IdBeltaro > 0) _tCS_LAYOUT_PERFIL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_LAYOUT_PERFIL;
            }
            set
            {
                if (!ReferenceEquals(_tCS_LAYOUT_PERFIL, value))
                    _tCS_LAYOUT_PERFIL = value;
            }
        }

        ExtendedDbSet<TCS_LAYOUT_USUARIO> _tCS_LAYOUT_USUARIO;
        /// <summary>
        /// TCS_LAYOUT_USUARIO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_LAYOUT_USUARIO> TCS_LAYOUT_USUARIO
        {
            get
            {
                if (_tCS_LAYOUT_USUARIO == null)
                {
                    _tCS_LAYOUT_USUARIO = new ExtendedDbSet<TCS_LAYOUT_USUARIO>(this);
                    if (IdBeltaro > 0) _tCS_LAYOUT_USUARIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_LAYOUT_USUARIO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_LAYOUT_USUARIO, value))
                    _tCS_LAYOUT_USUARIO = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_FAVORITO> _tCS_USUARIO_FAVORITO;
        /// <summary>
        /// TCS_USUARIO_FAVORITO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_FAVORITO> TCS_USUARIO_FAVORITO
        {
            get
            {
                if (_tCS_USUARIO_FAVORITO == null)
                {
                    _tCS_USUARIO_FAVORITO = new ExtendedDbSet<TCS_USUARIO_FAVORITO>(this);
                    if (IdBeltaro > 0) _tCS_USUARIO_FAVORITO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_FAVORITO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_FAVORITO, value))
                    _tCS_USUARIO_FAVORITO = value;
            }
        }

        ExtendedDbSet<TCS_VERSAO> _tCS_VERSAO;
        /// <summary>
        /// TCS_VERSAO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_VERSAO> TCS_VERSAO
        {
            get
            {
                if (_tCS_VERSAO == null)
                {
                    // No predicate is registered, whatever the tenant or group.
                    _tCS_VERSAO = new ExtendedDbSet<TCS_VERSAO>(this);
                }
                return _tCS_VERSAO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_VERSAO, value))
                    _tCS_VERSAO = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_EXTERNO> _tCS_USUARIO_EXTERNO;
        /// <summary>
        /// TCS_USUARIO_EXTERNO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_EXTERNO> TCS_USUARIO_EXTERNO
        {
            get
            {
                if (_tCS_USUARIO_EXTERNO == null)
                {
                    _tCS_USUARIO_EXTERNO = new ExtendedDbSet<TCS_USUARIO_EXTERNO>(this);
                    // The XAK1_TCS_USUARIO_EXTERNO entry combines 'Id Beltaro','Identidade
                    // Externa','Id Dispositivo', and this set also carries the tenant predicate.
                    if (IdBeltaro > 0) _tCS_USUARIO_EXTERNO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_USUARIO_EXTERNO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_EXTERNO, value))
                    _tCS_USUARIO_EXTERNO = value;
            }
        }

        ExtendedDbSet<TCS_PERFIL_FILIAL> _tCS_PERFIL_FILIAL;
        /// <summary>
        /// TCS_PERFIL_FILIAL ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PERFIL_FILIAL> TCS_PERFIL_FILIAL
        {
            get
            {
                if (_tCS_PERFIL_FILIAL == null)
                {
                    _tCS_PERFIL_FILIAL = new ExtendedDbSet<TCS_PERFIL_FILIAL>(this);
                    // Only the group predicate is registered here, reached through the TBC_FILIAL
                    // navigation; there is no ID_BELTARO predicate. For a single-group user with
                    // IdGpecon 5, it matches profile-branch rows whose branch has ID_GPECON 5.
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _tCS_PERFIL_FILIAL.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                }
                return _tCS_PERFIL_FILIAL;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PERFIL_FILIAL, value))
                    _tCS_PERFIL_FILIAL = value;
            }
        }

        ExtendedDbSet<TCS_USUARIO_FILIAL> _tCS_USUARIO_FILIAL;
        /// <summary>
        /// TCS_USUARIO_FILIAL ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_USUARIO_FILIAL> TCS_USUARIO_FILIAL
        {
            get
            {
                if (_tCS_USUARIO_FILIAL == null)
                {
                    _tCS_USUARIO_FILIAL = new ExtendedDbSet<TCS_USUARIO_FILIAL>(this);
                    // Same group-only rule as the profile-branch set. A multi-group user whose
                    // IdGpecon equals IdBeltaro gets no predicate at all here.
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _tCS_USUARIO_FILIAL.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                }
                return _tCS_USUARIO_FILIAL;
            }
            set
            {
                if (!ReferenceEquals(_tCS_USUARIO_FILIAL, value))
                    _tCS_USUARIO_FILIAL = value;
            }
        }

        ExtendedDbSet<TCS_OBJETO_PERMISSAO> _tCS_OBJETO_PERMISSAO;
        /// <summary>
        /// TCS_OBJETO_PERMISSAO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_OBJETO_PERMISSAO> TCS_OBJETO_PERMISSAO
        {
            get
            {
                if (_tCS_OBJETO_PERMISSAO == null)
                {
                    _tCS_OBJETO_PERMISSAO = new ExtendedDbSet<TCS_OBJETO_PERMISSAO>(this);
                    if (IdBeltaro > 0) _tCS_OBJETO_PERMISSAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_OBJETO_PERMISSAO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_OBJETO_PERMISSAO, value))
                    _tCS_OBJETO_PERMISSAO = value;
            }
        }

        ExtendedDbSet<TCS_INDICADOR_INDICE> _tCS_INDICADOR_INDICE;
        /// <summary>
        /// TCS_INDICADOR_INDICE ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_INDICADOR_INDICE> TCS_INDICADOR_INDICE
        {
            get
            {
                if (_tCS_INDICADOR_INDICE == null)
                {
                    // No predicate is registered for this set or for TCS_INDICADOR_MEDIDA.
                    _tCS_INDICADOR_INDICE = new ExtendedDbSet<TCS_INDICADOR_INDICE>(this);
                }
                return _tCS_INDICADOR_INDICE;
            }
            set
            {
                if (!ReferenceEquals(_tCS_INDICADOR_INDICE, value))
                    _tCS_INDICADOR_INDICE = value;
            }
        }

        ExtendedDbSet<TCS_INDICADOR_MEDIDA> _tCS_INDICADOR_MEDIDA;
        /// <summary>
        /// TCS_INDICADOR_MEDIDA ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_INDICADOR_MEDIDA> TCS_INDICADOR_MEDIDA
        {
            get
            {
                if (_tCS_INDICADOR_MEDIDA == null)
                {
                    _tCS_INDICADOR_MEDIDA = new ExtendedDbSet<TCS_INDICADOR_MEDIDA>(this);
                }
                return _tCS_INDICADOR_MEDIDA;
            }
            set
            {
                if (!ReferenceEquals(_tCS_INDICADOR_MEDIDA, value))
                    _tCS_INDICADOR_MEDIDA = value;
            }
        }

        ExtendedDbSet<DOC_CLASSIFICADOR> _dOC_CLASSIFICADOR;
        /// <summary>
        /// DOC_CLASSIFICADOR ctx property.
        /// </summary>
        public ExtendedDbSet<DOC_CLASSIFICADOR> DOC_CLASSIFICADOR
        {
            get
            {
                if (_dOC_CLASSIFICADOR == null)
                {
                    _dOC_CLASSIFICADOR = new ExtendedDbSet<DOC_CLASSIFICADOR>(this);
                    // Tenant predicate only. Like every set getter, the condition is evaluated on
                    // first access and not revisited.
                    if (IdBeltaro > 0) _dOC_CLASSIFICADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _dOC_CLASSIFICADOR;
            }
            set
            {
                if (!ReferenceEquals(_dOC_CLASSIFICADOR, value))
                    _dOC_CLASSIFICADOR = value;
            }
        }

        ExtendedDbSet<DOC_MULTIMIDIA> _dOC_MULTIMIDIA;
        /// <summary>
        /// DOC_MULTIMIDIA ctx property.
        /// </summary>
        public ExtendedDbSet<DOC_MULTIMIDIA> DOC_MULTIMIDIA
        {
            get
            {
                if (_dOC_MULTIMIDIA == null)
                {
                    _dOC_MULTIMIDIA = new ExtendedDbSet<DOC_MULTIMIDIA>(this);
                    if (IdBeltaro > 0) _dOC_MULTIMIDIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _dOC_MULTIMIDIA;
            }
            set
            {
                if (!ReferenceEquals(_dOC_MULTIMIDIA, value))
                    _dOC_MULTIMIDIA = value;
            }
        }

        ExtendedDbSet<DOC_MULTIMIDIA_CONFIG> _dOC_MULTIMIDIA_CONFIG;
        /// <summary>
        /// DOC_MULTIMIDIA_CONFIG ctx property.
        /// </summary>
        public ExtendedDbSet<DOC_MULTIMIDIA_CONFIG> DOC_MULTIMIDIA_CONFIG
        {
            get
            {
                if (_dOC_MULTIMIDIA_CONFIG == null)
                {
                    _dOC_MULTIMIDIA_CONFIG = new ExtendedDbSet<DOC_MULTIMIDIA_CONFIG>(this);
                    if (IdBeltaro > 0) _dOC_MULTIMIDIA_CONFIG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _dOC_MULTIMIDIA_CONFIG;
            }
            set
            {
                if (!ReferenceEquals(_dOC_MULTIMIDIA_CONFIG, value))
                    _dOC_MULTIMIDIA_CONFIG = value;
            }
        }

        ExtendedDbSet<DOC_MULTIMIDIA_TABELA> _dOC_MULTIMIDIA_TABELA;
        /// <summary>
        /// DOC_MULTIMIDIA_TABELA ctx property.
        /// </summary>
        public ExtendedDbSet<DOC_MULTIMIDIA_TABELA> DOC_MULTIMIDIA_TABELA
        {
            get
            {
                if (_dOC_MULTIMIDIA_TABELA == null)
                {
                    _dOC_MULTIMIDIA_TABELA = new ExtendedDbSet<DOC_MULTIMIDIA_TABELA>(this);
                    if (IdBeltaro > 0) _dOC_MULTIMIDIA_TABELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _dOC_MULTIMIDIA_TABELA;
            }
            set
            {
                if (!ReferenceEquals(_dOC_MULTIMIDIA_TABELA, value))
                    _dOC_MULTIMIDIA_TABELA = value;
            }
        }

        ExtendedDbSet<TCS_PARAMETRO_VALOR> _tCS_PARAMETRO_VALOR;
        /// <summary>
        /// TCS_PARAMETRO_VALOR ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALOR
        {
            get
            {
                if (_tCS_PARAMETRO_VALOR == null)
                {
                    _tCS_PARAMETRO_VALOR = new ExtendedDbSet<TCS_PARAMETRO_VALOR>(this);
                    // XAK1_TCS_PARAMETRO_VALOR combines 'Id Beltaro' with 'Chave Selecao', and
                    // this set registers the same per-tenant predicate as the others.
                    if (IdBeltaro > 0) _tCS_PARAMETRO_VALOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_PARAMETRO_VALOR;
            }
            set
            {
                if (!ReferenceEquals(_tCS_PARAMETRO_VALOR, value))
                    _tCS_PARAMETRO_VALOR = value;
            }
        }

        ExtendedDbSet<PRD_SKU_PRODUTO> _pRD_SKU_PRODUTO;
        /// <summary>
        /// PRD_SKU_PRODUTO ctx property.
        /// </summary>
        public ExtendedDbSet<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO
        {
            get
            {
                if (_pRD_SKU_PRODUTO == null)
                {
                    _pRD_SKU_PRODUTO = new ExtendedDbSet<PRD_SKU_PRODUTO>(this);
                    if (IdBeltaro > 0) _pRD_SKU_PRODUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_SKU_PRODUTO;
            }
            set
            {
                if (!ReferenceEquals(_pRD_SKU_PRODUTO, value))
                    _pRD_SKU_PRODUTO = value;
            }
        }

        ExtendedDbSet<PRD_ARTIGO_VARIANTE> _pRD_ARTIGO_VARIANTE;
        /// <summary>
        /// PRD_ARTIGO_VARIANTE ctx property.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE
        {
            get
            {
                if (_pRD_ARTIGO_VARIANTE == null)
                {
                    _pRD_ARTIGO_VARIANTE = new ExtendedDbSet<PRD_ARTIGO_VARIANTE>(this);
                    if (IdBeltaro > 0) _pRD_ARTIGO_VARIANTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_ARTIGO_VARIANTE;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ARTIGO_VARIANTE, value))
                    _pRD_ARTIGO_VARIANTE = value;
            }
        }

        ExtendedDbSet<PRD_ARTIGO_VARIANTE_VALOR> _pRD_ARTIGO_VARIANTE_VALOR;
        /// <summary>
        /// PRD_ARTIGO_VARIANTE_VALOR ctx property.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR
        {
            get
            {
                if (_pRD_ARTIGO_VARIANTE_VALOR == null)
                {
                    _pRD_ARTIGO_VARIANTE_VALOR = new ExtendedDbSet<PRD_ARTIGO_VARIANTE_VALOR>(this);
                    if (IdBeltaro > 0) _pRD_ARTIGO_VARIANTE_VALOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_ARTIGO_VARIANTE_VALOR;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ARTIGO_VARIANTE_VALOR, value))
                    _pRD_ARTIGO_VARIANTE_VALOR = value;
            }
        }

        ExtendedDbSet<PRD_ARTIGO> _pRD_ARTIGO;
        /// <summary>
        /// PRD_ARTIGO ctx property.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO> PRD_ARTIGO
        {
            get
            {
                if (_pRD_ARTIGO == null)
                {
                    _pRD_ARTIGO = new ExtendedDbSet<PRD_ARTIGO>(this);
                    if (IdBeltaro > 0) _pRD_ARTIGO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_ARTIGO;
            }
            set
            {
                if (!ReferenceEquals(_pRD_ARTIGO, value))
                    _pRD_ARTIGO = value;
            }
        }

        ExtendedDbSet<TBC_FILIAL> _tBC_FILIAL;
        /// <summary>
        /// TBC_FILIAL ctx property.
        /// </summary>
        public ExtendedDbSet<TBC_FILIAL> TBC_FILIAL
        {
            get
            {
                if (_tBC_FILIAL == null)
                {
                    _tBC_FILIAL = new ExtendedDbSet<TBC_FILIAL>(this);
                    // Up to three predicates are registered, in the order tenant, group, branch.
                    // The getter each condition calls caches its id before the predicate that
                    // captures it is created.
                    if (IdBeltaro > 0) _tBC_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // For a multi-group user whose IdGpecon and IdBeltaro are both 5, the
                    // condition is false and no group predicate is added. A single-group user with
                    // the same values still gets ID_GPECON == 5.
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _tBC_FILIAL.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // The branch predicate refers to the Filiais property, not to a copy, so it
                    // uses the array cached on this context. With Filiais {10, 12} it matches
                    // branches 10 and 12; a null or empty array adds no branch predicate.
                    if (Filiais != null && Filiais.Count() > 0) _tBC_FILIAL.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _tBC_FILIAL;
            }
            set
            {
                if (!ReferenceEquals(_tBC_FILIAL, value))
                    _tBC_FILIAL = value;
            }
        }

        ExtendedDbSet<TBC_GRUPO_ECONOMICO> _tBC_GRUPO_ECONOMICO;
        /// <summary>
        /// TBC_GRUPO_ECONOMICO ctx property.
        /// </summary>
        public ExtendedDbSet<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO
        {
            get
            {
                if (_tBC_GRUPO_ECONOMICO == null)
                {
                    _tBC_GRUPO_ECONOMICO = new ExtendedDbSet<TBC_GRUPO_ECONOMICO>(this);
                    // Only the tenant predicate is registered. Group rows are not narrowed to
                    // IdGpecon, unlike the branch and store sets.
                    if (IdBeltaro > 0) _tBC_GRUPO_ECONOMICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tBC_GRUPO_ECONOMICO;
            }
            set
            {
                if (!ReferenceEquals(_tBC_GRUPO_ECONOMICO, value))
                    _tBC_GRUPO_ECONOMICO = value;
            }
        }

        ExtendedDbSet<TBC_BANDEIRA_REDE> _tBC_BANDEIRA_REDE;
        /// <summary>
        /// TBC_BANDEIRA_REDE ctx property.
        /// </summary>
        public ExtendedDbSet<TBC_BANDEIRA_REDE> TBC_BANDEIRA_REDE
        {
            get
            {
                if (_tBC_BANDEIRA_REDE == null)
                {
                    _tBC_BANDEIRA_REDE = new ExtendedDbSet<TBC_BANDEIRA_REDE>(this);
                    if (IdBeltaro > 0) _tBC_BANDEIRA_REDE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tBC_BANDEIRA_REDE;
            }
            set
            {
                if (!ReferenceEquals(_tBC_BANDEIRA_REDE, value))
                    _tBC_BANDEIRA_REDE = value;
            }
        }

        ExtendedDbSet<TBC_PFJ> _tBC_PFJ;
        /// <summary>
        /// TBC_PFJ ctx property.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ> TBC_PFJ
        {
            get
            {
                if (_tBC_PFJ == null)
                {
                    _tBC_PFJ = new ExtendedDbSet<TBC_PFJ>(this);
                    if (IdBeltaro > 0) _tBC_PFJ.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tBC_PFJ;
            }
            set
            {
                if (!ReferenceEquals(_tBC_PFJ, value))
                    _tBC_PFJ = value;
            }
        }

        ExtendedDbSet<LJV_LOJA> _lJV_LOJA;
        /// <summary>
        /// LJV_LOJA ctx property.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA> LJV_LOJA
        {
            get
            {
                if (_lJV_LOJA == null)
                {
                    _lJV_LOJA = new ExtendedDbSet<LJV_LOJA>(this);
                    // Stores get the same three predicates as branches, compared against the
                    // store's own ID_GPECON and ID_FILIAL_PFJ.
                    if (IdBeltaro > 0) _lJV_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) _lJV_LOJA.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _lJV_LOJA;
            }
            set
            {
                if (!ReferenceEquals(_lJV_LOJA, value))
                    _lJV_LOJA = value;
            }
        }

        ExtendedDbSet<LJV_TERMINAL> _lJV_TERMINAL;
        /// <summary>
        /// LJV_TERMINAL ctx property.
        /// </summary>
        public ExtendedDbSet<LJV_TERMINAL> LJV_TERMINAL
        {
            get
            {
                if (_lJV_TERMINAL == null)
                {
                    _lJV_TERMINAL = new ExtendedDbSet<LJV_TERMINAL>(this);
                    if (IdBeltaro > 0) _lJV_TERMINAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group and branch predicates compare the related LJV_LOJA row's ID_GPECON
                    // and ID_FILIAL_PFJ, while the tenant predicate uses the terminal's own
                    // ID_BELTARO.
                    if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_TERMINAL.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) _lJV_TERMINAL.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return _lJV_TERMINAL;
            }
            set
            {
                if (!ReferenceEquals(_lJV_TERMINAL, value))
                    _lJV_TERMINAL = value;
            }
        }

        ExtendedDbSet<TCS_MOEDA_INDICADOR> _tCS_MOEDA_INDICADOR;
        /// <summary>
        /// TCS_MOEDA_INDICADOR ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADOR
        {
            get
            {
                if (_tCS_MOEDA_INDICADOR == null)
                {
                    _tCS_MOEDA_INDICADOR = new ExtendedDbSet<TCS_MOEDA_INDICADOR>(this);
                    // Tenant predicate only, as for the quotation set below.
                    if (IdBeltaro > 0) _tCS_MOEDA_INDICADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_MOEDA_INDICADOR;
            }
            set
            {
                if (!ReferenceEquals(_tCS_MOEDA_INDICADOR, value))
                    _tCS_MOEDA_INDICADOR = value;
            }
        }

        ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO> _tCS_MOEDA_INDICADOR_COTACAO;
        /// <summary>
        /// TCS_MOEDA_INDICADOR_COTACAO ctx property.
        /// </summary>
        public ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO
        {
            get
            {
                if (_tCS_MOEDA_INDICADOR_COTACAO == null)
                {
                    _tCS_MOEDA_INDICADOR_COTACAO = new ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO>(this);
                    if (IdBeltaro > 0) _tCS_MOEDA_INDICADOR_COTACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tCS_MOEDA_INDICADOR_COTACAO;
            }
            set
            {
                if (!ReferenceEquals(_tCS_MOEDA_INDICADOR_COTACAO, value))
                    _tCS_MOEDA_INDICADOR_COTACAO = value;
            }
        }
        #endregion

        /// <summary>
        /// Detecta as alterações realizadas nas entidades rastreadas pelo contexto.
        /// </summary>        
        public void DetectChanges()
        {
            // Needed because StartConfigurations turns automatic detection off. Call it after
            // editing loaded entities and before SaveChanges or SaveBaseChanges, or edits to
            // entities that are not change-tracking proxies are not written.
            ChangeTracker.DetectChanges();
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Removing both pluralizing conventions keeps table and entity set names equal to the
            // class names. TCS_USUARIO maps to a table named TCS_USUARIO unless its configuration
            // class says otherwise.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<PluralizingEntitySetNameConvention>();

            // Each configuration class supplies the mapping for one entity type. Entity Framework
            // builds this model once per context type and reuses it, so these registrations run
            // only on first use; with the initializer disabled, the model is never compared with
            // the database.
            modelBuilder.Configurations.Add(new TCS_ARQUIVO_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new TCS_ARQUIVO_GRUPO_VINCULOConfiguration());
            modelBuilder.Configurations.Add(new TCS_ARQUIVOConfiguration());
            modelBuilder.Configurations.Add(new TCS_ARQUIVO_LOGConfiguration());
            modelBuilder.Configurations.Add(new TCS_ARQUIVO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new TCS_ARQUIVO_ITEM_CAMPOConfiguration());
            modelBuilder.Configurations.Add(new TCS_FILTROConfiguration());
            modelBuilder.Configurations.Add(new TCS_LAYOUTConfiguration());
            modelBuilder.Configurations.Add(new TCS_MODULOConfiguration());
            modelBuilder.Configurations.Add(new TCS_MODULO_DO_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new TCS_MODULO_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new TCS_MODULO_MENUConfiguration());
            modelBuilder.Configurations.Add(new TCS_OBJETOConfiguration());
            modelBuilder.Configurations.Add(new TCS_OBJETO_CONTEUDOConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFILConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFIL_REGRA_COLUNAConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFIL_REGRA_MODULOConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFIL_REGRA_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFIL_TRANSACAO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new TCS_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new TCS_TRANSACAO_DEPENDENTEConfiguration());
            modelBuilder.Configurations.Add(new TCS_TRANSACAO_MENUConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIOConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_PERFILConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_REGRA_COLUNAConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_REGRA_MODULOConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_REGRA_TRANSACAOConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_TRANSACAO_FILTROConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_BANDEIRA_REDEConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFIL_BANDEIRA_REDEConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_GPECONConfiguration());
            modelBuilder.Configurations.Add(new TCS_LAYOUT_PERFILConfiguration());
            modelBuilder.Configurations.Add(new TCS_LAYOUT_USUARIOConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_FAVORITOConfiguration());
            modelBuilder.Configurations.Add(new TCS_VERSAOConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_EXTERNOConfiguration());
            modelBuilder.Configurations.Add(new TCS_PERFIL_FILIALConfiguration());
            modelBuilder.Configurations.Add(new TCS_USUARIO_FILIALConfiguration());
            modelBuilder.Configurations.Add(new TCS_OBJETO_PERMISSAOConfiguration());
            modelBuilder.Configurations.Add(new TCS_INDICADOR_INDICEConfiguration());
            modelBuilder.Configurations.Add(new TCS_INDICADOR_MEDIDAConfiguration());
            modelBuilder.Configurations.Add(new DOC_CLASSIFICADORConfiguration());
            modelBuilder.Configurations.Add(new DOC_MULTIMIDIAConfiguration());
            modelBuilder.Configurations.Add(new DOC_MULTIMIDIA_CONFIGConfiguration());
            modelBuilder.Configurations.Add(new DOC_MULTIMIDIA_TABELAConfiguration());
            modelBuilder.Configurations.Add(new TCS_PARAMETRO_VALORConfiguration());
            modelBuilder.Configurations.Add(new PRD_SKU_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_VARIANTEConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGO_VARIANTE_VALORConfiguration());
            modelBuilder.Configurations.Add(new PRD_ARTIGOConfiguration());
            modelBuilder.Configurations.Add(new TBC_FILIALConfiguration());
            modelBuilder.Configurations.Add(new TBC_GRUPO_ECONOMICOConfiguration());
            modelBuilder.Configurations.Add(new TBC_BANDEIRA_REDEConfiguration());
            modelBuilder.Configurations.Add(new TBC_PFJConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_TERMINALConfiguration());
            modelBuilder.Configurations.Add(new TCS_MOEDA_INDICADORConfiguration());
            modelBuilder.Configurations.Add(new TCS_MOEDA_INDICADOR_COTACAOConfiguration());

            base.OnModelCreating(modelBuilder);
        }
    }
}
