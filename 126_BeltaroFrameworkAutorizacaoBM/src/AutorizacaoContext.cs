/*
 * Sets up the Entity Framework 6 context for the authorization tables. Each entity is exposed
 * through an ExtendedDbSet wrapper that is created on first use. The generic Set<TEntity> lookup
 * is routed to those wrappers by type name, and one configuration class per entity is registered
 * when the model is built. Every instance constructor runs ContextStartEvents.Load and then
 * StartConfigurations, which turns off automatic change detection and forces READ UNCOMMITTED
 * whenever the connection opens outside an ambient transaction. SaveChanges runs the base save
 * between the ContextEvents hooks and turns validation and database errors into plain exceptions,
 * using a table of constraint names and column captions for SQL errors.
 */
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Data.SqlClient;

namespace Beltaro.Framework.Autorizacao.BM
{
	/// <summary>
	/// Each instance owns its own set wrappers and BValue dictionary; the class has no static
	/// fields, so the static constructor's setup is the only thing shared between instances.
	/// </summary>
	public class AutorizacaoContext : DbContext
	{
		/// <summary>
		/// Backing field for the TCS_IDENTIDADE_EXTERNA property. Like every ExtendedDbSet field
		/// below, it stays null until its property is first read, so a context only builds wrappers
		/// for the entities it actually touches.
		/// </summary>
		private ExtendedDbSet<TCS_IDENTIDADE_EXTERNA> _tCS_IDENTIDADE_EXTERNA;

		private ExtendedDbSet<TCS_APLICACAO> _tCS_APLICACAO;

		private ExtendedDbSet<TCS_CONEXAO_DB> _tCS_CONEXAO_DB;

		private ExtendedDbSet<TCS_EMPRESA_AUTENTICACAO> _tCS_EMPRESA_AUTENTICACAO;

		private ExtendedDbSet<TCS_USUARIO_ACESSO> _tCS_USUARIO_ACESSO;

		private ExtendedDbSet<TCS_USUARIO_AUTENTICACAO> _tCS_USUARIO_AUTENTICACAO;

		private ExtendedDbSet<TCS_AMBIENTE> _tCS_AMBIENTE;

		private ExtendedDbSet<TCS_EMPRESA_GPECON> _tCS_EMPRESA_GPECON;

		private ExtendedDbSet<TCS_BANCO_SERVIDOR> _tCS_BANCO_SERVIDOR;

		private ExtendedDbSet<TCS_APLICACAO_VERSAO_HISTORICO> _tCS_APLICACAO_VERSAO_HISTORICO;

		private ExtendedDbSet<TCS_SERVICO> _tCS_SERVICO;

		private ExtendedDbSet<TCS_APLICATIVO_CONEXAO> _tCS_APLICATIVO_CONEXAO;

		private ExtendedDbSet<TCS_AMBIENTE_SERVICO_EXCECAO> _tCS_AMBIENTE_SERVICO_EXCECAO;

		private ExtendedDbSet<TCS_APLICATIVO> _tCS_APLICATIVO;

		private ExtendedDbSet<TCS_AMBIENTE_CONEXAO> _tCS_AMBIENTE_CONEXAO;

		private ExtendedDbSet<TCS_SUPORTE_ACESSO_LOG> _tCS_SUPORTE_ACESSO_LOG;

		private ExtendedDbSet<DOC_MULTIMIDIA_TABELA_AUTORIZACAO> _dOC_MULTIMIDIA_TABELA_AUTORIZACAO;

		private ExtendedDbSet<DOC_MULTIMIDIA_AUTORIZACAO> _dOC_MULTIMIDIA_AUTORIZACAO;

		private ExtendedDbSet<TCS_CARGA_ORIGEM> _tCS_CARGA_ORIGEM;

		private ExtendedDbSet<TCS_EMPRESA_PROC_ORQUESTRADOR> _tCS_EMPRESA_PROC_ORQUESTRADOR;

		private ExtendedDbSet<TCS_PROCEDIMENTO_PARAMETRO> _tCS_PROCEDIMENTO_PARAMETRO;

		private ExtendedDbSet<TCS_PROCEDIMENTO_ORQUESTRADOR> _tCS_PROCEDIMENTO_ORQUESTRADOR;

		private ExtendedDbSet<TCS_SERVICO_INTEGRACAO> _tCS_SERVICO_INTEGRACAO;

		private ExtendedDbSet<TCS_PROCESSO_ORQUESTRADOR> _tCS_PROCESSO_ORQUESTRADOR;

		private ExtendedDbSet<TCS_PARAMETRO_VALIDO_AUTORIZACAO> _tCS_PARAMETRO_VALIDO_AUTORIZACAO;

		private ExtendedDbSet<TCS_PARAMETRO_AUTORIZACAO> _tCS_PARAMETRO_AUTORIZACAO;

		private ExtendedDbSet<TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO> _tCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO;

		private ExtendedDbSet<TCS_PARAMETRO_GRUPO_AUTORIZACAO> _tCS_PARAMETRO_GRUPO_AUTORIZACAO;

		private ExtendedDbSet<TCS_PARAMETRO_TRANSACAO> _tCS_PARAMETRO_TRANSACAO;

		private ExtendedDbSet<TCS_LAYOUT_AUTORIZACAO> _tCS_LAYOUT_AUTORIZACAO;

		private ExtendedDbSet<TCS_MODULO_AUTORIZACAO> _tCS_MODULO_AUTORIZACAO;

		private ExtendedDbSet<TCS_MODULO_MENU_AUTORIZACAO> _tCS_MODULO_MENU_AUTORIZACAO;

		private ExtendedDbSet<TCS_OBJETO_AUTORIZACAO> _tCS_OBJETO_AUTORIZACAO;

		private ExtendedDbSet<TCS_OBJETO_CONTEUDO_AUTORIZACAO> _tCS_OBJETO_CONTEUDO_AUTORIZACAO;

		private ExtendedDbSet<TCS_TABELA_AUTORIZACAO> _tCS_TABELA_AUTORIZACAO;

		private ExtendedDbSet<TCS_TRANSACAO_AUTORIZACAO> _tCS_TRANSACAO_AUTORIZACAO;

		private ExtendedDbSet<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> _tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO;

		private ExtendedDbSet<TCS_TRANSACAO_MENU_AUTORIZACAO> _tCS_TRANSACAO_MENU_AUTORIZACAO;

		private ExtendedDbSet<TCS_EMPRESA_MODULO> _tCS_EMPRESA_MODULO;

		private ExtendedDbSet<TCS_LOG_ERROS> _tCS_LOG_ERROS;

		/// <summary>
		/// Created on the first read of BValue and kept for the life of this instance; it is never
		/// shared between contexts.
		/// </summary>
		private Dictionary<string, object> _bValue;

		public Dictionary<string, object> BValue
		{
			get
			{
				if (_bValue == null)
				{
					_bValue = new Dictionary<string, object>();
				}
				return _bValue;
			}
		}

		public bool NoModelViewRules { get; set; }

		public string CallerInstructions { get; set; }

		/// <summary>
		/// Fixed text that does not follow the connection, so it still reads "SQLServer" when the
		/// instance was built through the constructor that takes a provider name.
		/// </summary>
		public string ProviderName => "SQLServer";

