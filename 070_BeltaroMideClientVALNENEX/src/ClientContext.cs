namespace Beltaro.Mid_e.Client.VALNENEX
{
    using System.Data.Common;
    using System.Data.Entity;

    /// <summary>
    /// EF6 context of the store client's database (the tables the DAL's database scripts make).
    /// The DAL opens it on the connection string and provider its Connection class gives
    /// (SQLite, or SQL Server when configured); the provider is looked up by its invariant name
    /// among the registered DbProviderFactories. SaveChanges runs ContextEvents' hooks.
    /// </summary>
    public class ClientContext : DbContext
    {
        /// <summary>
        /// Provider the client's database is made with when no other is named.
        /// </summary>
        private const string PROVIDER_SQLITE = "Devart.Data.SQLite";

        static ClientContext()
        {
            // The tables are made and upgraded by the DAL's scripts, never by EF.
            Database.SetInitializer<ClientContext>(null);
        }

        public ClientContext()
            : base("name=ClientDBEntities")
        {
        }

        /// <summary>
        /// A connection string of the client's SQLite database.
        /// </summary>
        public ClientContext(string connectionString)
            : this(connectionString, PROVIDER_SQLITE)
        {
        }

        public ClientContext(string connectionString, string providerName)
            : base(CreateConnection(connectionString, providerName), true)
        {
        }

        private static DbConnection CreateConnection(string connectionString, string providerName)
        {
            DbConnection connection = DbProviderFactories.GetFactory(providerName).CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.Add(new configuracoesConfiguration());
        }

        public override int SaveChanges()
        {
            if (!ContextEvents.BeforeSaveChanges(this))
            {
                return 0;
            }
            int result = base.SaveChanges();
            ContextEvents.AfterSaveChanges(this);
            return result;
        }

        public DbSet<administradoras> administradoras { get; set; }
        public DbSet<autenticacao> autenticacao { get; set; }
        public DbSet<autorizacoesPendentes> autorizacoesPendentes { get; set; }
        public DbSet<comunicacoes> comunicacoes { get; set; }
        public DbSet<comunicacoesHist> comunicacoesHist { get; set; }
        public DbSet<configuracoes> configuracoes { get; set; }
        public DbSet<contingenciaOffHistSet> contingenciaOffHistSet { get; set; }
        public DbSet<dadosPagamentoCartao> dadosPagamentoCartao { get; set; }
        public DbSet<emissorPrincipal> emissorPrincipal { get; set; }
        public DbSet<emit> emit { get; set; }
        public DbSet<erros_SAT> erros_SAT { get; set; }
        public DbSet<Excesso> Excesso { get; set; }
        public DbSet<fabricantes_autorizados> fabricantes_autorizados { get; set; }
        public DbSet<historicoJson> historicoJson { get; set; }
        public DbSet<hostComunicacaoSAT> hostComunicacaoSAT { get; set; }
        public DbSet<IntegracaoSAP> IntegracaoSAP { get; set; }
        public DbSet<json> json { get; set; }
        public DbSet<Lote> Lote { get; set; }
        public DbSet<modeloSAT> modeloSAT { get; set; }
        public DbSet<notaProcessoIncompleto> notaProcessoIncompleto { get; set; }
        public DbSet<notassolicitadas> notassolicitadas { get; set; }
        public DbSet<requisicaoIntegrador> requisicaoIntegrador { get; set; }
        public DbSet<requisicaoSAT> requisicaoSAT { get; set; }
        public DbSet<RetornoAutorizacoes> RetornoAutorizacoes { get; set; }
        public DbSet<RetornoConsulta> RetornoConsulta { get; set; }
        public DbSet<RetornoTempoMedio> RetornoTempoMedio { get; set; }
        public DbSet<status_sefaz> status_sefaz { get; set; }
    }
}
