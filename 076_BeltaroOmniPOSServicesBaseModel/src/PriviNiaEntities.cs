/*
 * Gives Entity Framework 6 access to the database through PriviNiaEntities, a DbContext whose
 * DbSet properties are the query and save entry points for each entity class in this model.
 * Callers create a context, query or add through its sets, call SaveChanges to write tracked
 * changes, and dispose it. The model is not built by Code First: OnModelCreating throws, so the
 * mapping has to come from the metadata that the named connection string points to.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// A DbContext instance is not thread-safe and keeps a change tracker, so each unit of work
    /// should use its own instance and dispose it. Virtual navigation properties on loaded entities
    /// can lazy-load only while that instance is still alive.
    /// </summary>
    public class PriviNiaEntities : DbContext
    {
        /// <summary>
        /// Looks up a connection string named PriviNiaEntities in the application config;
        /// construction fails at first use if that entry is missing.
        /// </summary>
        public PriviNiaEntities()
            : base("name=PriviNiaEntities")
        {
        }
    
        /// <summary>
        /// DbContext calls this only when it builds a model by Code First conventions. Throwing
        /// UnintentionalCodeFirstException shuts that path off, so a plain connection string
        /// without model metadata makes the context fail on first use instead of inferring a
        /// schema.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns every public DbSet property when the context is constructed, so
        /// callers need not call these setters. Each set tracks entities for this context instance
        /// only.
        /// </summary>
        public DbSet<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAO { get; set; }
        public DbSet<CLIENTES_VAREJO> CLIENTES_VAREJO { get; set; }
        public DbSet<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS { get; set; }
        public DbSet<FILIAIS> FILIAIS { get; set; }
        public DbSet<LOJA_CAIXA_LANCAMENTOS> LOJA_CAIXA_LANCAMENTOS { get; set; }
        public DbSet<LOJA_CAIXA_TIPOS> LOJA_CAIXA_TIPOS { get; set; }
        public DbSet<LOJA_FORMAS_PGTO> LOJA_FORMAS_PGTO { get; set; }
        public DbSet<LOJA_MOTIVO_DEVOLUCAO> LOJA_MOTIVO_DEVOLUCAO { get; set; }
        public DbSet<LOJA_MOTIVOS_CANCELAMENTOS> LOJA_MOTIVOS_CANCELAMENTOS { get; set; }
        public DbSet<LOJA_OPERACOES_VENDA> LOJA_OPERACOES_VENDA { get; set; }
        public DbSet<LOJA_PEDIDO> LOJA_PEDIDO { get; set; }
        public DbSet<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO { get; set; }
        public DbSet<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO { get; set; }
        public DbSet<LOJA_PEDIDO_TIPO> LOJA_PEDIDO_TIPO { get; set; }
        public DbSet<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA { get; set; }
        public DbSet<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR { get; set; }
        public DbSet<LOJA_TERMINAIS> LOJA_TERMINAIS { get; set; }
        /// <summary>
        /// For example, ctx.LOJA_VENDA.Add(v) only queues an insert that SaveChanges writes, and a
        /// LINQ query on the set sends SQL only when it is enumerated.
        /// </summary>
        public DbSet<LOJA_VENDA> LOJA_VENDA { get; set; }
        public DbSet<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS { get; set; }
        public DbSet<LOJA_VENDA_PGTO> LOJA_VENDA_PGTO { get; set; }
        public DbSet<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO { get; set; }
        public DbSet<LOJA_VENDA_PROMOCAO> LOJA_VENDA_PROMOCAO { get; set; }
        public DbSet<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA { get; set; }
        public DbSet<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM { get; set; }
        public DbSet<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES { get; set; }
        public DbSet<LOJA_VENDEDORES> LOJA_VENDEDORES { get; set; }
        public DbSet<LOJAS_VAREJO> LOJAS_VAREJO { get; set; }
        public DbSet<LX_ADMINISTRADORAS_CARTAO> LX_ADMINISTRADORAS_CARTAO { get; set; }
        public DbSet<PRODUTO_CORES> PRODUTO_CORES { get; set; }
        public DbSet<PRODUTOS> PRODUTOS { get; set; }
        public DbSet<PRODUTOS_BARRA> PRODUTOS_BARRA { get; set; }
        public DbSet<TABELAS_PRECO> TABELAS_PRECO { get; set; }
        public DbSet<LJ_ID_PAF_ECF> LJ_ID_PAF_ECF { get; set; }
        public DbSet<LJ_ID_PAF_ECF_AUTORIZADO> LJ_ID_PAF_ECF_AUTORIZADO { get; set; }
        public DbSet<LOJA_CONTROLE_FISCAL> LOJA_CONTROLE_FISCAL { get; set; }
        public DbSet<LOJA_CONTROLE_FISCAL_PGTO> LOJA_CONTROLE_FISCAL_PGTO { get; set; }
        public DbSet<LOJA_CONTROLE_FISCAL_TARIFAS> LOJA_CONTROLE_FISCAL_TARIFAS { get; set; }
        public DbSet<LJ_IMPRESSORA_FISCAL_CONFIG> LJ_IMPRESSORA_FISCAL_CONFIG { get; set; }
        public DbSet<LOJA_IMPRESSORAS_FISCAIS> LOJA_IMPRESSORAS_FISCAIS { get; set; }
        /// <summary>
        /// This property name ends in Set, unlike the others, so queries use
        /// ctx.LJ_DOCUMENTO_ECFSet while the entity type is LJ_DOCUMENTO_ECF.
        /// </summary>
        public DbSet<LJ_DOCUMENTO_ECF> LJ_DOCUMENTO_ECFSet { get; set; }
        public DbSet<CLASSIF_FISCAL_IMPOSTO> CLASSIF_FISCAL_IMPOSTO { get; set; }
        public DbSet<CLIENTE_VAR_TIPOS> CLIENTE_VAR_TIPOS { get; set; }
        public DbSet<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS { get; set; }
        public DbSet<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA { get; set; }
        public DbSet<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMA { get; set; }
        public DbSet<LOJA_FORMAS_PARCELAS> LOJA_FORMAS_PARCELAS { get; set; }
        public DbSet<LOJA_OPERACOES_PGTOS> LOJA_OPERACOES_PGTOS { get; set; }
        public DbSet<PARAMETROS> PARAMETROS { get; set; }
        public DbSet<PARAMETROS_LOJA> PARAMETROS_LOJA { get; set; }
        public DbSet<PARAMETROS_LOJA_TERMINAL> PARAMETROS_LOJA_TERMINAL { get; set; }
        public DbSet<PRODUTO_MONTAGEM_KIT> PRODUTO_MONTAGEM_KIT { get; set; }
        public DbSet<PRODUTOS_FOTO> PRODUTOS_FOTO { get; set; }
        public DbSet<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR { get; set; }
        public DbSet<PRODUTOS_PRECO_FILIAL> PRODUTOS_PRECO_FILIAL { get; set; }
        public DbSet<PRODUTOS_PRECOS> PRODUTOS_PRECOS { get; set; }
        public DbSet<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS { get; set; }
        public DbSet<SERIES_NF> SERIES_NF { get; set; }
        public DbSet<TIPOS_PGTO> TIPOS_PGTO { get; set; }
    }
}
