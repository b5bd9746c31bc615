using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using Beltaro.LinqExtensions;
using Beltaro.POSConector.DA;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The POS database: tables as DbSets, POS_ views (read through their GetQuery) as
    /// ExtendedDbSets. By default the connection is "connPosConector" of the configuration file.
    /// ContextStartEvents.Load runs on every new context; SaveChanges runs ContextEvents'
    /// hooks around the save.
    /// </summary>
    public partial class ConectorPOS : DbContext
    {
        static ConectorPOS()
        {
            // With no initializer EF neither creates nor checks the schema.
            Database.SetInitializer<ConectorPOS>(null);
        }

        public ConectorPOS() : this("Name=connPosConector")
        {
        }

        /// <summary>Used by the domain services; an empty connection string takes the default.</summary>
        public ConectorPOS(string connectionString, Dictionary<string, string> headers)
            : this(string.IsNullOrEmpty(connectionString) ? "Name=connPosConector" : connectionString)
        {
            Headers = headers;
        }

        public ConectorPOS(string nameOrConnectionString) : base(nameOrConnectionString)
        {
            ContextStartEvents.Load(this);
            Configuration.LazyLoadingEnabled = true;
            Configuration.ValidateOnSaveEnabled = true;
        }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Set by queries that build their own view (e.g. 068's PedidoAberto); only stored here, as in the
        /// other models' contexts.
        /// </summary>
        public bool NoModelViewRules { get; set; }

        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            items.Add("Context", this);
            items.Add("State", entityEntry.State);
            return base.ValidateEntity(entityEntry, items);
        }

        /// <summary>
        /// Returns 0 without saving when BeforeSaveChanges vetoes the save. Once saved, the views
        /// the hooks turned into rows are forgotten.
        /// </summary>
        public override int SaveChanges()
        {
            if (!ContextEvents.BeforeSaveChanges(this))
                return 0;
            int result = base.SaveChanges();
            foreach (var acceptChanges in _viewSetsAcceptChanges)
                acceptChanges();
            ContextEvents.AfterSaveChanges(this);
            return result;
        }

        private readonly List<System.Action> _viewSetsAcceptChanges = new List<System.Action>();

        private ExtendedDbSet<T> Views<T>(ref ExtendedDbSet<T> set) where T : class
        {
            if (set == null)
            {
                set = new ExtendedDbSet<T>(this);
                _viewSetsAcceptChanges.Add(set.AcceptChanges);
            }
            return set;
        }

        public DbSet<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAO { get; set; }
        public DbSet<CADCEP> CADCEP { get; set; }
        public DbSet<CAT_ARTIGO> CAT_ARTIGO { get; set; }
        public DbSet<CAT_ARTIGO_ATRIBUTO> CAT_ARTIGO_ATRIBUTO { get; set; }
        public DbSet<CAT_ARTIGO_VARIANTE_VALOR> CAT_ARTIGO_VARIANTE_VALOR { get; set; }
        public DbSet<CAT_ATRIBUTO> CAT_ATRIBUTO { get; set; }
        public DbSet<CAT_ATRIBUTO_DEFINICAO> CAT_ATRIBUTO_DEFINICAO { get; set; }
        public DbSet<CAT_CLASSE_VARIANTE> CAT_CLASSE_VARIANTE { get; set; }
        public DbSet<CAT_MERCADOLOGICO> CAT_MERCADOLOGICO { get; set; }
        public DbSet<CAT_MULTIMIDIA> CAT_MULTIMIDIA { get; set; }
        public DbSet<CAT_SKU> CAT_SKU { get; set; }
        public DbSet<CAT_SKU_CODIGO_BARRA> CAT_SKU_CODIGO_BARRA { get; set; }
        public DbSet<CAT_SKU_PRECO> CAT_SKU_PRECO { get; set; }
        public DbSet<CAT_VW_ARTIGO> CAT_VW_ARTIGO { get; set; }
        public DbSet<CLIENTES_VAREJO> CLIENTES_VAREJO { get; set; }
        public DbSet<CLIENTE_VAR_BLOQ> CLIENTE_VAR_BLOQ { get; set; }
        public DbSet<CLIENTE_VAR_CONCEITOS> CLIENTE_VAR_CONCEITOS { get; set; }
        public DbSet<CLIENTE_VAR_ENDERECOS> CLIENTE_VAR_ENDERECOS { get; set; }
        public DbSet<CLIENTE_VAR_PONT> CLIENTE_VAR_PONT { get; set; }
        public DbSet<CLIENTE_VAR_TIPOS> CLIENTE_VAR_TIPOS { get; set; }
        public DbSet<COLECOES> COLECOES { get; set; }
        public DbSet<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS { get; set; }
        public DbSet<FILIAIS> FILIAIS { get; set; }
        public DbSet<LJV_ADM_CARTAO> LJV_ADM_CARTAO { get; set; }
        public DbSet<LJV_ATENDIMENTO> LJV_ATENDIMENTO { get; set; }
        public DbSet<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM { get; set; }
        public DbSet<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO { get; set; }
        public DbSet<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR { get; set; }
        public DbSet<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL { get; set; }
        public DbSet<LJV_LOJA> LJV_LOJA { get; set; }
        public DbSet<LJV_MOEDA_INDICADOR> LJV_MOEDA_INDICADOR { get; set; }
        public DbSet<LJV_PEDIDO_ACAO_PROMOCAO> LJV_PEDIDO_ACAO_PROMOCAO { get; set; }
        public DbSet<LJV_TERMINAL> LJV_TERMINAL { get; set; }
        public DbSet<LJV_LAYOUT_CADASTRO> LJV_LAYOUT_CADASTRO { get; set; }
        public DbSet<LJV_META_VENDEDOR> LJV_META_VENDEDOR { get; set; }
        public DbSet<LJV_MOTIVO_DESCONTO> LJV_MOTIVO_DESCONTO { get; set; }
        public DbSet<LJV_OPERACAO_VENDA> LJV_OPERACAO_VENDA { get; set; }
        public DbSet<LJV_PARAMETRO> LJV_PARAMETRO { get; set; }
        public DbSet<LJV_PEDIDO> LJV_PEDIDO { get; set; }
        public DbSet<LJV_PEDIDO_DESCONTO> LJV_PEDIDO_DESCONTO { get; set; }
        public DbSet<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA { get; set; }
        public DbSet<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM { get; set; }
        public DbSet<LJV_PEDIDO_ITEM_VENDEDOR> LJV_PEDIDO_ITEM_VENDEDOR { get; set; }
        public DbSet<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO { get; set; }
        public DbSet<LJV_PEDIDO_VENDEDOR> LJV_PEDIDO_VENDEDOR { get; set; }
        public DbSet<LJV_REPOSITORIO_DOCUMENTO> LJV_REPOSITORIO_DOCUMENTO { get; set; }
        public DbSet<LJV_TIPO_PGTO> LJV_TIPO_PGTO { get; set; }
        public DbSet<LJV_UNIDADE_MEDIDA> LJV_UNIDADE_MEDIDA { get; set; }
        public DbSet<LJV_VENDEDOR> LJV_VENDEDOR { get; set; }
        public DbSet<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMA { get; set; }
        public DbSet<LJ_PLANO_FINANC> LJ_PLANO_FINANC { get; set; }
        public DbSet<LOJAS_VAREJO> LOJAS_VAREJO { get; set; }
        public DbSet<LOJA_FORMAS_PGTO> LOJA_FORMAS_PGTO { get; set; }
        public DbSet<LOJA_MOTIVO_DEVOLUCAO> LOJA_MOTIVO_DEVOLUCAO { get; set; }
        public DbSet<LOJA_OPERACOES_VENDA> LOJA_OPERACOES_VENDA { get; set; }
        public DbSet<LOJA_PEDIDO> LOJA_PEDIDO { get; set; }
        public DbSet<LOJA_PEDIDO_ENTREGA> LOJA_PEDIDO_ENTREGA { get; set; }
        public DbSet<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO { get; set; }
        public DbSet<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO { get; set; }
        public DbSet<LOJA_PEDIDO_TIPO> LOJA_PEDIDO_TIPO { get; set; }
        public DbSet<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA { get; set; }
        public DbSet<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR { get; set; }
        public DbSet<LOJA_VENDA> LOJA_VENDA { get; set; }
        public DbSet<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS { get; set; }
        public DbSet<LOJA_VENDA_PGTO> LOJA_VENDA_PGTO { get; set; }
        public DbSet<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO { get; set; }
        public DbSet<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA { get; set; }
        public DbSet<LOJA_VENDEDORES> LOJA_VENDEDORES { get; set; }
        public DbSet<LX_ADMINISTRADORAS_CARTAO> LX_ADMINISTRADORAS_CARTAO { get; set; }
        public DbSet<MOEDAS> MOEDAS { get; set; }
        public DbSet<PARAMETROS> PARAMETROS { get; set; }
        public DbSet<PARAMETROS_LOJA> PARAMETROS_LOJA { get; set; }
        public DbSet<PARAMETROS_LOJA_TERMINAL> PARAMETROS_LOJA_TERMINAL { get; set; }
        private ExtendedDbSet<POS_ADM_CARTAO> _POS_ADM_CARTAO;
        public ExtendedDbSet<POS_ADM_CARTAO> POS_ADM_CARTAO { get { return Views(ref _POS_ADM_CARTAO); } }
        private ExtendedDbSet<POS_ARTIGO> _POS_ARTIGO;
        public ExtendedDbSet<POS_ARTIGO> POS_ARTIGO { get { return Views(ref _POS_ARTIGO); } }
        private ExtendedDbSet<POS_ATENDIMENTO> _POS_ATENDIMENTO;
        public ExtendedDbSet<POS_ATENDIMENTO> POS_ATENDIMENTO { get { return Views(ref _POS_ATENDIMENTO); } }
        private ExtendedDbSet<POS_ATENDIMENTO_ITEM> _POS_ATENDIMENTO_ITEM;
        public ExtendedDbSet<POS_ATENDIMENTO_ITEM> POS_ATENDIMENTO_ITEM { get { return Views(ref _POS_ATENDIMENTO_ITEM); } }
        private ExtendedDbSet<POS_ATENDIMENTO_PGTO> _POS_ATENDIMENTO_PGTO;
        public ExtendedDbSet<POS_ATENDIMENTO_PGTO> POS_ATENDIMENTO_PGTO { get { return Views(ref _POS_ATENDIMENTO_PGTO); } }
        private ExtendedDbSet<POS_CEP> _POS_CEP;
        public ExtendedDbSet<POS_CEP> POS_CEP { get { return Views(ref _POS_CEP); } }
        private ExtendedDbSet<POS_CLIENTE> _POS_CLIENTE;
        public ExtendedDbSet<POS_CLIENTE> POS_CLIENTE { get { return Views(ref _POS_CLIENTE); } }
        private ExtendedDbSet<POS_CODIGO_BARRA> _POS_CODIGO_BARRA;
        public ExtendedDbSet<POS_CODIGO_BARRA> POS_CODIGO_BARRA { get { return Views(ref _POS_CODIGO_BARRA); } }
        public DbSet<POS_ESTOQUE_BARRA> POS_ESTOQUE_BARRA { get; set; }
        private ExtendedDbSet<POS_MULTIMIDIA> _POS_MULTIMIDIA;
        public ExtendedDbSet<POS_MULTIMIDIA> POS_MULTIMIDIA { get { return Views(ref _POS_MULTIMIDIA); } }
        public DbSet<POS_PARAMETRO_LOJA> POS_PARAMETRO_LOJA { get; set; }
        private ExtendedDbSet<POS_ESTOQUE_SKU> _POS_ESTOQUE_SKU;
        public ExtendedDbSet<POS_ESTOQUE_SKU> POS_ESTOQUE_SKU { get { return Views(ref _POS_ESTOQUE_SKU); } }
        private ExtendedDbSet<POS_LOJA> _POS_LOJA;
        public ExtendedDbSet<POS_LOJA> POS_LOJA { get { return Views(ref _POS_LOJA); } }
        private ExtendedDbSet<POS_MOTIVO_DESCONTO> _POS_MOTIVO_DESCONTO;
        public ExtendedDbSet<POS_MOTIVO_DESCONTO> POS_MOTIVO_DESCONTO { get { return Views(ref _POS_MOTIVO_DESCONTO); } }
        private ExtendedDbSet<POS_NUMERO_PEDIDO_LOJA> _POS_NUMERO_PEDIDO_LOJA;
        public ExtendedDbSet<POS_NUMERO_PEDIDO_LOJA> POS_NUMERO_PEDIDO_LOJA { get { return Views(ref _POS_NUMERO_PEDIDO_LOJA); } }
        private ExtendedDbSet<POS_OPERACAO_VENDA> _POS_OPERACAO_VENDA;
        public ExtendedDbSet<POS_OPERACAO_VENDA> POS_OPERACAO_VENDA { get { return Views(ref _POS_OPERACAO_VENDA); } }
        private ExtendedDbSet<POS_PEDIDO> _POS_PEDIDO;
        public ExtendedDbSet<POS_PEDIDO> POS_PEDIDO { get { return Views(ref _POS_PEDIDO); } }
        private ExtendedDbSet<POS_PEDIDO_DESCONTO> _POS_PEDIDO_DESCONTO;
        public ExtendedDbSet<POS_PEDIDO_DESCONTO> POS_PEDIDO_DESCONTO { get { return Views(ref _POS_PEDIDO_DESCONTO); } }
        private ExtendedDbSet<POS_PEDIDO_ENTREGA> _POS_PEDIDO_ENTREGA;
        public ExtendedDbSet<POS_PEDIDO_ENTREGA> POS_PEDIDO_ENTREGA { get { return Views(ref _POS_PEDIDO_ENTREGA); } }
        private ExtendedDbSet<POS_PEDIDO_ITEM> _POS_PEDIDO_ITEM;
        public ExtendedDbSet<POS_PEDIDO_ITEM> POS_PEDIDO_ITEM { get { return Views(ref _POS_PEDIDO_ITEM); } }
        private ExtendedDbSet<POS_PEDIDO_PGTO> _POS_PEDIDO_PGTO;
        public ExtendedDbSet<POS_PEDIDO_PGTO> POS_PEDIDO_PGTO { get { return Views(ref _POS_PEDIDO_PGTO); } }
        private ExtendedDbSet<POS_PEDIDO_VENDA_PROMOCAO> _POS_PEDIDO_VENDA_PROMOCAO;
        public ExtendedDbSet<POS_PEDIDO_VENDA_PROMOCAO> POS_PEDIDO_VENDA_PROMOCAO { get { return Views(ref _POS_PEDIDO_VENDA_PROMOCAO); } }
        private ExtendedDbSet<POS_PEDIDO_ITEM_VENDEDOR> _POS_PEDIDO_ITEM_VENDEDOR;
        public ExtendedDbSet<POS_PEDIDO_ITEM_VENDEDOR> POS_PEDIDO_ITEM_VENDEDOR { get { return Views(ref _POS_PEDIDO_ITEM_VENDEDOR); } }
        private ExtendedDbSet<POS_PEDIDO_VENDEDOR> _POS_PEDIDO_VENDEDOR;
        public ExtendedDbSet<POS_PEDIDO_VENDEDOR> POS_PEDIDO_VENDEDOR { get { return Views(ref _POS_PEDIDO_VENDEDOR); } }
        private ExtendedDbSet<POS_PRECO_CODIGO_BARRA> _POS_PRECO_CODIGO_BARRA;
        public ExtendedDbSet<POS_PRECO_CODIGO_BARRA> POS_PRECO_CODIGO_BARRA { get { return Views(ref _POS_PRECO_CODIGO_BARRA); } }
        private ExtendedDbSet<POS_PRECO_ESTOQUE> _POS_PRECO_ESTOQUE;
        public ExtendedDbSet<POS_PRECO_ESTOQUE> POS_PRECO_ESTOQUE { get { return Views(ref _POS_PRECO_ESTOQUE); } }
        private ExtendedDbSet<POS_PRECO_ESTOQUE_LISTA> _POS_PRECO_ESTOQUE_LISTA;
        public ExtendedDbSet<POS_PRECO_ESTOQUE_LISTA> POS_PRECO_ESTOQUE_LISTA { get { return Views(ref _POS_PRECO_ESTOQUE_LISTA); } }
        public DbSet<POS_PRECO_ESTOQUE_PROC> POS_PRECO_ESTOQUE_PROC { get; set; }
        public DbSet<POS_PRECO_KIT_PROC> POS_PRECO_KIT_PROC { get; set; }
        private ExtendedDbSet<POS_SETUP_LOJA> _POS_SETUP_LOJA;
        public ExtendedDbSet<POS_SETUP_LOJA> POS_SETUP_LOJA { get { return Views(ref _POS_SETUP_LOJA); } }
        private ExtendedDbSet<POS_SKU> _POS_SKU;
        public ExtendedDbSet<POS_SKU> POS_SKU { get { return Views(ref _POS_SKU); } }
        private ExtendedDbSet<POS_SKU_PRECO> _POS_SKU_PRECO;
        public ExtendedDbSet<POS_SKU_PRECO> POS_SKU_PRECO { get { return Views(ref _POS_SKU_PRECO); } }
        private ExtendedDbSet<POS_TABELA_PRECO> _POS_TABELA_PRECO;
        public ExtendedDbSet<POS_TABELA_PRECO> POS_TABELA_PRECO { get { return Views(ref _POS_TABELA_PRECO); } }
        private ExtendedDbSet<POS_TIPOS_PGTO> _POS_TIPOS_PGTO;
        public ExtendedDbSet<POS_TIPOS_PGTO> POS_TIPOS_PGTO { get { return Views(ref _POS_TIPOS_PGTO); } }
        private ExtendedDbSet<POS_VENDEDOR> _POS_VENDEDOR;
        public ExtendedDbSet<POS_VENDEDOR> POS_VENDEDOR { get { return Views(ref _POS_VENDEDOR); } }
        public DbSet<PRM_PROMOCAO> PRM_PROMOCAO { get; set; }
        public DbSet<PRM_PROMOCAO_GRUPO> PRM_PROMOCAO_GRUPO { get; set; }
        public DbSet<PRM_PROMOCAO_HORARIO> PRM_PROMOCAO_HORARIO { get; set; }
        public DbSet<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA { get; set; }
        public DbSet<PRM_TIPO_OFERTA> PRM_TIPO_OFERTA { get; set; }
        public DbSet<PRODUTOS> PRODUTOS { get; set; }
        public DbSet<PRODUTOS_BARRA> PRODUTOS_BARRA { get; set; }
        public DbSet<PRODUTOS_CATEGORIA> PRODUTOS_CATEGORIA { get; set; }
        public DbSet<PRODUTOS_GRIFFES> PRODUTOS_GRIFFES { get; set; }
        public DbSet<PRODUTOS_GRUPO> PRODUTOS_GRUPO { get; set; }
        public DbSet<PRODUTOS_LINHAS> PRODUTOS_LINHAS { get; set; }
        public DbSet<PRODUTOS_PRECOS> PRODUTOS_PRECOS { get; set; }
        public DbSet<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR { get; set; }
        public DbSet<PRODUTOS_SUBCATEGORIA> PRODUTOS_SUBCATEGORIA { get; set; }
        public DbSet<PRODUTOS_SUBGRUPO> PRODUTOS_SUBGRUPO { get; set; }
        public DbSet<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS { get; set; }
        public DbSet<PRODUTOS_TIPOS> PRODUTOS_TIPOS { get; set; }
        public DbSet<PRODUTO_CORES> PRODUTO_CORES { get; set; }
        public DbSet<TABELAS_PRECO> TABELAS_PRECO { get; set; }
        public DbSet<TERMINAL_STATUS> TERMINAL_STATUS { get; set; }
        public DbSet<TESTE_PRECO_CONFERENCIA> TESTE_PRECO_CONFERENCIA { get; set; }
        public DbSet<TIPOS_PGTO> TIPOS_PGTO { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table and set names are the class names as written, without plurals.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<PluralizingEntitySetNameConvention>();
            modelBuilder.Configurations.Add(new ADMINISTRADORAS_CARTAOConfiguration());
            modelBuilder.Configurations.Add(new CADCEPConfiguration());
            modelBuilder.Configurations.Add(new CAT_ARTIGOConfiguration());
            modelBuilder.Configurations.Add(new CAT_MULTIMIDIAConfiguration());
            modelBuilder.Configurations.Add(new CAT_SKUConfiguration());
            modelBuilder.Configurations.Add(new CAT_SKU_CODIGO_BARRAConfiguration());
            modelBuilder.Configurations.Add(new CAT_SKU_PRECOConfiguration());
            modelBuilder.Configurations.Add(new CLIENTES_VAREJOConfiguration());
            modelBuilder.Configurations.Add(new CLIENTE_VAR_BLOQConfiguration());
            modelBuilder.Configurations.Add(new CLIENTE_VAR_CONCEITOSConfiguration());
            modelBuilder.Configurations.Add(new CLIENTE_VAR_ENDERECOSConfiguration());
            modelBuilder.Configurations.Add(new CLIENTE_VAR_PONTConfiguration());
            modelBuilder.Configurations.Add(new CLIENTE_VAR_TIPOSConfiguration());
            modelBuilder.Configurations.Add(new COLECOESConfiguration());
            modelBuilder.Configurations.Add(new ESTOQUE_PRODUTOSConfiguration());
            modelBuilder.Configurations.Add(new FILIAISConfiguration());
            modelBuilder.Configurations.Add(new LJV_ADM_CARTAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_ATENDIMENTO_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_CAIXA_CTRLConfiguration());
            modelBuilder.Configurations.Add(new LJV_LOJAConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ACAO_PROMOCAOConfiguration());
            modelBuilder.Configurations.Add(new LJV_TERMINALConfiguration());
            modelBuilder.Configurations.Add(new LJV_LAYOUT_CADASTROConfiguration());
            modelBuilder.Configurations.Add(new LJV_META_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_MOTIVO_DESCONTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_OPERACAO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LJV_PARAMETROConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_DESCONTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ENTREGAConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ITEMConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_ITEM_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_PEDIDO_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJV_REPOSITORIO_DOCUMENTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_TIPO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LJV_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LJ_FIDELIDADE_PROGRAMAConfiguration());
            modelBuilder.Configurations.Add(new LJ_PLANO_FINANCConfiguration());
            modelBuilder.Configurations.Add(new LOJAS_VAREJOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_FORMAS_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_MOTIVO_DEVOLUCAOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_OPERACOES_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDO_ENTREGAConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDO_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDO_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDO_TIPOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDO_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LOJA_PEDIDO_VENDEDORConfiguration());
            modelBuilder.Configurations.Add(new LOJA_VENDAConfiguration());
            modelBuilder.Configurations.Add(new LOJA_VENDA_PARCELASConfiguration());
            modelBuilder.Configurations.Add(new LOJA_VENDA_PGTOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_VENDA_PRODUTOConfiguration());
            modelBuilder.Configurations.Add(new LOJA_VENDA_TROCAConfiguration());
            modelBuilder.Configurations.Add(new LOJA_VENDEDORESConfiguration());
            modelBuilder.Configurations.Add(new LX_ADMINISTRADORAS_CARTAOConfiguration());
            modelBuilder.Configurations.Add(new MOEDASConfiguration());
            modelBuilder.Configurations.Add(new PARAMETROSConfiguration());
            modelBuilder.Configurations.Add(new PARAMETROS_LOJAConfiguration());
            modelBuilder.Configurations.Add(new PARAMETROS_LOJA_TERMINALConfiguration());
            modelBuilder.Configurations.Add(new POS_PRECO_ESTOQUE_PROCConfiguration());
            modelBuilder.Configurations.Add(new POS_PRECO_KIT_PROCConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOSConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_BARRAConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_CATEGORIAConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_GRIFFESConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_GRUPOConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_LINHASConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_PRECOSConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_PRECO_CORConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_SUBCATEGORIAConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_SUBGRUPOConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_TAMANHOSConfiguration());
            modelBuilder.Configurations.Add(new PRODUTOS_TIPOSConfiguration());
            modelBuilder.Configurations.Add(new PRODUTO_CORESConfiguration());
            modelBuilder.Configurations.Add(new TABELAS_PRECOConfiguration());
            modelBuilder.Configurations.Add(new TERMINAL_STATUSConfiguration());
            modelBuilder.Configurations.Add(new TESTE_PRECO_CONFERENCIAConfiguration());
            modelBuilder.Configurations.Add(new TIPOS_PGTOConfiguration());
            base.OnModelCreating(modelBuilder);
        }
    }
}
