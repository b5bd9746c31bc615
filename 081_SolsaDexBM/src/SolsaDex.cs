/*
 * Entity Framework 6 code-first context over the LJ_ and LJV_ tables. It gets its connection
 * string and the current user's tenant, group and branch ids from an ISecurityHelper loaded at run
 * time, and each context caches those ids after the first lookup. Each entity set is built as an
 * ExtendedDbSet on first read, and every LJV_ set except LJV_ECF_OPERACAO_DETALHE gets row filters
 * from the ids known at that moment. SaveChanges stamps ID_BELTARO and ID_GPECON on added rows,
 * raises the before and after save events, and runs change detection by hand because automatic
 * detection is off. It turns validation and SQL Server errors into new exceptions and retries on
 * SQLite error code 5. Every constructor ends with ContextStartEvents.Load and
 * StartConfigurations, and the headers given to the main constructor are passed to every security
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.Data.Entity.Core;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Security;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace SolsaDex.BM {
	// Context defined with code first
	public class SolsaDex : DbContext {
		/// <summary>
		/// Backing field for BValue; it stays null until the getter first runs, so read it only
		/// through the property.
		/// </summary>
		private Dictionary<string, object> _bValue;
		
		/// <summary>
		/// Per-context bag of named values, created empty on first read and kept for the life of
		/// this instance. Callers never get null, and nothing in this class clears it.
		/// </summary>
		public Dictionary<string, object> BValue {			
			get {	
				if (_bValue == null)
					_bValue = new Dictionary<string, object>();
				return _bValue;
			}
		}

		/// <summary>
		/// Indica para as entidades que elas devem validar suas propriedades
		/// </summary>
		public bool NoModelViewRules { get; set; }

		public string CallerInstructions { get; set; }

		/// <summary>
		/// StartConfigurations sets this to the caller's type name followed by its assembly full
		/// name in parentheses. It stays null when the stack frame has no method.
		/// </summary>
		public string CallerName { get; set; }

		/// <summary>
		/// Static constructor to avoid initialize of EF provider (improve performance)
		/// </summary>
		static SolsaDex() {

			//Avoid EntityFramework to initialize the database
			Database.SetInitializer<SolsaDex>(null);
		}

		/// <summary>
		/// Returns the fixed text "SQLite" whatever connection the constructor used, including one
		/// built from a SecurityHelper string or a provider factory.
		/// </summary>
		public string ProviderName {
			get { return "SQLite"; }
		}

		// This code creates a connectionstring geting the configuration from the SecurityHelper.
		// SecurityHelper works only in servers compiled with Business-Framework.

		private static string GetConnectionString(string connectionName, Dictionary<string, string> headers) {
			// Without a SecurityHelper the connection falls back to a named entry in the
			// application config, for example "Name=connSolsaDex".
			if (SecurityHelper != null)
				return SecurityHelper.GetConnectionString(connectionName, headers);
			else
				return "Name=" + connectionName;
		}

		/// <summary>
		/// Static cache for the helper, shared by every context instance in the process; it stays
		/// null while loading fails.
		/// </summary>
		private static ISecurityHelper _securityHelper = null;

		public static ISecurityHelper SecurityHelper {
			get {
				// Loading is tried again on each read while the field is null. A helper that
				// cannot be created therefore costs a new attempt, and a swallowed exception, each
				// time GetConnectionString, Filiais or an id property asks for it.
				if (_securityHelper == null) {
					try {
						// Looks up an ISecurityHelper implementation by the type and assembly
						// names given, and any failure is swallowed. The context then runs without
						// security data: connection names are used as given, IdBeltaro and
						// IdGpecon stay 0, Filiais is null and no row filters are attached.
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch {
					}
				}
				return _securityHelper;
			}
		}

		/// <summary>
		/// Cached branch ids for the current user. Null means not yet loaded or no helper, and a
		/// null answer from the helper is requested again on the next read.
		/// </summary>
		private int[] _filiais = null;
		public int[] Filiais {
			get {
				// Only a null cache starts a lookup. An empty array from the helper is kept for
				// good, and the branch filters skip it because they require Count() > 0.
				if (_filiais == null && SecurityHelper != null)
					_filiais = SecurityHelper.GetCurrentUserBrandInfo(_headers);
				return _filiais;
			}
		}

		/// <summary>
		/// Zero means "not loaded", so a user whose tenant id comes back empty is looked up again
		/// on every read.
		/// </summary>
		private int _idBeltaro = 0;
		public int IdBeltaro {
			get {
				if (_idBeltaro == 0 && SecurityHelper != null) {
					// This lookup always passes the fixed name "connSolsaDex", even when the
					// context was built with another connection name.
					var idBeltaro = SecurityHelper.GetCurrentIdBeltaro("connSolsaDex", _headers);
					// Only a value that passes IsNullOrEmpty is stored. Otherwise _idBeltaro stays
					// 0, and the tenant filters, which need IdBeltaro > 0, are not attached.
					if (!idBeltaro.IsNullOrEmpty())
						_idBeltaro = idBeltaro.Value;
				}
				return _idBeltaro;
			}
		}

		/// <summary>
		/// Null until a helper supplies a value; a null answer is requested again on the next read.
		/// </summary>
		private Guid? _applicationId = null;
		public Guid? ApplicationId {
			get {
				if (_applicationId == null && SecurityHelper != null) {
					_applicationId = SecurityHelper.GetCurrentApplicationId(_headers);
				}
				return _applicationId;
			}
		}

		/// <summary>
		/// Nullable so that a false answer is cached as well as a true one. Without a helper the
		/// getter reports false on every read.
		/// </summary>
		private bool? _isUserMultiGpecon = null;
		public bool IsUserMultiGpecon {
			get {
				if (_isUserMultiGpecon == null && SecurityHelper != null) {
					_isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(_headers);
				}
				return _isUserMultiGpecon ?? false;
			}
		}

		/// <summary>
		/// Same zero-means-unloaded rule as IdBeltaro. A missing group id is fetched again on each
		/// read, and until then no group filter is attached and no group id is stamped.
		/// </summary>
		private int _idGpecon = 0;
		public int IdGpecon {
			get {
				if (_idGpecon == 0 && SecurityHelper != null) {
					var idGpecon = SecurityHelper.GetCurrentIdGpecon(_headers);
					if (!idGpecon.IsNullOrEmpty())
						_idGpecon = idGpecon.Value;
				}
				return _idGpecon;
			}
		}

		private int _idApp = 0;
		public int IdApp {
			get {
				// Without a helper IdApp stays 0. With one, an empty applicative id falls back to
				// 1, and that value makes AdjustIdGpeconForAdding overwrite ID_GPECON on every
				// added row.
				if (_idApp == 0 && SecurityHelper != null) {
					var idApp = SecurityHelper.GetCurrentApplicativeId(_headers);
					if (!idApp.IsNullOrEmpty())
						_idApp = idApp.Value;
					else
						_idApp = 1;
				}
				return _idApp;
			}
		}

		/// <summary>
		/// Writes the current tenant id onto every Added entity that implements IBeltaro, replacing
		/// whatever the caller set. It does nothing when IdBeltaro reports empty.
		/// </summary>
		private void AdjustIdBeltaroForAdding() {
			if (!IdBeltaro.IsNullOrEmpty()) {
				// ToArray takes a snapshot of the matching entries before any of them is written
				// to. Entities are in the Added state as soon as they are added to a set, so no
				// change detection is needed to find them.
				foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && (c.Entity is IBeltaro)).ToArray()) {
					((IBeltaro)entry.Entity).ID_BELTARO = IdBeltaro;
				}
			}
		}
		/// <summary>
		/// Fills ID_GPECON on added IGpecon entities. When IdApp is 1 the current group id replaces
		/// any value; otherwise only an empty ID_GPECON is filled. Example with IdGpecon 7: a row
		/// holding 3 becomes 7 when IdApp is 1 and stays 3 when IdApp is 2, and a row with an empty
		/// value becomes 7 either way.
		/// </summary>
		private void AdjustIdGpeconForAdding() {
			if (!IdGpecon.IsNullOrEmpty()) {
				foreach (var entry in ChangeTracker.Entries().Where(c => c.State == EntityState.Added && (c.Entity is IGpecon)).ToArray()) {
					if (IdApp == 1 || ((IGpecon)entry.Entity).ID_GPECON.IsNullOrEmpty()) {
						((IGpecon)entry.Entity).ID_GPECON = IdGpecon;
					}
				}
			}
		}

		/// <summary>
		/// Chains to the main constructor with the default connection name and no headers, so every
		/// security lookup on this context receives null headers.
		/// </summary>
		public SolsaDex()
			: this("", (Dictionary<string, string>)null) {
		}

		/// <summary>
		/// Chains to the main constructor with the default connection name. These headers are what
		/// every SecurityHelper call on this context receives.
		/// </summary>
		public SolsaDex(Dictionary<string, string> headers)
			: this("", headers) {
		}

		/// <summary>
		/// Headers kept from construction and passed to each SecurityHelper lookup. Only the main
		/// constructor sets them, so contexts built from a plain name or from a provider keep null
		/// here.
		/// </summary>
		private Dictionary<string, string> _headers = null;

		/// <summary>
		/// Creates a context using a connectionString name or connectionString value
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="headers">Headers de contexto</param>
		public SolsaDex(string connectionString, Dictionary<string, string> headers)
			: base(GetConnectionString(connectionString.IsNullOrEmpty() ? "connSolsaDex" : connectionString, headers)) {
			// The base constructor has already run, so GetConnectionString took its headers
			// straight from the parameter; this assignment serves the lazy id and branch
			// properties.
			_headers = headers;
			// The start events and configuration run after _headers is set, so anything they
			// trigger that reads an id property sees the request headers.
			ContextStartEvents.Load(this);
			StartConfigurations();
		}

		/// <summary>
		/// Setup that every constructor ends with, directly or through a chained constructor. It
		/// records the caller, silences EF's SQL log and sets the tracking options the rest of the
		/// class relies on.
		/// </summary>
		private void StartConfigurations() {

			//Bloqueando log para nao subir os bancos de nuvem
			Database.Log = (s) => {};

			// Frame 0 is this method and frame 1 the constructor that called it, so frame 2 is
			// whatever called that constructor. When the call came through a chained constructor
			// such as the parameterless one, that frame can be a SolsaDex constructor itself.
			var frame = new StackFrame(2);
			if (frame != null) {
				var method = frame.GetMethod();
				if (method != null) {
					// The result is the declaring type's short name followed by the assembly's
					// full name in parentheses.
					CallerName = method.DeclaringType.Name + "(" + method.DeclaringType.Assembly.FullName + ")";
				}
			}

			// With lazy loading on, navigation properties load on first access for as long as this
			// context is alive.
			Configuration.LazyLoadingEnabled = true;
			// Validation stays on so base.SaveChanges raises DbEntityValidationException, which
			// SaveChanges turns into one readable message; ValidateEntity supplies the context and
			// entry state to validators.
			this.Configuration.ValidateOnSaveEnabled = true;
			// With automatic detection off, edits to tracked entities are not seen until
			// DetectChanges runs. SaveChanges calls it explicitly; SaveBaseChanges does not.
			this.Configuration.AutoDetectChangesEnabled = false;
		}

		/// <summary>
		/// Creates a context using a connectionString name or connectionString value
		/// </summary>
		/// <param name="nameOrConnectionString"></param>
		public SolsaDex(string nameOrConnectionString)
			: base(nameOrConnectionString) {
			// This constructor skips GetConnectionString and never sets _headers. The argument is
			// used exactly as given, and security lookups receive null headers.
			ContextStartEvents.Load(this);
			StartConfigurations();
		}
		/// <summary>
		/// Use this constructor to open transactioned contexts (ADO.NET + EF)
		/// </summary>
		/// <param name="connectionString">Name or connectionString value</param>
		/// <param name="existingConnection">Use this if you have an existing connection</param>
		private SolsaDex(string connectionString, DbConnection existingConnection)
			: base(existingConnection, true) {
			// The connection string is set after the base constructor has taken the connection.
			// Because contextOwnsConnection is true, the context disposes that connection along
			// with itself.
			existingConnection.ConnectionString = connectionString;
			ContextStartEvents.Load(this);
			StartConfigurations();
		}

		/// <summary>
		/// Use this constructor to open a context with a new connection
		/// </summary>
		/// <param name="connectionString">Name or connectionString value</param>
		/// <param name="providerName">Provider name</param>
		public SolsaDex(string connectionString, string providerName)
			: this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection()) {
		}

		/// <summary>
		/// Passes through to the underlying ObjectContext's CommandTimeout, in seconds; null leaves
		/// the provider default in place.
		/// </summary>
		public int? CommandTimeout {
			get {
				return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout;
			}
			set {
				((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value;
			}
		}

		/// <summary>
		/// Obtain the name of the filters disabled for the entity
		/// </summary>
		/// <param name="entityName">Name of Entity</param>
		/// <returns></returns>
		public string[] GetFilteringDisabledList(string entityName) {
			var result = new string[] {
			};

			// The switch has no cases, so every entity name gets an empty array; a null name is
			// first replaced by "" and gets the same.
			switch (entityName ?? "") {
			}
			return result;
		}

		/// <summary>
		/// Adds this context under "Context" and the entry's EntityState under "State" to the items
		/// handed to validators, then lets the base class run attribute and IValidatableObject
		/// validation. A validator can use the state to tell an insert from an update.
		/// </summary>
		protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items) {
			items.Add("Context", this);
			items.Add("State", entityEntry.State);
			return base.ValidateEntity(entityEntry, items);
		}

		/// <summary>
		/// Obtem um DbSet a partir do nome da entidade
		/// </summary>
		/// <typeparam name="TEntity"></typeparam>
		/// <returns></returns>
        public new IDbSet<TEntity> Set<TEntity>() where TEntity : class {
            // Hides DbContext.Set so generic callers get the same lazily built, filtered
            // ExtendedDbSet as the named property, not an unfiltered base set.
            IDbSet<TEntity> result = null;
            
			// The match uses the type's short name only. A name that is not listed yields null. A
			// listed name also yields null when its set does not convert to IDbSet<TEntity>
			// through the as cast.
			switch (typeof(TEntity).Name) {
				// Each case reads the named property, which builds the set and attaches its
				// filters on first use. The LJ_ cases return sets without filters.
				case "LJ_ETL_ARQUIVO":
					result = LJ_ETL_ARQUIVO as IDbSet<TEntity>;
					break;
				case "LJ_ETL_ESTATISTICA":
					result = LJ_ETL_ESTATISTICA as IDbSet<TEntity>;
					break;
				case "LJ_ETL_EXP_LOTE_PROCESSAMENTO":
					result = LJ_ETL_EXP_LOTE_PROCESSAMENTO as IDbSet<TEntity>;
					break;
				case "LJ_ETL_EXP_PROCESSO":
					result = LJ_ETL_EXP_PROCESSO as IDbSet<TEntity>;
					break;
				case "LJ_ETL_LOG":
					result = LJ_ETL_LOG as IDbSet<TEntity>;
					break;
				case "LJ_ETL_LOG_STATUS":
					result = LJ_ETL_LOG_STATUS as IDbSet<TEntity>;
					break;
				case "LJ_ETL_PROCESSO":
					result = LJ_ETL_PROCESSO as IDbSet<TEntity>;
					break;
				case "LJ_ETL_REPOSITORIO":
					result = LJ_ETL_REPOSITORIO as IDbSet<TEntity>;
					break;
				case "LJ_LX_ETL_TIPO":
					result = LJ_LX_ETL_TIPO as IDbSet<TEntity>;
					break;
				case "LJ_FIDELIDADE_OPERACAO_VENDA":
					result = LJ_FIDELIDADE_OPERACAO_VENDA as IDbSet<TEntity>;
					break;
				case "LJ_FIDELIDADE_PROGRAMA":
					result = LJ_FIDELIDADE_PROGRAMA as IDbSet<TEntity>;
					break;
				case "LJ_ETL_EXP_OPERACAO":
					result = LJ_ETL_EXP_OPERACAO as IDbSet<TEntity>;
					break;
				// From here on the LJV_ cases return sets that can carry tenant, group and branch
				// filters, depending on the property.
				case "LJV_ATENDIMENTO":
					result = LJV_ATENDIMENTO as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ACAO_PROMOCAO":
					result = LJV_ATENDIMENTO_ACAO_PROMOCAO as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_DESCONTO":
					result = LJV_ATENDIMENTO_DESCONTO as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_DOC_FISCAL":
					result = LJV_ATENDIMENTO_DOC_FISCAL as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_FIDELIDADE":
					result = LJV_ATENDIMENTO_FIDELIDADE as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_IMPOSTO":
					result = LJV_ATENDIMENTO_IMPOSTO as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ITEM":
					result = LJV_ATENDIMENTO_ITEM as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ITEM_VENDEDOR":
					result = LJV_ATENDIMENTO_ITEM_VENDEDOR as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_PGTO":
					result = LJV_ATENDIMENTO_PGTO as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_VENDEDOR":
					result = LJV_ATENDIMENTO_VENDEDOR as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ATRIBUTO":
					result = LJV_ATENDIMENTO_ATRIBUTO as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ENTREGA":
					result = LJV_ATENDIMENTO_ENTREGA as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA":
					result = LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA as IDbSet<TEntity>;
					break;
				case "LJV_ATENDIMENTO_ENTREGA_ENDERECO":
					result = LJV_ATENDIMENTO_ENTREGA_ENDERECO as IDbSet<TEntity>;
					break;
				case "LJV_CAIXA_CTRL":
					result = LJV_CAIXA_CTRL as IDbSet<TEntity>;
					break;
				case "LJV_CAIXA_FECHAMENTO":
					result = LJV_CAIXA_FECHAMENTO as IDbSet<TEntity>;
					break;
				case "LJV_CAIXA_LANCAMENTO":
					result = LJV_CAIXA_LANCAMENTO as IDbSet<TEntity>;
					break;
				case "LJV_CAIXA_RECEBIMENTO":
					result = LJV_CAIXA_RECEBIMENTO as IDbSet<TEntity>;
					break;
				case "LJV_CAIXA_RECEBIMENTO_DOC":
					result = LJV_CAIXA_RECEBIMENTO_DOC as IDbSet<TEntity>;
					break;
				case "LJV_CAIXA_RECEBIMENTO_PGTO":
					result = LJV_CAIXA_RECEBIMENTO_PGTO as IDbSet<TEntity>;
					break;
				case "LJV_CTRL":
					result = LJV_CTRL as IDbSet<TEntity>;
					break;
				case "LJV_CTRL_LOG":
					result = LJV_CTRL_LOG as IDbSet<TEntity>;
					break;
				case "LJV_ECF":
					result = LJV_ECF as IDbSet<TEntity>;
					break;
				case "LJV_ECF_CONFIG":
					result = LJV_ECF_CONFIG as IDbSet<TEntity>;
					break;
				case "LJV_ECF_OPERACAO":
					result = LJV_ECF_OPERACAO as IDbSet<TEntity>;
					break;
				case "LJV_ECF_OPERACAO_DETALHE":
					result = LJV_ECF_OPERACAO_DETALHE as IDbSet<TEntity>;
					break;
				case "LJV_ECF_REDUCAO":
					result = LJV_ECF_REDUCAO as IDbSet<TEntity>;
					break;
				case "LJV_ECF_REDUCAO_NAO_FISCAL":
					result = LJV_ECF_REDUCAO_NAO_FISCAL as IDbSet<TEntity>;
					break;
				case "LJV_ECF_REDUCAO_PGTO":
					result = LJV_ECF_REDUCAO_PGTO as IDbSet<TEntity>;
					break;
				case "LJV_ECF_REDUCAO_TOTALIZADOR":
					result = LJV_ECF_REDUCAO_TOTALIZADOR as IDbSet<TEntity>;
					break;
				case "LJV_ECF_REDUCAO_GERENCIAL":
					result = LJV_ECF_REDUCAO_GERENCIAL as IDbSet<TEntity>;
					break;
				case "LJV_ID_PAF_ECF":
					result = LJV_ID_PAF_ECF as IDbSet<TEntity>;
					break;
				case "LJV_ID_PAF_ECF_AUTORIZADO":
					result = LJV_ID_PAF_ECF_AUTORIZADO as IDbSet<TEntity>;
					break;
				case "LJV_PEDIDO":
					result = LJV_PEDIDO as IDbSet<TEntity>;
					break;
				case "LJV_PEDIDO_ITEM":
					result = LJV_PEDIDO_ITEM as IDbSet<TEntity>;
					break;
				case "LJV_PEDIDO_PGTO":
					result = LJV_PEDIDO_PGTO as IDbSet<TEntity>;
					break;
				case "LJV_PEDIDO_ENTREGA":
					result = LJV_PEDIDO_ENTREGA as IDbSet<TEntity>;
					break;
				case "LJV_PEDIDO_PGTO_RATEIO":
					result = LJV_PEDIDO_PGTO_RATEIO as IDbSet<TEntity>;
					break;
				case "LJV_PEDIDO_ENTREGA_LISTA":
					result = LJV_PEDIDO_ENTREGA_LISTA as IDbSet<TEntity>;
					break;
			}
			// Null reaches the caller unchanged; this method never falls back to
			// base.Set<TEntity>().
			return result;
		}

		/// <summary>
		/// Maps constraint and index names to the quoted column labels they concern, and is passed
		/// to BeltaroSqlErrors.SqlException when SQL Server reports an error. An empty label marks
		/// a name with no column list.
		/// </summary>
		private Dictionary<string, string> GetConstraintDescriptors() {
			// Built anew on each call, and SaveChanges calls it only on the SQL Server error path.
			var constrained = new Dictionary<string, string>();
			// Keys must stay unique: Dictionary.Add throws ArgumentException on a repeated name,
			// and that exception would then replace the SQL error being translated.
			constrained.Add("IX_ID_ETL_TIPO", "");
			constrained.Add("XFK2577_LJ_ETL_ARQUIVO", "");
			constrained.Add("IX_ID_ETL_EXP_PROCESSO", "");
			constrained.Add("IX_ID_ETL_ARQUIVO", "");
			constrained.Add("XFK2590_LJ_ETL_PROCESSO", "");
			constrained.Add("IX_COD_FIDELIDADE_PROGRAMA", "'Cod Fidelidade Programa'");
			// A value can list several quoted labels separated by commas, as this one does with
			// three.
			constrained.Add("XIE_1_LJV_ATENDIMENTO", "'Id Loja','Numero Atendimento','Data Atendimento'");
			constrained.Add("IX_ID_ATENDIMENTO", "");
			constrained.Add("IX_ID_ATENDIMENTO_ITEM", "");
			constrained.Add("IX_ID_ATENDIMENTO_PGTO", "");
			constrained.Add("IX_ID_IMPOSTO_CST", "'Id Imposto Cst'");
			constrained.Add("IX_ID_IMPOSTO_MODALIDADE_BASE", "'Id Imposto Modalidade Base'");
			constrained.Add("IX_ID_ATENDIMENTO_ITEM_REF", "");
			constrained.Add("IX_ID_ATENDIMENTO_VENDEDOR", "'Id Atendimento Vendedor'");
			constrained.Add("IX_ID_ATENDIMENTO_PGTO_DESTINO", "");
			constrained.Add("IX_ID_CONTROLE", "");
			constrained.Add("IX_ID_CAIXA_CTRL", "");
			constrained.Add("IX_ID_CAIXA_LANCAMENTO", "");
			constrained.Add("IX_ID_CAIXA_RECEBIMENTO", "");
			constrained.Add("IX_ID_ECF", "");
			constrained.Add("IX_ID_ECF_REDUCAO", "");
			constrained.Add("IX_ID_PAF_ECF", "");
			constrained.Add("XPK_LJ_ETL_ARQUIVO", "'Id Etl Arquivo'");
			constrained.Add("XPK_LJ_ETL_ESTATISTICA", "'Codigo Filial','Data Estatistica','Id Etl Tipo'");
			constrained.Add("XPK_LJ_ETL_EXP_LOTE_PROCESSAMENTO", "'Id Etl Exp Lote Processamento'");
			constrained.Add("XPK_LJ_ETL_EXP_PROCESSO", "'Id Etl Exp Processo'");
			constrained.Add("XPK_LJ_ETL_LOG", "'Id Etl Log'");
			constrained.Add("XPK_LJ_ETL_LOG_STATUS", "'Id Etl Log Status'");
			constrained.Add("XPK_LJ_ETL_PROCESSO", "'Id Etl Processo'");
			constrained.Add("XPK_LJ_ETL_REPOSITORIO", "'Id'");
			constrained.Add("XPK_LJ_LX_ETL_TIPO", "'Id Etl Tipo'");
			constrained.Add("XPK_LJ_FIDELIDADE_OPERACAO_VENDA", "'Cod Fidelidade Programa','Operacao Venda'");
			constrained.Add("XPK_LJ_FIDELIDADE_PROGRAMA", "'Cod Fidelidade Programa'");
			constrained.Add("XPK_LJ_ETL_EXP_OPERACAO", "'Id Etl Exp Operacao'");
			constrained.Add("XPK_LJV_ATENDIMENTO", "'Id Atendimento'");
			constrained.Add("XPK_LJV_ATENDIMENTO_ACAO_PROMOCAO", "'Id Atendimento Acao Promocao'");
			constrained.Add("XPK_LJV_ATENDIMENTO_DESCONTO", "'Id Atendimento Desconto'");
			constrained.Add("XPK_LJV_ATENDIMENTO_DOC_FISCAL", "'Id Atendimento Doc Fiscal'");
			constrained.Add("XPK_LJV_ATENDIMENTO_FIDELIDADE", "'Id Atendimento','Id Fidelidade Programa'");
			constrained.Add("XPK_LJV_ATENDIMENTO_IMPOSTO", "'Id Atendimento Imposto'");
			constrained.Add("XPK_LJV_ATENDIMENTO_ITEM", "'Id Atendimento Item'");
			constrained.Add("XPK_LJV_ATENDIMENTO_ITEM_VENDEDOR", "'Id Atendimento Item','Id Atendimento Vendedor'");
			constrained.Add("XPK_LJV_ATENDIMENTO_PGTO", "'Id Atendimento Pgto'");
			constrained.Add("XPK_LJV_ATENDIMENTO_VENDEDOR", "'Id Atendimento Vendedor'");
			constrained.Add("XPK_LJV_ATENDIMENTO_ENTREGA", "'Id Atendimento Entrega'");
			constrained.Add("XPK_LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", "'Id Atendimento Entrega Transportadora'");
			constrained.Add("XPK_LJV_ATENDIMENTO_ENTREGA_ENDERECO", "'Id Atendimento Entrega Endereco'");
			constrained.Add("XPK_LJV_CAIXA_CTRL", "'Id Caixa Ctrl'");
			constrained.Add("XPK_LJV_CAIXA_FECHAMENTO", "'Id Caixa Fechamento'");
			constrained.Add("XPK_LJV_CAIXA_LANCAMENTO", "'Id Caixa Lancamento'");
			constrained.Add("XPK_LJV_CAIXA_RECEBIMENTO", "'Id Caixa Recebimento'");
			constrained.Add("XPK_LJV_CAIXA_RECEBIMENTO_DOC", "'Id Caixa Recebimento Doc'");
			constrained.Add("XPK_LJV_CAIXA_RECEBIMENTO_PGTO", "'Id Caixa Recebimento Pgto'");
			constrained.Add("XPK_LJV_CTRL", "'Id Controle'");
			constrained.Add("XPK_LJV_CTRL_LOG", "'Id Controle Log'");
			constrained.Add("XPK_LJV_ECF", "'Id Ecf'");
			constrained.Add("XPK_LJV_ECF_CONFIG", "'Id Ecf Config'");
			constrained.Add("XPK_LJV_ECF_OPERACAO", "'Id Ecf Operacao'");
			constrained.Add("XPK_LJV_ECF_REDUCAO", "'Id Ecf Reducao'");
			constrained.Add("XPK_LJV_ECF_REDUCAO_NAO_FISCAL", "'Id Reducao Nao Fiscal'");
			constrained.Add("XPK_LJV_ECF_REDUCAO_PGTO", "'Id Reducao Pgto'");
			constrained.Add("XPK_LJV_ECF_REDUCAO_TOTALIZADOR", "'Id Reducao Totalizador'");
			constrained.Add("XPKLJV_ECF_REDUCAO_GERENCIAL", "'Id Reducao Gerencial'");
			constrained.Add("XPK_LJV_ID_PAF_ECF", "'Id Paf Ecf'");
			constrained.Add("XPK_LJV_ID_PAF_ECF_AUTORIZADO", "'Id Paf Ecf Autorizado'");
			constrained.Add("XPK_LJV_PEDIDO", "'Id Pedido'");
			constrained.Add("XPK_LJV_PEDIDO_ITEM", "'Id Pedido Item'");
			constrained.Add("XPK_LJV_PEDIDO_PGTO", "'Id Pedido Pgto'");
			constrained.Add("XPK_LJV_PEDIDO_ENTREGA", "'Id Pedido Entrega'");
			constrained.Add("XPK_LJV_PEDIDO_PGTO_RATEIO", "'Id Pedido Pgto Rateio'");
			constrained.Add("XPK_LJV_PEDIDO_ENTREGA_LISTA", "'Id Pedido Entrega Lista'");
			constrained.Add("LJ_LX_ETL_TIPO_LJ_ETL_ARQUIVO", "'Id Etl Tipo Fk'");
			constrained.Add("LJ_LX_ETL_TIPO_LJ_ETL_ESTATISTICA", "'Id Etl Tipo'");
			constrained.Add("LJ_ETL_EXP_PROCESSO_LJ_ETL_EXP_LOTE_PROCESSAMENTO", "'Id Etl Exp Processo Fk'");
			constrained.Add("LJ_ETL_ARQUIVO_LJ_ETL_PROCESSO", "'Id Etl Arquivo Fk'");
			constrained.Add("LJ_FIDELIDADE_PROGRAMA_LJ_FIDELIDADE_OPERACAO_VENDA", "'Cod Fidelidade Programa'");
			constrained.Add("XFK_LJV_ATENDIMENTO_ACAO_PROMOCAO_2", "'Id Atendimento Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_DESCONTO_2", "'Id Atendimento Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_DESCONTO_4", "'Id Atendimento Item Fk'");
			constrained.Add("FK_LJV_ATENDIMENTO_DESC_3b42eb", "'Id Atendimento Pgto Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_DOC_FISCAL_1", "'Id Atendimento Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_FIDELIDADE_2", "'Id Atendimento'");
			constrained.Add("XFK_LJV_ATENDIMENTO_IMPOSTO_2", "'Id Atendimento Item Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_ITEM_5", "'Id Atendimento Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_ITEM_4", "'Id Atendimento Item Ref Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_ITEM_VENDEDOR_1", "'Id Atendimento Item'");
			constrained.Add("XFK_LJV_ATENDIMENTO_ITEM_VENDEDOR_2", "'Id Atendimento Vendedor'");
			constrained.Add("XFK_LJV_ATENDIMENTO_PGTO_1", "'Id Atendimento Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_PGTO_8", "'Id Atendimento Pgto Destino Fk'");
			constrained.Add("XFK_LJV_ATENDIMENTO_VENDEDOR_1", "'Id Atendimento Fk'");
			constrained.Add("FK_LJV_ATENDIMENTO_AT_82D9A03E", "'Id Atendimento'");
			constrained.Add("FK_LJV_ATENDIMENTO_EN_96A869CB", "'Id Atendimento'");
			constrained.Add("FK_LJV_ATENDIMENTO_ENTREGA_TRAN_96A869CB", "'Id Atendimento Entrega'");
			constrained.Add("FK_LJV_ATENDIMENTO_ENTREGA_END_96A869CB", "'Id Atendimento Entrega'");
			constrained.Add("XFK_LJV_CAIXA_CTRL_3", "'Id Controle Fk'");
			constrained.Add("XFK_LJV_CAIXA_FECHAMENTO_2", "'Id Caixa Ctrl Fk'");
			constrained.Add("XFK_LJV_CAIXA_LANCAMENTO_1", "'Id Caixa Ctrl Fk'");
			constrained.Add("XFK_LJV_CAIXA_RECEBIMENTO_3", "'Id Caixa Lancamento Fk'");
			constrained.Add("XFK_LJV_CAIXA_RECEBIMENTO_DOC_2", "'Id Caixa Recebimento Fk'");
			constrained.Add("XFK_LJV_CAIXA_RECEBIMENTO_PGTO_4", "'Id Caixa Recebimento Fk'");
			constrained.Add("XFK_LJV_CTRL_LOG_1", "'Id Controle Fk'");
			constrained.Add("XFK_LJV_ECF_CONFIG_1", "'Id Ecf Fk'");
			constrained.Add("FK_LJV_ECF_OPERACAO_D_A33A33F4", "'Id Ecf Operacao'");
			constrained.Add("XFK_LJV_ECF_REDUCAO_NAO_FISCAL_1", "'Id Ecf Reducao Fk'");
			constrained.Add("XFK_LJV_ECF_REDUCAO_PGTO_1", "'Id Ecf Reducao Fk'");
			constrained.Add("XFK_LJV_ECF_REDUCAO_TOTALIZADOR_2", "'Id Ecf Reducao Fk'");
			constrained.Add("XFK1119_LJV_ECF_REDUCAO_GERENCIAL", "'Id Ecf Reducao'");
			constrained.Add("XFK_LJV_ID_PAF_ECF_AUTORIZADO_2", "'Id Paf Ecf Fk'");
			constrained.Add("XFK_LJV_PEDIDO_ITEM_2", "'Id Pedido'");
			constrained.Add("XFK_LJV_PEDIDO_ITEM_1", "'Id Pedido Item Ref'");
			constrained.Add("XFK_LJV_PEDIDO_PGTO_1", "'Id Pedido'");
			constrained.Add("XFK_LJV_PEDIDO_ENTREGA_1", "'Id Pedido'");
			constrained.Add("FK_LJV_PEDIDO_PGTO_RA_3B0DDD2E", "'Id Pedido Pgto'");
			constrained.Add("FK_LJV_PEDIDO_PGTO_RA_5060EE7E", "'Id Pedido Entrega'");
			constrained.Add("XFK_LJV_PEDIDO_ENTREGA_LISTA_1", "'Id Pedido'");
			return constrained;
		}

		/// <summary>
		/// Calls DbContext.SaveChanges directly, skipping id stamping, the save events, the
		/// explicit DetectChanges and error translation. With automatic detection off, edits to
		/// tracked entities made since the last DetectChanges may not be written.
		/// </summary>
		public int SaveBaseChanges() {
			return base.SaveChanges();
		}


		/// <summary>
		/// Has no body; SaveChanges still calls it between the id stamping and the before-save
		/// event.
		/// </summary>
		private void AdjustUniqueValues() {
		}

		/// <summary>
		/// Salva as alterações realizadas no banco de dados.
		/// </summary>
		/// <returns>Retorna o número de linhas gravadas no banco de dados. </returns>
		public override int SaveChanges() {
			// Stamping runs before BeforeSaveChanges, so event handlers and validation already see
			// the tenant and group ids on new rows.
			AdjustIdBeltaroForAdding();
			AdjustIdGpeconForAdding();
			AdjustUniqueValues();
			// A false result from the before-save event cancels the save: nothing is written,
			// AfterSaveChanges is not raised and 0 is returned.
			if (ContextEvents.BeforeSaveChanges(this)) {
				try {
					// Needed because AutoDetectChangesEnabled is false; without it, edits to
					// entities that are already tracked may not reach the database.
					DetectChanges();
					var result = base.SaveChanges();
					// Raised only after a successful write; an exception from base.SaveChanges
					// skips it.
					ContextEvents.AfterSaveChanges(this);
					return result;
				}
				catch (DbEntityValidationException e) {
					// Builds one header per failing entity, then one line per error. For an error
					// on property NOME the line reads "\r\n - Propriedade [NOME]: " plus the
					// message; without a property it is "\r\n - " plus the message. The next
					// entity's header follows with no separator.
					string MensagemErro = String.Empty;
					foreach (var eve in e.EntityValidationErrors) {
						MensagemErro += String.Format("A entidade \"{0}\" cancelou o processo com o(s) seguinte(s) aviso(s):", eve.Entry.Entity.GetType().Name);
						foreach (var ve in eve.ValidationErrors) {
							MensagemErro += String.Format("\r\n -{0} {1}", (ve.PropertyName.IsNullOrEmpty() ? "" : " Propriedade [" + ve.PropertyName + "]:"), ve.ErrorMessage);
						}
					}
					// Thrown as a plain Exception, so callers keep only the text, not the
					// EntityValidationErrors collection. The catch clauses below guard only the
					// try block, so they do not catch this exception.
					throw new Exception(MensagemErro);
				}
				catch (DbUpdateException e) {
					// The provider exception sits two levels down: DbUpdateException wraps
					// UpdateException, which wraps the driver exception. SqlException is
					// translated with the constraint map, a SQLite busy error (code 5) retries the
					// save, and anything else is rethrown with its full message.
					if (e.InnerException?.InnerException is SqlException) {
						// The SQL Server error is translated with the map from
						// GetConstraintDescriptors, and the exception built by BeltaroSqlErrors is
						// what the caller receives.
						throw BeltaroSqlErrors.SqlException((SqlException)e.InnerException.InnerException, GetConstraintDescriptors());
					}
					else if (e.InnerException?.InnerException is SQLiteException && ((SQLiteException)e.InnerException.InnerException).ErrorCode == 5) {
						// Retries by calling SaveChanges again, which repeats the stamping, the
						// before-save event and DetectChanges. There is no count or delay, so
						// retries continue for as long as the database keeps returning code 5.
						return SaveChanges();
					}
					else {
						// Takes the innermost exception that exists, trying two levels down, then
						// one, then the DbUpdateException itself, and wraps its GetCompleteMessage
						// text in a plain Exception.
						throw new Exception((e.InnerException?.InnerException ?? e.InnerException ?? e).GetCompleteMessage());
					}
				}
				catch (Exception ex) {
					// Handles anything the two clauses above did not match. It looks for a SQLite
					// error either thrown directly or wrapped one level deep.
					SQLiteException sqlEx = null;
					// Sqlite exception
					if (ex is SQLiteException)
						sqlEx = (SQLiteException)ex;
					else if (ex.InnerException != null && ex.InnerException is SQLiteException)
						sqlEx = (SQLiteException)ex.InnerException;
						
					// Database locked
					if (sqlEx != null && sqlEx.ErrorCode == 5) {
						// Same unbounded retry as in the DbUpdateException branch, restarting the
						// whole SaveChanges sequence.
						return SaveChanges();
					}
						
					throw ex;
				}
			}
			else {
				return 0;
			}
		}
			


		/// <summary>
		/// Backing fields for the entity-set properties below; each stays null until its property
		/// is first read or assigned.
		/// </summary>
		private ExtendedDbSet<LJ_ETL_ARQUIVO> _lJ_ETL_ARQUIVO = null;

		private ExtendedDbSet<LJ_ETL_ESTATISTICA> _lJ_ETL_ESTATISTICA = null;

		private ExtendedDbSet<LJ_ETL_EXP_LOTE_PROCESSAMENTO> _lJ_ETL_EXP_LOTE_PROCESSAMENTO = null;

		private ExtendedDbSet<LJ_ETL_EXP_PROCESSO> _lJ_ETL_EXP_PROCESSO = null;

		private ExtendedDbSet<LJ_ETL_LOG> _lJ_ETL_LOG = null;

		private ExtendedDbSet<LJ_ETL_LOG_STATUS> _lJ_ETL_LOG_STATUS = null;

		private ExtendedDbSet<LJ_ETL_PROCESSO> _lJ_ETL_PROCESSO = null;

		private ExtendedDbSet<LJ_ETL_REPOSITORIO> _lJ_ETL_REPOSITORIO = null;

		private ExtendedDbSet<LJ_LX_ETL_TIPO> _lJ_LX_ETL_TIPO = null;

		private ExtendedDbSet<LJ_FIDELIDADE_OPERACAO_VENDA> _lJ_FIDELIDADE_OPERACAO_VENDA = null;

		private ExtendedDbSet<LJ_FIDELIDADE_PROGRAMA> _lJ_FIDELIDADE_PROGRAMA = null;

		private ExtendedDbSet<LJ_ETL_EXP_OPERACAO> _lJ_ETL_EXP_OPERACAO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO> _lJV_ATENDIMENTO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ACAO_PROMOCAO> _lJV_ATENDIMENTO_ACAO_PROMOCAO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_DESCONTO> _lJV_ATENDIMENTO_DESCONTO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_DOC_FISCAL> _lJV_ATENDIMENTO_DOC_FISCAL = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_FIDELIDADE> _lJV_ATENDIMENTO_FIDELIDADE = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_IMPOSTO> _lJV_ATENDIMENTO_IMPOSTO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ITEM> _lJV_ATENDIMENTO_ITEM = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ITEM_VENDEDOR> _lJV_ATENDIMENTO_ITEM_VENDEDOR = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_PGTO> _lJV_ATENDIMENTO_PGTO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_VENDEDOR> _lJV_ATENDIMENTO_VENDEDOR = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ATRIBUTO> _lJV_ATENDIMENTO_ATRIBUTO = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA> _lJV_ATENDIMENTO_ENTREGA = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> _lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA = null;

		private ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_ENDERECO> _lJV_ATENDIMENTO_ENTREGA_ENDERECO = null;

		private ExtendedDbSet<LJV_CAIXA_CTRL> _lJV_CAIXA_CTRL = null;

		private ExtendedDbSet<LJV_CAIXA_FECHAMENTO> _lJV_CAIXA_FECHAMENTO = null;

		private ExtendedDbSet<LJV_CAIXA_LANCAMENTO> _lJV_CAIXA_LANCAMENTO = null;

		private ExtendedDbSet<LJV_CAIXA_RECEBIMENTO> _lJV_CAIXA_RECEBIMENTO = null;

		private ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_DOC> _lJV_CAIXA_RECEBIMENTO_DOC = null;

		private ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_PGTO> _lJV_CAIXA_RECEBIMENTO_PGTO = null;

		private ExtendedDbSet<LJV_CTRL> _lJV_CTRL = null;

		private ExtendedDbSet<LJV_CTRL_LOG> _lJV_CTRL_LOG = null;

		private ExtendedDbSet<LJV_ECF> _lJV_ECF = null;

		private ExtendedDbSet<LJV_ECF_CONFIG> _lJV_ECF_CONFIG = null;

		private ExtendedDbSet<LJV_ECF_OPERACAO> _lJV_ECF_OPERACAO = null;

		private ExtendedDbSet<LJV_ECF_OPERACAO_DETALHE> _lJV_ECF_OPERACAO_DETALHE = null;

		private ExtendedDbSet<LJV_ECF_REDUCAO> _lJV_ECF_REDUCAO = null;

		private ExtendedDbSet<LJV_ECF_REDUCAO_NAO_FISCAL> _lJV_ECF_REDUCAO_NAO_FISCAL = null;

		private ExtendedDbSet<LJV_ECF_REDUCAO_PGTO> _lJV_ECF_REDUCAO_PGTO = null;

		private ExtendedDbSet<LJV_ECF_REDUCAO_TOTALIZADOR> _lJV_ECF_REDUCAO_TOTALIZADOR = null;

		private ExtendedDbSet<LJV_ECF_REDUCAO_GERENCIAL> _lJV_ECF_REDUCAO_GERENCIAL = null;

		private ExtendedDbSet<LJV_ID_PAF_ECF> _lJV_ID_PAF_ECF = null;

		private ExtendedDbSet<LJV_ID_PAF_ECF_AUTORIZADO> _lJV_ID_PAF_ECF_AUTORIZADO = null;

		private ExtendedDbSet<LJV_PEDIDO> _lJV_PEDIDO = null;

		private ExtendedDbSet<LJV_PEDIDO_ITEM> _lJV_PEDIDO_ITEM = null;

		private ExtendedDbSet<LJV_PEDIDO_PGTO> _lJV_PEDIDO_PGTO = null;

		private ExtendedDbSet<LJV_PEDIDO_ENTREGA> _lJV_PEDIDO_ENTREGA = null;

		private ExtendedDbSet<LJV_PEDIDO_PGTO_RATEIO> _lJV_PEDIDO_PGTO_RATEIO = null;

		private ExtendedDbSet<LJV_PEDIDO_ENTREGA_LISTA> _lJV_PEDIDO_ENTREGA_LISTA = null;

		
		/// <summary>
		/// Sets for the LJ_ tables are built without row filters from this class, whatever ids the
		/// security helper reports.
		/// </summary>
		public ExtendedDbSet<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO {
			get {
				if (_lJ_ETL_ARQUIVO == null) {
					_lJ_ETL_ARQUIVO = new ExtendedDbSet<LJ_ETL_ARQUIVO>(this);
				}
				return _lJ_ETL_ARQUIVO;
			}
			set {
				// Assigning null makes the next read build a new set, and for filtered sets that
				// rebuild attaches the filters again.
				if (_lJ_ETL_ARQUIVO!=value) _lJ_ETL_ARQUIVO = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA {
			get {
				if (_lJ_ETL_ESTATISTICA == null) {
					_lJ_ETL_ESTATISTICA = new ExtendedDbSet<LJ_ETL_ESTATISTICA>(this);
				}
				return _lJ_ETL_ESTATISTICA;
			}
			set {
				if (_lJ_ETL_ESTATISTICA!=value) _lJ_ETL_ESTATISTICA = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_EXP_LOTE_PROCESSAMENTO> LJ_ETL_EXP_LOTE_PROCESSAMENTO {
			get {
				if (_lJ_ETL_EXP_LOTE_PROCESSAMENTO == null) {
					_lJ_ETL_EXP_LOTE_PROCESSAMENTO = new ExtendedDbSet<LJ_ETL_EXP_LOTE_PROCESSAMENTO>(this);
				}
				return _lJ_ETL_EXP_LOTE_PROCESSAMENTO;
			}
			set {
				if (_lJ_ETL_EXP_LOTE_PROCESSAMENTO!=value) _lJ_ETL_EXP_LOTE_PROCESSAMENTO = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_EXP_PROCESSO> LJ_ETL_EXP_PROCESSO {
			get {
				if (_lJ_ETL_EXP_PROCESSO == null) {
					_lJ_ETL_EXP_PROCESSO = new ExtendedDbSet<LJ_ETL_EXP_PROCESSO>(this);
				}
				return _lJ_ETL_EXP_PROCESSO;
			}
			set {
				if (_lJ_ETL_EXP_PROCESSO!=value) _lJ_ETL_EXP_PROCESSO = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_LOG> LJ_ETL_LOG {
			get {
				if (_lJ_ETL_LOG == null) {
					_lJ_ETL_LOG = new ExtendedDbSet<LJ_ETL_LOG>(this);
				}
				return _lJ_ETL_LOG;
			}
			set {
				if (_lJ_ETL_LOG!=value) _lJ_ETL_LOG = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_LOG_STATUS> LJ_ETL_LOG_STATUS {
			get {
				if (_lJ_ETL_LOG_STATUS == null) {
					_lJ_ETL_LOG_STATUS = new ExtendedDbSet<LJ_ETL_LOG_STATUS>(this);
				}
				return _lJ_ETL_LOG_STATUS;
			}
			set {
				if (_lJ_ETL_LOG_STATUS!=value) _lJ_ETL_LOG_STATUS = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO {
			get {
				if (_lJ_ETL_PROCESSO == null) {
					_lJ_ETL_PROCESSO = new ExtendedDbSet<LJ_ETL_PROCESSO>(this);
				}
				return _lJ_ETL_PROCESSO;
			}
			set {
				if (_lJ_ETL_PROCESSO!=value) _lJ_ETL_PROCESSO = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO {
			get {
				if (_lJ_ETL_REPOSITORIO == null) {
					_lJ_ETL_REPOSITORIO = new ExtendedDbSet<LJ_ETL_REPOSITORIO>(this);
				}
				return _lJ_ETL_REPOSITORIO;
			}
			set {
				if (_lJ_ETL_REPOSITORIO!=value) _lJ_ETL_REPOSITORIO = value;
			}
		}

		public ExtendedDbSet<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO {
			get {
				if (_lJ_LX_ETL_TIPO == null) {
					_lJ_LX_ETL_TIPO = new ExtendedDbSet<LJ_LX_ETL_TIPO>(this);
				}
				return _lJ_LX_ETL_TIPO;
			}
			set {
				if (_lJ_LX_ETL_TIPO!=value) _lJ_LX_ETL_TIPO = value;
			}
		}

		public ExtendedDbSet<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA {
			get {
				if (_lJ_FIDELIDADE_OPERACAO_VENDA == null) {
					_lJ_FIDELIDADE_OPERACAO_VENDA = new ExtendedDbSet<LJ_FIDELIDADE_OPERACAO_VENDA>(this);
				}
				return _lJ_FIDELIDADE_OPERACAO_VENDA;
			}
			set {
				if (_lJ_FIDELIDADE_OPERACAO_VENDA!=value) _lJ_FIDELIDADE_OPERACAO_VENDA = value;
			}
		}

		public ExtendedDbSet<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMA {
			get {
				if (_lJ_FIDELIDADE_PROGRAMA == null) {
					_lJ_FIDELIDADE_PROGRAMA = new ExtendedDbSet<LJ_FIDELIDADE_PROGRAMA>(this);
				}
				return _lJ_FIDELIDADE_PROGRAMA;
			}
			set {
				if (_lJ_FIDELIDADE_PROGRAMA!=value) _lJ_FIDELIDADE_PROGRAMA = value;
			}
		}

		public ExtendedDbSet<LJ_ETL_EXP_OPERACAO> LJ_ETL_EXP_OPERACAO {
			get {
				if (_lJ_ETL_EXP_OPERACAO == null) {
					_lJ_ETL_EXP_OPERACAO = new ExtendedDbSet<LJ_ETL_EXP_OPERACAO>(this);
				}
				return _lJ_ETL_EXP_OPERACAO;
			}
			set {
				if (_lJ_ETL_EXP_OPERACAO!=value) _lJ_ETL_EXP_OPERACAO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO> LJV_ATENDIMENTO {
			get {
				if (_lJV_ATENDIMENTO == null) {
					_lJV_ATENDIMENTO = new ExtendedDbSet<LJV_ATENDIMENTO>(this);
					// Filters are attached only when the set is first built, using the ids known
					// at that moment. Reading IdBeltaro here loads the _idBeltaro field that the
					// lambda captures. A set assigned through the setter carries no filters.
					if (IdBeltaro > 0) _lJV_ATENDIMENTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			// The group filter is skipped only for a multi-group user whose group id equals the
			// tenant id. Example: a multi-group user with IdGpecon 7 and IdBeltaro 7 gets no group
			// filter; with IdBeltaro 3 they get one; a single-group user with IdGpecon 7 always
			// gets one. Reading IdGpecon first loads the _idGpecon field that the lambda reads.
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO.SetFilter(e=> e.ID_GPECON==_idGpecon, true);
			// The lambda reads the Filiais array, and EF translates Contains over it into a
			// membership test on the branch column; the cast to int is part of that translated
			// expression.
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO;
			}
			set {
				if (_lJV_ATENDIMENTO!=value) _lJV_ATENDIMENTO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ACAO_PROMOCAO> LJV_ATENDIMENTO_ACAO_PROMOCAO {
			get {
				if (_lJV_ATENDIMENTO_ACAO_PROMOCAO == null) {
					_lJV_ATENDIMENTO_ACAO_PROMOCAO = new ExtendedDbSet<LJV_ATENDIMENTO_ACAO_PROMOCAO>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			// Group and branch come from the related LJV_ATENDIMENTO row through the navigation
			// property, so the query joins that row. The tenant filter still uses this entity's
			// own ID_BELTARO.
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_ACAO_PROMOCAO.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_ACAO_PROMOCAO;
			}
			set {
				if (_lJV_ATENDIMENTO_ACAO_PROMOCAO!=value) _lJV_ATENDIMENTO_ACAO_PROMOCAO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO {
			get {
				if (_lJV_ATENDIMENTO_DESCONTO == null) {
					_lJV_ATENDIMENTO_DESCONTO = new ExtendedDbSet<LJV_ATENDIMENTO_DESCONTO>(this);
					// LJV_ATENDIMENTO_DESCONTO gets only the tenant filter, not the group and
					// branch filters that LJV_ATENDIMENTO_ACAO_PROMOCAO and most other
					// LJV_ATENDIMENTO_ sets get.
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_DESCONTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ATENDIMENTO_DESCONTO;
			}
			set {
				if (_lJV_ATENDIMENTO_DESCONTO!=value) _lJV_ATENDIMENTO_DESCONTO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_DOC_FISCAL> LJV_ATENDIMENTO_DOC_FISCAL {
			get {
				if (_lJV_ATENDIMENTO_DOC_FISCAL == null) {
					_lJV_ATENDIMENTO_DOC_FISCAL = new ExtendedDbSet<LJV_ATENDIMENTO_DOC_FISCAL>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_DOC_FISCAL.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_DOC_FISCAL;
			}
			set {
				if (_lJV_ATENDIMENTO_DOC_FISCAL!=value) _lJV_ATENDIMENTO_DOC_FISCAL = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_FIDELIDADE> LJV_ATENDIMENTO_FIDELIDADE {
			get {
				if (_lJV_ATENDIMENTO_FIDELIDADE == null) {
					_lJV_ATENDIMENTO_FIDELIDADE = new ExtendedDbSet<LJV_ATENDIMENTO_FIDELIDADE>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_FIDELIDADE.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_FIDELIDADE;
			}
			set {
				if (_lJV_ATENDIMENTO_FIDELIDADE!=value) _lJV_ATENDIMENTO_FIDELIDADE = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_IMPOSTO> LJV_ATENDIMENTO_IMPOSTO {
			get {
				if (_lJV_ATENDIMENTO_IMPOSTO == null) {
					_lJV_ATENDIMENTO_IMPOSTO = new ExtendedDbSet<LJV_ATENDIMENTO_IMPOSTO>(this);
					// Same as LJV_ATENDIMENTO_DESCONTO: tenant filter only.
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_IMPOSTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ATENDIMENTO_IMPOSTO;
			}
			set {
				if (_lJV_ATENDIMENTO_IMPOSTO!=value) _lJV_ATENDIMENTO_IMPOSTO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM {
			get {
				if (_lJV_ATENDIMENTO_ITEM == null) {
					_lJV_ATENDIMENTO_ITEM = new ExtendedDbSet<LJV_ATENDIMENTO_ITEM>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ITEM.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_ITEM.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_ITEM.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_ITEM;
			}
			set {
				if (_lJV_ATENDIMENTO_ITEM!=value) _lJV_ATENDIMENTO_ITEM = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ITEM_VENDEDOR> LJV_ATENDIMENTO_ITEM_VENDEDOR {
			get {
				if (_lJV_ATENDIMENTO_ITEM_VENDEDOR == null) {
					_lJV_ATENDIMENTO_ITEM_VENDEDOR = new ExtendedDbSet<LJV_ATENDIMENTO_ITEM_VENDEDOR>(this);
					// Tenant filter only, like LJV_ATENDIMENTO_DESCONTO and
					// LJV_ATENDIMENTO_IMPOSTO.
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ITEM_VENDEDOR.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ATENDIMENTO_ITEM_VENDEDOR;
			}
			set {
				if (_lJV_ATENDIMENTO_ITEM_VENDEDOR!=value) _lJV_ATENDIMENTO_ITEM_VENDEDOR = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO {
			get {
				if (_lJV_ATENDIMENTO_PGTO == null) {
					_lJV_ATENDIMENTO_PGTO = new ExtendedDbSet<LJV_ATENDIMENTO_PGTO>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_PGTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_PGTO.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_PGTO.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_PGTO;
			}
			set {
				if (_lJV_ATENDIMENTO_PGTO!=value) _lJV_ATENDIMENTO_PGTO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR {
			get {
				if (_lJV_ATENDIMENTO_VENDEDOR == null) {
					_lJV_ATENDIMENTO_VENDEDOR = new ExtendedDbSet<LJV_ATENDIMENTO_VENDEDOR>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_VENDEDOR;
			}
			set {
				if (_lJV_ATENDIMENTO_VENDEDOR!=value) _lJV_ATENDIMENTO_VENDEDOR = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ATRIBUTO> LJV_ATENDIMENTO_ATRIBUTO {
			get {
				if (_lJV_ATENDIMENTO_ATRIBUTO == null) {
					_lJV_ATENDIMENTO_ATRIBUTO = new ExtendedDbSet<LJV_ATENDIMENTO_ATRIBUTO>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_ATRIBUTO;
			}
			set {
				if (_lJV_ATENDIMENTO_ATRIBUTO!=value) _lJV_ATENDIMENTO_ATRIBUTO = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA> LJV_ATENDIMENTO_ENTREGA {
			get {
				if (_lJV_ATENDIMENTO_ENTREGA == null) {
					_lJV_ATENDIMENTO_ENTREGA = new ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ENTREGA.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_ATENDIMENTO_ENTREGA.SetFilter(e=> e.LJV_ATENDIMENTO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ATENDIMENTO_ENTREGA.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
				}
				return _lJV_ATENDIMENTO_ENTREGA;
			}
			set {
				if (_lJV_ATENDIMENTO_ENTREGA!=value) _lJV_ATENDIMENTO_ENTREGA = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA {
			get {
				if (_lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA == null) {
					_lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA = new ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA>(this);
					// LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA and LJV_ATENDIMENTO_ENTREGA_ENDERECO
					// get only the tenant filter, while LJV_ATENDIMENTO_ENTREGA above also gets
					// group and branch filters.
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA;
			}
			set {
				if (_lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA!=value) _lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA = value;
			}
		}

		public ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_ENDERECO> LJV_ATENDIMENTO_ENTREGA_ENDERECO {
			get {
				if (_lJV_ATENDIMENTO_ENTREGA_ENDERECO == null) {
					_lJV_ATENDIMENTO_ENTREGA_ENDERECO = new ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_ENDERECO>(this);
					if (IdBeltaro > 0) _lJV_ATENDIMENTO_ENTREGA_ENDERECO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ATENDIMENTO_ENTREGA_ENDERECO;
			}
			set {
				if (_lJV_ATENDIMENTO_ENTREGA_ENDERECO!=value) _lJV_ATENDIMENTO_ENTREGA_ENDERECO = value;
			}
		}

		public ExtendedDbSet<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL {
			get {
				if (_lJV_CAIXA_CTRL == null) {
					_lJV_CAIXA_CTRL = new ExtendedDbSet<LJV_CAIXA_CTRL>(this);
					if (IdBeltaro > 0) _lJV_CAIXA_CTRL.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			// LJV_CAIXA_CTRL takes its group and branch from the LJV_CTRL row reached by
			// navigation. ID_FILIAL_PFJ is compared without the int cast used in the
			// LJV_ATENDIMENTO filters.
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_CAIXA_CTRL.SetFilter(e=> e.LJV_CTRL.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_CAIXA_CTRL.SetFilter(e => Filiais.Contains(e.LJV_CTRL.ID_FILIAL_PFJ), true);
				}
				return _lJV_CAIXA_CTRL;
			}
			set {
				if (_lJV_CAIXA_CTRL!=value) _lJV_CAIXA_CTRL = value;
			}
		}

		public ExtendedDbSet<LJV_CAIXA_FECHAMENTO> LJV_CAIXA_FECHAMENTO {
			get {
				if (_lJV_CAIXA_FECHAMENTO == null) {
					_lJV_CAIXA_FECHAMENTO = new ExtendedDbSet<LJV_CAIXA_FECHAMENTO>(this);
					// The LJV_CAIXA_ sets after LJV_CAIXA_CTRL get the tenant filter only.
					if (IdBeltaro > 0) _lJV_CAIXA_FECHAMENTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_CAIXA_FECHAMENTO;
			}
			set {
				if (_lJV_CAIXA_FECHAMENTO!=value) _lJV_CAIXA_FECHAMENTO = value;
			}
		}

		public ExtendedDbSet<LJV_CAIXA_LANCAMENTO> LJV_CAIXA_LANCAMENTO {
			get {
				if (_lJV_CAIXA_LANCAMENTO == null) {
					_lJV_CAIXA_LANCAMENTO = new ExtendedDbSet<LJV_CAIXA_LANCAMENTO>(this);
					if (IdBeltaro > 0) _lJV_CAIXA_LANCAMENTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_CAIXA_LANCAMENTO;
			}
			set {
				if (_lJV_CAIXA_LANCAMENTO!=value) _lJV_CAIXA_LANCAMENTO = value;
			}
		}

		public ExtendedDbSet<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO {
			get {
				if (_lJV_CAIXA_RECEBIMENTO == null) {
					_lJV_CAIXA_RECEBIMENTO = new ExtendedDbSet<LJV_CAIXA_RECEBIMENTO>(this);
					if (IdBeltaro > 0) _lJV_CAIXA_RECEBIMENTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_CAIXA_RECEBIMENTO;
			}
			set {
				if (_lJV_CAIXA_RECEBIMENTO!=value) _lJV_CAIXA_RECEBIMENTO = value;
			}
		}

		public ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_DOC> LJV_CAIXA_RECEBIMENTO_DOC {
			get {
				if (_lJV_CAIXA_RECEBIMENTO_DOC == null) {
					_lJV_CAIXA_RECEBIMENTO_DOC = new ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_DOC>(this);
					if (IdBeltaro > 0) _lJV_CAIXA_RECEBIMENTO_DOC.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_CAIXA_RECEBIMENTO_DOC;
			}
			set {
				if (_lJV_CAIXA_RECEBIMENTO_DOC!=value) _lJV_CAIXA_RECEBIMENTO_DOC = value;
			}
		}

		public ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_PGTO> LJV_CAIXA_RECEBIMENTO_PGTO {
			get {
				if (_lJV_CAIXA_RECEBIMENTO_PGTO == null) {
					_lJV_CAIXA_RECEBIMENTO_PGTO = new ExtendedDbSet<LJV_CAIXA_RECEBIMENTO_PGTO>(this);
					if (IdBeltaro > 0) _lJV_CAIXA_RECEBIMENTO_PGTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_CAIXA_RECEBIMENTO_PGTO;
			}
			set {
				if (_lJV_CAIXA_RECEBIMENTO_PGTO!=value) _lJV_CAIXA_RECEBIMENTO_PGTO = value;
			}
		}

		public ExtendedDbSet<LJV_CTRL> LJV_CTRL {
			get {
				if (_lJV_CTRL == null) {
					_lJV_CTRL = new ExtendedDbSet<LJV_CTRL>(this);
					// LJV_CTRL filters on its own columns; LJV_CAIXA_CTRL and LJV_CTRL_LOG apply
					// the same group and branch test through their LJV_CTRL navigation.
					if (IdBeltaro > 0) _lJV_CTRL.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_CTRL.SetFilter(e=> e.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_CTRL.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return _lJV_CTRL;
			}
			set {
				if (_lJV_CTRL!=value) _lJV_CTRL = value;
			}
		}

		public ExtendedDbSet<LJV_CTRL_LOG> LJV_CTRL_LOG {
			get {
				if (_lJV_CTRL_LOG == null) {
					_lJV_CTRL_LOG = new ExtendedDbSet<LJV_CTRL_LOG>(this);
					if (IdBeltaro > 0) _lJV_CTRL_LOG.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_CTRL_LOG.SetFilter(e=> e.LJV_CTRL.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_CTRL_LOG.SetFilter(e => Filiais.Contains(e.LJV_CTRL.ID_FILIAL_PFJ), true);
				}
				return _lJV_CTRL_LOG;
			}
			set {
				if (_lJV_CTRL_LOG!=value) _lJV_CTRL_LOG = value;
			}
		}

		public ExtendedDbSet<LJV_ECF> LJV_ECF {
			get {
				if (_lJV_ECF == null) {
					_lJV_ECF = new ExtendedDbSet<LJV_ECF>(this);
					// LJV_ECF and LJV_ECF_CONFIG get tenant and branch filters but never a group
					// filter.
					if (IdBeltaro > 0) _lJV_ECF.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_ECF.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return _lJV_ECF;
			}
			set {
				if (_lJV_ECF!=value) _lJV_ECF = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_CONFIG> LJV_ECF_CONFIG {
			get {
				if (_lJV_ECF_CONFIG == null) {
					_lJV_ECF_CONFIG = new ExtendedDbSet<LJV_ECF_CONFIG>(this);
					if (IdBeltaro > 0) _lJV_ECF_CONFIG.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
			// The branch comes from the LJV_ECF row reached by navigation.
			if (Filiais != null && Filiais.Count() > 0) _lJV_ECF_CONFIG.SetFilter(e => Filiais.Contains(e.LJV_ECF.ID_FILIAL_PFJ), true);
				}
				return _lJV_ECF_CONFIG;
			}
			set {
				if (_lJV_ECF_CONFIG!=value) _lJV_ECF_CONFIG = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_OPERACAO> LJV_ECF_OPERACAO {
			get {
				if (_lJV_ECF_OPERACAO == null) {
					_lJV_ECF_OPERACAO = new ExtendedDbSet<LJV_ECF_OPERACAO>(this);
					// The remaining LJV_ECF_ sets get the tenant filter only, except
					// LJV_ECF_OPERACAO_DETALHE below, which gets none.
					if (IdBeltaro > 0) _lJV_ECF_OPERACAO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ECF_OPERACAO;
			}
			set {
				if (_lJV_ECF_OPERACAO!=value) _lJV_ECF_OPERACAO = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_OPERACAO_DETALHE> LJV_ECF_OPERACAO_DETALHE {
			get {
				if (_lJV_ECF_OPERACAO_DETALHE == null) {
					// No filter is attached, so this set is not narrowed by tenant, group or
					// branch.
					_lJV_ECF_OPERACAO_DETALHE = new ExtendedDbSet<LJV_ECF_OPERACAO_DETALHE>(this);
				}
				return _lJV_ECF_OPERACAO_DETALHE;
			}
			set {
				if (_lJV_ECF_OPERACAO_DETALHE!=value) _lJV_ECF_OPERACAO_DETALHE = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_REDUCAO> LJV_ECF_REDUCAO {
			get {
				if (_lJV_ECF_REDUCAO == null) {
					_lJV_ECF_REDUCAO = new ExtendedDbSet<LJV_ECF_REDUCAO>(this);
					if (IdBeltaro > 0) _lJV_ECF_REDUCAO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ECF_REDUCAO;
			}
			set {
				if (_lJV_ECF_REDUCAO!=value) _lJV_ECF_REDUCAO = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_REDUCAO_NAO_FISCAL> LJV_ECF_REDUCAO_NAO_FISCAL {
			get {
				if (_lJV_ECF_REDUCAO_NAO_FISCAL == null) {
					_lJV_ECF_REDUCAO_NAO_FISCAL = new ExtendedDbSet<LJV_ECF_REDUCAO_NAO_FISCAL>(this);
					if (IdBeltaro > 0) _lJV_ECF_REDUCAO_NAO_FISCAL.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ECF_REDUCAO_NAO_FISCAL;
			}
			set {
				if (_lJV_ECF_REDUCAO_NAO_FISCAL!=value) _lJV_ECF_REDUCAO_NAO_FISCAL = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_REDUCAO_PGTO> LJV_ECF_REDUCAO_PGTO {
			get {
				if (_lJV_ECF_REDUCAO_PGTO == null) {
					_lJV_ECF_REDUCAO_PGTO = new ExtendedDbSet<LJV_ECF_REDUCAO_PGTO>(this);
					if (IdBeltaro > 0) _lJV_ECF_REDUCAO_PGTO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ECF_REDUCAO_PGTO;
			}
			set {
				if (_lJV_ECF_REDUCAO_PGTO!=value) _lJV_ECF_REDUCAO_PGTO = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_REDUCAO_TOTALIZADOR> LJV_ECF_REDUCAO_TOTALIZADOR {
			get {
				if (_lJV_ECF_REDUCAO_TOTALIZADOR == null) {
					_lJV_ECF_REDUCAO_TOTALIZADOR = new ExtendedDbSet<LJV_ECF_REDUCAO_TOTALIZADOR>(this);
					if (IdBeltaro > 0) _lJV_ECF_REDUCAO_TOTALIZADOR.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ECF_REDUCAO_TOTALIZADOR;
			}
			set {
				if (_lJV_ECF_REDUCAO_TOTALIZADOR!=value) _lJV_ECF_REDUCAO_TOTALIZADOR = value;
			}
		}

		public ExtendedDbSet<LJV_ECF_REDUCAO_GERENCIAL> LJV_ECF_REDUCAO_GERENCIAL {
			get {
				if (_lJV_ECF_REDUCAO_GERENCIAL == null) {
					_lJV_ECF_REDUCAO_GERENCIAL = new ExtendedDbSet<LJV_ECF_REDUCAO_GERENCIAL>(this);
					if (IdBeltaro > 0) _lJV_ECF_REDUCAO_GERENCIAL.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ECF_REDUCAO_GERENCIAL;
			}
			set {
				if (_lJV_ECF_REDUCAO_GERENCIAL!=value) _lJV_ECF_REDUCAO_GERENCIAL = value;
			}
		}

		public ExtendedDbSet<LJV_ID_PAF_ECF> LJV_ID_PAF_ECF {
			get {
				if (_lJV_ID_PAF_ECF == null) {
					_lJV_ID_PAF_ECF = new ExtendedDbSet<LJV_ID_PAF_ECF>(this);
					// Tenant filter only, for both LJV_ID_PAF_ECF and LJV_ID_PAF_ECF_AUTORIZADO.
					if (IdBeltaro > 0) _lJV_ID_PAF_ECF.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ID_PAF_ECF;
			}
			set {
				if (_lJV_ID_PAF_ECF!=value) _lJV_ID_PAF_ECF = value;
			}
		}

		public ExtendedDbSet<LJV_ID_PAF_ECF_AUTORIZADO> LJV_ID_PAF_ECF_AUTORIZADO {
			get {
				if (_lJV_ID_PAF_ECF_AUTORIZADO == null) {
					_lJV_ID_PAF_ECF_AUTORIZADO = new ExtendedDbSet<LJV_ID_PAF_ECF_AUTORIZADO>(this);
					if (IdBeltaro > 0) _lJV_ID_PAF_ECF_AUTORIZADO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_ID_PAF_ECF_AUTORIZADO;
			}
			set {
				if (_lJV_ID_PAF_ECF_AUTORIZADO!=value) _lJV_ID_PAF_ECF_AUTORIZADO = value;
			}
		}

		public ExtendedDbSet<LJV_PEDIDO> LJV_PEDIDO {
			get {
				if (_lJV_PEDIDO == null) {
					_lJV_PEDIDO = new ExtendedDbSet<LJV_PEDIDO>(this);
			// Orders get group and branch filters but no tenant filter, even when IdBeltaro is
			// set.
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_PEDIDO.SetFilter(e=> e.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_PEDIDO.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
				}
				return _lJV_PEDIDO;
			}
			set {
				if (_lJV_PEDIDO!=value) _lJV_PEDIDO = value;
			}
		}

		public ExtendedDbSet<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM {
			get {
				if (_lJV_PEDIDO_ITEM == null) {
					_lJV_PEDIDO_ITEM = new ExtendedDbSet<LJV_PEDIDO_ITEM>(this);
			// LJV_PEDIDO_ITEM, LJV_PEDIDO_PGTO, LJV_PEDIDO_ENTREGA and LJV_PEDIDO_ENTREGA_LISTA
			// filter by the group and branch of the LJV_PEDIDO row through navigation. Like
			// LJV_PEDIDO, they get no tenant filter.
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_PEDIDO_ITEM.SetFilter(e=> e.LJV_PEDIDO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_PEDIDO_ITEM.SetFilter(e => Filiais.Contains((int)e.LJV_PEDIDO.ID_FILIAL_PFJ), true);
				}
				return _lJV_PEDIDO_ITEM;
			}
			set {
				if (_lJV_PEDIDO_ITEM!=value) _lJV_PEDIDO_ITEM = value;
			}
		}

		public ExtendedDbSet<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO {
			get {
				if (_lJV_PEDIDO_PGTO == null) {
					_lJV_PEDIDO_PGTO = new ExtendedDbSet<LJV_PEDIDO_PGTO>(this);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_PEDIDO_PGTO.SetFilter(e=> e.LJV_PEDIDO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_PEDIDO_PGTO.SetFilter(e => Filiais.Contains((int)e.LJV_PEDIDO.ID_FILIAL_PFJ), true);
				}
				return _lJV_PEDIDO_PGTO;
			}
			set {
				if (_lJV_PEDIDO_PGTO!=value) _lJV_PEDIDO_PGTO = value;
			}
		}

		public ExtendedDbSet<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA {
			get {
				if (_lJV_PEDIDO_ENTREGA == null) {
					_lJV_PEDIDO_ENTREGA = new ExtendedDbSet<LJV_PEDIDO_ENTREGA>(this);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_PEDIDO_ENTREGA.SetFilter(e=> e.LJV_PEDIDO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_PEDIDO_ENTREGA.SetFilter(e => Filiais.Contains((int)e.LJV_PEDIDO.ID_FILIAL_PFJ), true);
				}
				return _lJV_PEDIDO_ENTREGA;
			}
			set {
				if (_lJV_PEDIDO_ENTREGA!=value) _lJV_PEDIDO_ENTREGA = value;
			}
		}

		public ExtendedDbSet<LJV_PEDIDO_PGTO_RATEIO> LJV_PEDIDO_PGTO_RATEIO {
			get {
				if (_lJV_PEDIDO_PGTO_RATEIO == null) {
					_lJV_PEDIDO_PGTO_RATEIO = new ExtendedDbSet<LJV_PEDIDO_PGTO_RATEIO>(this);
					// LJV_PEDIDO_PGTO_RATEIO is the reverse of its neighbours: it gets the tenant
					// filter but neither the group nor the branch filter.
					if (IdBeltaro > 0) _lJV_PEDIDO_PGTO_RATEIO.SetFilter(e=> e.ID_BELTARO==_idBeltaro, true);
				}
				return _lJV_PEDIDO_PGTO_RATEIO;
			}
			set {
				if (_lJV_PEDIDO_PGTO_RATEIO!=value) _lJV_PEDIDO_PGTO_RATEIO = value;
			}
		}

		public ExtendedDbSet<LJV_PEDIDO_ENTREGA_LISTA> LJV_PEDIDO_ENTREGA_LISTA {
			get {
				if (_lJV_PEDIDO_ENTREGA_LISTA == null) {
					_lJV_PEDIDO_ENTREGA_LISTA = new ExtendedDbSet<LJV_PEDIDO_ENTREGA_LISTA>(this);
			if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) _lJV_PEDIDO_ENTREGA_LISTA.SetFilter(e=> e.LJV_PEDIDO.ID_GPECON==_idGpecon, true);
			if (Filiais != null && Filiais.Count() > 0) _lJV_PEDIDO_ENTREGA_LISTA.SetFilter(e => Filiais.Contains((int)e.LJV_PEDIDO.ID_FILIAL_PFJ), true);
				}
				return _lJV_PEDIDO_ENTREGA_LISTA;
			}
			set {
				if (_lJV_PEDIDO_ENTREGA_LISTA!=value) _lJV_PEDIDO_ENTREGA_LISTA = value;
			}
		}

		/// <summary>
		/// Public because automatic detection is off. Callers that edit tracked entities and then
		/// inspect the change tracker or call SaveBaseChanges can run this first so those edits are
		/// seen.
		/// </summary>
		public void DetectChanges() {
			ChangeTracker.DetectChanges();
		}

			

		/// <summary>
		/// EF runs this when it first builds the model for this context type and reuses the built
		/// model for later instances, so nothing here can depend on per-instance state such as the
		/// headers or ids.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder modelBuilder) {
		// With the pluralizing conventions removed, table and entity-set names stay equal to the
		// class names unless a configuration maps them otherwise; LJV_PEDIDO, for example, is not
		// pluralised.
		modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
		modelBuilder.Conventions.Remove<PluralizingEntitySetNameConvention>();
			 // One configuration per entity set exposed above, in the same order as the
			 // properties; a set added to the class also needs its configuration registered here.
			 modelBuilder.Configurations.Add(new LJ_ETL_ARQUIVOConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_ESTATISTICAConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_EXP_LOTE_PROCESSAMENTOConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_EXP_PROCESSOConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_LOGConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_LOG_STATUSConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_PROCESSOConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_REPOSITORIOConfiguration());
		modelBuilder.Configurations.Add(new LJ_LX_ETL_TIPOConfiguration());
		modelBuilder.Configurations.Add(new LJ_FIDELIDADE_OPERACAO_VENDAConfiguration());
		modelBuilder.Configurations.Add(new LJ_FIDELIDADE_PROGRAMAConfiguration());
		modelBuilder.Configurations.Add(new LJ_ETL_EXP_OPERACAOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ACAO_PROMOCAOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_DESCONTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_DOC_FISCALConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_FIDELIDADEConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_IMPOSTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ITEMConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ITEM_VENDEDORConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_PGTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_VENDEDORConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ATRIBUTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ENTREGAConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORAConfiguration());
		modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ENTREGA_ENDERECOConfiguration());
		modelBuilder.Configurations.Add(new LJV_CAIXA_CTRLConfiguration());
		modelBuilder.Configurations.Add(new LJV_CAIXA_FECHAMENTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_CAIXA_LANCAMENTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_CAIXA_RECEBIMENTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_CAIXA_RECEBIMENTO_DOCConfiguration());
		modelBuilder.Configurations.Add(new LJV_CAIXA_RECEBIMENTO_PGTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_CTRLConfiguration());
		modelBuilder.Configurations.Add(new LJV_CTRL_LOGConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECFConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_CONFIGConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_OPERACAOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_OPERACAO_DETALHEConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_REDUCAOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_NAO_FISCALConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_PGTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_TOTALIZADORConfiguration());
		modelBuilder.Configurations.Add(new LJV_ECF_REDUCAO_GERENCIALConfiguration());
		modelBuilder.Configurations.Add(new LJV_ID_PAF_ECFConfiguration());
		modelBuilder.Configurations.Add(new LJV_ID_PAF_ECF_AUTORIZADOConfiguration());
		modelBuilder.Configurations.Add(new LJV_PEDIDOConfiguration());
		modelBuilder.Configurations.Add(new LJV_PEDIDO_ITEMConfiguration());
		modelBuilder.Configurations.Add(new LJV_PEDIDO_PGTOConfiguration());
		modelBuilder.Configurations.Add(new LJV_PEDIDO_ENTREGAConfiguration());
		modelBuilder.Configurations.Add(new LJV_PEDIDO_PGTO_RATEIOConfiguration());
		modelBuilder.Configurations.Add(new LJV_PEDIDO_ENTREGA_LISTAConfiguration());
		// The base call comes last, after the conventions and configurations are registered.
		base.OnModelCreating(modelBuilder);
		}



	}
}