		/// <summary>
		/// Runs once per application domain, before the first instance is created or any static
		/// member is used. It builds an instance itself, and that nested construction goes through
		/// the normal constructor path, including StartConfigurations.
		/// </summary>
		static AutorizacaoContext()
		{
			// A null initializer means EF never checks, creates or migrates the database for this
			// context type; the schema must already exist and match the model.
			Database.SetInitializer<AutorizacaoContext>(null);
			// The view cache factory is set only when the *DevMode* message property is not "true"
			// and a FrameworkAutorizacao connection string is configured; otherwise only the
			// initializer change above takes effect.
			if (ServiceHelper.GetMessageProperty("*DevMode*", new Dictionary<string, string>()) != "true" && System.Configuration.ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"] != null)
			{
				// The "Name=" form makes EF require a FrameworkAutorizacao entry in the
				// configuration file, which the condition above has just confirmed. The using
				// block disposes this temporary context as soon as the helper returns.
				using (AutorizacaoContext autorizacaoContext = new AutorizacaoContext("Name=FrameworkAutorizacao"))
				{
					InteractiveViewsHelper.SetViewCacheFactory(autorizacaoContext, System.Configuration.ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"].ConnectionString);
				}
			}
		}

		/// <summary>
		/// Uses the same named connection; if the configuration file lacks that entry, EF throws
		/// when it tries to resolve the name.
		/// </summary>
		public AutorizacaoContext()
			: this("Name=FrameworkAutorizacao")
		{
		}

		/// <summary>
		/// When connectionString is null or empty, as IsNullOrEmpty decides, the context falls back
		/// to the named FrameworkAutorizacao entry; passing "" therefore behaves like the
		/// parameterless constructor.
		/// </summary>
		public AutorizacaoContext(string connectionString, Dictionary<string, string> headers)
			: base(connectionString.IsNullOrEmpty() ? "Name=FrameworkAutorizacao" : connectionString)
		{
			// ContextStartEvents.Load runs before StartConfigurations, so any value it gives
			// LazyLoadingEnabled, ValidateOnSaveEnabled or AutoDetectChangesEnabled is overwritten
			// by the three assignments there.
			ContextStartEvents.Load(this);
			StartConfigurations();
		}

		/// <summary>
		/// Applies the change-tracking options and subscribes the isolation-level handler to this
		/// context's connection object; the handler stays attached as long as that object exists.
		/// </summary>
		private void StartConfigurations()
		{
			// With lazy loading on, reading a navigation property on a proxy entity can issue a
			// query; each such query opens the connection and so runs the handler below again.
			base.Configuration.LazyLoadingEnabled = true;
			// Validation on save makes base.SaveChanges call ValidateEntity for each added or
			// modified entry and throw DbEntityValidationException on failure; SaveChanges below
			// turns that into a plain Exception.
			base.Configuration.ValidateOnSaveEnabled = true;
			// With automatic detection off, edits to properties of snapshot-tracked entities go
			// unnoticed until DetectChanges runs, so callers must invoke the DetectChanges method
			// below before saving such edits. Add, Attach and Remove still record their state
			// directly.
			base.Configuration.AutoDetectChangesEnabled = false;
			// Every constructor path ends here. READ UNCOMMITTED lets reads see rows other sessions
			// have not yet committed. The context closes its connection after each command and the
			// pool may reset the isolation level, so it is set at each opening outside a transaction.
			var connection = base.Database.Connection;
			// Subscribing to the connection object catches every open of it, whether EF opens it
			// for a query or a save, or the caller opens it through Database.Connection.
			connection.StateChange += (sender, e) =>
			{
				// When a System.Transactions scope is active the command is skipped, so it does
				// not change the isolation level of a connection taking part in that transaction.
				if (e.CurrentState == System.Data.ConnectionState.Open && System.Transactions.Transaction.Current == null)
					using (var command = connection.CreateCommand())
					{
						command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";
						// This runs synchronously inside the state-change notification, so an
						// error here is thrown out of the Open call that raised the event.
						command.ExecuteNonQuery();
					}
			};
		}

		/// <summary>
		/// Accepts either a full connection string or a "Name=..." reference. Unlike the overload
		/// that takes headers it has no fallback, so a null or empty value reaches DbContext
		/// unchanged.
		/// </summary>
		public AutorizacaoContext(string nameOrConnectionString)
			: base(nameOrConnectionString)
		{
			ContextStartEvents.Load(this);
			StartConfigurations();
		}

		/// <summary>
		/// Reached only from the provider-name constructor. contextOwnsConnection: true makes
		/// disposing the context also dispose the connection created for it.
		/// </summary>
		private AutorizacaoContext(string connectionString, DbConnection existingConnection)
			: base(existingConnection, contextOwnsConnection: true)
		{
			// The string is assigned after the base constructor stores the connection object and
			// before ContextStartEvents.Load and StartConfigurations run.
			existingConnection.ConnectionString = connectionString;
			ContextStartEvents.Load(this);
			StartConfigurations();
		}

		/// <summary>
		/// Builds the connection from the ADO.NET factory registered under providerName, for
		/// example "System.Data.SqlClient". DbProviderFactories.GetFactory throws for a name that
		/// is not registered.
		/// </summary>
		public AutorizacaoContext(string connectionString, string providerName)
			: this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
		{
		}

		/// <summary>
		/// Reads and writes the underlying ObjectContext timeout in seconds. Null means the
		/// provider's default, and a value set here applies to the commands this context issues
		/// afterwards.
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
		/// Returns a new empty array for every entityName, null included, so callers always receive
		/// a list with nothing in it.
		/// </summary>
		public string[] GetFilteringDisabledList(string entityName)
		{
			return new string[0];
		}

		/// <summary>
		/// EF calls this for each entry it validates during SaveChanges or GetValidationErrors. The
		/// two added items pass on to the validation context, so custom validators can see which
		/// context is saving and what state the entry is in.
		/// </summary>
		protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
		{
			// Dictionary.Add throws if the key is already present, so the items passed in must not
			// already hold "Context" or "State". Both are added before base validation runs so
			// that the validators it calls can read them.
			items.Add("Context", this);
			items.Add("State", entityEntry.State);
			return base.ValidateEntity(entityEntry, items);
		}

		/// <summary>
		/// Hides DbContext.Set with new instead of overriding it, so the lookup below applies only
		/// when the call is made through an AutorizacaoContext-typed reference; a call through a
		/// DbContext reference gets EF's own DbSet instead.
		/// </summary>
		public new IDbSet<TEntity> Set<TEntity>() where TEntity : class
		{
			IDbSet<TEntity> result = null;
			// Matches on the simple type name, without namespace, and returns the property of the
			// same name, creating its wrapper on first use; Set<TCS_AMBIENTE>() yields the
			// TCS_AMBIENTE property. A name with no case leaves result null. The as cast also
			// gives null when that wrapper does not implement IDbSet of the requested type, such
			// as a same-named class from another namespace. Neither case throws.
			switch (typeof(TEntity).Name)
			{
			case "TCS_IDENTIDADE_EXTERNA":
				result = (TCS_IDENTIDADE_EXTERNA as IDbSet<TEntity>);
				break;
			case "TCS_APLICACAO":
				result = (TCS_APLICACAO as IDbSet<TEntity>);
				break;
			case "TCS_CONEXAO_DB":
				result = (TCS_CONEXAO_DB as IDbSet<TEntity>);
				break;
			case "TCS_EMPRESA_AUTENTICACAO":
				result = (TCS_EMPRESA_AUTENTICACAO as IDbSet<TEntity>);
				break;
			case "TCS_USUARIO_ACESSO":
				result = (TCS_USUARIO_ACESSO as IDbSet<TEntity>);
				break;
			case "TCS_USUARIO_AUTENTICACAO":
				result = (TCS_USUARIO_AUTENTICACAO as IDbSet<TEntity>);
				break;
			case "TCS_AMBIENTE":
				result = (TCS_AMBIENTE as IDbSet<TEntity>);
				break;
			case "TCS_EMPRESA_GPECON":
				result = (TCS_EMPRESA_GPECON as IDbSet<TEntity>);
				break;
			case "TCS_BANCO_SERVIDOR":
				result = (TCS_BANCO_SERVIDOR as IDbSet<TEntity>);
				break;
			case "TCS_APLICACAO_VERSAO_HISTORICO":
				result = (TCS_APLICACAO_VERSAO_HISTORICO as IDbSet<TEntity>);
				break;
			case "TCS_SERVICO":
				result = (TCS_SERVICO as IDbSet<TEntity>);
				break;
			case "TCS_APLICATIVO_CONEXAO":
				result = (TCS_APLICATIVO_CONEXAO as IDbSet<TEntity>);
				break;
			case "TCS_AMBIENTE_SERVICO_EXCECAO":
				result = (TCS_AMBIENTE_SERVICO_EXCECAO as IDbSet<TEntity>);
				break;
			case "TCS_APLICATIVO":
				result = (TCS_APLICATIVO as IDbSet<TEntity>);
				break;
			case "TCS_AMBIENTE_CONEXAO":
				result = (TCS_AMBIENTE_CONEXAO as IDbSet<TEntity>);
				break;
			case "TCS_SUPORTE_ACESSO_LOG":
				result = (TCS_SUPORTE_ACESSO_LOG as IDbSet<TEntity>);
				break;
			case "DOC_MULTIMIDIA_TABELA_AUTORIZACAO":
				result = (DOC_MULTIMIDIA_TABELA_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "DOC_MULTIMIDIA_AUTORIZACAO":
				result = (DOC_MULTIMIDIA_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_CARGA_ORIGEM":
				result = (TCS_CARGA_ORIGEM as IDbSet<TEntity>);
				break;
			case "TCS_EMPRESA_PROC_ORQUESTRADOR":
				result = (TCS_EMPRESA_PROC_ORQUESTRADOR as IDbSet<TEntity>);
				break;
			case "TCS_PROCEDIMENTO_PARAMETRO":
				result = (TCS_PROCEDIMENTO_PARAMETRO as IDbSet<TEntity>);
				break;
			case "TCS_PROCEDIMENTO_ORQUESTRADOR":
				result = (TCS_PROCEDIMENTO_ORQUESTRADOR as IDbSet<TEntity>);
				break;
			case "TCS_SERVICO_INTEGRACAO":
				result = (TCS_SERVICO_INTEGRACAO as IDbSet<TEntity>);
				break;
			case "TCS_PROCESSO_ORQUESTRADOR":
				result = (TCS_PROCESSO_ORQUESTRADOR as IDbSet<TEntity>);
				break;
			case "TCS_PARAMETRO_VALIDO_AUTORIZACAO":
				result = (TCS_PARAMETRO_VALIDO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_PARAMETRO_AUTORIZACAO":
				result = (TCS_PARAMETRO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO":
				result = (TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_PARAMETRO_GRUPO_AUTORIZACAO":
				result = (TCS_PARAMETRO_GRUPO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_PARAMETRO_TRANSACAO":
				result = (TCS_PARAMETRO_TRANSACAO as IDbSet<TEntity>);
				break;
			case "TCS_LAYOUT_AUTORIZACAO":
				result = (TCS_LAYOUT_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_MODULO_AUTORIZACAO":
				result = (TCS_MODULO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_MODULO_MENU_AUTORIZACAO":
				result = (TCS_MODULO_MENU_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_OBJETO_AUTORIZACAO":
				result = (TCS_OBJETO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_OBJETO_CONTEUDO_AUTORIZACAO":
				result = (TCS_OBJETO_CONTEUDO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_TABELA_AUTORIZACAO":
				result = (TCS_TABELA_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_TRANSACAO_AUTORIZACAO":
				result = (TCS_TRANSACAO_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO":
				result = (TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_TRANSACAO_MENU_AUTORIZACAO":
				result = (TCS_TRANSACAO_MENU_AUTORIZACAO as IDbSet<TEntity>);
				break;
			case "TCS_EMPRESA_MODULO":
				result = (TCS_EMPRESA_MODULO as IDbSet<TEntity>);
				break;
			case "TCS_LOG_ERROS":
				result = (TCS_LOG_ERROS as IDbSet<TEntity>);
				break;
			}
			return result;
		}

		/// <summary>
		/// Builds a new map on each call, from constraint name to the column captions it covers,
		/// with each caption in single quotes and several separated by commas. Entries are grouped
		/// as names starting XAK, then XPK, then FK or XFK. Dictionary.Add throws on a repeated
		/// key, so listing a name twice makes this method throw, and that exception would leave
		/// SaveChanges in place of the SQL error.
		/// </summary>
		private Dictionary<string, string> GetConstraintDescriptors()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add("XAK1_TCS_APLICACAO", "'Descricao Aplicacao'");
			dictionary.Add("XAK2_TCS_APLICACAO", "'Uid Aplicacao'");
			dictionary.Add("XAK_TCS_CONEXAO_DB", "'Nome Conexao'");
			dictionary.Add("XAK1_TCS_EMPRESA_AUTENTICACAO", "'Nome Empresa'");
			dictionary.Add("XAK2_TCS_EMPRESA_AUTENTICACAO", "'Uid Empresa'");
			dictionary.Add("XAK1_TCS_USUARIO_ACESSO", "'Id Tcs Ambiente'");
			dictionary.Add("XAK1_TCS_USUARIO_AUTENTICACAO", "'Nome Autenticacao'");
			dictionary.Add("XAK2_TCS_USUARIO_AUTENTICACAO", "'Uid Usuario'");
			dictionary.Add("XAK1_TCS_AMBIENTE", "'Descricao Ambiente'");
			dictionary.Add("XAK1_TCS_BANCO_SERVIDOR", "'Descricao Banco Servidor'");
			dictionary.Add("XAK1_TCS_SERVICO", "'Nome Servico'");
			dictionary.Add("XAK1_TCS_APLICATIVO_CONEXAO", "'Id Conexao Db','Id Tcs Aplicativo'");
			dictionary.Add("XAK1_TCS_APLICATIVO", "'Descricao Aplicativo'");
			// Values are plain strings, not lists: a multi-column key such as this one holds all
			// three quoted captions and their commas in a single string.
			dictionary.Add("XAK1_TCS_AMBIENTE_CONEXAO", "'Id Tcs Ambiente','Id Tcs Aplicativo Conexao','Id Tcs Banco Servidor'");
			dictionary.Add("XAK1_TCS_CARGA_ORIGEM", "'Servidor Origem','Banco Origem'");
			dictionary.Add("XAK1_TCS_PROC_ORQUESTRADOR", "'Ordem Execucao'");
			dictionary.Add("XAK1_TCS_PARAMETRO_VALIDO_AUT", "'Id Parametro','Valor Parametro'");
			dictionary.Add("XAK1_TCS_PARAMETRO", "'Titulo Parametro','Id Tcs Aplicativo'");
			dictionary.Add("XAK1_TCS_TABELA", "'Desc Tabela'");
			dictionary.Add("XAK2_TCS_TABELA", "'Nome Tabela'");
			dictionary.Add("XAK1_TCS_PARAMETRO_GRUPO_AUT", "'Desc Grupo Parametro'");
			dictionary.Add("XAK1_TCS_PARAM_TRANSACAO", "'Id Parametro'");
			dictionary.Add("XAK1_TCS_TRANSACAO_AUTORIZACAO", "'Cod Transacao'");
			dictionary.Add("XAK2_TCS_TRANSACAO_AUTORIZACAO", "'Classe Nome'");
			dictionary.Add("XAK1_TCS_OBJETO_AUTORIZACAO", "'Desc Objeto'");
			dictionary.Add("XAK2_TCS_OBJETO_AUTORIZACAO", "'Classe Nome'");
			dictionary.Add("XAK1_TCS_TRANSACAO_MENU_AUT", "'Id Transacao'");
			dictionary.Add("XPK_TCS_IDENTIDADE_EXTERNA", "'Id Identidade Externa'");
			dictionary.Add("XPK_TCS_APLICACAO", "'Id Aplicacao'");
			dictionary.Add("XPK_TCS_CONEXAO_DB", "'Id Conexao Db'");
			dictionary.Add("XPK_TCS_EMPRESA_AUTENTICACAO", "'Id Beltaro'");
			dictionary.Add("XPK_TCS_USUARIO_ACESSO", "'Id Tcs Usuario Acesso'");
			dictionary.Add("XPK_TCS_USUARIO_AUTENTICACAO", "'Id Usuario'");
			dictionary.Add("XPK_TCS_BANCO_SERVIDOR", "'Id Tcs Banco Servidor'");
			dictionary.Add("XPK_TCS_APLICACAO_VERSAO_HIST", "'Id Tcs Aplicacao Versao Historico'");
			dictionary.Add("XPK_TCS_SERVICO", "'Id Tcs Servico'");
			dictionary.Add("XPK_TCS_APLICATIVO_CONEXAO", "'Id Tcs Aplicativo Conexao'");
			dictionary.Add("XPK_TCS_AMBIENTE_SERVICO_EX", "'Id Tcs Ambiente Servico Excecao'");
			dictionary.Add("XPK_TCS_APLICATIVO", "'Id Tcs Aplicativo'");
			dictionary.Add("XPK_TCS_SUPORTE_ACESSO_LOG", "'Id Tcs Suporte Acesso Log'");
			dictionary.Add("XPK_DOC_MULTIMIDIA_TABELA_A", "'Uid Documento','Id Chave','Uid Chave','Uid Tabela'");
			dictionary.Add("XPK_DOC_MULTIMIDIA_AUT", "'Uid Documento'");
			dictionary.Add("XPK_TCS_CARGA_ORIGEM", "'Id Carga Origem'");
			dictionary.Add("XPK_TCS_EMPRESA_PROC_ORQUESTRADOR", "'Id Beltaro','Id Processo Orquestrador'");
			dictionary.Add("XPK_TCS_PROCEDIMENTO_PARAMETRO", "'Id Procedimento Parametro'");
			dictionary.Add("XPK_TCS_PROCEDIMENTO_ORQUESTRADOR", "'Id Procedimento Orquestrador'");
			dictionary.Add("XPK_TCS_SERVICO_INTEGRACAO", "'Id Servico Integracao'");
			dictionary.Add("XPK_TCS_PROCESSO_ORQUESTRADOR", "'Id Processo Orquestrador'");
			dictionary.Add("XPK_TCS_PARAMETRO_VALIDO_AUT", "'Id Parametro Valido'");
			dictionary.Add("XPK_TCS_PARAMETRO_AUTORIZACAO", "'Id Parametro'");
			dictionary.Add("XPK_TCS_PARAM_TABELA_SEL_AUT", "'Id Tabela Selecao'");
			// Some keys, like this one, have no underscore after the prefix. The default
			// Dictionary comparer is ordinal and case-sensitive, so a key matches a constraint
			// name only when spelled identically.
			dictionary.Add("XPKTCS_TABELA_AUTORIZACAO", "'Uid Tabela'");
			dictionary.Add("XPK_TCS_PARAMETRO_GRUPO_AUT", "'Id Grupo Parametro'");
			dictionary.Add("XPK_TCS_TRANSACAO_AUTORIZACAO", "'Id Transacao'");
			dictionary.Add("XPKTCS_LAYOUT_AUTORIZACAO", "'Id Objeto Conteudo'");
			dictionary.Add("XPKTCS_MODULO_AUTORIZACAO", "'Id Modulo'");
			dictionary.Add("XPK_TCS_MODULO_MENU_AUTORIZACAO", "'Id Modulo Menu'");
			dictionary.Add("XPK_TCS_OBJETO_AUTORIZACAO", "'Id Objeto'");
			dictionary.Add("XPKTCS_OBJETO_CONTEUDO_AUT", "'Id Objeto Conteudo'");
			dictionary.Add("XPK_TCS_TRANSACAO_DEPENDENTE_AUT", "'Id Transacao Dependente'");
			dictionary.Add("XPKTCS_TRANSACAO_MENU_AUTORIZACAO", "'Id Tcs Transacao Menu Autorizacao'");
			dictionary.Add("XPK_TCS_EMPRESA_MODULO", "'Id Tcs Empresa Modulo'");
			dictionary.Add("FK_TCS_IDENTIDADE_EXT_853598E7", "'Id Usuario Fk'");
			dictionary.Add("FK_TCS_APLICACAO_58B6DB76", "'Id Tcs Aplicativo'");
			dictionary.Add("FK_TCS_USUARIO_ACESSO_78FD2D23", "'Id Usuario'");
			// Values may repeat across keys: these two constraints both map to 'Id Tcs Ambiente'.
			// Only the keys must be unique.
			dictionary.Add("FK_TCS_USUARIO_ACESSO_386F41DD", "'Id Tcs Ambiente'");
			dictionary.Add("FK_TCS_USUARIO_ACESSO_5CCDA447", "'Id Tcs Ambiente'");
			dictionary.Add("FK_TCS_USUARIO_AUTENT_28E30C9D", "'Id Beltaro Gpecon'");
			dictionary.Add("FK_TCS_AMBIENTE_A4C45954", "'Id Aplicacao'");
			dictionary.Add("FK_TCS_AMBIENTE_9A151A87", "'Id Beltaro'");
			dictionary.Add("FK_TCS_EMPRESA_GPECON_1456ED31", "'Id Beltaro'");
			dictionary.Add("FK_TCS_EMPRESA_GPECON_B8680E15", "'Id Beltaro Gpecon'");
			dictionary.Add("FK_TCS_APLICACAO_VERS_E38F40A6", "'Id Aplicacao'");
			dictionary.Add("FK_TCS_APLICATIVO_CON_C8402E86", "'Id Conexao Db'");
			dictionary.Add("FK_TCS_APLICATIVO_CON_BE885031", "'Id Tcs Aplicativo'");
			dictionary.Add("FK_TCS_AMBIENTE_SERVI_D6ADC656", "'Id Tcs Ambiente'");
			dictionary.Add("FK_TCS_AMBIENTE_SERVI_21E0D9DB", "'Id Tcs Servico'");
			dictionary.Add("FK_TCS_AMBIENTE_CONEX_8DA2BE6F", "'Id Tcs Ambiente'");
			dictionary.Add("FK_TCS_AMBIENTE_CONEX_9F6CA3CF", "'Id Tcs Banco Servidor'");
			dictionary.Add("FK_TCS_AMBIENTE_CONEX_072F430A", "'Id Tcs Aplicativo Conexao'");
			dictionary.Add("FK_TCS_SUPORTE_ACESSO_FE320831", "'Id Tcs Usuario Acesso'");
			dictionary.Add("FK_TCS_SUPORTE_ACESSO_AB55EA03", "'Id Usuario Suporte'");
			dictionary.Add("FK_TCS_SUPORTE_ACESSO_7C378AC8", "'Id Usuario Acesso'");
			dictionary.Add("XFK_DOC_MULTIMIDIA_TABELA_1", "'Uid Documento'");
			dictionary.Add("XFK_DOC_MULTIMIDIA_1", "'Uid Doc Base Gerador Fk'");
			dictionary.Add("FK_TCS_CARGA_ORIGEM_70CCE0C1", "'Id Beltaro'");
			dictionary.Add("FK_TCS_CARGA_ORIGEM_B6F4509C", "'Id Usuario Fk'");
			dictionary.Add("FK_TCS_EMPRESA_PROC_O_A0037AF3", "'Id Beltaro'");
			dictionary.Add("FK_TCS_EMPRESA_PROC_O_60C72666", "'Id Processo Orquestrador'");
			dictionary.Add("FK_TCS_PROCEDIMENTO_P_F37AA845", "'Id Procedimento Orquestrador Fk'");
			dictionary.Add("FK_TCS_PROCEDIMENTO_O_4B840B69", "'Id Processo Orquestrador Fk'");
			dictionary.Add("FK_TCS_SERVICO_INTEGR_EF5B6405", "'Id Beltaro'");
			dictionary.Add("FK_TCS_SERVICO_INTEGR_6462F8F1", "'Id Usuario Fk'");
			dictionary.Add("FK_TCS_SERVICO_INTEGR_58CBBA91", "'Id Processo Orquestrador Fk'");
			dictionary.Add("FK_TCS_PARAMETRO_VALI_6A830AAD", "'Id Parametro'");
			dictionary.Add("FK_TCS_PARAMETRO_AUTO_D69B64C5", "'Uid Tabela Valida'");
			dictionary.Add("FK_TCS_PARAMETRO_AUTO_C63DC279", "'Id Grupo Parametro'");
			dictionary.Add("FK_TCS_PARAMETRO_AUTO_0628A280", "'Id Tcs Aplicativo'");
			dictionary.Add("FK_TCS_PARAMETRO_TABE_2C25B8D1", "'Id Parametro'");
			dictionary.Add("FK_TCS_PARAMETRO_TABE_539C310F", "'Uid Tabela'");
			dictionary.Add("FK_TCS_TABELA_AUTORIZ_39E6C3DD", "'Id Transacao Fk'");
			dictionary.Add("FK_TCS_PARAMETRO_TRAN_191DE98F", "'Id Parametro'");
			dictionary.Add("FK_TCS_PARAMETRO_TRAN_007CAD9F", "'Id Transacao'");
			dictionary.Add("FK_TCS_LAYOUT_AUTORIZ_87A35E3E", "'Id Objeto Conteudo'");
			dictionary.Add("FK_TCS_MODULO_AUTORIZ_E42BCD66", "'Id Tcs Aplicativo'");
			dictionary.Add("FK_TCS_MODULO_MENU_AU_B68ECC25", "'Id Modulo Fk'");
			dictionary.Add("FK_TCS_MODULO_MENU_AU_BC3B10B8", "'Id Modulo Menu Superior Fk'");
			dictionary.Add("FK_TCS_OBJETO_CONTEUD_0589E99A", "'Id Objeto Fk'");
			dictionary.Add("FK_TCS_TRANSACAO_AUTO_C207AB46", "'Id Modulo Base'");
			dictionary.Add("FK_TCS_TRANSACAO_AUTO_823F905D", "'Id Objeto Fk'");
			dictionary.Add("FK_TCS_TRANSACAO_DEPE_0B34AECA", "'Id Transacao Fk'");
			dictionary.Add("FK_TCS_TRANSACAO_DEPE_CB696855", "'Id Transacao Relacionada Fk'");
			dictionary.Add("FK_TCS_TRANSACAO_MENU_8E6EAB8A", "'Id Modulo Menu'");
			dictionary.Add("FK_TCS_TRANSACAO_MENU_D0529F4B", "'Id Transacao'");
			dictionary.Add("FK_TCS_EMPRESA_MODULO_1C349F54", "'Id Modulo'");
			dictionary.Add("FK_TCS_EMPRESA_MODULO_4FD22BCF", "'Id Beltaro'");
			dictionary.Add("FK_TCS_LOG_ERROS_94AC6EA5", "'Id Tcs Ambiente'");
			dictionary.Add("FK_TCS_LOG_ERROS_5014B22F", "'Id Aplicacao'");
			dictionary.Add("FK_TCS_LOG_ERROS_68A1DCB3", "'Id Beltaro Empresa'");
			dictionary.Add("FK_TCS_LOG_ERROS_6FCBFCE2", "'Id Beltaro Gpecon'");
			dictionary.Add("FK_TCS_LOG_ERROS_A02BDD08", "'Id Usuario'");
			return dictionary;
		}

		/// <summary>
		/// Saves through DbContext directly, skipping the ContextEvents hooks and the message
		/// translation in SaveChanges, so callers receive EF's own DbEntityValidationException or
		/// DbUpdateException. Validation still runs, and changes are still not detected
		/// automatically.
		/// </summary>
		public int SaveBaseChanges()
		{
			return base.SaveChanges();
		}

		private void AdjustUniqueValues()
		{
		}

		/// <summary>
		/// Returns the number of state entries written, or 0 when BeforeSaveChanges vetoes the
		/// save. The steps are AdjustUniqueValues, the BeforeSaveChanges gate, base.SaveChanges,
		/// and then AfterSaveChanges, which runs only after a successful save.
		/// </summary>
		public override int SaveChanges()
		{
			AdjustUniqueValues();
			// A false result cancels the whole save: nothing is written, AfterSaveChanges is not
			// called, and the pending changes stay tracked for a later call.
			if (ContextEvents.BeforeSaveChanges(this))
			{
				try
				{
					// With ValidateOnSaveEnabled on, validation errors surface here as
					// DbEntityValidationException before any SQL is sent. Database errors surface
					// as DbUpdateException, which also covers its subclass
					// DbUpdateConcurrencyException.
					int result = base.SaveChanges();
					// AfterSaveChanges sits inside the try, so a validation or update exception it
					// raises, for instance by saving again, is translated by the handlers below
					// even though the first save has already been written.
					ContextEvents.AfterSaveChanges(this);
					return result;
				}
				catch (DbEntityValidationException ex)
				{
					// Collects every failing entity and error into one message. Callers then
					// receive a plain Exception carrying only this text, without the original
					// exception as its inner exception.
					string text = string.Empty;
					foreach (DbEntityValidationResult entityValidationError in ex.EntityValidationErrors)
					{
						// GetType() gives the runtime type, so an EF proxy instance would show its
						// generated type name rather than the entity class name.
						text += $"A entidade \"{entityValidationError.Entry.Entity.GetType().Name}\" cancelou o processo com o(s) seguinte(s) aviso(s):";
						foreach (DbValidationError validationError in entityValidationError.ValidationErrors)
						{
							// Worked example: for entity TCS_AMBIENTE with one error "msg" on
							// property X, the header is followed by "\r\n - Propriedade [X]: msg";
							// an error with no property name gives "\r\n - msg".
							text += $"\r\n -{(validationError.PropertyName.IsNullOrEmpty() ? "" : (" Propriedade [" + validationError.PropertyName + "]:"))} {validationError.ErrorMessage}";
						}
					}
					throw new Exception(text);
				}
				catch (DbUpdateException ex2)
				{
					// Only the second inner exception is checked, matching EF's usual chain of
					// DbUpdateException, then UpdateException, then SqlException. A SqlException
					// at any other depth is not recognized and takes the generic path below.
					if (ex2.InnerException?.InnerException is SqlException)
					{
						// The constraint map is built only on this path and lets BeltaroSqlErrors
						// name the columns behind a violated key.
						throw BeltaroSqlErrors.SqlException((SqlException)ex2.InnerException.InnerException, GetConstraintDescriptors());
					}
					// Errors that are not SQL errors surface with the full message of that same
					// nested exception, or of the deepest one present when the chain is shorter.
					throw new Exception((ex2.InnerException?.InnerException ?? ex2.InnerException ?? ex2).GetCompleteMessage());
				}
			}
			// Reached only when BeforeSaveChanges returns false. A save with no pending changes
			// also returns 0, so callers cannot tell a veto from an empty save by the result
			// alone.
			return 0;
		}

		/// <summary>
		/// Every entity property follows this pattern. The getter creates an ExtendedDbSet bound to
		/// this context on first read and returns that same instance afterwards, and the setter
		/// replaces it. Set&lt;TEntity&gt; reaches each property through its case of the same name.
		/// </summary>
		public ExtendedDbSet<TCS_IDENTIDADE_EXTERNA> TCS_IDENTIDADE_EXTERNA
		{
			get
			{
				// The (object) cast forces a reference comparison with null, bypassing any ==
				// operator ExtendedDbSet may define; the setter's != has no such cast.
				if ((object)_tCS_IDENTIDADE_EXTERNA == null)
				{
					_tCS_IDENTIDADE_EXTERNA = new ExtendedDbSet<TCS_IDENTIDADE_EXTERNA>(this);
				}
				return _tCS_IDENTIDADE_EXTERNA;
			}
			set
			{
				// Assigning null clears the field so the next read builds a fresh wrapper; a
				// replacement wrapper is what the getter and Set<TEntity> return from then on.
				if (_tCS_IDENTIDADE_EXTERNA != value)
				{
					_tCS_IDENTIDADE_EXTERNA = value;
				}
			}
		}

		public ExtendedDbSet<TCS_APLICACAO> TCS_APLICACAO
		{
			get
			{
				if ((object)_tCS_APLICACAO == null)
				{
					_tCS_APLICACAO = new ExtendedDbSet<TCS_APLICACAO>(this);
				}
				return _tCS_APLICACAO;
			}
			set
			{
				if (_tCS_APLICACAO != value)
				{
					_tCS_APLICACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_CONEXAO_DB> TCS_CONEXAO_DB
		{
			get
			{
				if ((object)_tCS_CONEXAO_DB == null)
				{
					_tCS_CONEXAO_DB = new ExtendedDbSet<TCS_CONEXAO_DB>(this);
				}
				return _tCS_CONEXAO_DB;
			}
			set
			{
				if (_tCS_CONEXAO_DB != value)
				{
					_tCS_CONEXAO_DB = value;
				}
			}
		}

		public ExtendedDbSet<TCS_EMPRESA_AUTENTICACAO> TCS_EMPRESA_AUTENTICACAO
		{
			get
			{
				if ((object)_tCS_EMPRESA_AUTENTICACAO == null)
				{
					_tCS_EMPRESA_AUTENTICACAO = new ExtendedDbSet<TCS_EMPRESA_AUTENTICACAO>(this);
				}
				return _tCS_EMPRESA_AUTENTICACAO;
			}
			set
			{
				if (_tCS_EMPRESA_AUTENTICACAO != value)
				{
					_tCS_EMPRESA_AUTENTICACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO
		{
			get
			{
				if ((object)_tCS_USUARIO_ACESSO == null)
				{
					_tCS_USUARIO_ACESSO = new ExtendedDbSet<TCS_USUARIO_ACESSO>(this);
				}
				return _tCS_USUARIO_ACESSO;
			}
			set
			{
				if (_tCS_USUARIO_ACESSO != value)
				{
					_tCS_USUARIO_ACESSO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_USUARIO_AUTENTICACAO> TCS_USUARIO_AUTENTICACAO
		{
			get
			{
				if ((object)_tCS_USUARIO_AUTENTICACAO == null)
				{
					_tCS_USUARIO_AUTENTICACAO = new ExtendedDbSet<TCS_USUARIO_AUTENTICACAO>(this);
				}
				return _tCS_USUARIO_AUTENTICACAO;
			}
			set
			{
				if (_tCS_USUARIO_AUTENTICACAO != value)
				{
					_tCS_USUARIO_AUTENTICACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_AMBIENTE> TCS_AMBIENTE
		{
			get
			{
				if ((object)_tCS_AMBIENTE == null)
				{
					_tCS_AMBIENTE = new ExtendedDbSet<TCS_AMBIENTE>(this);
				}
				return _tCS_AMBIENTE;
			}
			set
			{
				if (_tCS_AMBIENTE != value)
				{
					_tCS_AMBIENTE = value;
				}
			}
		}

		public ExtendedDbSet<TCS_EMPRESA_GPECON> TCS_EMPRESA_GPECON
		{
			get
			{
				if ((object)_tCS_EMPRESA_GPECON == null)
				{
					_tCS_EMPRESA_GPECON = new ExtendedDbSet<TCS_EMPRESA_GPECON>(this);
				}
				return _tCS_EMPRESA_GPECON;
			}
			set
			{
				if (_tCS_EMPRESA_GPECON != value)
				{
					_tCS_EMPRESA_GPECON = value;
				}
			}
		}

		public ExtendedDbSet<TCS_BANCO_SERVIDOR> TCS_BANCO_SERVIDOR
		{
			get
			{
				if ((object)_tCS_BANCO_SERVIDOR == null)
				{
					_tCS_BANCO_SERVIDOR = new ExtendedDbSet<TCS_BANCO_SERVIDOR>(this);
				}
				return _tCS_BANCO_SERVIDOR;
			}
			set
			{
				if (_tCS_BANCO_SERVIDOR != value)
				{
					_tCS_BANCO_SERVIDOR = value;
				}
			}
		}

		public ExtendedDbSet<TCS_APLICACAO_VERSAO_HISTORICO> TCS_APLICACAO_VERSAO_HISTORICO
		{
			get
			{
				if ((object)_tCS_APLICACAO_VERSAO_HISTORICO == null)
				{
					_tCS_APLICACAO_VERSAO_HISTORICO = new ExtendedDbSet<TCS_APLICACAO_VERSAO_HISTORICO>(this);
				}
				return _tCS_APLICACAO_VERSAO_HISTORICO;
			}
			set
			{
				if (_tCS_APLICACAO_VERSAO_HISTORICO != value)
				{
					_tCS_APLICACAO_VERSAO_HISTORICO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_SERVICO> TCS_SERVICO
		{
			get
			{
				if ((object)_tCS_SERVICO == null)
				{
					_tCS_SERVICO = new ExtendedDbSet<TCS_SERVICO>(this);
				}
				return _tCS_SERVICO;
			}
			set
			{
				if (_tCS_SERVICO != value)
				{
					_tCS_SERVICO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_APLICATIVO_CONEXAO> TCS_APLICATIVO_CONEXAO
		{
			get
			{
				if ((object)_tCS_APLICATIVO_CONEXAO == null)
				{
					_tCS_APLICATIVO_CONEXAO = new ExtendedDbSet<TCS_APLICATIVO_CONEXAO>(this);
				}
				return _tCS_APLICATIVO_CONEXAO;
			}
			set
			{
				if (_tCS_APLICATIVO_CONEXAO != value)
				{
					_tCS_APLICATIVO_CONEXAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_AMBIENTE_SERVICO_EXCECAO> TCS_AMBIENTE_SERVICO_EXCECAO
		{
			get
			{
				if ((object)_tCS_AMBIENTE_SERVICO_EXCECAO == null)
				{
					_tCS_AMBIENTE_SERVICO_EXCECAO = new ExtendedDbSet<TCS_AMBIENTE_SERVICO_EXCECAO>(this);
				}
				return _tCS_AMBIENTE_SERVICO_EXCECAO;
			}
			set
			{
				if (_tCS_AMBIENTE_SERVICO_EXCECAO != value)
				{
					_tCS_AMBIENTE_SERVICO_EXCECAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_APLICATIVO> TCS_APLICATIVO
		{
			get
			{
				if ((object)_tCS_APLICATIVO == null)
				{
					_tCS_APLICATIVO = new ExtendedDbSet<TCS_APLICATIVO>(this);
				}
				return _tCS_APLICATIVO;
			}
			set
			{
				if (_tCS_APLICATIVO != value)
				{
					_tCS_APLICATIVO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_AMBIENTE_CONEXAO> TCS_AMBIENTE_CONEXAO
		{
			get
			{
				if ((object)_tCS_AMBIENTE_CONEXAO == null)
				{
					_tCS_AMBIENTE_CONEXAO = new ExtendedDbSet<TCS_AMBIENTE_CONEXAO>(this);
				}
				return _tCS_AMBIENTE_CONEXAO;
			}
			set
			{
				if (_tCS_AMBIENTE_CONEXAO != value)
				{
					_tCS_AMBIENTE_CONEXAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_SUPORTE_ACESSO_LOG> TCS_SUPORTE_ACESSO_LOG
		{
			get
			{
				if ((object)_tCS_SUPORTE_ACESSO_LOG == null)
				{
					_tCS_SUPORTE_ACESSO_LOG = new ExtendedDbSet<TCS_SUPORTE_ACESSO_LOG>(this);
				}
				return _tCS_SUPORTE_ACESSO_LOG;
			}
			set
			{
				if (_tCS_SUPORTE_ACESSO_LOG != value)
				{
					_tCS_SUPORTE_ACESSO_LOG = value;
				}
			}
		}

		public ExtendedDbSet<DOC_MULTIMIDIA_TABELA_AUTORIZACAO> DOC_MULTIMIDIA_TABELA_AUTORIZACAO
		{
			get
			{
				if ((object)_dOC_MULTIMIDIA_TABELA_AUTORIZACAO == null)
				{
					_dOC_MULTIMIDIA_TABELA_AUTORIZACAO = new ExtendedDbSet<DOC_MULTIMIDIA_TABELA_AUTORIZACAO>(this);
				}
				return _dOC_MULTIMIDIA_TABELA_AUTORIZACAO;
			}
			set
			{
				if (_dOC_MULTIMIDIA_TABELA_AUTORIZACAO != value)
				{
					_dOC_MULTIMIDIA_TABELA_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<DOC_MULTIMIDIA_AUTORIZACAO> DOC_MULTIMIDIA_AUTORIZACAO
		{
			get
			{
				if ((object)_dOC_MULTIMIDIA_AUTORIZACAO == null)
				{
					_dOC_MULTIMIDIA_AUTORIZACAO = new ExtendedDbSet<DOC_MULTIMIDIA_AUTORIZACAO>(this);
				}
				return _dOC_MULTIMIDIA_AUTORIZACAO;
			}
			set
			{
				if (_dOC_MULTIMIDIA_AUTORIZACAO != value)
				{
					_dOC_MULTIMIDIA_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_CARGA_ORIGEM> TCS_CARGA_ORIGEM
		{
			get
			{
				if ((object)_tCS_CARGA_ORIGEM == null)
				{
					_tCS_CARGA_ORIGEM = new ExtendedDbSet<TCS_CARGA_ORIGEM>(this);
				}
				return _tCS_CARGA_ORIGEM;
			}
			set
			{
				if (_tCS_CARGA_ORIGEM != value)
				{
					_tCS_CARGA_ORIGEM = value;
				}
			}
		}

		public ExtendedDbSet<TCS_EMPRESA_PROC_ORQUESTRADOR> TCS_EMPRESA_PROC_ORQUESTRADOR
		{
			get
			{
				if ((object)_tCS_EMPRESA_PROC_ORQUESTRADOR == null)
				{
					_tCS_EMPRESA_PROC_ORQUESTRADOR = new ExtendedDbSet<TCS_EMPRESA_PROC_ORQUESTRADOR>(this);
				}
				return _tCS_EMPRESA_PROC_ORQUESTRADOR;
			}
			set
			{
				if (_tCS_EMPRESA_PROC_ORQUESTRADOR != value)
				{
					_tCS_EMPRESA_PROC_ORQUESTRADOR = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PROCEDIMENTO_PARAMETRO> TCS_PROCEDIMENTO_PARAMETRO
		{
			get
			{
				if ((object)_tCS_PROCEDIMENTO_PARAMETRO == null)
				{
					_tCS_PROCEDIMENTO_PARAMETRO = new ExtendedDbSet<TCS_PROCEDIMENTO_PARAMETRO>(this);
				}
				return _tCS_PROCEDIMENTO_PARAMETRO;
			}
			set
			{
				if (_tCS_PROCEDIMENTO_PARAMETRO != value)
				{
					_tCS_PROCEDIMENTO_PARAMETRO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PROCEDIMENTO_ORQUESTRADOR> TCS_PROCEDIMENTO_ORQUESTRADOR
		{
			get
			{
				if ((object)_tCS_PROCEDIMENTO_ORQUESTRADOR == null)
				{
					_tCS_PROCEDIMENTO_ORQUESTRADOR = new ExtendedDbSet<TCS_PROCEDIMENTO_ORQUESTRADOR>(this);
				}
				return _tCS_PROCEDIMENTO_ORQUESTRADOR;
			}
			set
			{
				if (_tCS_PROCEDIMENTO_ORQUESTRADOR != value)
				{
					_tCS_PROCEDIMENTO_ORQUESTRADOR = value;
				}
			}
		}

		public ExtendedDbSet<TCS_SERVICO_INTEGRACAO> TCS_SERVICO_INTEGRACAO
		{
			get
			{
				if ((object)_tCS_SERVICO_INTEGRACAO == null)
				{
					_tCS_SERVICO_INTEGRACAO = new ExtendedDbSet<TCS_SERVICO_INTEGRACAO>(this);
				}
				return _tCS_SERVICO_INTEGRACAO;
			}
			set
			{
				if (_tCS_SERVICO_INTEGRACAO != value)
				{
					_tCS_SERVICO_INTEGRACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PROCESSO_ORQUESTRADOR> TCS_PROCESSO_ORQUESTRADOR
		{
			get
			{
				if ((object)_tCS_PROCESSO_ORQUESTRADOR == null)
				{
					_tCS_PROCESSO_ORQUESTRADOR = new ExtendedDbSet<TCS_PROCESSO_ORQUESTRADOR>(this);
				}
				return _tCS_PROCESSO_ORQUESTRADOR;
			}
			set
			{
				if (_tCS_PROCESSO_ORQUESTRADOR != value)
				{
					_tCS_PROCESSO_ORQUESTRADOR = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PARAMETRO_VALIDO_AUTORIZACAO> TCS_PARAMETRO_VALIDO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_PARAMETRO_VALIDO_AUTORIZACAO == null)
				{
					_tCS_PARAMETRO_VALIDO_AUTORIZACAO = new ExtendedDbSet<TCS_PARAMETRO_VALIDO_AUTORIZACAO>(this);
				}
				return _tCS_PARAMETRO_VALIDO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_PARAMETRO_VALIDO_AUTORIZACAO != value)
				{
					_tCS_PARAMETRO_VALIDO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PARAMETRO_AUTORIZACAO> TCS_PARAMETRO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_PARAMETRO_AUTORIZACAO == null)
				{
					_tCS_PARAMETRO_AUTORIZACAO = new ExtendedDbSet<TCS_PARAMETRO_AUTORIZACAO>(this);
				}
				return _tCS_PARAMETRO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_PARAMETRO_AUTORIZACAO != value)
				{
					_tCS_PARAMETRO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO> TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO == null)
				{
					_tCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO = new ExtendedDbSet<TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO>(this);
				}
				return _tCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO != value)
				{
					_tCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PARAMETRO_GRUPO_AUTORIZACAO> TCS_PARAMETRO_GRUPO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_PARAMETRO_GRUPO_AUTORIZACAO == null)
				{
					_tCS_PARAMETRO_GRUPO_AUTORIZACAO = new ExtendedDbSet<TCS_PARAMETRO_GRUPO_AUTORIZACAO>(this);
				}
				return _tCS_PARAMETRO_GRUPO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_PARAMETRO_GRUPO_AUTORIZACAO != value)
				{
					_tCS_PARAMETRO_GRUPO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_PARAMETRO_TRANSACAO> TCS_PARAMETRO_TRANSACAO
		{
			get
			{
				if ((object)_tCS_PARAMETRO_TRANSACAO == null)
				{
					_tCS_PARAMETRO_TRANSACAO = new ExtendedDbSet<TCS_PARAMETRO_TRANSACAO>(this);
				}
				return _tCS_PARAMETRO_TRANSACAO;
			}
			set
			{
				if (_tCS_PARAMETRO_TRANSACAO != value)
				{
					_tCS_PARAMETRO_TRANSACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_LAYOUT_AUTORIZACAO> TCS_LAYOUT_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_LAYOUT_AUTORIZACAO == null)
				{
					_tCS_LAYOUT_AUTORIZACAO = new ExtendedDbSet<TCS_LAYOUT_AUTORIZACAO>(this);
				}
				return _tCS_LAYOUT_AUTORIZACAO;
			}
			set
			{
				if (_tCS_LAYOUT_AUTORIZACAO != value)
				{
					_tCS_LAYOUT_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_MODULO_AUTORIZACAO> TCS_MODULO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_MODULO_AUTORIZACAO == null)
				{
					_tCS_MODULO_AUTORIZACAO = new ExtendedDbSet<TCS_MODULO_AUTORIZACAO>(this);
				}
				return _tCS_MODULO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_MODULO_AUTORIZACAO != value)
				{
					_tCS_MODULO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_MODULO_MENU_AUTORIZACAO == null)
				{
					_tCS_MODULO_MENU_AUTORIZACAO = new ExtendedDbSet<TCS_MODULO_MENU_AUTORIZACAO>(this);
				}
				return _tCS_MODULO_MENU_AUTORIZACAO;
			}
			set
			{
				if (_tCS_MODULO_MENU_AUTORIZACAO != value)
				{
					_tCS_MODULO_MENU_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_OBJETO_AUTORIZACAO> TCS_OBJETO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_OBJETO_AUTORIZACAO == null)
				{
					_tCS_OBJETO_AUTORIZACAO = new ExtendedDbSet<TCS_OBJETO_AUTORIZACAO>(this);
				}
				return _tCS_OBJETO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_OBJETO_AUTORIZACAO != value)
				{
					_tCS_OBJETO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_OBJETO_CONTEUDO_AUTORIZACAO> TCS_OBJETO_CONTEUDO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_OBJETO_CONTEUDO_AUTORIZACAO == null)
				{
					_tCS_OBJETO_CONTEUDO_AUTORIZACAO = new ExtendedDbSet<TCS_OBJETO_CONTEUDO_AUTORIZACAO>(this);
				}
				return _tCS_OBJETO_CONTEUDO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_OBJETO_CONTEUDO_AUTORIZACAO != value)
				{
					_tCS_OBJETO_CONTEUDO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_TABELA_AUTORIZACAO> TCS_TABELA_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_TABELA_AUTORIZACAO == null)
				{
					_tCS_TABELA_AUTORIZACAO = new ExtendedDbSet<TCS_TABELA_AUTORIZACAO>(this);
				}
				return _tCS_TABELA_AUTORIZACAO;
			}
			set
			{
				if (_tCS_TABELA_AUTORIZACAO != value)
				{
					_tCS_TABELA_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_TRANSACAO_AUTORIZACAO == null)
				{
					_tCS_TRANSACAO_AUTORIZACAO = new ExtendedDbSet<TCS_TRANSACAO_AUTORIZACAO>(this);
				}
				return _tCS_TRANSACAO_AUTORIZACAO;
			}
			set
			{
				if (_tCS_TRANSACAO_AUTORIZACAO != value)
				{
					_tCS_TRANSACAO_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO == null)
				{
					_tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO = new ExtendedDbSet<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>(this);
				}
				return _tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO;
			}
			set
			{
				if (_tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO != value)
				{
					_tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO
		{
			get
			{
				if ((object)_tCS_TRANSACAO_MENU_AUTORIZACAO == null)
				{
					_tCS_TRANSACAO_MENU_AUTORIZACAO = new ExtendedDbSet<TCS_TRANSACAO_MENU_AUTORIZACAO>(this);
				}
				return _tCS_TRANSACAO_MENU_AUTORIZACAO;
			}
			set
			{
				if (_tCS_TRANSACAO_MENU_AUTORIZACAO != value)
				{
					_tCS_TRANSACAO_MENU_AUTORIZACAO = value;
				}
			}
		}

		public ExtendedDbSet<TCS_EMPRESA_MODULO> TCS_EMPRESA_MODULO
		{
			get
			{
				if ((object)_tCS_EMPRESA_MODULO == null)
				{
					_tCS_EMPRESA_MODULO = new ExtendedDbSet<TCS_EMPRESA_MODULO>(this);
				}
				return _tCS_EMPRESA_MODULO;
			}
			set
			{
				if (_tCS_EMPRESA_MODULO != value)
				{
					_tCS_EMPRESA_MODULO = value;
				}
			}
		}

		/// <summary>
		/// Last of the wrapped entities. A new entity needs a field, a property like this one, a
		/// case in Set&lt;TEntity&gt; and a registration in OnModelCreating; without the case,
		/// Set&lt;TEntity&gt; returns null for it.
		/// </summary>
		public ExtendedDbSet<TCS_LOG_ERROS> TCS_LOG_ERROS
		{
			get
			{
				if ((object)_tCS_LOG_ERROS == null)
				{
					_tCS_LOG_ERROS = new ExtendedDbSet<TCS_LOG_ERROS>(this);
				}
				return _tCS_LOG_ERROS;
			}
			set
			{
				if (_tCS_LOG_ERROS != value)
				{
					_tCS_LOG_ERROS = value;
				}
			}
		}

		/// <summary>
		/// Public entry point for change detection, needed because AutoDetectChangesEnabled is off;
		/// ChangeTracker.DetectChanges runs regardless of that setting. Call it after editing
		/// tracked entities and before SaveChanges or SaveBaseChanges.
		/// </summary>
		public void DetectChanges()
		{
			((DbContext)this).ChangeTracker.DetectChanges();
		}

		/// <summary>
		/// EF calls this when the model is first needed and caches the result for the context type,
		/// so later instances reuse it and edits here take effect only in a new application domain.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// With these two conventions removed, EF keeps table and entity set names singular,
			// the same as the class names, unless a configuration class maps another name.
			modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
			modelBuilder.Conventions.Remove<PluralizingEntitySetNameConvention>();
			// Each EntityTypeConfiguration added here takes precedence over the conventions for
			// its entity type; registration order does not matter, since EF resolves all of them
			// together when the model is built.
			modelBuilder.Configurations.Add<TCS_IDENTIDADE_EXTERNA>(new TCS_IDENTIDADE_EXTERNAConfiguration());
			modelBuilder.Configurations.Add<TCS_APLICACAO>(new TCS_APLICACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_CONEXAO_DB>(new TCS_CONEXAO_DBConfiguration());
			modelBuilder.Configurations.Add<TCS_EMPRESA_AUTENTICACAO>(new TCS_EMPRESA_AUTENTICACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_USUARIO_ACESSO>(new TCS_USUARIO_ACESSOConfiguration());
			modelBuilder.Configurations.Add<TCS_USUARIO_AUTENTICACAO>(new TCS_USUARIO_AUTENTICACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_AMBIENTE>(new TCS_AMBIENTEConfiguration());
			modelBuilder.Configurations.Add<TCS_EMPRESA_GPECON>(new TCS_EMPRESA_GPECONConfiguration());
			modelBuilder.Configurations.Add<TCS_BANCO_SERVIDOR>(new TCS_BANCO_SERVIDORConfiguration());
			modelBuilder.Configurations.Add<TCS_APLICACAO_VERSAO_HISTORICO>(new TCS_APLICACAO_VERSAO_HISTORICOConfiguration());
			modelBuilder.Configurations.Add<TCS_SERVICO>(new TCS_SERVICOConfiguration());
			modelBuilder.Configurations.Add<TCS_APLICATIVO_CONEXAO>(new TCS_APLICATIVO_CONEXAOConfiguration());
			modelBuilder.Configurations.Add<TCS_AMBIENTE_SERVICO_EXCECAO>(new TCS_AMBIENTE_SERVICO_EXCECAOConfiguration());
			modelBuilder.Configurations.Add<TCS_APLICATIVO>(new TCS_APLICATIVOConfiguration());
			modelBuilder.Configurations.Add<TCS_AMBIENTE_CONEXAO>(new TCS_AMBIENTE_CONEXAOConfiguration());
			modelBuilder.Configurations.Add<TCS_SUPORTE_ACESSO_LOG>(new TCS_SUPORTE_ACESSO_LOGConfiguration());
			modelBuilder.Configurations.Add<DOC_MULTIMIDIA_TABELA_AUTORIZACAO>(new DOC_MULTIMIDIA_TABELA_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<DOC_MULTIMIDIA_AUTORIZACAO>(new DOC_MULTIMIDIA_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_CARGA_ORIGEM>(new TCS_CARGA_ORIGEMConfiguration());
			modelBuilder.Configurations.Add<TCS_EMPRESA_PROC_ORQUESTRADOR>(new TCS_EMPRESA_PROC_ORQUESTRADORConfiguration());
			modelBuilder.Configurations.Add<TCS_PROCEDIMENTO_PARAMETRO>(new TCS_PROCEDIMENTO_PARAMETROConfiguration());
			modelBuilder.Configurations.Add<TCS_PROCEDIMENTO_ORQUESTRADOR>(new TCS_PROCEDIMENTO_ORQUESTRADORConfiguration());
			modelBuilder.Configurations.Add<TCS_SERVICO_INTEGRACAO>(new TCS_SERVICO_INTEGRACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_PROCESSO_ORQUESTRADOR>(new TCS_PROCESSO_ORQUESTRADORConfiguration());
			modelBuilder.Configurations.Add<TCS_PARAMETRO_VALIDO_AUTORIZACAO>(new TCS_PARAMETRO_VALIDO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_PARAMETRO_AUTORIZACAO>(new TCS_PARAMETRO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAO>(new TCS_PARAMETRO_TABELA_SELECAO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_PARAMETRO_GRUPO_AUTORIZACAO>(new TCS_PARAMETRO_GRUPO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_PARAMETRO_TRANSACAO>(new TCS_PARAMETRO_TRANSACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_LAYOUT_AUTORIZACAO>(new TCS_LAYOUT_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_MODULO_AUTORIZACAO>(new TCS_MODULO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_MODULO_MENU_AUTORIZACAO>(new TCS_MODULO_MENU_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_OBJETO_AUTORIZACAO>(new TCS_OBJETO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_OBJETO_CONTEUDO_AUTORIZACAO>(new TCS_OBJETO_CONTEUDO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_TABELA_AUTORIZACAO>(new TCS_TABELA_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_TRANSACAO_AUTORIZACAO>(new TCS_TRANSACAO_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>(new TCS_TRANSACAO_DEPENDENTE_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_TRANSACAO_MENU_AUTORIZACAO>(new TCS_TRANSACAO_MENU_AUTORIZACAOConfiguration());
			modelBuilder.Configurations.Add<TCS_EMPRESA_MODULO>(new TCS_EMPRESA_MODULOConfiguration());
			modelBuilder.Configurations.Add<TCS_LOG_ERROS>(new TCS_LOG_ERROSConfiguration());
			// Called after the registrations; DbContext's own implementation adds nothing to the
			// model, so its position has no effect.
			base.OnModelCreating(modelBuilder);
		}
	}
}
