using System.Data.EntityClient;
using System.Data.Objects;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Omni_Stage_ERP : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new Omni_Stage_ERP object using the connection string found in the 'Omni_Stage_ERP' section of the application configuration file.
        /// </summary>
        public Omni_Stage_ERP()
            : base("name=Omni_Stage_ERP", "Omni_Stage_ERP")
        {
            // Passing "name=Omni_Stage_ERP" makes Entity Framework read the connection string from
            // the configuration entry of that name, so a missing entry fails here. The second
            // argument is the entity container name, and it must match the container in the model
            // metadata or the context cannot resolve its entity sets. With lazy loading on,
            // reading a navigation property that has not been loaded runs a query, so that read
            // only works while this context is open.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new Omni_Stage_ERP object.
        /// </summary>
        public Omni_Stage_ERP(string connectionString)
            : base(connectionString, "Omni_Stage_ERP")
        {
            // The string is used as an entity connection string, so it must carry the model
            // metadata location as well as the store connection, not only a plain database
            // connection string. Lazy loading is turned on here as well, so entities behave the
            // same whichever constructor created the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new Omni_Stage_ERP object.
        /// </summary>
        public Omni_Stage_ERP(EntityConnection connection)
            : base(connection, "Omni_Stage_ERP")
        {
            // The container name and lazy loading setting are the same as in the other
            // constructors, so only the way the connection is supplied differs between them.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
    	#region ObjectSet Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR
        {
            get
            {
                // The set is created on first access and then reused for the life of this context.
                // Every read of the property therefore returns the same ObjectSet instance, and
                // entities added through it are tracked by this context.
                if ((_CADASTRO_CLI_FOR == null))
                {
                    // The string must match the entity set name in the model exactly, because it
                    // is resolved against the metadata on first access and a mismatch throws here
                    // rather than at construction. The other set properties follow the same
                    // pattern, and each name must stay in step with its entity set.
                    _CADASTRO_CLI_FOR = base.CreateObjectSet<CADASTRO_CLI_FOR>("CADASTRO_CLI_FOR");
                }
                return _CADASTRO_CLI_FOR;
            }
        }
        private ObjectSet<CADASTRO_CLI_FOR> _CADASTRO_CLI_FOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CLIENTES_VAREJO> CLIENTES_VAREJO
        {
            get
            {
                if ((_CLIENTES_VAREJO == null))
                {
                    _CLIENTES_VAREJO = base.CreateObjectSet<CLIENTES_VAREJO>("CLIENTES_VAREJO");
                }
                return _CLIENTES_VAREJO;
            }
        }
        private ObjectSet<CLIENTES_VAREJO> _CLIENTES_VAREJO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<COLECOES> COLECOES
        {
            get
            {
                if ((_COLECOES == null))
                {
                    _COLECOES = base.CreateObjectSet<COLECOES>("COLECOES");
                }
                return _COLECOES;
            }
        }
        private ObjectSet<COLECOES> _COLECOES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CORES_BASICAS> CORES_BASICAS
        {
            get
            {
                if ((_CORES_BASICAS == null))
                {
                    _CORES_BASICAS = base.CreateObjectSet<CORES_BASICAS>("CORES_BASICAS");
                }
                return _CORES_BASICAS;
            }
        }
        private ObjectSet<CORES_BASICAS> _CORES_BASICAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EMPRESA> EMPRESA
        {
            get
            {
                if ((_EMPRESA == null))
                {
                    // EMPRESA follows the same rule: the literal name must match the model's
                    // entity set.
                    _EMPRESA = base.CreateObjectSet<EMPRESA>("EMPRESA");
                }
                return _EMPRESA;
            }
        }
        private ObjectSet<EMPRESA> _EMPRESA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS
        {
            get
            {
                if ((_ESTOQUE_PRODUTOS == null))
                {
                    _ESTOQUE_PRODUTOS = base.CreateObjectSet<ESTOQUE_PRODUTOS>("ESTOQUE_PRODUTOS");
                }
                return _ESTOQUE_PRODUTOS;
            }
        }
        private ObjectSet<ESTOQUE_PRODUTOS> _ESTOQUE_PRODUTOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<FILIAIS> FILIAIS
        {
            get
            {
                if ((_FILIAIS == null))
                {
                    _FILIAIS = base.CreateObjectSet<FILIAIS>("FILIAIS");
                }
                return _FILIAIS;
            }
        }
        private ObjectSet<FILIAIS> _FILIAIS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            get
            {
                if ((_LJ_ETL_ARQUIVO == null))
                {
                    _LJ_ETL_ARQUIVO = base.CreateObjectSet<LJ_ETL_ARQUIVO>("LJ_ETL_ARQUIVO");
                }
                return _LJ_ETL_ARQUIVO;
            }
        }
        private ObjectSet<LJ_ETL_ARQUIVO> _LJ_ETL_ARQUIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_CARGA> LJ_ETL_CARGA
        {
            get
            {
                if ((_LJ_ETL_CARGA == null))
                {
                    _LJ_ETL_CARGA = base.CreateObjectSet<LJ_ETL_CARGA>("LJ_ETL_CARGA");
                }
                return _LJ_ETL_CARGA;
            }
        }
        private ObjectSet<LJ_ETL_CARGA> _LJ_ETL_CARGA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_CARGA_COLUNA> LJ_ETL_CARGA_COLUNA
        {
            get
            {
                if ((_LJ_ETL_CARGA_COLUNA == null))
                {
                    _LJ_ETL_CARGA_COLUNA = base.CreateObjectSet<LJ_ETL_CARGA_COLUNA>("LJ_ETL_CARGA_COLUNA");
                }
                return _LJ_ETL_CARGA_COLUNA;
            }
        }
        private ObjectSet<LJ_ETL_CARGA_COLUNA> _LJ_ETL_CARGA_COLUNA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_CONFERENCIA> LJ_ETL_CONFERENCIA
        {
            get
            {
                if ((_LJ_ETL_CONFERENCIA == null))
                {
                    _LJ_ETL_CONFERENCIA = base.CreateObjectSet<LJ_ETL_CONFERENCIA>("LJ_ETL_CONFERENCIA");
                }
                return _LJ_ETL_CONFERENCIA;
            }
        }
        private ObjectSet<LJ_ETL_CONFERENCIA> _LJ_ETL_CONFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get
            {
                if ((_LJ_ETL_ESTATISTICA == null))
                {
                    _LJ_ETL_ESTATISTICA = base.CreateObjectSet<LJ_ETL_ESTATISTICA>("LJ_ETL_ESTATISTICA");
                }
                return _LJ_ETL_ESTATISTICA;
            }
        }
        private ObjectSet<LJ_ETL_ESTATISTICA> _LJ_ETL_ESTATISTICA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_ESTATISTICA_ARQUIVO> LJ_ETL_ESTATISTICA_ARQUIVO
        {
            get
            {
                if ((_LJ_ETL_ESTATISTICA_ARQUIVO == null))
                {
                    _LJ_ETL_ESTATISTICA_ARQUIVO = base.CreateObjectSet<LJ_ETL_ESTATISTICA_ARQUIVO>("LJ_ETL_ESTATISTICA_ARQUIVO");
                }
                return _LJ_ETL_ESTATISTICA_ARQUIVO;
            }
        }
        private ObjectSet<LJ_ETL_ESTATISTICA_ARQUIVO> _LJ_ETL_ESTATISTICA_ARQUIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIA
        {
            get
            {
                if ((_LJ_ETL_INSTANCIA == null))
                {
                    _LJ_ETL_INSTANCIA = base.CreateObjectSet<LJ_ETL_INSTANCIA>("LJ_ETL_INSTANCIA");
                }
                return _LJ_ETL_INSTANCIA;
            }
        }
        private ObjectSet<LJ_ETL_INSTANCIA> _LJ_ETL_INSTANCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAO
        {
            get
            {
                if ((_LJ_ETL_INSTANCIA_ACAO == null))
                {
                    _LJ_ETL_INSTANCIA_ACAO = base.CreateObjectSet<LJ_ETL_INSTANCIA_ACAO>("LJ_ETL_INSTANCIA_ACAO");
                }
                return _LJ_ETL_INSTANCIA_ACAO;
            }
        }
        private ObjectSet<LJ_ETL_INSTANCIA_ACAO> _LJ_ETL_INSTANCIA_ACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_INSTANCIA_ACAO_TIPO> LJ_ETL_INSTANCIA_ACAO_TIPO
        {
            get
            {
                if ((_LJ_ETL_INSTANCIA_ACAO_TIPO == null))
                {
                    _LJ_ETL_INSTANCIA_ACAO_TIPO = base.CreateObjectSet<LJ_ETL_INSTANCIA_ACAO_TIPO>("LJ_ETL_INSTANCIA_ACAO_TIPO");
                }
                return _LJ_ETL_INSTANCIA_ACAO_TIPO;
            }
        }
        private ObjectSet<LJ_ETL_INSTANCIA_ACAO_TIPO> _LJ_ETL_INSTANCIA_ACAO_TIPO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_INSTANCIA_LOJA> LJ_ETL_INSTANCIA_LOJA
        {
            get
            {
                if ((_LJ_ETL_INSTANCIA_LOJA == null))
                {
                    _LJ_ETL_INSTANCIA_LOJA = base.CreateObjectSet<LJ_ETL_INSTANCIA_LOJA>("LJ_ETL_INSTANCIA_LOJA");
                }
                return _LJ_ETL_INSTANCIA_LOJA;
            }
        }
        private ObjectSet<LJ_ETL_INSTANCIA_LOJA> _LJ_ETL_INSTANCIA_LOJA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_LOG> LJ_ETL_LOG
        {
            get
            {
                if ((_LJ_ETL_LOG == null))
                {
                    _LJ_ETL_LOG = base.CreateObjectSet<LJ_ETL_LOG>("LJ_ETL_LOG");
                }
                return _LJ_ETL_LOG;
            }
        }
        private ObjectSet<LJ_ETL_LOG> _LJ_ETL_LOG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_LOG_STATUS> LJ_ETL_LOG_STATUS
        {
            get
            {
                if ((_LJ_ETL_LOG_STATUS == null))
                {
                    _LJ_ETL_LOG_STATUS = base.CreateObjectSet<LJ_ETL_LOG_STATUS>("LJ_ETL_LOG_STATUS");
                }
                return _LJ_ETL_LOG_STATUS;
            }
        }
        private ObjectSet<LJ_ETL_LOG_STATUS> _LJ_ETL_LOG_STATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> LJ_ETL_LOJA_VENDA_NAO_FINALIZADA
        {
            get
            {
                if ((_LJ_ETL_LOJA_VENDA_NAO_FINALIZADA == null))
                {
                    // The long set name LJ_ETL_LOJA_VENDA_NAO_FINALIZADA has to be spelled exactly
                    // as in the model, like every other set name.
                    _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA = base.CreateObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA>("LJ_ETL_LOJA_VENDA_NAO_FINALIZADA");
                }
                return _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA;
            }
        }
        private ObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_MONITOR> LJ_ETL_MONITOR
        {
            get
            {
                if ((_LJ_ETL_MONITOR == null))
                {
                    _LJ_ETL_MONITOR = base.CreateObjectSet<LJ_ETL_MONITOR>("LJ_ETL_MONITOR");
                }
                return _LJ_ETL_MONITOR;
            }
        }
        private ObjectSet<LJ_ETL_MONITOR> _LJ_ETL_MONITOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_MONITOR_DETALHES> LJ_ETL_MONITOR_DETALHES
        {
            get
            {
                if ((_LJ_ETL_MONITOR_DETALHES == null))
                {
                    _LJ_ETL_MONITOR_DETALHES = base.CreateObjectSet<LJ_ETL_MONITOR_DETALHES>("LJ_ETL_MONITOR_DETALHES");
                }
                return _LJ_ETL_MONITOR_DETALHES;
            }
        }
        private ObjectSet<LJ_ETL_MONITOR_DETALHES> _LJ_ETL_MONITOR_DETALHES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO
        {
            get
            {
                if ((_LJ_ETL_PROCESSO == null))
                {
                    _LJ_ETL_PROCESSO = base.CreateObjectSet<LJ_ETL_PROCESSO>("LJ_ETL_PROCESSO");
                }
                return _LJ_ETL_PROCESSO;
            }
        }
        private ObjectSet<LJ_ETL_PROCESSO> _LJ_ETL_PROCESSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO
        {
            get
            {
                if ((_LJ_ETL_REPOSITORIO == null))
                {
                    _LJ_ETL_REPOSITORIO = base.CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO");
                }
                return _LJ_ETL_REPOSITORIO;
            }
        }
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_TIPO_COMPONENTE> LJ_ETL_TIPO_COMPONENTE
        {
            get
            {
                if ((_LJ_ETL_TIPO_COMPONENTE == null))
                {
                    _LJ_ETL_TIPO_COMPONENTE = base.CreateObjectSet<LJ_ETL_TIPO_COMPONENTE>("LJ_ETL_TIPO_COMPONENTE");
                }
                return _LJ_ETL_TIPO_COMPONENTE;
            }
        }
        private ObjectSet<LJ_ETL_TIPO_COMPONENTE> _LJ_ETL_TIPO_COMPONENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_ETL_VERSAO_LOJA> LJ_ETL_VERSAO_LOJA
        {
            get
            {
                if ((_LJ_ETL_VERSAO_LOJA == null))
                {
                    _LJ_ETL_VERSAO_LOJA = base.CreateObjectSet<LJ_ETL_VERSAO_LOJA>("LJ_ETL_VERSAO_LOJA");
                }
                return _LJ_ETL_VERSAO_LOJA;
            }
        }
        private ObjectSet<LJ_ETL_VERSAO_LOJA> _LJ_ETL_VERSAO_LOJA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA
        {
            get
            {
                if ((_LJ_FIDELIDADE_OPERACAO_VENDA == null))
                {
                    _LJ_FIDELIDADE_OPERACAO_VENDA = base.CreateObjectSet<LJ_FIDELIDADE_OPERACAO_VENDA>("LJ_FIDELIDADE_OPERACAO_VENDA");
                }
                return _LJ_FIDELIDADE_OPERACAO_VENDA;
            }
        }
        private ObjectSet<LJ_FIDELIDADE_OPERACAO_VENDA> _LJ_FIDELIDADE_OPERACAO_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMA
        {
            get
            {
                if ((_LJ_FIDELIDADE_PROGRAMA == null))
                {
                    _LJ_FIDELIDADE_PROGRAMA = base.CreateObjectSet<LJ_FIDELIDADE_PROGRAMA>("LJ_FIDELIDADE_PROGRAMA");
                }
                return _LJ_FIDELIDADE_PROGRAMA;
            }
        }
        private ObjectSet<LJ_FIDELIDADE_PROGRAMA> _LJ_FIDELIDADE_PROGRAMA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO
        {
            get
            {
                if ((_LJ_LX_ETL_TIPO == null))
                {
                    _LJ_LX_ETL_TIPO = base.CreateObjectSet<LJ_LX_ETL_TIPO>("LJ_LX_ETL_TIPO");
                }
                return _LJ_LX_ETL_TIPO;
            }
        }
        private ObjectSet<LJ_LX_ETL_TIPO> _LJ_LX_ETL_TIPO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LJ_LX_ETL_TIPO_FILIAL> LJ_LX_ETL_TIPO_FILIAL
        {
            get
            {
                if ((_LJ_LX_ETL_TIPO_FILIAL == null))
                {
                    _LJ_LX_ETL_TIPO_FILIAL = base.CreateObjectSet<LJ_LX_ETL_TIPO_FILIAL>("LJ_LX_ETL_TIPO_FILIAL");
                }
                return _LJ_LX_ETL_TIPO_FILIAL;
            }
        }
        private ObjectSet<LJ_LX_ETL_TIPO_FILIAL> _LJ_LX_ETL_TIPO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_ENTRADAS> LOJA_ENTRADAS
        {
            get
            {
                if ((_LOJA_ENTRADAS == null))
                {
                    _LOJA_ENTRADAS = base.CreateObjectSet<LOJA_ENTRADAS>("LOJA_ENTRADAS");
                }
                return _LOJA_ENTRADAS;
            }
        }
        private ObjectSet<LOJA_ENTRADAS> _LOJA_ENTRADAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO
        {
            get
            {
                if ((_LOJA_ENTRADAS_PRODUTO == null))
                {
                    _LOJA_ENTRADAS_PRODUTO = base.CreateObjectSet<LOJA_ENTRADAS_PRODUTO>("LOJA_ENTRADAS_PRODUTO");
                }
                return _LOJA_ENTRADAS_PRODUTO;
            }
        }
        private ObjectSet<LOJA_ENTRADAS_PRODUTO> _LOJA_ENTRADAS_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_OPERACOES_VENDA> LOJA_OPERACOES_VENDA
        {
            get
            {
                if ((_LOJA_OPERACOES_VENDA == null))
                {
                    _LOJA_OPERACOES_VENDA = base.CreateObjectSet<LOJA_OPERACOES_VENDA>("LOJA_OPERACOES_VENDA");
                }
                return _LOJA_OPERACOES_VENDA;
            }
        }
        private ObjectSet<LOJA_OPERACOES_VENDA> _LOJA_OPERACOES_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_TERMINAIS> LOJA_TERMINAIS
        {
            get
            {
                if ((_LOJA_TERMINAIS == null))
                {
                    _LOJA_TERMINAIS = base.CreateObjectSet<LOJA_TERMINAIS>("LOJA_TERMINAIS");
                }
                return _LOJA_TERMINAIS;
            }
        }
        private ObjectSet<LOJA_TERMINAIS> _LOJA_TERMINAIS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_VENDA> LOJA_VENDA
        {
            get
            {
                if ((_LOJA_VENDA == null))
                {
                    // Sales, their items, instalments, salespeople and exchanges each live in a
                    // separate set. This getter only exposes the LOJA_VENDA set. Related rows are
                    // reached through lazy-loaded navigation while the context is open.
                    _LOJA_VENDA = base.CreateObjectSet<LOJA_VENDA>("LOJA_VENDA");
                }
                return _LOJA_VENDA;
            }
        }
        private ObjectSet<LOJA_VENDA> _LOJA_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS
        {
            get
            {
                if ((_LOJA_VENDA_PARCELAS == null))
                {
                    _LOJA_VENDA_PARCELAS = base.CreateObjectSet<LOJA_VENDA_PARCELAS>("LOJA_VENDA_PARCELAS");
                }
                return _LOJA_VENDA_PARCELAS;
            }
        }
        private ObjectSet<LOJA_VENDA_PARCELAS> _LOJA_VENDA_PARCELAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO
        {
            get
            {
                if ((_LOJA_VENDA_PRODUTO == null))
                {
                    _LOJA_VENDA_PRODUTO = base.CreateObjectSet<LOJA_VENDA_PRODUTO>("LOJA_VENDA_PRODUTO");
                }
                return _LOJA_VENDA_PRODUTO;
            }
        }
        private ObjectSet<LOJA_VENDA_PRODUTO> _LOJA_VENDA_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA
        {
            get
            {
                if ((_LOJA_VENDA_TROCA == null))
                {
                    _LOJA_VENDA_TROCA = base.CreateObjectSet<LOJA_VENDA_TROCA>("LOJA_VENDA_TROCA");
                }
                return _LOJA_VENDA_TROCA;
            }
        }
        private ObjectSet<LOJA_VENDA_TROCA> _LOJA_VENDA_TROCA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES
        {
            get
            {
                if ((_LOJA_VENDA_VENDEDORES == null))
                {
                    _LOJA_VENDA_VENDEDORES = base.CreateObjectSet<LOJA_VENDA_VENDEDORES>("LOJA_VENDA_VENDEDORES");
                }
                return _LOJA_VENDA_VENDEDORES;
            }
        }
        private ObjectSet<LOJA_VENDA_VENDEDORES> _LOJA_VENDA_VENDEDORES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJA_VENDEDORES> LOJA_VENDEDORES
        {
            get
            {
                if ((_LOJA_VENDEDORES == null))
                {
                    _LOJA_VENDEDORES = base.CreateObjectSet<LOJA_VENDEDORES>("LOJA_VENDEDORES");
                }
                return _LOJA_VENDEDORES;
            }
        }
        private ObjectSet<LOJA_VENDEDORES> _LOJA_VENDEDORES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJAS_REDE> LOJAS_REDE
        {
            get
            {
                if ((_LOJAS_REDE == null))
                {
                    _LOJAS_REDE = base.CreateObjectSet<LOJAS_REDE>("LOJAS_REDE");
                }
                return _LOJAS_REDE;
            }
        }
        private ObjectSet<LOJAS_REDE> _LOJAS_REDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO
        {
            get
            {
                if ((_LOJAS_VAREJO == null))
                {
                    _LOJAS_VAREJO = base.CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO");
                }
                return _LOJAS_VAREJO;
            }
        }
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PARAMETROS> PARAMETROS
        {
            get
            {
                if ((_PARAMETROS == null))
                {
                    _PARAMETROS = base.CreateObjectSet<PARAMETROS>("PARAMETROS");
                }
                return _PARAMETROS;
            }
        }
        private ObjectSet<PARAMETROS> _PARAMETROS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTO_CORES> PRODUTO_CORES
        {
            get
            {
                if ((_PRODUTO_CORES == null))
                {
                    _PRODUTO_CORES = base.CreateObjectSet<PRODUTO_CORES>("PRODUTO_CORES");
                }
                return _PRODUTO_CORES;
            }
        }
        private ObjectSet<PRODUTO_CORES> _PRODUTO_CORES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS> PRODUTOS
        {
            get
            {
                if ((_PRODUTOS == null))
                {
                    _PRODUTOS = base.CreateObjectSet<PRODUTOS>("PRODUTOS");
                }
                return _PRODUTOS;
            }
        }
        private ObjectSet<PRODUTOS> _PRODUTOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_BARRA> PRODUTOS_BARRA
        {
            get
            {
                if ((_PRODUTOS_BARRA == null))
                {
                    _PRODUTOS_BARRA = base.CreateObjectSet<PRODUTOS_BARRA>("PRODUTOS_BARRA");
                }
                return _PRODUTOS_BARRA;
            }
        }
        private ObjectSet<PRODUTOS_BARRA> _PRODUTOS_BARRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_CATEGORIA> PRODUTOS_CATEGORIA
        {
            get
            {
                if ((_PRODUTOS_CATEGORIA == null))
                {
                    _PRODUTOS_CATEGORIA = base.CreateObjectSet<PRODUTOS_CATEGORIA>("PRODUTOS_CATEGORIA");
                }
                return _PRODUTOS_CATEGORIA;
            }
        }
        private ObjectSet<PRODUTOS_CATEGORIA> _PRODUTOS_CATEGORIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_FOTO> PRODUTOS_FOTO
        {
            get
            {
                if ((_PRODUTOS_FOTO == null))
                {
                    _PRODUTOS_FOTO = base.CreateObjectSet<PRODUTOS_FOTO>("PRODUTOS_FOTO");
                }
                return _PRODUTOS_FOTO;
            }
        }
        private ObjectSet<PRODUTOS_FOTO> _PRODUTOS_FOTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_GRIFFES> PRODUTOS_GRIFFES
        {
            get
            {
                if ((_PRODUTOS_GRIFFES == null))
                {
                    _PRODUTOS_GRIFFES = base.CreateObjectSet<PRODUTOS_GRIFFES>("PRODUTOS_GRIFFES");
                }
                return _PRODUTOS_GRIFFES;
            }
        }
        private ObjectSet<PRODUTOS_GRIFFES> _PRODUTOS_GRIFFES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_GRUPO> PRODUTOS_GRUPO
        {
            get
            {
                if ((_PRODUTOS_GRUPO == null))
                {
                    _PRODUTOS_GRUPO = base.CreateObjectSet<PRODUTOS_GRUPO>("PRODUTOS_GRUPO");
                }
                return _PRODUTOS_GRUPO;
            }
        }
        private ObjectSet<PRODUTOS_GRUPO> _PRODUTOS_GRUPO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_LINHAS> PRODUTOS_LINHAS
        {
            get
            {
                if ((_PRODUTOS_LINHAS == null))
                {
                    _PRODUTOS_LINHAS = base.CreateObjectSet<PRODUTOS_LINHAS>("PRODUTOS_LINHAS");
                }
                return _PRODUTOS_LINHAS;
            }
        }
        private ObjectSet<PRODUTOS_LINHAS> _PRODUTOS_LINHAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            get
            {
                if ((_PRODUTOS_MODELO == null))
                {
                    _PRODUTOS_MODELO = base.CreateObjectSet<PRODUTOS_MODELO>("PRODUTOS_MODELO");
                }
                return _PRODUTOS_MODELO;
            }
        }
        private ObjectSet<PRODUTOS_MODELO> _PRODUTOS_MODELO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR
        {
            get
            {
                if ((_PRODUTOS_PRECO_COR == null))
                {
                    _PRODUTOS_PRECO_COR = base.CreateObjectSet<PRODUTOS_PRECO_COR>("PRODUTOS_PRECO_COR");
                }
                return _PRODUTOS_PRECO_COR;
            }
        }
        private ObjectSet<PRODUTOS_PRECO_COR> _PRODUTOS_PRECO_COR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_PRECOS> PRODUTOS_PRECOS
        {
            get
            {
                if ((_PRODUTOS_PRECOS == null))
                {
                    _PRODUTOS_PRECOS = base.CreateObjectSet<PRODUTOS_PRECOS>("PRODUTOS_PRECOS");
                }
                return _PRODUTOS_PRECOS;
            }
        }
        private ObjectSet<PRODUTOS_PRECOS> _PRODUTOS_PRECOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_SEGMENTO> PRODUTOS_SEGMENTO
        {
            get
            {
                if ((_PRODUTOS_SEGMENTO == null))
                {
                    _PRODUTOS_SEGMENTO = base.CreateObjectSet<PRODUTOS_SEGMENTO>("PRODUTOS_SEGMENTO");
                }
                return _PRODUTOS_SEGMENTO;
            }
        }
        private ObjectSet<PRODUTOS_SEGMENTO> _PRODUTOS_SEGMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_SOLUCAO> PRODUTOS_SOLUCAO
        {
            get
            {
                if ((_PRODUTOS_SOLUCAO == null))
                {
                    _PRODUTOS_SOLUCAO = base.CreateObjectSet<PRODUTOS_SOLUCAO>("PRODUTOS_SOLUCAO");
                }
                return _PRODUTOS_SOLUCAO;
            }
        }
        private ObjectSet<PRODUTOS_SOLUCAO> _PRODUTOS_SOLUCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_SUBCATEGORIA> PRODUTOS_SUBCATEGORIA
        {
            get
            {
                if ((_PRODUTOS_SUBCATEGORIA == null))
                {
                    _PRODUTOS_SUBCATEGORIA = base.CreateObjectSet<PRODUTOS_SUBCATEGORIA>("PRODUTOS_SUBCATEGORIA");
                }
                return _PRODUTOS_SUBCATEGORIA;
            }
        }
        private ObjectSet<PRODUTOS_SUBCATEGORIA> _PRODUTOS_SUBCATEGORIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_SUBGRUPO> PRODUTOS_SUBGRUPO
        {
            get
            {
                if ((_PRODUTOS_SUBGRUPO == null))
                {
                    _PRODUTOS_SUBGRUPO = base.CreateObjectSet<PRODUTOS_SUBGRUPO>("PRODUTOS_SUBGRUPO");
                }
                return _PRODUTOS_SUBGRUPO;
            }
        }
        private ObjectSet<PRODUTOS_SUBGRUPO> _PRODUTOS_SUBGRUPO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS
        {
            get
            {
                if ((_PRODUTOS_TAMANHOS == null))
                {
                    _PRODUTOS_TAMANHOS = base.CreateObjectSet<PRODUTOS_TAMANHOS>("PRODUTOS_TAMANHOS");
                }
                return _PRODUTOS_TAMANHOS;
            }
        }
        private ObjectSet<PRODUTOS_TAMANHOS> _PRODUTOS_TAMANHOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PRODUTOS_TIPOS> PRODUTOS_TIPOS
        {
            get
            {
                if ((_PRODUTOS_TIPOS == null))
                {
                    _PRODUTOS_TIPOS = base.CreateObjectSet<PRODUTOS_TIPOS>("PRODUTOS_TIPOS");
                }
                return _PRODUTOS_TIPOS;
            }
        }
        private ObjectSet<PRODUTOS_TIPOS> _PRODUTOS_TIPOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PROP_CLIENTES_VAREJO> PROP_CLIENTES_VAREJO
        {
            get
            {
                if ((_PROP_CLIENTES_VAREJO == null))
                {
                    _PROP_CLIENTES_VAREJO = base.CreateObjectSet<PROP_CLIENTES_VAREJO>("PROP_CLIENTES_VAREJO");
                }
                return _PROP_CLIENTES_VAREJO;
            }
        }
        private ObjectSet<PROP_CLIENTES_VAREJO> _PROP_CLIENTES_VAREJO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PROPRIEDADE> PROPRIEDADE
        {
            get
            {
                if ((_PROPRIEDADE == null))
                {
                    _PROPRIEDADE = base.CreateObjectSet<PROPRIEDADE>("PROPRIEDADE");
                }
                return _PROPRIEDADE;
            }
        }
        private ObjectSet<PROPRIEDADE> _PROPRIEDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TABELAS_PRECO> TABELAS_PRECO
        {
            get
            {
                if ((_TABELAS_PRECO == null))
                {
                    _TABELAS_PRECO = base.CreateObjectSet<TABELAS_PRECO>("TABELAS_PRECO");
                }
                return _TABELAS_PRECO;
            }
        }
        private ObjectSet<TABELAS_PRECO> _TABELAS_PRECO;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CADASTRO_CLI_FOR EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToCADASTRO_CLI_FOR(CADASTRO_CLI_FOR cADASTRO_CLI_FOR)
        {
            // The entity is attached in the Added state, and nothing is written to the database
            // until SaveChanges runs on this context. The set name string must match the model,
            // just as in the ObjectSet getters. The other AddTo methods do the same for their own
            // sets, and calling Add on the matching ObjectSet property has the same effect.
            base.AddObject("CADASTRO_CLI_FOR", cADASTRO_CLI_FOR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CLIENTES_VAREJO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToCLIENTES_VAREJO(CLIENTES_VAREJO cLIENTES_VAREJO)
        {
            base.AddObject("CLIENTES_VAREJO", cLIENTES_VAREJO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the COLECOES EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToCOLECOES(COLECOES cOLECOES)
        {
            base.AddObject("COLECOES", cOLECOES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CORES_BASICAS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToCORES_BASICAS(CORES_BASICAS cORES_BASICAS)
        {
            base.AddObject("CORES_BASICAS", cORES_BASICAS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EMPRESA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToEMPRESA(EMPRESA eMPRESA)
        {
            base.AddObject("EMPRESA", eMPRESA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ESTOQUE_PRODUTOS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToESTOQUE_PRODUTOS(ESTOQUE_PRODUTOS eSTOQUE_PRODUTOS)
        {
            base.AddObject("ESTOQUE_PRODUTOS", eSTOQUE_PRODUTOS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FILIAIS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToFILIAIS(FILIAIS fILIAIS)
        {
            base.AddObject("FILIAIS", fILIAIS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_ARQUIVO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_ARQUIVO(LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO)
        {
            base.AddObject("LJ_ETL_ARQUIVO", lJ_ETL_ARQUIVO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_CARGA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_CARGA(LJ_ETL_CARGA lJ_ETL_CARGA)
        {
            base.AddObject("LJ_ETL_CARGA", lJ_ETL_CARGA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_CARGA_COLUNA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_CARGA_COLUNA(LJ_ETL_CARGA_COLUNA lJ_ETL_CARGA_COLUNA)
        {
            base.AddObject("LJ_ETL_CARGA_COLUNA", lJ_ETL_CARGA_COLUNA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_CONFERENCIA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_CONFERENCIA(LJ_ETL_CONFERENCIA lJ_ETL_CONFERENCIA)
        {
            base.AddObject("LJ_ETL_CONFERENCIA", lJ_ETL_CONFERENCIA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_ESTATISTICA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_ESTATISTICA(LJ_ETL_ESTATISTICA lJ_ETL_ESTATISTICA)
        {
            base.AddObject("LJ_ETL_ESTATISTICA", lJ_ETL_ESTATISTICA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_ESTATISTICA_ARQUIVO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_ESTATISTICA_ARQUIVO(LJ_ETL_ESTATISTICA_ARQUIVO lJ_ETL_ESTATISTICA_ARQUIVO)
        {
            base.AddObject("LJ_ETL_ESTATISTICA_ARQUIVO", lJ_ETL_ESTATISTICA_ARQUIVO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_INSTANCIA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA(LJ_ETL_INSTANCIA lJ_ETL_INSTANCIA)
        {
            base.AddObject("LJ_ETL_INSTANCIA", lJ_ETL_INSTANCIA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_INSTANCIA_ACAO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA_ACAO(LJ_ETL_INSTANCIA_ACAO lJ_ETL_INSTANCIA_ACAO)
        {
            base.AddObject("LJ_ETL_INSTANCIA_ACAO", lJ_ETL_INSTANCIA_ACAO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_INSTANCIA_ACAO_TIPO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA_ACAO_TIPO(LJ_ETL_INSTANCIA_ACAO_TIPO lJ_ETL_INSTANCIA_ACAO_TIPO)
        {
            base.AddObject("LJ_ETL_INSTANCIA_ACAO_TIPO", lJ_ETL_INSTANCIA_ACAO_TIPO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_INSTANCIA_LOJA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_INSTANCIA_LOJA(LJ_ETL_INSTANCIA_LOJA lJ_ETL_INSTANCIA_LOJA)
        {
            base.AddObject("LJ_ETL_INSTANCIA_LOJA", lJ_ETL_INSTANCIA_LOJA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_LOG EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_LOG(LJ_ETL_LOG lJ_ETL_LOG)
        {
            base.AddObject("LJ_ETL_LOG", lJ_ETL_LOG);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_LOG_STATUS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_LOG_STATUS(LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS)
        {
            base.AddObject("LJ_ETL_LOG_STATUS", lJ_ETL_LOG_STATUS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_LOJA_VENDA_NAO_FINALIZADA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_LOJA_VENDA_NAO_FINALIZADA(LJ_ETL_LOJA_VENDA_NAO_FINALIZADA lJ_ETL_LOJA_VENDA_NAO_FINALIZADA)
        {
            base.AddObject("LJ_ETL_LOJA_VENDA_NAO_FINALIZADA", lJ_ETL_LOJA_VENDA_NAO_FINALIZADA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_MONITOR EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_MONITOR(LJ_ETL_MONITOR lJ_ETL_MONITOR)
        {
            base.AddObject("LJ_ETL_MONITOR", lJ_ETL_MONITOR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_MONITOR_DETALHES EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_MONITOR_DETALHES(LJ_ETL_MONITOR_DETALHES lJ_ETL_MONITOR_DETALHES)
        {
            base.AddObject("LJ_ETL_MONITOR_DETALHES", lJ_ETL_MONITOR_DETALHES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_PROCESSO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_PROCESSO(LJ_ETL_PROCESSO lJ_ETL_PROCESSO)
        {
            base.AddObject("LJ_ETL_PROCESSO", lJ_ETL_PROCESSO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_REPOSITORIO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_REPOSITORIO(LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO)
        {
            base.AddObject("LJ_ETL_REPOSITORIO", lJ_ETL_REPOSITORIO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_TIPO_COMPONENTE EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_TIPO_COMPONENTE(LJ_ETL_TIPO_COMPONENTE lJ_ETL_TIPO_COMPONENTE)
        {
            base.AddObject("LJ_ETL_TIPO_COMPONENTE", lJ_ETL_TIPO_COMPONENTE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_ETL_VERSAO_LOJA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_ETL_VERSAO_LOJA(LJ_ETL_VERSAO_LOJA lJ_ETL_VERSAO_LOJA)
        {
            base.AddObject("LJ_ETL_VERSAO_LOJA", lJ_ETL_VERSAO_LOJA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_FIDELIDADE_OPERACAO_VENDA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_FIDELIDADE_OPERACAO_VENDA(LJ_FIDELIDADE_OPERACAO_VENDA lJ_FIDELIDADE_OPERACAO_VENDA)
        {
            base.AddObject("LJ_FIDELIDADE_OPERACAO_VENDA", lJ_FIDELIDADE_OPERACAO_VENDA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_FIDELIDADE_PROGRAMA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_FIDELIDADE_PROGRAMA(LJ_FIDELIDADE_PROGRAMA lJ_FIDELIDADE_PROGRAMA)
        {
            base.AddObject("LJ_FIDELIDADE_PROGRAMA", lJ_FIDELIDADE_PROGRAMA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_LX_ETL_TIPO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO)
        {
            base.AddObject("LJ_LX_ETL_TIPO", lJ_LX_ETL_TIPO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LJ_LX_ETL_TIPO_FILIAL EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLJ_LX_ETL_TIPO_FILIAL(LJ_LX_ETL_TIPO_FILIAL lJ_LX_ETL_TIPO_FILIAL)
        {
            base.AddObject("LJ_LX_ETL_TIPO_FILIAL", lJ_LX_ETL_TIPO_FILIAL);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_ENTRADAS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_ENTRADAS(LOJA_ENTRADAS lOJA_ENTRADAS)
        {
            base.AddObject("LOJA_ENTRADAS", lOJA_ENTRADAS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_ENTRADAS_PRODUTO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_ENTRADAS_PRODUTO(LOJA_ENTRADAS_PRODUTO lOJA_ENTRADAS_PRODUTO)
        {
            base.AddObject("LOJA_ENTRADAS_PRODUTO", lOJA_ENTRADAS_PRODUTO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_OPERACOES_VENDA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_OPERACOES_VENDA(LOJA_OPERACOES_VENDA lOJA_OPERACOES_VENDA)
        {
            base.AddObject("LOJA_OPERACOES_VENDA", lOJA_OPERACOES_VENDA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_TERMINAIS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_TERMINAIS(LOJA_TERMINAIS lOJA_TERMINAIS)
        {
            base.AddObject("LOJA_TERMINAIS", lOJA_TERMINAIS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_VENDA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_VENDA(LOJA_VENDA lOJA_VENDA)
        {
            // A sale added here is inserted only on SaveChanges. Related item or payment rows
            // added in the same context are saved in that same call.
            base.AddObject("LOJA_VENDA", lOJA_VENDA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_VENDA_PARCELAS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_VENDA_PARCELAS(LOJA_VENDA_PARCELAS lOJA_VENDA_PARCELAS)
        {
            base.AddObject("LOJA_VENDA_PARCELAS", lOJA_VENDA_PARCELAS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_VENDA_PRODUTO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_VENDA_PRODUTO(LOJA_VENDA_PRODUTO lOJA_VENDA_PRODUTO)
        {
            base.AddObject("LOJA_VENDA_PRODUTO", lOJA_VENDA_PRODUTO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_VENDA_TROCA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_VENDA_TROCA(LOJA_VENDA_TROCA lOJA_VENDA_TROCA)
        {
            base.AddObject("LOJA_VENDA_TROCA", lOJA_VENDA_TROCA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_VENDA_VENDEDORES EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_VENDA_VENDEDORES(LOJA_VENDA_VENDEDORES lOJA_VENDA_VENDEDORES)
        {
            base.AddObject("LOJA_VENDA_VENDEDORES", lOJA_VENDA_VENDEDORES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJA_VENDEDORES EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJA_VENDEDORES(LOJA_VENDEDORES lOJA_VENDEDORES)
        {
            base.AddObject("LOJA_VENDEDORES", lOJA_VENDEDORES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJAS_REDE EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJAS_REDE(LOJAS_REDE lOJAS_REDE)
        {
            base.AddObject("LOJAS_REDE", lOJAS_REDE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LOJAS_VAREJO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToLOJAS_VAREJO(LOJAS_VAREJO lOJAS_VAREJO)
        {
            base.AddObject("LOJAS_VAREJO", lOJAS_VAREJO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PARAMETROS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPARAMETROS(PARAMETROS pARAMETROS)
        {
            base.AddObject("PARAMETROS", pARAMETROS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTO_CORES EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTO_CORES(PRODUTO_CORES pRODUTO_CORES)
        {
            base.AddObject("PRODUTO_CORES", pRODUTO_CORES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS(PRODUTOS pRODUTOS)
        {
            base.AddObject("PRODUTOS", pRODUTOS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_BARRA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_BARRA(PRODUTOS_BARRA pRODUTOS_BARRA)
        {
            base.AddObject("PRODUTOS_BARRA", pRODUTOS_BARRA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_CATEGORIA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_CATEGORIA(PRODUTOS_CATEGORIA pRODUTOS_CATEGORIA)
        {
            base.AddObject("PRODUTOS_CATEGORIA", pRODUTOS_CATEGORIA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_FOTO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_FOTO(PRODUTOS_FOTO pRODUTOS_FOTO)
        {
            base.AddObject("PRODUTOS_FOTO", pRODUTOS_FOTO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_GRIFFES EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_GRIFFES(PRODUTOS_GRIFFES pRODUTOS_GRIFFES)
        {
            base.AddObject("PRODUTOS_GRIFFES", pRODUTOS_GRIFFES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_GRUPO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_GRUPO(PRODUTOS_GRUPO pRODUTOS_GRUPO)
        {
            base.AddObject("PRODUTOS_GRUPO", pRODUTOS_GRUPO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_LINHAS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_LINHAS(PRODUTOS_LINHAS pRODUTOS_LINHAS)
        {
            base.AddObject("PRODUTOS_LINHAS", pRODUTOS_LINHAS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_MODELO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_MODELO(PRODUTOS_MODELO pRODUTOS_MODELO)
        {
            base.AddObject("PRODUTOS_MODELO", pRODUTOS_MODELO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_PRECO_COR EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_PRECO_COR(PRODUTOS_PRECO_COR pRODUTOS_PRECO_COR)
        {
            base.AddObject("PRODUTOS_PRECO_COR", pRODUTOS_PRECO_COR);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_PRECOS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_PRECOS(PRODUTOS_PRECOS pRODUTOS_PRECOS)
        {
            base.AddObject("PRODUTOS_PRECOS", pRODUTOS_PRECOS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_SEGMENTO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_SEGMENTO(PRODUTOS_SEGMENTO pRODUTOS_SEGMENTO)
        {
            base.AddObject("PRODUTOS_SEGMENTO", pRODUTOS_SEGMENTO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_SOLUCAO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_SOLUCAO(PRODUTOS_SOLUCAO pRODUTOS_SOLUCAO)
        {
            base.AddObject("PRODUTOS_SOLUCAO", pRODUTOS_SOLUCAO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_SUBCATEGORIA EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_SUBCATEGORIA(PRODUTOS_SUBCATEGORIA pRODUTOS_SUBCATEGORIA)
        {
            base.AddObject("PRODUTOS_SUBCATEGORIA", pRODUTOS_SUBCATEGORIA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_SUBGRUPO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_SUBGRUPO(PRODUTOS_SUBGRUPO pRODUTOS_SUBGRUPO)
        {
            base.AddObject("PRODUTOS_SUBGRUPO", pRODUTOS_SUBGRUPO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_TAMANHOS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_TAMANHOS(PRODUTOS_TAMANHOS pRODUTOS_TAMANHOS)
        {
            base.AddObject("PRODUTOS_TAMANHOS", pRODUTOS_TAMANHOS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PRODUTOS_TIPOS EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPRODUTOS_TIPOS(PRODUTOS_TIPOS pRODUTOS_TIPOS)
        {
            base.AddObject("PRODUTOS_TIPOS", pRODUTOS_TIPOS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PROP_CLIENTES_VAREJO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPROP_CLIENTES_VAREJO(PROP_CLIENTES_VAREJO pROP_CLIENTES_VAREJO)
        {
            base.AddObject("PROP_CLIENTES_VAREJO", pROP_CLIENTES_VAREJO);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PROPRIEDADE EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToPROPRIEDADE(PROPRIEDADE pROPRIEDADE)
        {
            base.AddObject("PROPRIEDADE", pROPRIEDADE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TABELAS_PRECO EntitySet. Consider using the .Add method of the associated ObjectSet property instead.
        /// </summary>
        public void AddToTABELAS_PRECO(TABELAS_PRECO tABELAS_PRECO)
        {
            // This is the last AddTo method. A new entity set added to the model needs both a
            // getter and an AddTo method whose name strings match the model.
            base.AddObject("TABELAS_PRECO", tABELAS_PRECO);
        }

        #endregion
    }
    

    #endregion
    
}
