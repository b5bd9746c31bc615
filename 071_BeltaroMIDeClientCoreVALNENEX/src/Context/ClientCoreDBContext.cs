/*
 * Sets up the Entity Framework Core context for this program's data. At initialization it loads
 * the database settings. It then picks SQLite or SQL Server from the configured provider name, or
 * falls back to a default SQLite connection when no settings object is present. Next it builds the
 * model by applying one configuration class per entity. EF Core calls OnConfiguring before the
 * model is needed, so the provider and connection string are fixed before OnModelCreating runs.
 * The 28 DbSets here line up one to one with the 28 configurations applied, and all but
 * EmitConfiguration leave mapping to conventions.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Model;
using Microsoft.EntityFrameworkCore;

using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Context
{
    using global::Beltaro.MIDe.Client.Core.VALNENEX.Context.ModelConfiguration;

    using Microsoft.EntityFrameworkCore.Infrastructure;

    using administradoras = Beltaro.MIDe.Client.Core.VALNENEX.administradoras;
    using autorizacoesPendentes = Beltaro.MIDe.Client.Core.VALNENEX.autorizacoesPendentes;
    using dadosPagamentoCartao = Beltaro.MIDe.Client.Core.VALNENEX.dadosPagamentoCartao;
    using EmissorPrincipal = Beltaro.MIDe.Client.Core.VALNENEX.EmissorPrincipal;
    using emit = Beltaro.MIDe.Client.Core.VALNENEX.emit;
    using erros_SAT = Beltaro.MIDe.Client.Core.VALNENEX.erros_SAT;
    using fabricantes_autorizados = Beltaro.MIDe.Client.Core.VALNENEX.fabricantes_autorizados;
    using historicoJson = Beltaro.MIDe.Client.Core.VALNENEX.historicoJson;
    using hostComunicacaoSAT = Beltaro.MIDe.Client.Core.VALNENEX.hostComunicacaoSAT;
    using IntegracaoSAP = Beltaro.MIDe.Client.Core.VALNENEX.IntegracaoSAP;
    using json = Beltaro.MIDe.Client.Core.VALNENEX.json;
    using modeloSAT = Beltaro.MIDe.Client.Core.VALNENEX.modeloSAT;
    using notaProcessoIncompleto = Beltaro.MIDe.Client.Core.VALNENEX.notaProcessoIncompleto;
    using notassolicitadas = Beltaro.MIDe.Client.Core.VALNENEX.notassolicitadas;
    using requisicaoIntegrador = Beltaro.MIDe.Client.Core.VALNENEX.requisicaoIntegrador;
    using requisicaoSAT = Beltaro.MIDe.Client.Core.VALNENEX.requisicaoSAT;
    using RetornoAutorizacoes = Beltaro.MIDe.Client.Core.VALNENEX.RetornoAutorizacoes;
    using RetornoConsulta = Beltaro.MIDe.Client.Core.VALNENEX.RetornoConsulta;
    using RetornoTempoMedio = Beltaro.MIDe.Client.Core.VALNENEX.RetornoTempoMedio;
    using status_sefaz = Beltaro.MIDe.Client.Core.VALNENEX.status_sefaz;

    public class ClientCoreDBContext : DbContext
    {
        #region Constructors
        /// <summary>
        /// The options passed in go straight to the base class; OnConfiguring then adds the
        /// provider and logging settings to the same options builder.
        /// </summary>
        public ClientCoreDBContext(DbContextOptions options) : base(options)
        {
        }
        #endregion



        #region Methods
        /// <summary>
        /// Se as configurações de banco de dados não estiverem definidas, usa a string de conexão padrão do SQLite.<br />
        /// Provider = Microsoft.EntityFrameworkCore.Sqlite ou Microsoft.EntityFrameworkCore.SqlServer <br />
        /// Retry - Não implementado no AppSettings (hardcoded) <br />
        /// </summary>
        /// <param name="optionsBuilder"></param>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Called only for its effect, and its result, if any, is discarded; it runs before the
            // static DataBaseOptions is read, and that value alone decides the branch below.
            global::Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.ConfigurationAppSettings.GetCurrentDataBaseAppSettings();
            // When DataBaseOptions is null, the else branch uses the default SQLite connection.
            // When it is set, its ProviderName must match one of the two cases below or
            // configuration throws.
            if (Tools.ApplicationSettings.ConfigurationAppSettings.DataBaseOptions != null)
            {
                // Exact, case-sensitive match on the provider package name:
                // "Microsoft.EntityFrameworkCore.Sqlite" selects SQLite, while
                // "microsoft.entityframeworkcore.sqlite" or a null name matches no case and lands
                // in default.
                switch (Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.ConfigurationAppSettings.DataBaseOptions.ProviderName)
                {
                    case "Microsoft.EntityFrameworkCore.Sqlite":
                        optionsBuilder.UseSqlite(Tools.ApplicationSettings.ConfigurationAppSettings.DataBaseOptions.ConnectionString);
                        break;

                    case "Microsoft.EntityFrameworkCore.SqlServer":
                        optionsBuilder
                            .UseSqlServer(
                                Tools.ApplicationSettings.ConfigurationAppSettings
                                    .DataBaseOptions.ConnectionString,
                                providerOptions =>
                                    {
                                        // EnableRetryOnFailure with no arguments retries transient
                                        // SQL Server failures with the provider's default count
                                        // and delay. With this retrying strategy, transactions the
                                        // code opens itself must run inside the strategy's
                                        // Execute, or EF Core throws. CommandTimeout(60) lets each
                                        // command run up to 60 seconds.
                                        providerOptions.EnableRetryOnFailure().CommandTimeout(60);
                                    });
                        break;

                    default:
                        // Thrown while the context initializes, so an unsupported or null provider
                        // shows up on the first operation that needs the context's services, not
                        // when the settings are read. The message names the provider, or "null"
                        // when none is set.
                        throw new System.InvalidOperationException("Provider " + 
                            (Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.ConfigurationAppSettings.DataBaseOptions.ProviderName ?? "null") + 
                            " não é suportado.");
                }
            }
            else
            {
                // Builds a fresh SqLiteConfigurationOptions each time and uses its default
                // connection string, rooted in the working directory as the settings' SQLite
                // connection strings are (DataBaseOptions), so it names the file 021 creates.
                optionsBuilder.UseSqlite(new Tools.ApplicationSettings.DataBase.DataBaseOptions
                {
                    ProviderName = Tools.ApplicationSettings.Helpers.Constants.EntityFrameworkCoreSqliteProvider,
                    ConnectionString = new Tools.ApplicationSettings.DataBase.SqLiteConfigurationOptions().ConnectionString
                }.ConnectionString);
            }

            // Keeps entity key and parameter values out of log messages and exception text,
            // whichever provider was chosen above.
            optionsBuilder.EnableSensitiveDataLogging(false);
            base.OnConfiguring(optionsBuilder);
        }


        /// <summary>
        /// EF Core builds and caches the model once per context type and reuses it for later
        /// instances. ApplyConfiguration calls each class's Configure with the builder for its
        /// entity, which registers that entity type even when Configure is empty.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // CONFIGURANDO MODELS
            modelBuilder.ApplyConfiguration(new EmitConfiguration());
            // Of the configurations applied here, only EmitConfiguration's Configure changes any
            // mapping; every other one just registers its entity and leaves tables, keys and
            // columns to conventions.
            modelBuilder.ApplyConfiguration(new ConfiguracoesConfiguration());
            modelBuilder.ApplyConfiguration(new AutorizacoesPendentesConfiguration());
            modelBuilder.ApplyConfiguration(new AutenticacaoConfiguration());
            modelBuilder.ApplyConfiguration(new ComunicacoesConfiguration());
            modelBuilder.ApplyConfiguration(new ComunicacoesHistConfiguration());
            modelBuilder.ApplyConfiguration(new ContingenciaOffHistSetConfiguration());
            modelBuilder.ApplyConfiguration(new EmissorPrincipalConfiguration());
            modelBuilder.ApplyConfiguration(new JsonConfiguration());
            modelBuilder.ApplyConfiguration(new ErrosSATConfiguration());
            modelBuilder.ApplyConfiguration(new AdministradorasConfiguration());
            modelBuilder.ApplyConfiguration(new RequisicaoSATConfiguration());
            modelBuilder.ApplyConfiguration(new HostComunicacaoSATConfiguration());
            modelBuilder.ApplyConfiguration(new HistoricoJsonConfiguration());
            modelBuilder.ApplyConfiguration(new NotaProcessoIncompletoConfiguration());
            modelBuilder.ApplyConfiguration(new FabricantesAutorizadosConfiguration());
            modelBuilder.ApplyConfiguration(new StatusSefazConfiguration());
            modelBuilder.ApplyConfiguration(new NotasSolicitadasConfiguration());
            modelBuilder.ApplyConfiguration(new RetornoAutorizacoesConfiguration());
            modelBuilder.ApplyConfiguration(new RetornoTempoMedioConfiguration());
            modelBuilder.ApplyConfiguration(new ModeloSATConfiguration());        
            modelBuilder.ApplyConfiguration(new RequisicaoIntegradorConfiguration());
            modelBuilder.ApplyConfiguration(new DadosPagamentoCartaoConfiguration());
            modelBuilder.ApplyConfiguration(new LoteConfiguration());
            modelBuilder.ApplyConfiguration(new IntegracaoSAPConfiguration());
            modelBuilder.ApplyConfiguration(new ExcessoConfiguration());
            modelBuilder.ApplyConfiguration(new RetornoConsultaConfiguration());
            modelBuilder.ApplyConfiguration(new ConciliacaoPendenteConfiguration());

            base.OnModelCreating(modelBuilder);
        }
        #endregion



        #region DBSets

        #region A
        /// <summary>
        /// With no ToTable call in any applied configuration, EF Core takes each table name from
        /// the DbSet property name unless the entity class sets its own. For example,
        /// administradoras maps to a table named administradoras, so renaming a property here
        /// changes the table the model expects.
        /// </summary>
        public DbSet<administradoras> administradoras { get; set; }
        public DbSet<Autenticacao> autenticacao { get; set; }
        public DbSet<autorizacoesPendentes> autorizacoesPendentes { get; set; }


        #endregion A

        #region C
        public DbSet<Comunicacoes> comunicacoes { get; set; }
        public DbSet<comunicacoesHist> comunicacoesHist { get; set; }
        public DbSet<configuracoes> configuracoes { get; set; }
        public DbSet<contingenciaOffHistSet> contingenciaOffHistSet { get; set; }
        #endregion C

        #region D
        public DbSet<dadosPagamentoCartao> dadosPagamentoCartao { get; set; }
        #endregion D

        #region E
        public DbSet<EmissorPrincipal> emissorPrincipal { get; set; }
        public DbSet<emit> emit { get; set; }
        public DbSet<erros_SAT> erros_SAT { get; set; }
        public DbSet<Excesso> Excesso { get; set; }
        #endregion E

        #region F

        public DbSet<fabricantes_autorizados> fabricantes_autorizados { get; set; }

        #endregion F

        #region H
        public DbSet<historicoJson> historicoJson { get; set; }
        public DbSet<hostComunicacaoSAT> hostComunicacaoSAT { get; set; }

        #endregion H

        #region I
        public DbSet<IntegracaoSAP> IntegracaoSAP { get; set; }
        #endregion I

        #region J
        public DbSet<json> json { get; set; }
        #endregion J

        #region L
        public DbSet<Lote> Lote { get; set; }
        #endregion L

        #region M
        public DbSet<modeloSAT> modeloSAT { get; set; }
        #endregion M

        #region N
        public DbSet<notaProcessoIncompleto> notaProcessoIncompleto { get; set; }
        public DbSet<notassolicitadas> notassolicitadas { get; set; }
        #endregion N

        #region R
        public DbSet<requisicaoIntegrador> requisicaoIntegrador { get; set; }
        public DbSet<requisicaoSAT> requisicaoSAT { get; set; }

        public DbSet<RetornoAutorizacoes> RetornoAutorizacoes { get; set; }
        public DbSet<RetornoConsulta> RetornoConsulta { get; set; }
        public DbSet<RetornoTempoMedio> RetornoTempoMedio { get; set; }

        #endregion R

        #region S
        public DbSet<status_sefaz> status_sefaz { get; set; }
        #endregion S

        #region C

        /// <summary>
        /// Declared with its full type name, so it does not rely on the alias list at the top. Its
        /// mapping comes from ConciliacaoPendenteConfiguration, applied last in OnModelCreating.
        /// </summary>
        public DbSet<Beltaro.MIDe.Client.Core.VALNENEX.Model.ConciliacaoPendente> ConciliacaoPendente { get; set; }

        #endregion
        #endregion DBSets


    }
}//// namespace
