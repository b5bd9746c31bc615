/*
 * Exposes a database model to the rest of the program as one Entity Framework ObjectContext. Each
 * private field caches an ObjectSet that its matching read-only property builds on first read.
 * Each AddTo method queues a new entity for insertion into the entity set of the same name, and
 * one method calls a stored function through the model. Callers build a context with one of three
 * constructors, query or add through it, then persist queued changes with the inherited
 * SaveChanges before disposing it. Every constructor turns on lazy loading, so related data is
 * fetched on demand while the context is alive.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Deriving from ObjectContext gives this class change tracking, SaveChanges, connection
    /// handling and Dispose. An instance acts as one unit of work: its tracked entities and cached
    /// sets belong to that instance and end with it. An entity still attached to one instance can't
    /// be added through another, because Entity Framework lets only one context track an object at
    /// a time.
    /// </summary>
    public class POS9502 : ObjectContext
    {
        /// <summary>
        /// Backing fields for the set properties below. Each starts null and is assigned by its
        /// property's first read; after that the same ObjectSet instance is returned for the
        /// lifetime of the context. They hold no rows themselves, only query roots bound to this
        /// context.
        /// </summary>
        private ObjectSet<LOJA_CF_SAT_XML> _LOJA_CF_SAT_XML;
        private ObjectSet<CLIENTES_VAR_LOJA> _CLIENTES_VAR_LOJA;
        private ObjectSet<LGPD_SOLICITACAO_LOJA> _LGPD_SOLICITACAO_LOJA;
        private ObjectSet<LGPD_SOLICITACAO_RECEBIDA> _LGPD_SOLICITACAO_RECEBIDA;
        private ObjectSet<LGPD_FINALIDADE> _LGPD_FINALIDADE;
        private ObjectSet<LOJA_ENTREGA_FUTURA_HST> _LOJA_ENTREGA_FUTURA_HST;
        private ObjectSet<CLIENTE_VAR_FINALIDADE> _CLIENTE_VAR_FINALIDADE;
        private ObjectSet<W_ETL_CLIENTE_VAR_FINALIDADE> _W_ETL_CLIENTE_VAR_FINALIDADE;
        private ObjectSet<W_LJ_ETL_CRITICAS_NEGOCIOS> _W_LJ_ETL_CRITICAS_NEGOCIOS;
        private ObjectSet<LJ_ETL_CRITICAS_NEGOCIOS> _LJ_ETL_CRITICAS_NEGOCIOS;
        private ObjectSet<LJ_ETL_DADOS_MONITORIA> _LJ_ETL_DADOS_MONITORIA;
        private ObjectSet<LINXPAY_LOG_ENVIO_RECEBIMENTO> _LINXPAY_LOG_ENVIO_RECEBIMENTO;
        private ObjectSet<LOJA_VENDA_SHOWROOMER> _LOJA_VENDA_SHOWROOMER;
        private ObjectSet<LJ_BLOCOX_CONTROLE_GERA_XML> _LJ_BLOCOX_CONTROLE_GERA_XML;
        private ObjectSet<LJ_BLOCOX_XML> _LJ_BLOCOX_XML;
        private ObjectSet<LOJA_VENDA_TROCA_OMS> _LOJA_VENDA_TROCA_OMS;
        private ObjectSet<BLOCOX_CERTIFICADO_DIGITAL> _BLOCOX_CERTIFICADO_DIGITAL;
        private ObjectSet<LJ_BLOCOX_ESTOQUEMENSAL> _LJ_BLOCOX_ESTOQUEMENSAL;
        private ObjectSet<UNICO_VITRINE_PEDIDO> _UNICO_VITRINE_PEDIDO;
        private ObjectSet<UNICO_VITRINE_PEDIDO_ITEM> _UNICO_VITRINE_PEDIDO_ITEM;
        private ObjectSet<LOJA_CAIXA_LANCAMENTOS> _LOJA_CAIXA_LANCAMENTOS;
        private ObjectSet<LJ_ETL_ARQUIVO> _LJ_ETL_ARQUIVO;
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;
        private ObjectSet<LJ_LOJA_FECHADA> _LJ_LOJA_FECHADA;
        /// <summary>
        /// No code in this class reads these fields except their own property, so the property is
        /// the only route to a cached set. Replacing a field's value elsewhere would make later
        /// reads return that replacement instead of the set built from the model.
        /// </summary>
        private ObjectSet<FILIAIS> _FILIAIS;
        private ObjectSet<PRODUTO_CORES> _PRODUTO_CORES;
        private ObjectSet<PRODUTOS> _PRODUTOS;
        private ObjectSet<LOJAS_PREVISAO_VENDAS> _LOJAS_PREVISAO_VENDAS;
        private ObjectSet<ADMINISTRADORAS_CARTAO> _ADMINISTRADORAS_CARTAO;
        private ObjectSet<LOJA_TERMINAIS> _LOJA_TERMINAIS;
        private ObjectSet<TIPOS_PGTO> _TIPOS_PGTO;
        private ObjectSet<LOJA_NOTA_FISCAL_IMPOSTO> _LOJA_NOTA_FISCAL_IMPOSTO;
        private ObjectSet<LOJA_NOTA_FISCAL_ITEM> _LOJA_NOTA_FISCAL_ITEM;
        private ObjectSet<LOJA_NOTA_FISCAL_REFERENCIADA_ITEM> _LOJA_NOTA_FISCAL_REFERENCIADA_ITEM;
        private ObjectSet<LOJA_NOTA_FISCAL> _LOJA_NOTA_FISCAL;
        private ObjectSet<CLIENTES_VAREJO> _CLIENTES_VAREJO;
        private ObjectSet<CLIENTES_VAREJO_EMPRESA> _CLIENTES_VAREJO_EMPRESA;
        private ObjectSet<LOJA_VENDA_PARCELAS> _LOJA_VENDA_PARCELAS;
        private ObjectSet<LOJA_VENDA> _LOJA_VENDA;
        private ObjectSet<PRODUTOS_BARRA> _PRODUTOS_BARRA;
        private ObjectSet<LOJA_VENDEDORES> _LOJA_VENDEDORES;
        private ObjectSet<LOJA_PEDIDO_PGTO> _LOJA_PEDIDO_PGTO;
        private ObjectSet<PARAMETROS> _PARAMETROS;
        private ObjectSet<LJ_LX_ETL_TIPO> _LJ_LX_ETL_TIPO;
        private ObjectSet<LJ_ETL_PROCESSO> _LJ_ETL_PROCESSO;
        private ObjectSet<LJ_ETL_LOG> _LJ_ETL_LOG;
        private ObjectSet<LOJA_VENDA_VENDEDORES> _LOJA_VENDA_VENDEDORES;
        private ObjectSet<LOJA_VENDA_TROCA> _LOJA_VENDA_TROCA;
        private ObjectSet<LOJA_VENDA_PRODUTO> _LOJA_VENDA_PRODUTO;
        private ObjectSet<LOJA_VENDA_PGTO> _LOJA_VENDA_PGTO;
        private ObjectSet<LJ_DOCUMENTO_ECF> _LJ_DOCUMENTO_ECF;
        private ObjectSet<LOJA_PEDIDO> _LOJA_PEDIDO;
        private ObjectSet<LOJA_PEDIDO_PRODUTO> _LOJA_PEDIDO_PRODUTO;
        private ObjectSet<LOJA_PEDIDO_VENDA> _LOJA_PEDIDO_VENDA;
        private ObjectSet<LOJA_PEDIDO_VENDEDOR> _LOJA_PEDIDO_VENDEDOR;
        private ObjectSet<LOJA_PEDIDO_ENTREGA> _LOJA_PEDIDO_ENTREGA;
        private ObjectSet<LOJA_PEDIDO_DEVOLUCAO> _LOJA_PEDIDO_DEVOLUCAO;
        private ObjectSet<LOJA_VENDA_TROCA_ORIGEM> _LOJA_VENDA_TROCA_ORIGEM;
        private ObjectSet<LOJA_CAIXA_LOTE> _LOJA_CAIXA_LOTE;
        private ObjectSet<LOJA_PGTO_CLIENTE_QUITADOS> _LOJA_PGTO_CLIENTE_QUITADOS;
        private ObjectSet<PARAMETROS_LOJA_TERMINAL> _PARAMETROS_LOJA_TERMINAL;
        private ObjectSet<PARAMETROS_LOJA> _PARAMETROS_LOJA;
        private ObjectSet<LOJA_PGTO_CLIENTE> _LOJA_PGTO_CLIENTE;
        private ObjectSet<LJ_NOTA_FISCAL_DESCARTADA> _LJ_NOTA_FISCAL_DESCARTADA;
        private ObjectSet<LOJA_PEDIDO_ENTRADA> _LOJA_PEDIDO_ENTRADA;
        private ObjectSet<LOJA_PEDIDO_SAIDA> _LOJA_PEDIDO_SAIDA;
        private ObjectSet<LOJA_CAIXA_LOTE_PGTO> _LOJA_CAIXA_LOTE_PGTO;
        private ObjectSet<LOJA_CAIXA_LOTE_PARCELA> _LOJA_CAIXA_LOTE_PARCELA;
        private ObjectSet<LJ_ETL_ESTATISTICA> _LJ_ETL_ESTATISTICA;
        private ObjectSet<UNIDADES_FEDERACAO> _UNIDADES_FEDERACAO;
        private ObjectSet<CADASTRO_CLI_FOR> _CADASTRO_CLI_FOR;
        private ObjectSet<LOJA_CONTROLE_FISCAL> _LOJA_CONTROLE_FISCAL;
        private ObjectSet<LOJA_CONTROLE_FISCAL_TARIFAS> _LOJA_CONTROLE_FISCAL_TARIFAS;
        private ObjectSet<EMPRESA> _EMPRESA;
        private ObjectSet<LJ_ETL_CONFERENCIA> _LJ_ETL_CONFERENCIA;
        private ObjectSet<LJ_ETL_MONITOR> _LJ_ETL_MONITOR;
        private ObjectSet<LJ_ETL_MONITOR_DETALHES> _LJ_ETL_MONITOR_DETALHES;
        private ObjectSet<USERS> _USERS;
        private ObjectSet<LOJA_HISTORICO_VENDA> _LOJA_HISTORICO_VENDA;
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;
        private ObjectSet<LOJA_VENDA_PROMOCAO> _LOJA_VENDA_PROMOCAO;
        private ObjectSet<LJ_ETL_LOG_STATUS> _LJ_ETL_LOG_STATUS;
        private ObjectSet<DADOS_CADASTRO_XML_NFE> _DADOS_CADASTRO_XML_NFE;
        private ObjectSet<LOJA_EVENTOS_LOG> _LOJA_EVENTOS_LOG;
        private ObjectSet<LJ_ETL_VERSAO_LOJA> _LJ_ETL_VERSAO_LOJA;
        private ObjectSet<LOJA_CF_SAT> _LOJA_CF_SAT;
        private ObjectSet<LOJA_CF_SAT_IMPOSTO> _LOJA_CF_SAT_IMPOSTO;
        private ObjectSet<LOJA_CF_SAT_ITEM> _LOJA_CF_SAT_ITEM;
        private ObjectSet<PROP_CLIENTES_VAREJO> _PROP_CLIENTES_VAREJO;
        private ObjectSet<LX_SCHEMA_XML_MSG> _LX_SCHEMA_XML_MSG;
        private ObjectSet<LORSANEX_XML_COMPRAS_DADOS_NFE> _LORSANEX_XML_COMPRAS_DADOS_NFE;
        private ObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA;
        private ObjectSet<LOJA_CICLO_CONSERTO> _LOJA_CICLO_CONSERTO;
        private ObjectSet<VW_LJ_ROMANEIO_FISCAL_ENT> _VW_LJ_ROMANEIO_FISCAL_ENT;
        private ObjectSet<VW_LOJA_SAIDAS_ROMANEIO_FISCAL> _VW_LOJA_SAIDAS_ROMANEIO_FISCAL;
        private ObjectSet<W_ROMANEIO_PRODUTO> _W_ROMANEIO_PRODUTO;
        private ObjectSet<LJ_ENT_FISCAL> _LJ_ENT_FISCAL;
        private ObjectSet<LJ_ENT_FISCAL_IMPOSTO> _LJ_ENT_FISCAL_IMPOSTO;
        private ObjectSet<LJ_ENT_FISCAL_ITEM> _LJ_ENT_FISCAL_ITEM;
        private ObjectSet<LOJA_VENDA_TROCA_TICKET> _LOJA_VENDA_TROCA_TICKET;
        private ObjectSet<LOJA_SAIDAS_ROMANEIO> _LOJA_SAIDAS_ROMANEIO;
        private ObjectSet<LOJA_SAIDAS_ROMANEIO_FISCAL> _LOJA_SAIDAS_ROMANEIO_FISCAL;
        private ObjectSet<LOJA_SAIDAS_ROMANEIO_PRODUTO> _LOJA_SAIDAS_ROMANEIO_PRODUTO;
        private ObjectSet<LX_LOG_LANRANIX> _LX_LOG_LANRANIX;
        private ObjectSet<VW_LJ_ENT_FISCAL> _VW_LJ_ENT_FISCAL;
        private ObjectSet<VW_LJ_ENT_FISCAL_IMPOSTO> _VW_LJ_ENT_FISCAL_IMPOSTO;
        private ObjectSet<VW_LJ_ENT_FISCAL_ITEM> _VW_LJ_ENT_FISCAL_ITEM;
        private ObjectSet<LOJA_VENDA_PROMOCAO_CUPOM> _LOJA_VENDA_PROMOCAO_CUPOM;
        private ObjectSet<LX_CONFIG_BLOCOX> _LX_CONFIG_BLOCOX;
        private ObjectSet<LX_CONFIG_VERSAO_UF> _LX_CONFIG_VERSAO_UF;
        private ObjectSet<BLOCOX_CONTROLE_GERA_XML> _BLOCOX_CONTROLE_GERA_XML;
        private ObjectSet<BLOCOX_XML> _BLOCOX_XML;
        private ObjectSet<LJ_CADASTRO_MAQUINA_POS> _LJ_CADASTRO_MAQUINA_POS;
        private ObjectSet<LOJA_VENDA_DADOS_CARTAO> _LOJA_VENDA_DADOS_CARTAO;
        private ObjectSet<LOJA_VENDA_PARCELAS_MFE> _LOJA_VENDA_PARCELAS_MFE;
        private ObjectSet<LOJA_CAIXA_CONFERENCIA> _LOJA_CAIXA_CONFERENCIA;
        private ObjectSet<W_ETL_UNICO_VITRINE_PEDIDO> _W_ETL_UNICO_VITRINE_PEDIDO;
        /// <summary>
        /// To add another entity set, add a field here, a property in the ObjectSet region and an
        /// AddTo method. Each must use the exact entity set name from the model's container,
        /// because those strings are checked only at runtime.
        /// </summary>
        private ObjectSet<W_ETL_UNICO_VITRINE_PEDIDO_ITEM> _W_ETL_UNICO_VITRINE_PEDIDO_ITEM;
    
        #region Construtores
    
        /// <summary>
        /// The "name=" prefix makes the base class look up a connection string called POS9502 in
        /// the application configuration rather than treat the text as a literal connection string.
        /// POS9502 is also the default container, which lets the set names and the function name in
        /// this class be written without a container prefix. If the configuration has no such
        /// entry, construction fails before any query runs.
        /// </summary>
        public POS9502()
            : base("name=POS9502", "POS9502")
        {
            // Every constructor sets this, so behavior does not depend on which one a caller
            // picks. With it on, reading a navigation property that hasn't been loaded yet issues
            // a query at that moment, so the context must not be disposed by then. Reading the
            // same relation across many entities in a loop costs one round trip per entity.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Expects a full entity connection string carrying the model metadata location, the
        /// provider name and the provider connection string; a bare database connection string
        /// lacks the metadata and won't work here. The container name is fixed, so that metadata
        /// must define a container named POS9502.
        /// </summary>
        public POS9502(string connectionString)
            : base(connectionString, "POS9502")
        {
            // Constructors here don't chain to each other, so the setting is repeated. Without
            // this line, contexts built from an explicit connection string would use whatever
            // lazy-loading default the base class has, rather than matching the other two
            // constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Wraps an EntityConnection the caller already built, which lets several pieces of code
        /// share one connection. The caller keeps ownership of that connection: disposing the
        /// context does not dispose it, so the caller must close and dispose it after the context
        /// is done.
        /// </summary>
        public POS9502(EntityConnection connection)
            : base(connection, "POS9502")
        {
            // Same setting as the other constructors. With a shared connection, lazy loads
            // triggered by navigation reads run through that same connection, so it must still be
            // usable whenever such a read happens.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// Every property below follows one pattern. The ?? operator returns the cached field if it
        /// is set; otherwise CreateObjectSet builds the set for the named entity set, and the
        /// assignment stores it so later reads skip creation. For example, the first read of
        /// LOJA_CF_SAT_XML finds the field null and creates the set, and a second read returns that
        /// same object. No query runs at this point.
        /// </summary>
        public ObjectSet<LOJA_CF_SAT_XML> LOJA_CF_SAT_XML
        {
            // The string passed to CreateObjectSet must name an entity set of the default
            // container whose element type is LOJA_CF_SAT_XML. A mismatch compiles but throws on
            // the first read of this property, not at startup, so a rename in the model has to be
            // repeated here by hand.
            get { return _LOJA_CF_SAT_XML  ?? (_LOJA_CF_SAT_XML = CreateObjectSet<LOJA_CF_SAT_XML>("LOJA_CF_SAT_XML")); }
        }
        public ObjectSet<CLIENTES_VAR_LOJA> CLIENTES_VAR_LOJA
        {
            get { return _CLIENTES_VAR_LOJA  ?? (_CLIENTES_VAR_LOJA = CreateObjectSet<CLIENTES_VAR_LOJA>("CLIENTES_VAR_LOJA")); }
        }
        public ObjectSet<LGPD_SOLICITACAO_LOJA> LGPD_SOLICITACAO_LOJA
        {
            get { return _LGPD_SOLICITACAO_LOJA  ?? (_LGPD_SOLICITACAO_LOJA = CreateObjectSet<LGPD_SOLICITACAO_LOJA>("LGPD_SOLICITACAO_LOJA")); }
        }
        public ObjectSet<LGPD_SOLICITACAO_RECEBIDA> LGPD_SOLICITACAO_RECEBIDA
        {
            get { return _LGPD_SOLICITACAO_RECEBIDA  ?? (_LGPD_SOLICITACAO_RECEBIDA = CreateObjectSet<LGPD_SOLICITACAO_RECEBIDA>("LGPD_SOLICITACAO_RECEBIDA")); }
        }
        public ObjectSet<LGPD_FINALIDADE> LGPD_FINALIDADE
        {
            // Reading a property only builds a query root. For example, LGPD_FINALIDADE.Where(...)
            // builds an expression tree, and rows come back only when that expression is
            // enumerated, turned into a list, or reduced with First or Count. Each such
            // enumeration runs the query again.
            get { return _LGPD_FINALIDADE  ?? (_LGPD_FINALIDADE = CreateObjectSet<LGPD_FINALIDADE>("LGPD_FINALIDADE")); }
        }
        public ObjectSet<LOJA_ENTREGA_FUTURA_HST> LOJA_ENTREGA_FUTURA_HST
        {
            get { return _LOJA_ENTREGA_FUTURA_HST  ?? (_LOJA_ENTREGA_FUTURA_HST = CreateObjectSet<LOJA_ENTREGA_FUTURA_HST>("LOJA_ENTREGA_FUTURA_HST")); }
        }
        public ObjectSet<CLIENTE_VAR_FINALIDADE> CLIENTE_VAR_FINALIDADE
        {
            get { return _CLIENTE_VAR_FINALIDADE  ?? (_CLIENTE_VAR_FINALIDADE = CreateObjectSet<CLIENTE_VAR_FINALIDADE>("CLIENTE_VAR_FINALIDADE")); }
        }
        public ObjectSet<W_ETL_CLIENTE_VAR_FINALIDADE> W_ETL_CLIENTE_VAR_FINALIDADE
        {
            get { return _W_ETL_CLIENTE_VAR_FINALIDADE  ?? (_W_ETL_CLIENTE_VAR_FINALIDADE = CreateObjectSet<W_ETL_CLIENTE_VAR_FINALIDADE>("W_ETL_CLIENTE_VAR_FINALIDADE")); }
        }
        public ObjectSet<W_LJ_ETL_CRITICAS_NEGOCIOS> W_LJ_ETL_CRITICAS_NEGOCIOS
        {
            get { return _W_LJ_ETL_CRITICAS_NEGOCIOS  ?? (_W_LJ_ETL_CRITICAS_NEGOCIOS = CreateObjectSet<W_LJ_ETL_CRITICAS_NEGOCIOS>("W_LJ_ETL_CRITICAS_NEGOCIOS")); }
        }
        public ObjectSet<LJ_ETL_CRITICAS_NEGOCIOS> LJ_ETL_CRITICAS_NEGOCIOS
        {
            get { return _LJ_ETL_CRITICAS_NEGOCIOS  ?? (_LJ_ETL_CRITICAS_NEGOCIOS = CreateObjectSet<LJ_ETL_CRITICAS_NEGOCIOS>("LJ_ETL_CRITICAS_NEGOCIOS")); }
        }
        public ObjectSet<LJ_ETL_DADOS_MONITORIA> LJ_ETL_DADOS_MONITORIA
        {
            get { return _LJ_ETL_DADOS_MONITORIA  ?? (_LJ_ETL_DADOS_MONITORIA = CreateObjectSet<LJ_ETL_DADOS_MONITORIA>("LJ_ETL_DADOS_MONITORIA")); }
        }
        public ObjectSet<LINXPAY_LOG_ENVIO_RECEBIMENTO> LINXPAY_LOG_ENVIO_RECEBIMENTO
        {
            get { return _LINXPAY_LOG_ENVIO_RECEBIMENTO  ?? (_LINXPAY_LOG_ENVIO_RECEBIMENTO = CreateObjectSet<LINXPAY_LOG_ENVIO_RECEBIMENTO>("LINXPAY_LOG_ENVIO_RECEBIMENTO")); }
        }
        public ObjectSet<LOJA_VENDA_SHOWROOMER> LOJA_VENDA_SHOWROOMER
        {
            get { return _LOJA_VENDA_SHOWROOMER  ?? (_LOJA_VENDA_SHOWROOMER = CreateObjectSet<LOJA_VENDA_SHOWROOMER>("LOJA_VENDA_SHOWROOMER")); }
        }
        public ObjectSet<LJ_BLOCOX_CONTROLE_GERA_XML> LJ_BLOCOX_CONTROLE_GERA_XML
        {
            get { return _LJ_BLOCOX_CONTROLE_GERA_XML  ?? (_LJ_BLOCOX_CONTROLE_GERA_XML = CreateObjectSet<LJ_BLOCOX_CONTROLE_GERA_XML>("LJ_BLOCOX_CONTROLE_GERA_XML")); }
        }
        public ObjectSet<LJ_BLOCOX_XML> LJ_BLOCOX_XML
        {
            get { return _LJ_BLOCOX_XML  ?? (_LJ_BLOCOX_XML = CreateObjectSet<LJ_BLOCOX_XML>("LJ_BLOCOX_XML")); }
        }
        public ObjectSet<LOJA_VENDA_TROCA_OMS> LOJA_VENDA_TROCA_OMS
        {
            get { return _LOJA_VENDA_TROCA_OMS  ?? (_LOJA_VENDA_TROCA_OMS = CreateObjectSet<LOJA_VENDA_TROCA_OMS>("LOJA_VENDA_TROCA_OMS")); }
        }
        public ObjectSet<BLOCOX_CERTIFICADO_DIGITAL> BLOCOX_CERTIFICADO_DIGITAL
        {
            get { return _BLOCOX_CERTIFICADO_DIGITAL  ?? (_BLOCOX_CERTIFICADO_DIGITAL = CreateObjectSet<BLOCOX_CERTIFICADO_DIGITAL>("BLOCOX_CERTIFICADO_DIGITAL")); }
        }
        public ObjectSet<LJ_BLOCOX_ESTOQUEMENSAL> LJ_BLOCOX_ESTOQUEMENSAL
        {
            get { return _LJ_BLOCOX_ESTOQUEMENSAL  ?? (_LJ_BLOCOX_ESTOQUEMENSAL = CreateObjectSet<LJ_BLOCOX_ESTOQUEMENSAL>("LJ_BLOCOX_ESTOQUEMENSAL")); }
        }
        public ObjectSet<UNICO_VITRINE_PEDIDO> UNICO_VITRINE_PEDIDO
        {
            get { return _UNICO_VITRINE_PEDIDO  ?? (_UNICO_VITRINE_PEDIDO = CreateObjectSet<UNICO_VITRINE_PEDIDO>("UNICO_VITRINE_PEDIDO")); }
        }
        public ObjectSet<UNICO_VITRINE_PEDIDO_ITEM> UNICO_VITRINE_PEDIDO_ITEM
        {
            get { return _UNICO_VITRINE_PEDIDO_ITEM  ?? (_UNICO_VITRINE_PEDIDO_ITEM = CreateObjectSet<UNICO_VITRINE_PEDIDO_ITEM>("UNICO_VITRINE_PEDIDO_ITEM")); }
        }
        public ObjectSet<LOJA_CAIXA_LANCAMENTOS> LOJA_CAIXA_LANCAMENTOS
        {
            get { return _LOJA_CAIXA_LANCAMENTOS  ?? (_LOJA_CAIXA_LANCAMENTOS = CreateObjectSet<LOJA_CAIXA_LANCAMENTOS>("LOJA_CAIXA_LANCAMENTOS")); }
        }
        public ObjectSet<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            get { return _LJ_ETL_ARQUIVO  ?? (_LJ_ETL_ARQUIVO = CreateObjectSet<LJ_ETL_ARQUIVO>("LJ_ETL_ARQUIVO")); }
        }
        /// <summary>
        /// Rows materialized through any set are tracked by this context. With the default merge
        /// option, a row already tracked keeps its in-memory values when queried again. Seeing a
        /// change made elsewhere in the database therefore needs a new context or a different merge
        /// option on the set.
        /// </summary>
        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO
        {
            get { return _LOJAS_VAREJO  ?? (_LOJAS_VAREJO = CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO")); }
        }
        public ObjectSet<LJ_LOJA_FECHADA> LJ_LOJA_FECHADA
        {
            get { return _LJ_LOJA_FECHADA  ?? (_LJ_LOJA_FECHADA = CreateObjectSet<LJ_LOJA_FECHADA>("LJ_LOJA_FECHADA")); }
        }
        public ObjectSet<FILIAIS> FILIAIS
        {
            get { return _FILIAIS  ?? (_FILIAIS = CreateObjectSet<FILIAIS>("FILIAIS")); }
        }
        public ObjectSet<PRODUTO_CORES> PRODUTO_CORES
        {
            get { return _PRODUTO_CORES  ?? (_PRODUTO_CORES = CreateObjectSet<PRODUTO_CORES>("PRODUTO_CORES")); }
        }
        public ObjectSet<PRODUTOS> PRODUTOS
        {
            // Queries built from this set run on the context's connection, which is opened for the
            // query and closed afterwards unless the caller opened it explicitly. Keeping a
            // context alive does not, by itself, hold a database connection open.
            get { return _PRODUTOS  ?? (_PRODUTOS = CreateObjectSet<PRODUTOS>("PRODUTOS")); }
        }
        public ObjectSet<LOJAS_PREVISAO_VENDAS> LOJAS_PREVISAO_VENDAS
        {
            get { return _LOJAS_PREVISAO_VENDAS  ?? (_LOJAS_PREVISAO_VENDAS = CreateObjectSet<LOJAS_PREVISAO_VENDAS>("LOJAS_PREVISAO_VENDAS")); }
        }
        public ObjectSet<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAO
        {
            get { return _ADMINISTRADORAS_CARTAO  ?? (_ADMINISTRADORAS_CARTAO = CreateObjectSet<ADMINISTRADORAS_CARTAO>("ADMINISTRADORAS_CARTAO")); }
        }
        public ObjectSet<LOJA_TERMINAIS> LOJA_TERMINAIS
        {
            get { return _LOJA_TERMINAIS  ?? (_LOJA_TERMINAIS = CreateObjectSet<LOJA_TERMINAIS>("LOJA_TERMINAIS")); }
        }
        public ObjectSet<TIPOS_PGTO> TIPOS_PGTO
        {
            get { return _TIPOS_PGTO  ?? (_TIPOS_PGTO = CreateObjectSet<TIPOS_PGTO>("TIPOS_PGTO")); }
        }
        public ObjectSet<LOJA_NOTA_FISCAL_IMPOSTO> LOJA_NOTA_FISCAL_IMPOSTO
        {
            get { return _LOJA_NOTA_FISCAL_IMPOSTO  ?? (_LOJA_NOTA_FISCAL_IMPOSTO = CreateObjectSet<LOJA_NOTA_FISCAL_IMPOSTO>("LOJA_NOTA_FISCAL_IMPOSTO")); }
        }
        public ObjectSet<LOJA_NOTA_FISCAL_ITEM> LOJA_NOTA_FISCAL_ITEM
        {
            get { return _LOJA_NOTA_FISCAL_ITEM  ?? (_LOJA_NOTA_FISCAL_ITEM = CreateObjectSet<LOJA_NOTA_FISCAL_ITEM>("LOJA_NOTA_FISCAL_ITEM")); }
        }
        public ObjectSet<LOJA_NOTA_FISCAL_REFERENCIADA_ITEM> LOJA_NOTA_FISCAL_REFERENCIADA_ITEM
        {
            get { return _LOJA_NOTA_FISCAL_REFERENCIADA_ITEM  ?? (_LOJA_NOTA_FISCAL_REFERENCIADA_ITEM = CreateObjectSet<LOJA_NOTA_FISCAL_REFERENCIADA_ITEM>("LOJA_NOTA_FISCAL_REFERENCIADA_ITEM")); }
        }
        public ObjectSet<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL
        {
            // Include on a query built from this set loads the named related entities in the same
            // database query. With lazy loading on, leaving Include out still returns the related
            // data, but each navigation read that finds it unloaded costs a separate query.
            get { return _LOJA_NOTA_FISCAL  ?? (_LOJA_NOTA_FISCAL = CreateObjectSet<LOJA_NOTA_FISCAL>("LOJA_NOTA_FISCAL")); }
        }
        public ObjectSet<CLIENTES_VAREJO> CLIENTES_VAREJO
        {
            get { return _CLIENTES_VAREJO  ?? (_CLIENTES_VAREJO = CreateObjectSet<CLIENTES_VAREJO>("CLIENTES_VAREJO")); }
        }
        public ObjectSet<CLIENTES_VAREJO_EMPRESA> CLIENTES_VAREJO_EMPRESA
        {
            get { return _CLIENTES_VAREJO_EMPRESA  ?? (_CLIENTES_VAREJO_EMPRESA = CreateObjectSet<CLIENTES_VAREJO_EMPRESA>("CLIENTES_VAREJO_EMPRESA")); }
        }
        public ObjectSet<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS
        {
            get { return _LOJA_VENDA_PARCELAS  ?? (_LOJA_VENDA_PARCELAS = CreateObjectSet<LOJA_VENDA_PARCELAS>("LOJA_VENDA_PARCELAS")); }
        }
        /// <summary>
        /// Querying this set and adding through AddToLOJA_VENDA in the same context don't merge
        /// before saving. A LINQ query over the set goes to the database, so newly added LOJA_VENDA
        /// objects are not in its results until SaveChanges has inserted them.
        /// </summary>
        public ObjectSet<LOJA_VENDA> LOJA_VENDA
        {
            get { return _LOJA_VENDA  ?? (_LOJA_VENDA = CreateObjectSet<LOJA_VENDA>("LOJA_VENDA")); }
        }
        public ObjectSet<PRODUTOS_BARRA> PRODUTOS_BARRA
        {
            get { return _PRODUTOS_BARRA  ?? (_PRODUTOS_BARRA = CreateObjectSet<PRODUTOS_BARRA>("PRODUTOS_BARRA")); }
        }
        public ObjectSet<LOJA_VENDEDORES> LOJA_VENDEDORES
        {
            get { return _LOJA_VENDEDORES  ?? (_LOJA_VENDEDORES = CreateObjectSet<LOJA_VENDEDORES>("LOJA_VENDEDORES")); }
        }
        public ObjectSet<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO
        {
            get { return _LOJA_PEDIDO_PGTO  ?? (_LOJA_PEDIDO_PGTO = CreateObjectSet<LOJA_PEDIDO_PGTO>("LOJA_PEDIDO_PGTO")); }
        }
        /// <summary>
        /// Sets are cached per context, not shared between contexts, so each new context builds its
        /// own ObjectSet on first read. Many short-lived contexts pay that small cost each time,
        /// but they share no tracked state with each other.
        /// </summary>
        public ObjectSet<PARAMETROS> PARAMETROS
        {
            get { return _PARAMETROS  ?? (_PARAMETROS = CreateObjectSet<PARAMETROS>("PARAMETROS")); }
        }
        public ObjectSet<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPO
        {
            get { return _LJ_LX_ETL_TIPO  ?? (_LJ_LX_ETL_TIPO = CreateObjectSet<LJ_LX_ETL_TIPO>("LJ_LX_ETL_TIPO")); }
        }
        public ObjectSet<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO
        {
            get { return _LJ_ETL_PROCESSO  ?? (_LJ_ETL_PROCESSO = CreateObjectSet<LJ_ETL_PROCESSO>("LJ_ETL_PROCESSO")); }
        }
        public ObjectSet<LJ_ETL_LOG> LJ_ETL_LOG
        {
            get { return _LJ_ETL_LOG  ?? (_LJ_ETL_LOG = CreateObjectSet<LJ_ETL_LOG>("LJ_ETL_LOG")); }
        }
        public ObjectSet<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES
        {
            get { return _LOJA_VENDA_VENDEDORES  ?? (_LOJA_VENDA_VENDEDORES = CreateObjectSet<LOJA_VENDA_VENDEDORES>("LOJA_VENDA_VENDEDORES")); }
        }
        public ObjectSet<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA
        {
            get { return _LOJA_VENDA_TROCA  ?? (_LOJA_VENDA_TROCA = CreateObjectSet<LOJA_VENDA_TROCA>("LOJA_VENDA_TROCA")); }
        }
        public ObjectSet<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO
        {
            get { return _LOJA_VENDA_PRODUTO  ?? (_LOJA_VENDA_PRODUTO = CreateObjectSet<LOJA_VENDA_PRODUTO>("LOJA_VENDA_PRODUTO")); }
        }
        public ObjectSet<LOJA_VENDA_PGTO> LOJA_VENDA_PGTO
        {
            get { return _LOJA_VENDA_PGTO  ?? (_LOJA_VENDA_PGTO = CreateObjectSet<LOJA_VENDA_PGTO>("LOJA_VENDA_PGTO")); }
        }
        public ObjectSet<LJ_DOCUMENTO_ECF> LJ_DOCUMENTO_ECF
        {
            get { return _LJ_DOCUMENTO_ECF  ?? (_LJ_DOCUMENTO_ECF = CreateObjectSet<LJ_DOCUMENTO_ECF>("LJ_DOCUMENTO_ECF")); }
        }
        public ObjectSet<LOJA_PEDIDO> LOJA_PEDIDO
        {
            get { return _LOJA_PEDIDO  ?? (_LOJA_PEDIDO = CreateObjectSet<LOJA_PEDIDO>("LOJA_PEDIDO")); }
        }
        public ObjectSet<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO
        {
            get { return _LOJA_PEDIDO_PRODUTO  ?? (_LOJA_PEDIDO_PRODUTO = CreateObjectSet<LOJA_PEDIDO_PRODUTO>("LOJA_PEDIDO_PRODUTO")); }
        }
        public ObjectSet<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA
        {
            get { return _LOJA_PEDIDO_VENDA  ?? (_LOJA_PEDIDO_VENDA = CreateObjectSet<LOJA_PEDIDO_VENDA>("LOJA_PEDIDO_VENDA")); }
        }
        public ObjectSet<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR
        {
            get { return _LOJA_PEDIDO_VENDEDOR  ?? (_LOJA_PEDIDO_VENDEDOR = CreateObjectSet<LOJA_PEDIDO_VENDEDOR>("LOJA_PEDIDO_VENDEDOR")); }
        }
        public ObjectSet<LOJA_PEDIDO_ENTREGA> LOJA_PEDIDO_ENTREGA
        {
            get { return _LOJA_PEDIDO_ENTREGA  ?? (_LOJA_PEDIDO_ENTREGA = CreateObjectSet<LOJA_PEDIDO_ENTREGA>("LOJA_PEDIDO_ENTREGA")); }
        }
        public ObjectSet<LOJA_PEDIDO_DEVOLUCAO> LOJA_PEDIDO_DEVOLUCAO
        {
            get { return _LOJA_PEDIDO_DEVOLUCAO  ?? (_LOJA_PEDIDO_DEVOLUCAO = CreateObjectSet<LOJA_PEDIDO_DEVOLUCAO>("LOJA_PEDIDO_DEVOLUCAO")); }
        }
        public ObjectSet<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM
        {
            get { return _LOJA_VENDA_TROCA_ORIGEM  ?? (_LOJA_VENDA_TROCA_ORIGEM = CreateObjectSet<LOJA_VENDA_TROCA_ORIGEM>("LOJA_VENDA_TROCA_ORIGEM")); }
        }
        public ObjectSet<LOJA_CAIXA_LOTE> LOJA_CAIXA_LOTE
        {
            get { return _LOJA_CAIXA_LOTE  ?? (_LOJA_CAIXA_LOTE = CreateObjectSet<LOJA_CAIXA_LOTE>("LOJA_CAIXA_LOTE")); }
        }
        public ObjectSet<LOJA_PGTO_CLIENTE_QUITADOS> LOJA_PGTO_CLIENTE_QUITADOS
        {
            get { return _LOJA_PGTO_CLIENTE_QUITADOS  ?? (_LOJA_PGTO_CLIENTE_QUITADOS = CreateObjectSet<LOJA_PGTO_CLIENTE_QUITADOS>("LOJA_PGTO_CLIENTE_QUITADOS")); }
        }
        public ObjectSet<PARAMETROS_LOJA_TERMINAL> PARAMETROS_LOJA_TERMINAL
        {
            get { return _PARAMETROS_LOJA_TERMINAL  ?? (_PARAMETROS_LOJA_TERMINAL = CreateObjectSet<PARAMETROS_LOJA_TERMINAL>("PARAMETROS_LOJA_TERMINAL")); }
        }
        public ObjectSet<PARAMETROS_LOJA> PARAMETROS_LOJA
        {
            get { return _PARAMETROS_LOJA  ?? (_PARAMETROS_LOJA = CreateObjectSet<PARAMETROS_LOJA>("PARAMETROS_LOJA")); }
        }
        public ObjectSet<LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTE
        {
            // DeleteObject on a set marks a tracked entity as Deleted. As with additions, the row
            // is removed only when SaveChanges runs, and an entity that isn't tracked by this
            // context has to be attached first.
            get { return _LOJA_PGTO_CLIENTE  ?? (_LOJA_PGTO_CLIENTE = CreateObjectSet<LOJA_PGTO_CLIENTE>("LOJA_PGTO_CLIENTE")); }
        }
        public ObjectSet<LJ_NOTA_FISCAL_DESCARTADA> LJ_NOTA_FISCAL_DESCARTADA
        {
            get { return _LJ_NOTA_FISCAL_DESCARTADA  ?? (_LJ_NOTA_FISCAL_DESCARTADA = CreateObjectSet<LJ_NOTA_FISCAL_DESCARTADA>("LJ_NOTA_FISCAL_DESCARTADA")); }
        }
        public ObjectSet<LOJA_PEDIDO_ENTRADA> LOJA_PEDIDO_ENTRADA
        {
            get { return _LOJA_PEDIDO_ENTRADA  ?? (_LOJA_PEDIDO_ENTRADA = CreateObjectSet<LOJA_PEDIDO_ENTRADA>("LOJA_PEDIDO_ENTRADA")); }
        }
        public ObjectSet<LOJA_PEDIDO_SAIDA> LOJA_PEDIDO_SAIDA
        {
            get { return _LOJA_PEDIDO_SAIDA  ?? (_LOJA_PEDIDO_SAIDA = CreateObjectSet<LOJA_PEDIDO_SAIDA>("LOJA_PEDIDO_SAIDA")); }
        }
        public ObjectSet<LOJA_CAIXA_LOTE_PGTO> LOJA_CAIXA_LOTE_PGTO
        {
            get { return _LOJA_CAIXA_LOTE_PGTO  ?? (_LOJA_CAIXA_LOTE_PGTO = CreateObjectSet<LOJA_CAIXA_LOTE_PGTO>("LOJA_CAIXA_LOTE_PGTO")); }
        }
        public ObjectSet<LOJA_CAIXA_LOTE_PARCELA> LOJA_CAIXA_LOTE_PARCELA
        {
            get { return _LOJA_CAIXA_LOTE_PARCELA  ?? (_LOJA_CAIXA_LOTE_PARCELA = CreateObjectSet<LOJA_CAIXA_LOTE_PARCELA>("LOJA_CAIXA_LOTE_PARCELA")); }
        }
        public ObjectSet<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get { return _LJ_ETL_ESTATISTICA  ?? (_LJ_ETL_ESTATISTICA = CreateObjectSet<LJ_ETL_ESTATISTICA>("LJ_ETL_ESTATISTICA")); }
        }
        public ObjectSet<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO
        {
            get { return _UNIDADES_FEDERACAO  ?? (_UNIDADES_FEDERACAO = CreateObjectSet<UNIDADES_FEDERACAO>("UNIDADES_FEDERACAO")); }
        }
        public ObjectSet<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR
        {
            get { return _CADASTRO_CLI_FOR  ?? (_CADASTRO_CLI_FOR = CreateObjectSet<CADASTRO_CLI_FOR>("CADASTRO_CLI_FOR")); }
        }
        public ObjectSet<LOJA_CONTROLE_FISCAL> LOJA_CONTROLE_FISCAL
        {
            // MergeOption can be changed separately on each set. For example, setting it to
            // NoTracking on this set returns plain objects that the context does not track, so
            // changes made to them are not saved by SaveChanges.
            get { return _LOJA_CONTROLE_FISCAL  ?? (_LOJA_CONTROLE_FISCAL = CreateObjectSet<LOJA_CONTROLE_FISCAL>("LOJA_CONTROLE_FISCAL")); }
        }
        public ObjectSet<LOJA_CONTROLE_FISCAL_TARIFAS> LOJA_CONTROLE_FISCAL_TARIFAS
        {
            get { return _LOJA_CONTROLE_FISCAL_TARIFAS  ?? (_LOJA_CONTROLE_FISCAL_TARIFAS = CreateObjectSet<LOJA_CONTROLE_FISCAL_TARIFAS>("LOJA_CONTROLE_FISCAL_TARIFAS")); }
        }
        public ObjectSet<EMPRESA> EMPRESA
        {
            get { return _EMPRESA  ?? (_EMPRESA = CreateObjectSet<EMPRESA>("EMPRESA")); }
        }
        public ObjectSet<LJ_ETL_CONFERENCIA> LJ_ETL_CONFERENCIA
        {
            get { return _LJ_ETL_CONFERENCIA  ?? (_LJ_ETL_CONFERENCIA = CreateObjectSet<LJ_ETL_CONFERENCIA>("LJ_ETL_CONFERENCIA")); }
        }
        public ObjectSet<LJ_ETL_MONITOR> LJ_ETL_MONITOR
        {
            get { return _LJ_ETL_MONITOR  ?? (_LJ_ETL_MONITOR = CreateObjectSet<LJ_ETL_MONITOR>("LJ_ETL_MONITOR")); }
        }
        public ObjectSet<LJ_ETL_MONITOR_DETALHES> LJ_ETL_MONITOR_DETALHES
        {
            get { return _LJ_ETL_MONITOR_DETALHES  ?? (_LJ_ETL_MONITOR_DETALHES = CreateObjectSet<LJ_ETL_MONITOR_DETALHES>("LJ_ETL_MONITOR_DETALHES")); }
        }
        /// <summary>
        /// ObjectSet has its own AddObject, DeleteObject and Attach methods, so callers can change
        /// this entity set through the property as well as through AddToUSERS. Both routes act on
        /// the same state manager of this context.
        /// </summary>
        public ObjectSet<USERS> USERS
        {
            get { return _USERS  ?? (_USERS = CreateObjectSet<USERS>("USERS")); }
        }
        public ObjectSet<LOJA_HISTORICO_VENDA> LOJA_HISTORICO_VENDA
        {
            get { return _LOJA_HISTORICO_VENDA  ?? (_LOJA_HISTORICO_VENDA = CreateObjectSet<LOJA_HISTORICO_VENDA>("LOJA_HISTORICO_VENDA")); }
        }
        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO
        {
            get { return _LJ_ETL_REPOSITORIO  ?? (_LJ_ETL_REPOSITORIO = CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO")); }
        }
        public ObjectSet<LOJA_VENDA_PROMOCAO> LOJA_VENDA_PROMOCAO
        {
            get { return _LOJA_VENDA_PROMOCAO  ?? (_LOJA_VENDA_PROMOCAO = CreateObjectSet<LOJA_VENDA_PROMOCAO>("LOJA_VENDA_PROMOCAO")); }
        }
        public ObjectSet<LJ_ETL_LOG_STATUS> LJ_ETL_LOG_STATUS
        {
            get { return _LJ_ETL_LOG_STATUS  ?? (_LJ_ETL_LOG_STATUS = CreateObjectSet<LJ_ETL_LOG_STATUS>("LJ_ETL_LOG_STATUS")); }
        }
        public ObjectSet<DADOS_CADASTRO_XML_NFE> DADOS_CADASTRO_XML_NFE
        {
            get { return _DADOS_CADASTRO_XML_NFE  ?? (_DADOS_CADASTRO_XML_NFE = CreateObjectSet<DADOS_CADASTRO_XML_NFE>("DADOS_CADASTRO_XML_NFE")); }
        }
        public ObjectSet<LOJA_EVENTOS_LOG> LOJA_EVENTOS_LOG
        {
            get { return _LOJA_EVENTOS_LOG  ?? (_LOJA_EVENTOS_LOG = CreateObjectSet<LOJA_EVENTOS_LOG>("LOJA_EVENTOS_LOG")); }
        }
        public ObjectSet<LJ_ETL_VERSAO_LOJA> LJ_ETL_VERSAO_LOJA
        {
            get { return _LJ_ETL_VERSAO_LOJA  ?? (_LJ_ETL_VERSAO_LOJA = CreateObjectSet<LJ_ETL_VERSAO_LOJA>("LJ_ETL_VERSAO_LOJA")); }
        }
        public ObjectSet<LOJA_CF_SAT> LOJA_CF_SAT
        {
            // A LINQ query that joins this set with LOJA_CF_SAT_ITEM or LOJA_CF_SAT_IMPOSTO must
            // take both sets from the same context instance. Sets from two different contexts
            // can't be combined in one query.
            get { return _LOJA_CF_SAT  ?? (_LOJA_CF_SAT = CreateObjectSet<LOJA_CF_SAT>("LOJA_CF_SAT")); }
        }
        public ObjectSet<LOJA_CF_SAT_IMPOSTO> LOJA_CF_SAT_IMPOSTO
        {
            get { return _LOJA_CF_SAT_IMPOSTO  ?? (_LOJA_CF_SAT_IMPOSTO = CreateObjectSet<LOJA_CF_SAT_IMPOSTO>("LOJA_CF_SAT_IMPOSTO")); }
        }
        public ObjectSet<LOJA_CF_SAT_ITEM> LOJA_CF_SAT_ITEM
        {
            get { return _LOJA_CF_SAT_ITEM  ?? (_LOJA_CF_SAT_ITEM = CreateObjectSet<LOJA_CF_SAT_ITEM>("LOJA_CF_SAT_ITEM")); }
        }
        public ObjectSet<PROP_CLIENTES_VAREJO> PROP_CLIENTES_VAREJO
        {
            get { return _PROP_CLIENTES_VAREJO  ?? (_PROP_CLIENTES_VAREJO = CreateObjectSet<PROP_CLIENTES_VAREJO>("PROP_CLIENTES_VAREJO")); }
        }
        public ObjectSet<LX_SCHEMA_XML_MSG> LX_SCHEMA_XML_MSG
        {
            get { return _LX_SCHEMA_XML_MSG  ?? (_LX_SCHEMA_XML_MSG = CreateObjectSet<LX_SCHEMA_XML_MSG>("LX_SCHEMA_XML_MSG")); }
        }
        public ObjectSet<LORSANEX_XML_COMPRAS_DADOS_NFE> LORSANEX_XML_COMPRAS_DADOS_NFE
        {
            get { return _LORSANEX_XML_COMPRAS_DADOS_NFE  ?? (_LORSANEX_XML_COMPRAS_DADOS_NFE = CreateObjectSet<LORSANEX_XML_COMPRAS_DADOS_NFE>("LORSANEX_XML_COMPRAS_DADOS_NFE")); }
        }
        public ObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> LJ_ETL_LOJA_VENDA_NAO_FINALIZADA
        {
            get { return _LJ_ETL_LOJA_VENDA_NAO_FINALIZADA  ?? (_LJ_ETL_LOJA_VENDA_NAO_FINALIZADA = CreateObjectSet<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA>("LJ_ETL_LOJA_VENDA_NAO_FINALIZADA")); }
        }
        public ObjectSet<LOJA_CICLO_CONSERTO> LOJA_CICLO_CONSERTO
        {
            get { return _LOJA_CICLO_CONSERTO  ?? (_LOJA_CICLO_CONSERTO = CreateObjectSet<LOJA_CICLO_CONSERTO>("LOJA_CICLO_CONSERTO")); }
        }
        /// <summary>
        /// This set is created exactly like the table-based ones, and nothing in this class
        /// distinguishes it. Any difference in what can be queried or saved through it comes from
        /// the model mapping, not from code here.
        /// </summary>
        public ObjectSet<VW_LJ_ROMANEIO_FISCAL_ENT> VW_LJ_ROMANEIO_FISCAL_ENT
        {
            get { return _VW_LJ_ROMANEIO_FISCAL_ENT  ?? (_VW_LJ_ROMANEIO_FISCAL_ENT = CreateObjectSet<VW_LJ_ROMANEIO_FISCAL_ENT>("VW_LJ_ROMANEIO_FISCAL_ENT")); }
        }
        public ObjectSet<VW_LOJA_SAIDAS_ROMANEIO_FISCAL> VW_LOJA_SAIDAS_ROMANEIO_FISCAL
        {
            get { return _VW_LOJA_SAIDAS_ROMANEIO_FISCAL  ?? (_VW_LOJA_SAIDAS_ROMANEIO_FISCAL = CreateObjectSet<VW_LOJA_SAIDAS_ROMANEIO_FISCAL>("VW_LOJA_SAIDAS_ROMANEIO_FISCAL")); }
        }
        public ObjectSet<W_ROMANEIO_PRODUTO> W_ROMANEIO_PRODUTO
        {
            get { return _W_ROMANEIO_PRODUTO  ?? (_W_ROMANEIO_PRODUTO = CreateObjectSet<W_ROMANEIO_PRODUTO>("W_ROMANEIO_PRODUTO")); }
        }
        public ObjectSet<LJ_ENT_FISCAL> LJ_ENT_FISCAL
        {
            get { return _LJ_ENT_FISCAL  ?? (_LJ_ENT_FISCAL = CreateObjectSet<LJ_ENT_FISCAL>("LJ_ENT_FISCAL")); }
        }
        public ObjectSet<LJ_ENT_FISCAL_IMPOSTO> LJ_ENT_FISCAL_IMPOSTO
        {
            get { return _LJ_ENT_FISCAL_IMPOSTO  ?? (_LJ_ENT_FISCAL_IMPOSTO = CreateObjectSet<LJ_ENT_FISCAL_IMPOSTO>("LJ_ENT_FISCAL_IMPOSTO")); }
        }
        public ObjectSet<LJ_ENT_FISCAL_ITEM> LJ_ENT_FISCAL_ITEM
        {
            get { return _LJ_ENT_FISCAL_ITEM  ?? (_LJ_ENT_FISCAL_ITEM = CreateObjectSet<LJ_ENT_FISCAL_ITEM>("LJ_ENT_FISCAL_ITEM")); }
        }
        public ObjectSet<LOJA_VENDA_TROCA_TICKET> LOJA_VENDA_TROCA_TICKET
        {
            get { return _LOJA_VENDA_TROCA_TICKET  ?? (_LOJA_VENDA_TROCA_TICKET = CreateObjectSet<LOJA_VENDA_TROCA_TICKET>("LOJA_VENDA_TROCA_TICKET")); }
        }
        public ObjectSet<LOJA_SAIDAS_ROMANEIO> LOJA_SAIDAS_ROMANEIO
        {
            get { return _LOJA_SAIDAS_ROMANEIO  ?? (_LOJA_SAIDAS_ROMANEIO = CreateObjectSet<LOJA_SAIDAS_ROMANEIO>("LOJA_SAIDAS_ROMANEIO")); }
        }
        public ObjectSet<LOJA_SAIDAS_ROMANEIO_FISCAL> LOJA_SAIDAS_ROMANEIO_FISCAL
        {
            get { return _LOJA_SAIDAS_ROMANEIO_FISCAL  ?? (_LOJA_SAIDAS_ROMANEIO_FISCAL = CreateObjectSet<LOJA_SAIDAS_ROMANEIO_FISCAL>("LOJA_SAIDAS_ROMANEIO_FISCAL")); }
        }
        public ObjectSet<LOJA_SAIDAS_ROMANEIO_PRODUTO> LOJA_SAIDAS_ROMANEIO_PRODUTO
        {
            get { return _LOJA_SAIDAS_ROMANEIO_PRODUTO  ?? (_LOJA_SAIDAS_ROMANEIO_PRODUTO = CreateObjectSet<LOJA_SAIDAS_ROMANEIO_PRODUTO>("LOJA_SAIDAS_ROMANEIO_PRODUTO")); }
        }
        public ObjectSet<LX_LOG_LANRANIX> LX_LOG_LANRANIX
        {
            get { return _LX_LOG_LANRANIX  ?? (_LX_LOG_LANRANIX = CreateObjectSet<LX_LOG_LANRANIX>("LX_LOG_LANRANIX")); }
        }
        public ObjectSet<VW_LJ_ENT_FISCAL> VW_LJ_ENT_FISCAL
        {
            get { return _VW_LJ_ENT_FISCAL  ?? (_VW_LJ_ENT_FISCAL = CreateObjectSet<VW_LJ_ENT_FISCAL>("VW_LJ_ENT_FISCAL")); }
        }
        public ObjectSet<VW_LJ_ENT_FISCAL_IMPOSTO> VW_LJ_ENT_FISCAL_IMPOSTO
        {
            get { return _VW_LJ_ENT_FISCAL_IMPOSTO  ?? (_VW_LJ_ENT_FISCAL_IMPOSTO = CreateObjectSet<VW_LJ_ENT_FISCAL_IMPOSTO>("VW_LJ_ENT_FISCAL_IMPOSTO")); }
        }
        public ObjectSet<VW_LJ_ENT_FISCAL_ITEM> VW_LJ_ENT_FISCAL_ITEM
        {
            get { return _VW_LJ_ENT_FISCAL_ITEM  ?? (_VW_LJ_ENT_FISCAL_ITEM = CreateObjectSet<VW_LJ_ENT_FISCAL_ITEM>("VW_LJ_ENT_FISCAL_ITEM")); }
        }
        public ObjectSet<LOJA_VENDA_PROMOCAO_CUPOM> LOJA_VENDA_PROMOCAO_CUPOM
        {
            get { return _LOJA_VENDA_PROMOCAO_CUPOM  ?? (_LOJA_VENDA_PROMOCAO_CUPOM = CreateObjectSet<LOJA_VENDA_PROMOCAO_CUPOM>("LOJA_VENDA_PROMOCAO_CUPOM")); }
        }
        public ObjectSet<LX_CONFIG_BLOCOX> LX_CONFIG_BLOCOX
        {
            get { return _LX_CONFIG_BLOCOX  ?? (_LX_CONFIG_BLOCOX = CreateObjectSet<LX_CONFIG_BLOCOX>("LX_CONFIG_BLOCOX")); }
        }
        public ObjectSet<LX_CONFIG_VERSAO_UF> LX_CONFIG_VERSAO_UF
        {
            get { return _LX_CONFIG_VERSAO_UF  ?? (_LX_CONFIG_VERSAO_UF = CreateObjectSet<LX_CONFIG_VERSAO_UF>("LX_CONFIG_VERSAO_UF")); }
        }
        public ObjectSet<BLOCOX_CONTROLE_GERA_XML> BLOCOX_CONTROLE_GERA_XML
        {
            get { return _BLOCOX_CONTROLE_GERA_XML  ?? (_BLOCOX_CONTROLE_GERA_XML = CreateObjectSet<BLOCOX_CONTROLE_GERA_XML>("BLOCOX_CONTROLE_GERA_XML")); }
        }
        public ObjectSet<BLOCOX_XML> BLOCOX_XML
        {
            get { return _BLOCOX_XML  ?? (_BLOCOX_XML = CreateObjectSet<BLOCOX_XML>("BLOCOX_XML")); }
        }
        public ObjectSet<LJ_CADASTRO_MAQUINA_POS> LJ_CADASTRO_MAQUINA_POS
        {
            // Disposing the context leaves this cached set tied to a disposed context. A set or an
            // unenumerated query kept past Dispose can't be run, so neither should be stored
            // beyond the context's lifetime.
            get { return _LJ_CADASTRO_MAQUINA_POS  ?? (_LJ_CADASTRO_MAQUINA_POS = CreateObjectSet<LJ_CADASTRO_MAQUINA_POS>("LJ_CADASTRO_MAQUINA_POS")); }
        }
        public ObjectSet<LOJA_VENDA_DADOS_CARTAO> LOJA_VENDA_DADOS_CARTAO
        {
            get { return _LOJA_VENDA_DADOS_CARTAO  ?? (_LOJA_VENDA_DADOS_CARTAO = CreateObjectSet<LOJA_VENDA_DADOS_CARTAO>("LOJA_VENDA_DADOS_CARTAO")); }
        }
        public ObjectSet<LOJA_VENDA_PARCELAS_MFE> LOJA_VENDA_PARCELAS_MFE
        {
            get { return _LOJA_VENDA_PARCELAS_MFE  ?? (_LOJA_VENDA_PARCELAS_MFE = CreateObjectSet<LOJA_VENDA_PARCELAS_MFE>("LOJA_VENDA_PARCELAS_MFE")); }
        }
        public ObjectSet<LOJA_CAIXA_CONFERENCIA> LOJA_CAIXA_CONFERENCIA
        {
            get { return _LOJA_CAIXA_CONFERENCIA  ?? (_LOJA_CAIXA_CONFERENCIA = CreateObjectSet<LOJA_CAIXA_CONFERENCIA>("LOJA_CAIXA_CONFERENCIA")); }
        }
        public ObjectSet<W_ETL_UNICO_VITRINE_PEDIDO> W_ETL_UNICO_VITRINE_PEDIDO
        {
            get { return _W_ETL_UNICO_VITRINE_PEDIDO  ?? (_W_ETL_UNICO_VITRINE_PEDIDO = CreateObjectSet<W_ETL_UNICO_VITRINE_PEDIDO>("W_ETL_UNICO_VITRINE_PEDIDO")); }
        }
        public ObjectSet<W_ETL_UNICO_VITRINE_PEDIDO_ITEM> W_ETL_UNICO_VITRINE_PEDIDO_ITEM
        {
            // This is the last of the set properties. The properties and the AddTo methods follow
            // the same entity set order as the fields; that order makes the file easier to read
            // and has no effect at runtime.
            get { return _W_ETL_UNICO_VITRINE_PEDIDO_ITEM  ?? (_W_ETL_UNICO_VITRINE_PEDIDO_ITEM = CreateObjectSet<W_ETL_UNICO_VITRINE_PEDIDO_ITEM>("W_ETL_UNICO_VITRINE_PEDIDO_ITEM")); }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Each AddTo method passes its entity to AddObject along with the entity set name, which
        /// puts the object in the Added state in this context's state manager. Nothing reaches the
        /// database until SaveChanges, which inserts every Added entity in one call. Related
        /// objects reachable through navigation properties that the context doesn't yet track are
        /// added along with it.
        /// </summary>
        public void AddToLOJA_CF_SAT_XML(LOJA_CF_SAT_XML lOJA_CF_SAT_XML)
        {
            // The set name here matches the property of the same name, so calling AddObject on the
            // LOJA_CF_SAT_XML property's set has the same effect as this method.
            base.AddObject("LOJA_CF_SAT_XML", lOJA_CF_SAT_XML);
        }
    
        public void AddToCLIENTES_VAR_LOJA(CLIENTES_VAR_LOJA cLIENTES_VAR_LOJA)
        {
            base.AddObject("CLIENTES_VAR_LOJA", cLIENTES_VAR_LOJA);
        }
    
        public void AddToLGPD_SOLICITACAO_LOJA(LGPD_SOLICITACAO_LOJA lGPD_SOLICITACAO_LOJA)
        {
            base.AddObject("LGPD_SOLICITACAO_LOJA", lGPD_SOLICITACAO_LOJA);
        }
    
        public void AddToLGPD_SOLICITACAO_RECEBIDA(LGPD_SOLICITACAO_RECEBIDA lGPD_SOLICITACAO_RECEBIDA)
        {
            base.AddObject("LGPD_SOLICITACAO_RECEBIDA", lGPD_SOLICITACAO_RECEBIDA);
        }
    
        public void AddToLGPD_FINALIDADE(LGPD_FINALIDADE lGPD_FINALIDADE)
        {
            base.AddObject("LGPD_FINALIDADE", lGPD_FINALIDADE);
        }
    
        public void AddToLOJA_ENTREGA_FUTURA_HST(LOJA_ENTREGA_FUTURA_HST lOJA_ENTREGA_FUTURA_HST)
        {
            base.AddObject("LOJA_ENTREGA_FUTURA_HST", lOJA_ENTREGA_FUTURA_HST);
        }
    
        public void AddToCLIENTE_VAR_FINALIDADE(CLIENTE_VAR_FINALIDADE cLIENTE_VAR_FINALIDADE)
        {
            base.AddObject("CLIENTE_VAR_FINALIDADE", cLIENTE_VAR_FINALIDADE);
        }
    
        public void AddToW_ETL_CLIENTE_VAR_FINALIDADE(W_ETL_CLIENTE_VAR_FINALIDADE w_ETL_CLIENTE_VAR_FINALIDADE)
        {
            base.AddObject("W_ETL_CLIENTE_VAR_FINALIDADE", w_ETL_CLIENTE_VAR_FINALIDADE);
        }
    
        public void AddToW_LJ_ETL_CRITICAS_NEGOCIOS(W_LJ_ETL_CRITICAS_NEGOCIOS w_LJ_ETL_CRITICAS_NEGOCIOS)
        {
            base.AddObject("W_LJ_ETL_CRITICAS_NEGOCIOS", w_LJ_ETL_CRITICAS_NEGOCIOS);
        }
    
        public void AddToLJ_ETL_CRITICAS_NEGOCIOS(LJ_ETL_CRITICAS_NEGOCIOS lJ_ETL_CRITICAS_NEGOCIOS)
        {
            base.AddObject("LJ_ETL_CRITICAS_NEGOCIOS", lJ_ETL_CRITICAS_NEGOCIOS);
        }
    
        public void AddToLJ_ETL_DADOS_MONITORIA(LJ_ETL_DADOS_MONITORIA lJ_ETL_DADOS_MONITORIA)
        {
            base.AddObject("LJ_ETL_DADOS_MONITORIA", lJ_ETL_DADOS_MONITORIA);
        }
    
        public void AddToLINXPAY_LOG_ENVIO_RECEBIMENTO(LINXPAY_LOG_ENVIO_RECEBIMENTO lINXPAY_LOG_ENVIO_RECEBIMENTO)
        {
            base.AddObject("LINXPAY_LOG_ENVIO_RECEBIMENTO", lINXPAY_LOG_ENVIO_RECEBIMENTO);
        }
    
        public void AddToLOJA_VENDA_SHOWROOMER(LOJA_VENDA_SHOWROOMER lOJA_VENDA_SHOWROOMER)
        {
            base.AddObject("LOJA_VENDA_SHOWROOMER", lOJA_VENDA_SHOWROOMER);
        }
    
        public void AddToLJ_BLOCOX_CONTROLE_GERA_XML(LJ_BLOCOX_CONTROLE_GERA_XML lJ_BLOCOX_CONTROLE_GERA_XML)
        {
            base.AddObject("LJ_BLOCOX_CONTROLE_GERA_XML", lJ_BLOCOX_CONTROLE_GERA_XML);
        }
    
        public void AddToLJ_BLOCOX_XML(LJ_BLOCOX_XML lJ_BLOCOX_XML)
        {
            base.AddObject("LJ_BLOCOX_XML", lJ_BLOCOX_XML);
        }
    
        public void AddToLOJA_VENDA_TROCA_OMS(LOJA_VENDA_TROCA_OMS lOJA_VENDA_TROCA_OMS)
        {
            base.AddObject("LOJA_VENDA_TROCA_OMS", lOJA_VENDA_TROCA_OMS);
        }
    
        public void AddToBLOCOX_CERTIFICADO_DIGITAL(BLOCOX_CERTIFICADO_DIGITAL bLOCOX_CERTIFICADO_DIGITAL)
        {
            base.AddObject("BLOCOX_CERTIFICADO_DIGITAL", bLOCOX_CERTIFICADO_DIGITAL);
        }
    
        public void AddToLJ_BLOCOX_ESTOQUEMENSAL(LJ_BLOCOX_ESTOQUEMENSAL lJ_BLOCOX_ESTOQUEMENSAL)
        {
            base.AddObject("LJ_BLOCOX_ESTOQUEMENSAL", lJ_BLOCOX_ESTOQUEMENSAL);
        }
    
        public void AddToUNICO_VITRINE_PEDIDO(UNICO_VITRINE_PEDIDO uNICO_VITRINE_PEDIDO)
        {
            base.AddObject("UNICO_VITRINE_PEDIDO", uNICO_VITRINE_PEDIDO);
        }
    
        public void AddToUNICO_VITRINE_PEDIDO_ITEM(UNICO_VITRINE_PEDIDO_ITEM uNICO_VITRINE_PEDIDO_ITEM)
        {
            base.AddObject("UNICO_VITRINE_PEDIDO_ITEM", uNICO_VITRINE_PEDIDO_ITEM);
        }
    
        public void AddToLOJA_CAIXA_LANCAMENTOS(LOJA_CAIXA_LANCAMENTOS lOJA_CAIXA_LANCAMENTOS)
        {
            base.AddObject("LOJA_CAIXA_LANCAMENTOS", lOJA_CAIXA_LANCAMENTOS);
        }
    
        public void AddToLJ_ETL_ARQUIVO(LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO)
        {
            base.AddObject("LJ_ETL_ARQUIVO", lJ_ETL_ARQUIVO);
        }
    
        /// <summary>
        /// Once added, the entity is tracked by this context. Passing in an entity that another
        /// live context still tracks fails, so such an entity must first be detached from that
        /// other context, or a new object created.
        /// </summary>
        public void AddToLOJAS_VAREJO(LOJAS_VAREJO lOJAS_VAREJO)
        {
            base.AddObject("LOJAS_VAREJO", lOJAS_VAREJO);
        }
    
        public void AddToLJ_LOJA_FECHADA(LJ_LOJA_FECHADA lJ_LOJA_FECHADA)
        {
            base.AddObject("LJ_LOJA_FECHADA", lJ_LOJA_FECHADA);
        }
    
        public void AddToFILIAIS(FILIAIS fILIAIS)
        {
            base.AddObject("FILIAIS", fILIAIS);
        }
    
        public void AddToPRODUTO_CORES(PRODUTO_CORES pRODUTO_CORES)
        {
            base.AddObject("PRODUTO_CORES", pRODUTO_CORES);
        }
    
        public void AddToPRODUTOS(PRODUTOS pRODUTOS)
        {
            base.AddObject("PRODUTOS", pRODUTOS);
        }
    
        public void AddToLOJAS_PREVISAO_VENDAS(LOJAS_PREVISAO_VENDAS lOJAS_PREVISAO_VENDAS)
        {
            base.AddObject("LOJAS_PREVISAO_VENDAS", lOJAS_PREVISAO_VENDAS);
        }
    
        public void AddToADMINISTRADORAS_CARTAO(ADMINISTRADORAS_CARTAO aDMINISTRADORAS_CARTAO)
        {
            base.AddObject("ADMINISTRADORAS_CARTAO", aDMINISTRADORAS_CARTAO);
        }
    
        public void AddToLOJA_TERMINAIS(LOJA_TERMINAIS lOJA_TERMINAIS)
        {
            base.AddObject("LOJA_TERMINAIS", lOJA_TERMINAIS);
        }
    
        public void AddToTIPOS_PGTO(TIPOS_PGTO tIPOS_PGTO)
        {
            base.AddObject("TIPOS_PGTO", tIPOS_PGTO);
        }
    
        public void AddToLOJA_NOTA_FISCAL_IMPOSTO(LOJA_NOTA_FISCAL_IMPOSTO lOJA_NOTA_FISCAL_IMPOSTO)
        {
            base.AddObject("LOJA_NOTA_FISCAL_IMPOSTO", lOJA_NOTA_FISCAL_IMPOSTO);
        }
    
        public void AddToLOJA_NOTA_FISCAL_ITEM(LOJA_NOTA_FISCAL_ITEM lOJA_NOTA_FISCAL_ITEM)
        {
            base.AddObject("LOJA_NOTA_FISCAL_ITEM", lOJA_NOTA_FISCAL_ITEM);
        }
    
        public void AddToLOJA_NOTA_FISCAL_REFERENCIADA_ITEM(LOJA_NOTA_FISCAL_REFERENCIADA_ITEM lOJA_NOTA_FISCAL_REFERENCIADA_ITEM)
        {
            base.AddObject("LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", lOJA_NOTA_FISCAL_REFERENCIADA_ITEM);
        }
    
        public void AddToLOJA_NOTA_FISCAL(LOJA_NOTA_FISCAL lOJA_NOTA_FISCAL)
        {
            base.AddObject("LOJA_NOTA_FISCAL", lOJA_NOTA_FISCAL);
        }
    
        public void AddToCLIENTES_VAREJO(CLIENTES_VAREJO cLIENTES_VAREJO)
        {
            base.AddObject("CLIENTES_VAREJO", cLIENTES_VAREJO);
        }
    
        public void AddToCLIENTES_VAREJO_EMPRESA(CLIENTES_VAREJO_EMPRESA cLIENTES_VAREJO_EMPRESA)
        {
            base.AddObject("CLIENTES_VAREJO_EMPRESA", cLIENTES_VAREJO_EMPRESA);
        }
    
        public void AddToLOJA_VENDA_PARCELAS(LOJA_VENDA_PARCELAS lOJA_VENDA_PARCELAS)
        {
            base.AddObject("LOJA_VENDA_PARCELAS", lOJA_VENDA_PARCELAS);
        }
    
        /// <summary>
        /// Several linked entities can be queued, for example a LOJA_VENDA and other entities
        /// joined to it by navigation properties. A single SaveChanges then orders the inserts by
        /// the model's relationships and runs them in one transaction, so if any insert fails, none
        /// of them is kept.
        /// </summary>
        public void AddToLOJA_VENDA(LOJA_VENDA lOJA_VENDA)
        {
            base.AddObject("LOJA_VENDA", lOJA_VENDA);
        }
    
        public void AddToPRODUTOS_BARRA(PRODUTOS_BARRA pRODUTOS_BARRA)
        {
            base.AddObject("PRODUTOS_BARRA", pRODUTOS_BARRA);
        }
    
        public void AddToLOJA_VENDEDORES(LOJA_VENDEDORES lOJA_VENDEDORES)
        {
            base.AddObject("LOJA_VENDEDORES", lOJA_VENDEDORES);
        }
    
        public void AddToLOJA_PEDIDO_PGTO(LOJA_PEDIDO_PGTO lOJA_PEDIDO_PGTO)
        {
            base.AddObject("LOJA_PEDIDO_PGTO", lOJA_PEDIDO_PGTO);
        }

        public void AddToPARAMETROS(PARAMETROS pARAMETROS)
        {
            base.AddObject("PARAMETROS", pARAMETROS);
        }
    
        public void AddToLJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO)
        {
            base.AddObject("LJ_LX_ETL_TIPO", lJ_LX_ETL_TIPO);
        }
    
        public void AddToLJ_ETL_PROCESSO(LJ_ETL_PROCESSO lJ_ETL_PROCESSO)
        {
            base.AddObject("LJ_ETL_PROCESSO", lJ_ETL_PROCESSO);
        }
    
        public void AddToLJ_ETL_LOG(LJ_ETL_LOG lJ_ETL_LOG)
        {
            base.AddObject("LJ_ETL_LOG", lJ_ETL_LOG);
        }
    
        public void AddToLOJA_VENDA_VENDEDORES(LOJA_VENDA_VENDEDORES lOJA_VENDA_VENDEDORES)
        {
            base.AddObject("LOJA_VENDA_VENDEDORES", lOJA_VENDA_VENDEDORES);
        }
    
        public void AddToLOJA_VENDA_TROCA(LOJA_VENDA_TROCA lOJA_VENDA_TROCA)
        {
            base.AddObject("LOJA_VENDA_TROCA", lOJA_VENDA_TROCA);
        }
    
        public void AddToLOJA_VENDA_PRODUTO(LOJA_VENDA_PRODUTO lOJA_VENDA_PRODUTO)
        {
            base.AddObject("LOJA_VENDA_PRODUTO", lOJA_VENDA_PRODUTO);
        }
    
        public void AddToLOJA_VENDA_PGTO(LOJA_VENDA_PGTO lOJA_VENDA_PGTO)
        {
            base.AddObject("LOJA_VENDA_PGTO", lOJA_VENDA_PGTO);
        }
    
        public void AddToLJ_DOCUMENTO_ECF(LJ_DOCUMENTO_ECF lJ_DOCUMENTO_ECF)
        {
            base.AddObject("LJ_DOCUMENTO_ECF", lJ_DOCUMENTO_ECF);
        }
    
        /// <summary>
        /// If the model marks a key as store-generated, the object gets that key value from the
        /// database after SaveChanges succeeds. Until then it holds a temporary key, and the
        /// entity's key property has its default value.
        /// </summary>
        public void AddToLOJA_PEDIDO(LOJA_PEDIDO lOJA_PEDIDO)
        {
            base.AddObject("LOJA_PEDIDO", lOJA_PEDIDO);
        }
    
        public void AddToLOJA_PEDIDO_PRODUTO(LOJA_PEDIDO_PRODUTO lOJA_PEDIDO_PRODUTO)
        {
            base.AddObject("LOJA_PEDIDO_PRODUTO", lOJA_PEDIDO_PRODUTO);
        }
    
        public void AddToLOJA_PEDIDO_VENDA(LOJA_PEDIDO_VENDA lOJA_PEDIDO_VENDA)
        {
            base.AddObject("LOJA_PEDIDO_VENDA", lOJA_PEDIDO_VENDA);
        }
    
        public void AddToLOJA_PEDIDO_VENDEDOR(LOJA_PEDIDO_VENDEDOR lOJA_PEDIDO_VENDEDOR)
        {
            base.AddObject("LOJA_PEDIDO_VENDEDOR", lOJA_PEDIDO_VENDEDOR);
        }
    
        public void AddToLOJA_PEDIDO_ENTREGA(LOJA_PEDIDO_ENTREGA lOJA_PEDIDO_ENTREGA)
        {
            base.AddObject("LOJA_PEDIDO_ENTREGA", lOJA_PEDIDO_ENTREGA);
        }
    
        public void AddToLOJA_PEDIDO_DEVOLUCAO(LOJA_PEDIDO_DEVOLUCAO lOJA_PEDIDO_DEVOLUCAO)
        {
            base.AddObject("LOJA_PEDIDO_DEVOLUCAO", lOJA_PEDIDO_DEVOLUCAO);
        }
    
        public void AddToLOJA_VENDA_TROCA_ORIGEM(LOJA_VENDA_TROCA_ORIGEM lOJA_VENDA_TROCA_ORIGEM)
        {
            base.AddObject("LOJA_VENDA_TROCA_ORIGEM", lOJA_VENDA_TROCA_ORIGEM);
        }
    
        public void AddToLOJA_CAIXA_LOTE(LOJA_CAIXA_LOTE lOJA_CAIXA_LOTE)
        {
            base.AddObject("LOJA_CAIXA_LOTE", lOJA_CAIXA_LOTE);
        }
    
        public void AddToLOJA_PGTO_CLIENTE_QUITADOS(LOJA_PGTO_CLIENTE_QUITADOS lOJA_PGTO_CLIENTE_QUITADOS)
        {
            base.AddObject("LOJA_PGTO_CLIENTE_QUITADOS", lOJA_PGTO_CLIENTE_QUITADOS);
        }
    
        public void AddToPARAMETROS_LOJA_TERMINAL(PARAMETROS_LOJA_TERMINAL pARAMETROS_LOJA_TERMINAL)
        {
            base.AddObject("PARAMETROS_LOJA_TERMINAL", pARAMETROS_LOJA_TERMINAL);
        }
    
        public void AddToPARAMETROS_LOJA(PARAMETROS_LOJA pARAMETROS_LOJA)
        {
            base.AddObject("PARAMETROS_LOJA", pARAMETROS_LOJA);
        }
    
        public void AddToLOJA_PGTO_CLIENTE(LOJA_PGTO_CLIENTE lOJA_PGTO_CLIENTE)
        {
            base.AddObject("LOJA_PGTO_CLIENTE", lOJA_PGTO_CLIENTE);
        }
    
        public void AddToLJ_NOTA_FISCAL_DESCARTADA(LJ_NOTA_FISCAL_DESCARTADA lJ_NOTA_FISCAL_DESCARTADA)
        {
            base.AddObject("LJ_NOTA_FISCAL_DESCARTADA", lJ_NOTA_FISCAL_DESCARTADA);
        }
    
        public void AddToLOJA_PEDIDO_ENTRADA(LOJA_PEDIDO_ENTRADA lOJA_PEDIDO_ENTRADA)
        {
            base.AddObject("LOJA_PEDIDO_ENTRADA", lOJA_PEDIDO_ENTRADA);
        }
    
        public void AddToLOJA_PEDIDO_SAIDA(LOJA_PEDIDO_SAIDA lOJA_PEDIDO_SAIDA)
        {
            base.AddObject("LOJA_PEDIDO_SAIDA", lOJA_PEDIDO_SAIDA);
        }
    
        public void AddToLOJA_CAIXA_LOTE_PGTO(LOJA_CAIXA_LOTE_PGTO lOJA_CAIXA_LOTE_PGTO)
        {
            base.AddObject("LOJA_CAIXA_LOTE_PGTO", lOJA_CAIXA_LOTE_PGTO);
        }
    
        public void AddToLOJA_CAIXA_LOTE_PARCELA(LOJA_CAIXA_LOTE_PARCELA lOJA_CAIXA_LOTE_PARCELA)
        {
            base.AddObject("LOJA_CAIXA_LOTE_PARCELA", lOJA_CAIXA_LOTE_PARCELA);
        }
    
        public void AddToLJ_ETL_ESTATISTICA(LJ_ETL_ESTATISTICA lJ_ETL_ESTATISTICA)
        {
            base.AddObject("LJ_ETL_ESTATISTICA", lJ_ETL_ESTATISTICA);
        }
    
        public void AddToUNIDADES_FEDERACAO(UNIDADES_FEDERACAO uNIDADES_FEDERACAO)
        {
            base.AddObject("UNIDADES_FEDERACAO", uNIDADES_FEDERACAO);
        }
    
        public void AddToCADASTRO_CLI_FOR(CADASTRO_CLI_FOR cADASTRO_CLI_FOR)
        {
            base.AddObject("CADASTRO_CLI_FOR", cADASTRO_CLI_FOR);
        }
    
        public void AddToLOJA_CONTROLE_FISCAL(LOJA_CONTROLE_FISCAL lOJA_CONTROLE_FISCAL)
        {
            base.AddObject("LOJA_CONTROLE_FISCAL", lOJA_CONTROLE_FISCAL);
        }
    
        public void AddToLOJA_CONTROLE_FISCAL_TARIFAS(LOJA_CONTROLE_FISCAL_TARIFAS lOJA_CONTROLE_FISCAL_TARIFAS)
        {
            base.AddObject("LOJA_CONTROLE_FISCAL_TARIFAS", lOJA_CONTROLE_FISCAL_TARIFAS);
        }
    
        /// <summary>
        /// These methods don't need the matching set property to have been read first. AddObject
        /// finds the entity set by name through the model metadata on its own.
        /// </summary>
        public void AddToEMPRESA(EMPRESA eMPRESA)
        {
            base.AddObject("EMPRESA", eMPRESA);
        }
    
        public void AddToLJ_ETL_CONFERENCIA(LJ_ETL_CONFERENCIA lJ_ETL_CONFERENCIA)
        {
            base.AddObject("LJ_ETL_CONFERENCIA", lJ_ETL_CONFERENCIA);
        }
    
        public void AddToLJ_ETL_MONITOR(LJ_ETL_MONITOR lJ_ETL_MONITOR)
        {
            base.AddObject("LJ_ETL_MONITOR", lJ_ETL_MONITOR);
        }
    
        public void AddToLJ_ETL_MONITOR_DETALHES(LJ_ETL_MONITOR_DETALHES lJ_ETL_MONITOR_DETALHES)
        {
            base.AddObject("LJ_ETL_MONITOR_DETALHES", lJ_ETL_MONITOR_DETALHES);
        }
    
        /// <summary>
        /// Once SaveChanges succeeds, the Added entries become Unchanged. Later edits to the same
        /// objects are then saved as updates, not as new inserts.
        /// </summary>
        public void AddToUSERS(USERS uSERS)
        {
            base.AddObject("USERS", uSERS);
        }
    
        public void AddToLOJA_HISTORICO_VENDA(LOJA_HISTORICO_VENDA lOJA_HISTORICO_VENDA)
        {
            base.AddObject("LOJA_HISTORICO_VENDA", lOJA_HISTORICO_VENDA);
        }
    
        public void AddToLJ_ETL_REPOSITORIO(LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO)
        {
            base.AddObject("LJ_ETL_REPOSITORIO", lJ_ETL_REPOSITORIO);
        }
    
        public void AddToLOJA_VENDA_PROMOCAO(LOJA_VENDA_PROMOCAO lOJA_VENDA_PROMOCAO)
        {
            base.AddObject("LOJA_VENDA_PROMOCAO", lOJA_VENDA_PROMOCAO);
        }
    
        public void AddToLJ_ETL_LOG_STATUS(LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS)
        {
            base.AddObject("LJ_ETL_LOG_STATUS", lJ_ETL_LOG_STATUS);
        }
    
        public void AddToDADOS_CADASTRO_XML_NFE(DADOS_CADASTRO_XML_NFE dADOS_CADASTRO_XML_NFE)
        {
            base.AddObject("DADOS_CADASTRO_XML_NFE", dADOS_CADASTRO_XML_NFE);
        }
    
        public void AddToLOJA_EVENTOS_LOG(LOJA_EVENTOS_LOG lOJA_EVENTOS_LOG)
        {
            base.AddObject("LOJA_EVENTOS_LOG", lOJA_EVENTOS_LOG);
        }
    
        public void AddToLJ_ETL_VERSAO_LOJA(LJ_ETL_VERSAO_LOJA lJ_ETL_VERSAO_LOJA)
        {
            base.AddObject("LJ_ETL_VERSAO_LOJA", lJ_ETL_VERSAO_LOJA);
        }
    
        /// <summary>
        /// Column rules such as required values or lengths are enforced when SaveChanges sends the
        /// insert. A LOJA_CF_SAT that the database rejects surfaces as an exception from
        /// SaveChanges, not from this call.
        /// </summary>
        public void AddToLOJA_CF_SAT(LOJA_CF_SAT lOJA_CF_SAT)
        {
            base.AddObject("LOJA_CF_SAT", lOJA_CF_SAT);
        }
    
        public void AddToLOJA_CF_SAT_IMPOSTO(LOJA_CF_SAT_IMPOSTO lOJA_CF_SAT_IMPOSTO)
        {
            base.AddObject("LOJA_CF_SAT_IMPOSTO", lOJA_CF_SAT_IMPOSTO);
        }
    
        public void AddToLOJA_CF_SAT_ITEM(LOJA_CF_SAT_ITEM lOJA_CF_SAT_ITEM)
        {
            base.AddObject("LOJA_CF_SAT_ITEM", lOJA_CF_SAT_ITEM);
        }
    
        public void AddToPROP_CLIENTES_VAREJO(PROP_CLIENTES_VAREJO pROP_CLIENTES_VAREJO)
        {
            base.AddObject("PROP_CLIENTES_VAREJO", pROP_CLIENTES_VAREJO);
        }
    
        public void AddToLX_SCHEMA_XML_MSG(LX_SCHEMA_XML_MSG lX_SCHEMA_XML_MSG)
        {
            base.AddObject("LX_SCHEMA_XML_MSG", lX_SCHEMA_XML_MSG);
        }
    
        public void AddToLORSANEX_XML_COMPRAS_DADOS_NFE(LORSANEX_XML_COMPRAS_DADOS_NFE lorsaNex_XML_COMPRAS_DADOS_NFE)
        {
            base.AddObject("LORSANEX_XML_COMPRAS_DADOS_NFE", lorsaNex_XML_COMPRAS_DADOS_NFE);
        }
    
        public void AddToLJ_ETL_LOJA_VENDA_NAO_FINALIZADA(LJ_ETL_LOJA_VENDA_NAO_FINALIZADA lJ_ETL_LOJA_VENDA_NAO_FINALIZADA)
        {
            base.AddObject("LJ_ETL_LOJA_VENDA_NAO_FINALIZADA", lJ_ETL_LOJA_VENDA_NAO_FINALIZADA);
        }
    
        public void AddToLOJA_CICLO_CONSERTO(LOJA_CICLO_CONSERTO lOJA_CICLO_CONSERTO)
        {
            base.AddObject("LOJA_CICLO_CONSERTO", lOJA_CICLO_CONSERTO);
        }
    
        /// <summary>
        /// This method works the same way as every other AddTo method and does not look at how the
        /// set is mapped. Whether the queued insert succeeds is decided only when SaveChanges sends
        /// it.
        /// </summary>
        public void AddToVW_LJ_ROMANEIO_FISCAL_ENT(VW_LJ_ROMANEIO_FISCAL_ENT vW_LJ_ROMANEIO_FISCAL_ENT)
        {
            base.AddObject("VW_LJ_ROMANEIO_FISCAL_ENT", vW_LJ_ROMANEIO_FISCAL_ENT);
        }
    
        public void AddToVW_LOJA_SAIDAS_ROMANEIO_FISCAL(VW_LOJA_SAIDAS_ROMANEIO_FISCAL vW_LOJA_SAIDAS_ROMANEIO_FISCAL)
        {
            base.AddObject("VW_LOJA_SAIDAS_ROMANEIO_FISCAL", vW_LOJA_SAIDAS_ROMANEIO_FISCAL);
        }
    
        public void AddToW_ROMANEIO_PRODUTO(W_ROMANEIO_PRODUTO w_ROMANEIO_PRODUTO)
        {
            base.AddObject("W_ROMANEIO_PRODUTO", w_ROMANEIO_PRODUTO);
        }
    
        public void AddToLJ_ENT_FISCAL(LJ_ENT_FISCAL lJ_ENT_FISCAL)
        {
            base.AddObject("LJ_ENT_FISCAL", lJ_ENT_FISCAL);
        }
    
        public void AddToLJ_ENT_FISCAL_IMPOSTO(LJ_ENT_FISCAL_IMPOSTO lJ_ENT_FISCAL_IMPOSTO)
        {
            base.AddObject("LJ_ENT_FISCAL_IMPOSTO", lJ_ENT_FISCAL_IMPOSTO);
        }
    
        public void AddToLJ_ENT_FISCAL_ITEM(LJ_ENT_FISCAL_ITEM lJ_ENT_FISCAL_ITEM)
        {
            base.AddObject("LJ_ENT_FISCAL_ITEM", lJ_ENT_FISCAL_ITEM);
        }
    
        public void AddToLOJA_VENDA_TROCA_TICKET(LOJA_VENDA_TROCA_TICKET lOJA_VENDA_TROCA_TICKET)
        {
            base.AddObject("LOJA_VENDA_TROCA_TICKET", lOJA_VENDA_TROCA_TICKET);
        }
    
        public void AddToLOJA_SAIDAS_ROMANEIO(LOJA_SAIDAS_ROMANEIO lOJA_SAIDAS_ROMANEIO)
        {
            base.AddObject("LOJA_SAIDAS_ROMANEIO", lOJA_SAIDAS_ROMANEIO);
        }
    
        public void AddToLOJA_SAIDAS_ROMANEIO_FISCAL(LOJA_SAIDAS_ROMANEIO_FISCAL lOJA_SAIDAS_ROMANEIO_FISCAL)
        {
            base.AddObject("LOJA_SAIDAS_ROMANEIO_FISCAL", lOJA_SAIDAS_ROMANEIO_FISCAL);
        }
    
        public void AddToLOJA_SAIDAS_ROMANEIO_PRODUTO(LOJA_SAIDAS_ROMANEIO_PRODUTO lOJA_SAIDAS_ROMANEIO_PRODUTO)
        {
            base.AddObject("LOJA_SAIDAS_ROMANEIO_PRODUTO", lOJA_SAIDAS_ROMANEIO_PRODUTO);
        }
    
        /// <summary>
        /// If SaveChanges throws, the Added entries stay in the state manager. A retry on the same
        /// context resends them, while discarding the context drops them.
        /// </summary>
        public void AddToLX_LOG_LANRANIX(LX_LOG_LANRANIX lX_LOG_LANRANIX)
        {
            base.AddObject("LX_LOG_LANRANIX", lX_LOG_LANRANIX);
        }
    
        public void AddToVW_LJ_ENT_FISCAL(VW_LJ_ENT_FISCAL vW_LJ_ENT_FISCAL)
        {
            base.AddObject("VW_LJ_ENT_FISCAL", vW_LJ_ENT_FISCAL);
        }
    
        public void AddToVW_LJ_ENT_FISCAL_IMPOSTO(VW_LJ_ENT_FISCAL_IMPOSTO vW_LJ_ENT_FISCAL_IMPOSTO)
        {
            base.AddObject("VW_LJ_ENT_FISCAL_IMPOSTO", vW_LJ_ENT_FISCAL_IMPOSTO);
        }
    
        public void AddToVW_LJ_ENT_FISCAL_ITEM(VW_LJ_ENT_FISCAL_ITEM vW_LJ_ENT_FISCAL_ITEM)
        {
            base.AddObject("VW_LJ_ENT_FISCAL_ITEM", vW_LJ_ENT_FISCAL_ITEM);
        }
    
        public void AddToLOJA_VENDA_PROMOCAO_CUPOM(LOJA_VENDA_PROMOCAO_CUPOM lOJA_VENDA_PROMOCAO_CUPOM)
        {
            base.AddObject("LOJA_VENDA_PROMOCAO_CUPOM", lOJA_VENDA_PROMOCAO_CUPOM);
        }
    
        public void AddToLX_CONFIG_BLOCOX(LX_CONFIG_BLOCOX lX_CONFIG_BLOCOX)
        {
            base.AddObject("LX_CONFIG_BLOCOX", lX_CONFIG_BLOCOX);
        }
    
        public void AddToLX_CONFIG_VERSAO_UF(LX_CONFIG_VERSAO_UF lX_CONFIG_VERSAO_UF)
        {
            base.AddObject("LX_CONFIG_VERSAO_UF", lX_CONFIG_VERSAO_UF);
        }
    
        /// <summary>
        /// Sets whose names differ only by a prefix, such as LJ_BLOCOX_CONTROLE_GERA_XML and
        /// BLOCOX_CONTROLE_GERA_XML, are separate entity sets. Each AddTo method targets exactly
        /// the set named in its string, so the method called decides where the row goes.
        /// </summary>
        public void AddToBLOCOX_CONTROLE_GERA_XML(BLOCOX_CONTROLE_GERA_XML bLOCOX_CONTROLE_GERA_XML)
        {
            base.AddObject("BLOCOX_CONTROLE_GERA_XML", bLOCOX_CONTROLE_GERA_XML);
        }
    
        public void AddToBLOCOX_XML(BLOCOX_XML bLOCOX_XML)
        {
            base.AddObject("BLOCOX_XML", bLOCOX_XML);
        }
    
        public void AddToLJ_CADASTRO_MAQUINA_POS(LJ_CADASTRO_MAQUINA_POS lJ_CADASTRO_MAQUINA_POS)
        {
            base.AddObject("LJ_CADASTRO_MAQUINA_POS", lJ_CADASTRO_MAQUINA_POS);
        }
    
        public void AddToLOJA_VENDA_DADOS_CARTAO(LOJA_VENDA_DADOS_CARTAO lOJA_VENDA_DADOS_CARTAO)
        {
            base.AddObject("LOJA_VENDA_DADOS_CARTAO", lOJA_VENDA_DADOS_CARTAO);
        }
    
        public void AddToLOJA_VENDA_PARCELAS_MFE(LOJA_VENDA_PARCELAS_MFE lOJA_VENDA_PARCELAS_MFE)
        {
            base.AddObject("LOJA_VENDA_PARCELAS_MFE", lOJA_VENDA_PARCELAS_MFE);
        }
    
        public void AddToLOJA_CAIXA_CONFERENCIA(LOJA_CAIXA_CONFERENCIA lOJA_CAIXA_CONFERENCIA)
        {
            base.AddObject("LOJA_CAIXA_CONFERENCIA", lOJA_CAIXA_CONFERENCIA);
        }
    
        public void AddToW_ETL_UNICO_VITRINE_PEDIDO(W_ETL_UNICO_VITRINE_PEDIDO w_ETL_UNICO_VITRINE_PEDIDO)
        {
            base.AddObject("W_ETL_UNICO_VITRINE_PEDIDO", w_ETL_UNICO_VITRINE_PEDIDO);
        }
    
        /// <summary>
        /// This is the last AddTo method. The function wrapper after this region is the only member
        /// that sends a command at once rather than queueing tracked changes.
        /// </summary>
        public void AddToW_ETL_UNICO_VITRINE_PEDIDO_ITEM(W_ETL_UNICO_VITRINE_PEDIDO_ITEM w_ETL_UNICO_VITRINE_PEDIDO_ITEM)
        {
            base.AddObject("W_ETL_UNICO_VITRINE_PEDIDO_ITEM", w_ETL_UNICO_VITRINE_PEDIDO_ITEM);
        }

        #endregion


        /// <summary>
        /// Calls the function import LX_LJ_ETL_VALIDA_MOVIMENTO of the default container with six
        /// named parameters. For a call with no result type, ExecuteFunction returns the number of
        /// rows that the call reports as affected, and this method returns that integer. The call
        /// runs immediately, independently of SaveChanges, and does not change any tracked entity
        /// in this context.
        /// </summary>
        public int LX_LJ_ETL_VALIDA_MOVIMENTO(string cODIGO_FILIAL, string uF, Nullable<int> dIA, Nullable<int> mES, Nullable<int> aNO, Nullable<int> eMPRESA)
        {
            // Every parameter is built the same way. A non-null argument becomes a parameter
            // carrying its value, while a null argument becomes a parameter carrying only its CLR
            // type, which is sent as a database NULL of that type. The names given here must match
            // the parameter names of the function import in the model, not the C# argument names.
            var cODIGO_FILIALParameter = cODIGO_FILIAL != null ?
                new ObjectParameter("CODIGO_FILIAL", cODIGO_FILIAL) :
                new ObjectParameter("CODIGO_FILIAL", typeof(string));
    
            // uF follows the same rule as cODIGO_FILIAL. An empty string is still non-null, so it
            // is sent as an empty value, not as NULL.
            var uFParameter = uF != null ?
                new ObjectParameter("UF", uF) :
                new ObjectParameter("UF", typeof(string));
    
            // Nullable ints are tested with HasValue instead of a null check. For example, dIA =
            // 15 sends DIA as 15, while dIA = null sends DIA as a NULL of type int.
            var dIAParameter = dIA.HasValue ?
                new ObjectParameter("DIA", dIA) :
                new ObjectParameter("DIA", typeof(int));
    
            // Each date part is decided on its own. Passing mES = 3 and aNO = null sends MES as 3
            // and ANO as NULL, with no rule linking the two.
            var mESParameter = mES.HasValue ?
                new ObjectParameter("MES", mES) :
                new ObjectParameter("MES", typeof(int));
    
            // aNO is passed through as given. This method does no range check on any of the three
            // date parts, so a value such as 0 or 13 reaches the procedure unchanged.
            var aNOParameter = aNO.HasValue ?
                new ObjectParameter("ANO", aNO) :
                new ObjectParameter("ANO", typeof(int));
    
            // eMPRESA works like the date parts: when the caller passes null, the procedure
            // receives NULL for EMPRESA.
            var eMPRESAParameter = eMPRESA.HasValue ?
                new ObjectParameter("EMPRESA", eMPRESA) :
                new ObjectParameter("EMPRESA", typeof(int));
    
            // The parameters are passed as a params array and matched to the function import by
            // name, so their order here does not link them to the procedure. A database error
            // during the call is not caught here and reaches the caller as an exception.
            return base.ExecuteFunction("LX_LJ_ETL_VALIDA_MOVIMENTO", cODIGO_FILIALParameter, uFParameter, dIAParameter, mESParameter, aNOParameter, eMPRESAParameter);
        }
    }
}
