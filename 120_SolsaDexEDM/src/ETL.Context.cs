namespace SolsaDex.EDM
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    /// <summary>
    /// Unit of work over the ETL entity container: it tracks every entity it loads or adds and
    /// writes them only on SaveChanges. An ObjectContext is not thread-safe, so each thread or unit
    /// of work needs its own instance. Lazy loading of related entities stops working once the
    /// context is disposed.
    /// </summary>
    public class ETL : ObjectContext
    {
        #region Constructors
    
    	/// <summary>
    	/// Inicialize uma nova instância da classe ETL com uma logica de conexão diretamente do contexto de metadados
    	/// e usando o contêiner de entidade padrão nomeado.
    	/// </summary>
        public ETL()
            : base("name=ETL", "ETL")
        {
            // "name=ETL" makes the base read the connection string named ETL from the application
            // configuration. The second argument, "ETL", is the default container, and every
            // unqualified set name in this class is resolved against it. Lazy loading means
            // navigation properties fetch related rows the first time they are read. Each such
            // read is a separate query and needs this context to be undisposed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

    	/// <summary>
    	/// Inicialize uma nova instância da classe ETL com uma logica de conexão diretamente do contexto de metadados
    	/// e usando o contêiner de entidade.
    	/// </summary>
        public ETL(string connectionString)
            : base(connectionString, "ETL")
        {
            // The string must be a complete entity connection string with metadata, provider and
            // provider connection string, or "name=" followed by a configuration entry. A plain
            // database connection string is not enough. Lazy loading is enabled here as well, so
            // all three constructors leave the context in the same state.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

    	/// <summary>
    	/// Inicialize uma nova instância da classe ETL com uma logica de conexão diretamente do contexto de metadados
    	/// e usando o EntityConnection especificado.
    	/// </summary>
        public ETL(EntityConnection connection)
            : base(connection, "ETL")
        {
            // The given connection is used as is, and its metadata must describe the "ETL"
            // container. The caller keeps ownership of this connection. Lazy loading is enabled as
            // in the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// Each set is created on first access and kept in its backing field, so repeated reads
        /// return the same ObjectSet for the life of this context. The string passed to
        /// CreateObjectSet is the entity set name in the model, not the property name. Renaming the
        /// property changes nothing in the mapping, but changing the string breaks it.
        /// </summary>
        public ObjectSet<LJ_ETL_URL_CONFIG_VERSAO> LJ_ETL_URL_CONFIG_VERSAO
        {
            // The lazy creation is not synchronized; two threads reading at once could each build
            // a set. This is one more reason not to share the context between threads.
            get { return _LJ_ETL_URL_CONFIG_VERSAO  ?? (_LJ_ETL_URL_CONFIG_VERSAO = CreateObjectSet<LJ_ETL_URL_CONFIG_VERSAO>("LJ_ETL_URL_CONFIG_VERSAO")); }
        }
        /// <summary>
        /// Stays null until the getter runs, and only the getter assigns it.
        /// </summary>
        private ObjectSet<LJ_ETL_URL_CONFIG_VERSAO> _LJ_ETL_URL_CONFIG_VERSAO;

        public ObjectSet<LJ_ETL_ARQUIVO_PROCESSADO> LJ_ETL_ARQUIVO_PROCESSADO
        {
            get { return _LJ_ETL_ARQUIVO_PROCESSADO  ?? (_LJ_ETL_ARQUIVO_PROCESSADO = CreateObjectSet<LJ_ETL_ARQUIVO_PROCESSADO>("LJ_ETL_ARQUIVO_PROCESSADO")); }
        }
        private ObjectSet<LJ_ETL_ARQUIVO_PROCESSADO> _LJ_ETL_ARQUIVO_PROCESSADO;

        public ObjectSet<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            get { return _LJ_ETL_ARQUIVO  ?? (_LJ_ETL_ARQUIVO = CreateObjectSet<LJ_ETL_ARQUIVO>("LJ_ETL_ARQUIVO")); }
        }
        private ObjectSet<LJ_ETL_ARQUIVO> _LJ_ETL_ARQUIVO;

        public ObjectSet<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get { return _LJ_ETL_ESTATISTICA  ?? (_LJ_ETL_ESTATISTICA = CreateObjectSet<LJ_ETL_ESTATISTICA>("LJ_ETL_ESTATISTICA")); }
        }
        private ObjectSet<LJ_ETL_ESTATISTICA> _LJ_ETL_ESTATISTICA;

        public ObjectSet<LJ_ETL_LOG> LJ_ETL_LOG
        {
            get { return _LJ_ETL_LOG  ?? (_LJ_ETL_LOG = CreateObjectSet<LJ_ETL_LOG>("LJ_ETL_LOG")); }
        }
        private ObjectSet<LJ_ETL_LOG> _LJ_ETL_LOG;

        public ObjectSet<LJ_ETL_LOG_STATUS> LJ_ETL_LOG_STATUS
        {
            get { return _LJ_ETL_LOG_STATUS  ?? (_LJ_ETL_LOG_STATUS = CreateObjectSet<LJ_ETL_LOG_STATUS>("LJ_ETL_LOG_STATUS")); }
        }
        private ObjectSet<LJ_ETL_LOG_STATUS> _LJ_ETL_LOG_STATUS;

        public ObjectSet<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO
        {
            get { return _LJ_LX_ETL_TIPO  ?? (_LJ_LX_ETL_TIPO = CreateObjectSet<LJ_LX_ETL_TIPO>("LJ_LX_ETL_TIPO")); }
        }
        private ObjectSet<LJ_LX_ETL_TIPO> _LJ_LX_ETL_TIPO;

        public ObjectSet<LJ_LX_ETL_TIPO_FILIAL> LJ_LX_ETL_TIPO_FILIAL
        {
            get { return _LJ_LX_ETL_TIPO_FILIAL  ?? (_LJ_LX_ETL_TIPO_FILIAL = CreateObjectSet<LJ_LX_ETL_TIPO_FILIAL>("LJ_LX_ETL_TIPO_FILIAL")); }
        }
        private ObjectSet<LJ_LX_ETL_TIPO_FILIAL> _LJ_LX_ETL_TIPO_FILIAL;

        public ObjectSet<W_LJ_LX_ETL_TIPO_FILIAL> W_LJ_LX_ETL_TIPO_FILIAL
        {
            get { return _W_LJ_LX_ETL_TIPO_FILIAL  ?? (_W_LJ_LX_ETL_TIPO_FILIAL = CreateObjectSet<W_LJ_LX_ETL_TIPO_FILIAL>("W_LJ_LX_ETL_TIPO_FILIAL")); }
        }
        private ObjectSet<W_LJ_LX_ETL_TIPO_FILIAL> _W_LJ_LX_ETL_TIPO_FILIAL;

        public ObjectSet<EMPRESA> EMPRESA
        {
            get { return _EMPRESA  ?? (_EMPRESA = CreateObjectSet<EMPRESA>("EMPRESA")); }
        }
        private ObjectSet<EMPRESA> _EMPRESA;

        public ObjectSet<PARAMETROS> PARAMETROS
        {
            get { return _PARAMETROS  ?? (_PARAMETROS = CreateObjectSet<PARAMETROS>("PARAMETROS")); }
        }
        private ObjectSet<PARAMETROS> _PARAMETROS;

        public ObjectSet<PARAMETROS_LOJA> PARAMETROS_LOJA
        {
            get { return _PARAMETROS_LOJA  ?? (_PARAMETROS_LOJA = CreateObjectSet<PARAMETROS_LOJA>("PARAMETROS_LOJA")); }
        }
        private ObjectSet<PARAMETROS_LOJA> _PARAMETROS_LOJA;

        public ObjectSet<W_LJ_LX_ETL_PARAMETRO_FILIAL> W_LJ_LX_ETL_PARAMETRO_FILIAL
        {
            get { return _W_LJ_LX_ETL_PARAMETRO_FILIAL  ?? (_W_LJ_LX_ETL_PARAMETRO_FILIAL = CreateObjectSet<W_LJ_LX_ETL_PARAMETRO_FILIAL>("W_LJ_LX_ETL_PARAMETRO_FILIAL")); }
        }
        private ObjectSet<W_LJ_LX_ETL_PARAMETRO_FILIAL> _W_LJ_LX_ETL_PARAMETRO_FILIAL;

        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO
        {
            get { return _LOJAS_VAREJO  ?? (_LOJAS_VAREJO = CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO")); }
        }
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;

        public ObjectSet<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO
        {
            get { return _LJ_ETL_PROCESSO  ?? (_LJ_ETL_PROCESSO = CreateObjectSet<LJ_ETL_PROCESSO>("LJ_ETL_PROCESSO")); }
        }
        private ObjectSet<LJ_ETL_PROCESSO> _LJ_ETL_PROCESSO;

        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO
        {
            get { return _LJ_ETL_REPOSITORIO  ?? (_LJ_ETL_REPOSITORIO = CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO")); }
        }
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;

        public ObjectSet<LJ_ETL_CARGA_COLUNA> LJ_ETL_CARGA_COLUNA
        {
            get { return _LJ_ETL_CARGA_COLUNA  ?? (_LJ_ETL_CARGA_COLUNA = CreateObjectSet<LJ_ETL_CARGA_COLUNA>("LJ_ETL_CARGA_COLUNA")); }
        }
        private ObjectSet<LJ_ETL_CARGA_COLUNA> _LJ_ETL_CARGA_COLUNA;

        public ObjectSet<LJ_ETL_CONFERENCIA> LJ_ETL_CONFERENCIA
        {
            get { return _LJ_ETL_CONFERENCIA  ?? (_LJ_ETL_CONFERENCIA = CreateObjectSet<LJ_ETL_CONFERENCIA>("LJ_ETL_CONFERENCIA")); }
        }
        private ObjectSet<LJ_ETL_CONFERENCIA> _LJ_ETL_CONFERENCIA;

        public ObjectSet<LJ_ETL_MONITOR> LJ_ETL_MONITOR
        {
            get { return _LJ_ETL_MONITOR  ?? (_LJ_ETL_MONITOR = CreateObjectSet<LJ_ETL_MONITOR>("LJ_ETL_MONITOR")); }
        }
        private ObjectSet<LJ_ETL_MONITOR> _LJ_ETL_MONITOR;

        public ObjectSet<LJ_ETL_MONITOR_DETALHES> LJ_ETL_MONITOR_DETALHES
        {
            get { return _LJ_ETL_MONITOR_DETALHES  ?? (_LJ_ETL_MONITOR_DETALHES = CreateObjectSet<LJ_ETL_MONITOR_DETALHES>("LJ_ETL_MONITOR_DETALHES")); }
        }
        private ObjectSet<LJ_ETL_MONITOR_DETALHES> _LJ_ETL_MONITOR_DETALHES;

        public ObjectSet<LJ_ETL_CARGA> LJ_ETL_CARGA
        {
            get { return _LJ_ETL_CARGA  ?? (_LJ_ETL_CARGA = CreateObjectSet<LJ_ETL_CARGA>("LJ_ETL_CARGA")); }
        }
        private ObjectSet<LJ_ETL_CARGA> _LJ_ETL_CARGA;

        public ObjectSet<LJ_ETL_TIPO_COMPONENTE> LJ_ETL_TIPO_COMPONENTE
        {
            get { return _LJ_ETL_TIPO_COMPONENTE  ?? (_LJ_ETL_TIPO_COMPONENTE = CreateObjectSet<LJ_ETL_TIPO_COMPONENTE>("LJ_ETL_TIPO_COMPONENTE")); }
        }
        private ObjectSet<LJ_ETL_TIPO_COMPONENTE> _LJ_ETL_TIPO_COMPONENTE;

        public ObjectSet<LJ_ECF_AC1704_E14> LJ_ECF_AC1704_E14
        {
            get { return _LJ_ECF_AC1704_E14  ?? (_LJ_ECF_AC1704_E14 = CreateObjectSet<LJ_ECF_AC1704_E14>("LJ_ECF_AC1704_E14")); }
        }
        private ObjectSet<LJ_ECF_AC1704_E14> _LJ_ECF_AC1704_E14;

        public ObjectSet<W_LJ_ETL_PRODUTOS_FILIAL> W_LJ_ETL_PRODUTOS_FILIAL
        {
            get { return _W_LJ_ETL_PRODUTOS_FILIAL  ?? (_W_LJ_ETL_PRODUTOS_FILIAL = CreateObjectSet<W_LJ_ETL_PRODUTOS_FILIAL>("W_LJ_ETL_PRODUTOS_FILIAL")); }
        }
        private ObjectSet<W_LJ_ETL_PRODUTOS_FILIAL> _W_LJ_ETL_PRODUTOS_FILIAL;

        public ObjectSet<LJ_ETL_VERSAO_LOJA> LJ_ETL_VERSAO_LOJA
        {
            get { return _LJ_ETL_VERSAO_LOJA  ?? (_LJ_ETL_VERSAO_LOJA = CreateObjectSet<LJ_ETL_VERSAO_LOJA>("LJ_ETL_VERSAO_LOJA")); }
        }
        private ObjectSet<LJ_ETL_VERSAO_LOJA> _LJ_ETL_VERSAO_LOJA;

        public ObjectSet<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIA
        {
            get { return _LJ_ETL_INSTANCIA  ?? (_LJ_ETL_INSTANCIA = CreateObjectSet<LJ_ETL_INSTANCIA>("LJ_ETL_INSTANCIA")); }
        }
        private ObjectSet<LJ_ETL_INSTANCIA> _LJ_ETL_INSTANCIA;

        public ObjectSet<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAO
        {
            get { return _LJ_ETL_INSTANCIA_ACAO  ?? (_LJ_ETL_INSTANCIA_ACAO = CreateObjectSet<LJ_ETL_INSTANCIA_ACAO>("LJ_ETL_INSTANCIA_ACAO")); }
        }
        private ObjectSet<LJ_ETL_INSTANCIA_ACAO> _LJ_ETL_INSTANCIA_ACAO;

        public ObjectSet<LJ_ETL_INSTANCIA_ACAO_TIPO> LJ_ETL_INSTANCIA_ACAO_TIPO
        {
            get { return _LJ_ETL_INSTANCIA_ACAO_TIPO  ?? (_LJ_ETL_INSTANCIA_ACAO_TIPO = CreateObjectSet<LJ_ETL_INSTANCIA_ACAO_TIPO>("LJ_ETL_INSTANCIA_ACAO_TIPO")); }
        }
        private ObjectSet<LJ_ETL_INSTANCIA_ACAO_TIPO> _LJ_ETL_INSTANCIA_ACAO_TIPO;

        public ObjectSet<LJ_ETL_INSTANCIA_LOJA> LJ_ETL_INSTANCIA_LOJA
        {
            get { return _LJ_ETL_INSTANCIA_LOJA  ?? (_LJ_ETL_INSTANCIA_LOJA = CreateObjectSet<LJ_ETL_INSTANCIA_LOJA>("LJ_ETL_INSTANCIA_LOJA")); }
        }
        private ObjectSet<LJ_ETL_INSTANCIA_LOJA> _LJ_ETL_INSTANCIA_LOJA;

        public ObjectSet<LJ_ETL_ESTATISTICA_ARQUIVO> LJ_ETL_ESTATISTICA_ARQUIVO
        {
            get { return _LJ_ETL_ESTATISTICA_ARQUIVO  ?? (_LJ_ETL_ESTATISTICA_ARQUIVO = CreateObjectSet<LJ_ETL_ESTATISTICA_ARQUIVO>("LJ_ETL_ESTATISTICA_ARQUIVO")); }
        }
        private ObjectSet<LJ_ETL_ESTATISTICA_ARQUIVO> _LJ_ETL_ESTATISTICA_ARQUIVO;

        public ObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> LJ_ETL_LOJA_VENDA_NAO_FINALIZADA
        {
            get { return _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA  ?? (_LJ_ETL_LOJA_VENDA_NAO_FINALIZADA = CreateObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA>("LJ_ETL_LOJA_VENDA_NAO_FINALIZADA")); }
        }
        private ObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA;

        public ObjectSet<LJ_ETL_REQUISICAO_LOJA> LJ_ETL_REQUISICAO_LOJA
        {
            get { return _LJ_ETL_REQUISICAO_LOJA  ?? (_LJ_ETL_REQUISICAO_LOJA = CreateObjectSet<LJ_ETL_REQUISICAO_LOJA>("LJ_ETL_REQUISICAO_LOJA")); }
        }
        private ObjectSet<LJ_ETL_REQUISICAO_LOJA> _LJ_ETL_REQUISICAO_LOJA;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_URL_CONFIG_VERSAO.
        /// </summary>
        public void AddToLJ_ETL_URL_CONFIG_VERSAO(LJ_ETL_URL_CONFIG_VERSAO lJ_ETL_URL_CONFIG_VERSAO)
        {
            // This only marks the entity as Added in this context; no row is written until
            // SaveChanges, which sends it together with every other pending change. The set name
            // must equal the one used by the matching property, and it must name a set of this
            // entity's type, or the call throws. An entity already tracked by another context
            // cannot be added here.
            base.AddObject("LJ_ETL_URL_CONFIG_VERSAO", lJ_ETL_URL_CONFIG_VERSAO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_ARQUIVO_PROCESSADO.
        /// </summary>
        public void AddToLJ_ETL_ARQUIVO_PROCESSADO(LJ_ETL_ARQUIVO_PROCESSADO lJ_ETL_ARQUIVO_PROCESSADO)
        {
            base.AddObject("LJ_ETL_ARQUIVO_PROCESSADO", lJ_ETL_ARQUIVO_PROCESSADO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_ARQUIVO.
        /// </summary>
        public void AddToLJ_ETL_ARQUIVO(LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO)
        {
            base.AddObject("LJ_ETL_ARQUIVO", lJ_ETL_ARQUIVO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_ESTATISTICA.
        /// </summary>
        public void AddToLJ_ETL_ESTATISTICA(LJ_ETL_ESTATISTICA lJ_ETL_ESTATISTICA)
        {
            base.AddObject("LJ_ETL_ESTATISTICA", lJ_ETL_ESTATISTICA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_LOG.
        /// </summary>
        public void AddToLJ_ETL_LOG(LJ_ETL_LOG lJ_ETL_LOG)
        {
            base.AddObject("LJ_ETL_LOG", lJ_ETL_LOG);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_LOG_STATUS.
        /// </summary>
        public void AddToLJ_ETL_LOG_STATUS(LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS)
        {
            base.AddObject("LJ_ETL_LOG_STATUS", lJ_ETL_LOG_STATUS);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_LX_ETL_TIPO.
        /// </summary>
        public void AddToLJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO)
        {
            base.AddObject("LJ_LX_ETL_TIPO", lJ_LX_ETL_TIPO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_LX_ETL_TIPO_FILIAL.
        /// </summary>
        public void AddToLJ_LX_ETL_TIPO_FILIAL(LJ_LX_ETL_TIPO_FILIAL lJ_LX_ETL_TIPO_FILIAL)
        {
            base.AddObject("LJ_LX_ETL_TIPO_FILIAL", lJ_LX_ETL_TIPO_FILIAL);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet W_LJ_LX_ETL_TIPO_FILIAL.
        /// </summary>
        public void AddToW_LJ_LX_ETL_TIPO_FILIAL(W_LJ_LX_ETL_TIPO_FILIAL w_LJ_LX_ETL_TIPO_FILIAL)
        {
            base.AddObject("W_LJ_LX_ETL_TIPO_FILIAL", w_LJ_LX_ETL_TIPO_FILIAL);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet EMPRESA.
        /// </summary>
        public void AddToEMPRESA(EMPRESA eMPRESA)
        {
            // Create the entity with EMPRESA.CreateEMPRESA so the key and the required description
            // are set before it is added.
            base.AddObject("EMPRESA", eMPRESA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet PARAMETROS.
        /// </summary>
        public void AddToPARAMETROS(PARAMETROS pARAMETROS)
        {
            base.AddObject("PARAMETROS", pARAMETROS);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet PARAMETROS_LOJA.
        /// </summary>
        public void AddToPARAMETROS_LOJA(PARAMETROS_LOJA pARAMETROS_LOJA)
        {
            base.AddObject("PARAMETROS_LOJA", pARAMETROS_LOJA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet W_LJ_LX_ETL_PARAMETRO_FILIAL.
        /// </summary>
        public void AddToW_LJ_LX_ETL_PARAMETRO_FILIAL(W_LJ_LX_ETL_PARAMETRO_FILIAL w_LJ_LX_ETL_PARAMETRO_FILIAL)
        {
            base.AddObject("W_LJ_LX_ETL_PARAMETRO_FILIAL", w_LJ_LX_ETL_PARAMETRO_FILIAL);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LOJAS_VAREJO.
        /// </summary>
        public void AddToLOJAS_VAREJO(LOJAS_VAREJO lOJAS_VAREJO)
        {
            base.AddObject("LOJAS_VAREJO", lOJAS_VAREJO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_PROCESSO.
        /// </summary>
        public void AddToLJ_ETL_PROCESSO(LJ_ETL_PROCESSO lJ_ETL_PROCESSO)
        {
            base.AddObject("LJ_ETL_PROCESSO", lJ_ETL_PROCESSO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_REPOSITORIO.
        /// </summary>
        public void AddToLJ_ETL_REPOSITORIO(LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO)
        {
            base.AddObject("LJ_ETL_REPOSITORIO", lJ_ETL_REPOSITORIO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_CARGA_COLUNA.
        /// </summary>
        public void AddToLJ_ETL_CARGA_COLUNA(LJ_ETL_CARGA_COLUNA lJ_ETL_CARGA_COLUNA)
        {
            base.AddObject("LJ_ETL_CARGA_COLUNA", lJ_ETL_CARGA_COLUNA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_CONFERENCIA.
        /// </summary>
        public void AddToLJ_ETL_CONFERENCIA(LJ_ETL_CONFERENCIA lJ_ETL_CONFERENCIA)
        {
            base.AddObject("LJ_ETL_CONFERENCIA", lJ_ETL_CONFERENCIA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_MONITOR.
        /// </summary>
        public void AddToLJ_ETL_MONITOR(LJ_ETL_MONITOR lJ_ETL_MONITOR)
        {
            base.AddObject("LJ_ETL_MONITOR", lJ_ETL_MONITOR);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_MONITOR_DETALHES.
        /// </summary>
        public void AddToLJ_ETL_MONITOR_DETALHES(LJ_ETL_MONITOR_DETALHES lJ_ETL_MONITOR_DETALHES)
        {
            base.AddObject("LJ_ETL_MONITOR_DETALHES", lJ_ETL_MONITOR_DETALHES);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_CARGA.
        /// </summary>
        public void AddToLJ_ETL_CARGA(LJ_ETL_CARGA lJ_ETL_CARGA)
        {
            base.AddObject("LJ_ETL_CARGA", lJ_ETL_CARGA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_TIPO_COMPONENTE.
        /// </summary>
        public void AddToLJ_ETL_TIPO_COMPONENTE(LJ_ETL_TIPO_COMPONENTE lJ_ETL_TIPO_COMPONENTE)
        {
            base.AddObject("LJ_ETL_TIPO_COMPONENTE", lJ_ETL_TIPO_COMPONENTE);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ECF_AC1704_E14.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E14(LJ_ECF_AC1704_E14 lJ_ECF_AC1704_E14)
        {
            base.AddObject("LJ_ECF_AC1704_E14", lJ_ECF_AC1704_E14);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet W_LJ_ETL_PRODUTOS_FILIAL.
        /// </summary>
        public void AddToW_LJ_ETL_PRODUTOS_FILIAL(W_LJ_ETL_PRODUTOS_FILIAL w_LJ_ETL_PRODUTOS_FILIAL)
        {
            base.AddObject("W_LJ_ETL_PRODUTOS_FILIAL", w_LJ_ETL_PRODUTOS_FILIAL);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_VERSAO_LOJA.
        /// </summary>
        public void AddToLJ_ETL_VERSAO_LOJA(LJ_ETL_VERSAO_LOJA lJ_ETL_VERSAO_LOJA)
        {
            base.AddObject("LJ_ETL_VERSAO_LOJA", lJ_ETL_VERSAO_LOJA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_INSTANCIA.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA(LJ_ETL_INSTANCIA lJ_ETL_INSTANCIA)
        {
            base.AddObject("LJ_ETL_INSTANCIA", lJ_ETL_INSTANCIA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_INSTANCIA_ACAO.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA_ACAO(LJ_ETL_INSTANCIA_ACAO lJ_ETL_INSTANCIA_ACAO)
        {
            base.AddObject("LJ_ETL_INSTANCIA_ACAO", lJ_ETL_INSTANCIA_ACAO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_INSTANCIA_ACAO_TIPO.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA_ACAO_TIPO(LJ_ETL_INSTANCIA_ACAO_TIPO lJ_ETL_INSTANCIA_ACAO_TIPO)
        {
            base.AddObject("LJ_ETL_INSTANCIA_ACAO_TIPO", lJ_ETL_INSTANCIA_ACAO_TIPO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_INSTANCIA_LOJA.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA_LOJA(LJ_ETL_INSTANCIA_LOJA lJ_ETL_INSTANCIA_LOJA)
        {
            base.AddObject("LJ_ETL_INSTANCIA_LOJA", lJ_ETL_INSTANCIA_LOJA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_ESTATISTICA_ARQUIVO.
        /// </summary>
        public void AddToLJ_ETL_ESTATISTICA_ARQUIVO(LJ_ETL_ESTATISTICA_ARQUIVO lJ_ETL_ESTATISTICA_ARQUIVO)
        {
            base.AddObject("LJ_ETL_ESTATISTICA_ARQUIVO", lJ_ETL_ESTATISTICA_ARQUIVO);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.
        /// </summary>
        public void AddToLJ_ETL_LOJA_VENDA_NAO_FINALIZADA(LJ_ETL_LOJA_VENDA_NAO_FINALIZADA lJ_ETL_LOJA_VENDA_NAO_FINALIZADA)
        {
            base.AddObject("LJ_ETL_LOJA_VENDA_NAO_FINALIZADA", lJ_ETL_LOJA_VENDA_NAO_FINALIZADA);
        }
    
        /// <summary>
        /// Método para agregar um novo objeto em EntitySet LJ_ETL_REQUISICAO_LOJA.
        /// </summary>
        public void AddToLJ_ETL_REQUISICAO_LOJA(LJ_ETL_REQUISICAO_LOJA lJ_ETL_REQUISICAO_LOJA)
        {
            base.AddObject("LJ_ETL_REQUISICAO_LOJA", lJ_ETL_REQUISICAO_LOJA);
        }

        #endregion
    }
}
