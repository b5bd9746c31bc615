/*
 * Maps order, delivery, reverse-logistics, payment and log entities onto existing SQL Server
 * tables through Entity Framework 6, giving explicit table and column names instead of relying on
 * conventions. The constructor picks the connection and turns off database initialization, so the
 * schema must already exist and match this mapping. OnModelCreating builds the model from the
 * fluent calls below, and the DbSet properties are the entry points callers use to query and save.
 * Some tables use single keys and others composite keys, and that choice decides how rows are
 * identified and looked up.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.Showrooming;
using Beltaro.MobService.Model.LogReversa;
using Beltaro.MobService.Model.MFE;
using System.Data.Entity;

namespace Beltaro.MobService.Repository.EFConfiguration
{
    /// <summary>
    /// Construtor para conexação com o banco SQLServer;
    /// </summary>
    public class MSQLDatabaseContext : DbContext
    {
        /// <summary>
        /// EF resolves "connPosConector" as a connection string name in the application config. If
        /// no such entry exists, EF falls back to treating it as a database name by convention.
        /// </summary>
        public MSQLDatabaseContext() : base("connPosConector")
        {
            // With a null initializer, EF never creates, migrates or checks the database. A column
            // or table that differs from the mapping below only shows up as a SQL error when a
            // query or save runs. The setting is static per context type, so calling it from each
            // instance repeats the same setting.
            Database.SetInitializer<MSQLDatabaseContext>(null); //ignora Migration
        }

        /// <summary>
        /// DbContext finds these DbSet properties and sets them when the context is constructed.
        /// Each exposed set must also have a table and key mapping in OnModelCreating.
        /// </summary>
        public DbSet<UnicoVitrinePedido> UnicoVitrinePedido { get; set; }
        public DbSet<UnicoVitrinePedidoItem> UnicoVitrinePedidoItem { get; set; }

        public DbSet<ListDeliveries> ListDeliveries { get; set; }

        /// <summary>
        /// Table and key only are configured for this set; its other columns come from property
        /// names by convention.
        /// </summary>
        public DbSet<BeltaroPayLog> BeltaroPayLog { get; set; }

        public DbSet<LojaProcessosSP> LojaProcessosSP { get; set; }

        public DbSet<LojaPedidoPgtoMfe> LojaPedidoPgtoMfe { get; set; }
        public DbSet<LojaLogisticaReversa> LojaLogisticaReversa { get; set; }
        public DbSet<LojaLogisticaReversaItem> LojaLogisticaReversaItem { get; set; }

        /// <summary>
        /// EF calls this once per context type per application domain and caches the resulting
        /// model. Changes here only take effect after a restart, and the order of the fluent calls
        /// inside does not matter.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each Entity<T>() call returns the same configuration for the type, so these repeated
            // calls add to one mapping.
            modelBuilder.Entity<UnicoVitrinePedido>().ToTable("UNICO_VITRINE_PEDIDO");
            // Column names must match the table exactly. HasColumnOrder sets the order EF uses for
            // composite key values, for example in Find.
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.IdPedido).HasColumnName("ID_PEDIDO").HasColumnOrder(1);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.CodigoFilial).HasColumnName("CODIGO_FILIAL").HasColumnOrder(2);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.Ticket).HasColumnName("TICKET").HasColumnOrder(3);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.DataVenda).HasColumnName("DATA_VENDA").HasColumnOrder(4);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.Pedido).HasColumnName("PEDIDO").HasColumnOrder(5);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.CodigoCliente).HasColumnName("CODIGO_CLIENTE").HasColumnOrder(6);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.NSU).HasColumnName("NSU").HasColumnOrder(7);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.ValorOriginalPedido).HasColumnName("VALOR_ORIGINAL_PEDIDO").HasColumnOrder(8);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.DescontoLoja).HasColumnName("DESCONTO_LOJA").HasColumnOrder(9);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.Confirmado).HasColumnName("CONFIRMADO").HasColumnOrder(10);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.Cancelado).HasColumnName("CANCELADO").HasColumnOrder(11);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.Frete).HasColumnName("FRETE").HasColumnOrder(12);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.Faturado).HasColumnName("FATURADO").HasColumnOrder(13);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.FilialNf).HasColumnName("FILIAL_NF").HasColumnOrder(14);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.NumeroNf).HasColumnName("NUMERO_NF").HasColumnOrder(15);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.SerieNf).HasColumnName("SERIE_NF").HasColumnOrder(16);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.DataEmissaoNf).HasColumnName("DATA_EMISSAO_NF").HasColumnOrder(17);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.FaturadoFranquia).HasColumnName("FATURADO_FRANQUIA").HasColumnOrder(18);
            modelBuilder.Entity<UnicoVitrinePedido>().Property(b => b.IdPedidoOficina).HasColumnName("ID_PEDIDO_OFICINA").HasColumnOrder(19);
            // The key is the single column ID_PEDIDO. If IdPedido is an integer type, EF's default
            // convention treats it as a database-generated identity, so a value set before insert
            // is replaced by the generated one.
            modelBuilder.Entity<UnicoVitrinePedido>().HasKey(x => x.IdPedido);

            // Items point to their order through IdPedido, matching UnicoVitrinePedido.IdPedido.
            // No relationship or navigation is configured here, so the link is by value only.
            modelBuilder.Entity<UnicoVitrinePedidoItem>().ToTable("UNICO_VITRINE_PEDIDO_ITEM");
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.IdPedidoItem).HasColumnName("ID_PEDIDO_ITEM").HasColumnOrder(1);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.IdPedido).HasColumnName("ID_PEDIDO").HasColumnOrder(2);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.CodigoBarra).HasColumnName("CODIGO_BARRA").HasColumnOrder(3);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Qtde).HasColumnName("QTDE").HasColumnOrder(4);
            // decimal(9,2) allows seven integer digits and two decimals. For example, 1234567.89
            // fits but 12345678.00 cannot be stored.
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.PrecoUnitario).HasColumnName("PRECO_UNITARIO").HasColumnOrder(5).HasPrecision(9, 2);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Vendedor).HasColumnName("VENDEDOR").HasColumnOrder(6);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Desconto).HasColumnName("DESCONTO").HasColumnOrder(7).HasPrecision(9, 2);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Faturado).HasColumnName("FATURADO").HasColumnOrder(8);
            // Cost gets a wider decimal(14,2) than price and discount, allowing twelve integer
            // digits.
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Custo).HasColumnName("CUSTO").HasColumnOrder(9).HasPrecision(14, 2);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Oficina).HasColumnName("OFICINA").HasColumnOrder(10);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.Cancelado).HasColumnName("CANCELADO").HasColumnOrder(11);
            modelBuilder.Entity<UnicoVitrinePedidoItem>().Property(b => b.CodigoFilial).HasColumnName("CODIGO_FILIAL").HasColumnOrder(12);
            // The item has its own key, and the same identity convention as IdPedido applies if it
            // is an integer.
            modelBuilder.Entity<UnicoVitrinePedidoItem>().HasKey(x => x.IdPedidoItem);

            modelBuilder.Entity<ListDeliveries>().ToTable("LOJA_PEDIDO_ENTREGA_LISTA");
            // The property name CodigoFilial differs from the column name here: it maps to the
            // source-branch column, not to a plain CODIGO_FILIAL.
            modelBuilder.Entity<ListDeliveries>().Property(b => b.CodigoFilial).HasColumnName("CODIGO_FILIAL_ORIGEM").HasColumnOrder(1);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.Pedido).HasColumnName("PEDIDO").HasColumnOrder(2);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.SeqEntrega).HasColumnName("SEQ_ENTREGA").HasColumnOrder(3);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.FulFillmentID).HasColumnName("FULFILLMENTID").HasColumnOrder(4);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.OpcaoEntrega).HasColumnName("OPCAO_ENTREGA").HasColumnOrder(5);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.IdPedidoOrigem).HasColumnName("ID_PEDIDO_ORIGEM").HasColumnOrder(6);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.Frete).HasColumnName("FRETE").HasColumnOrder(7);
            modelBuilder.Entity<ListDeliveries>().Property(b => b.ValorTotal).HasColumnName("VALOR_TOTAL").HasColumnOrder(8);
            // IndicaFaturamento is left out of the model entirely. It is never read from or
            // written to the table and only carries an in-memory value.
            modelBuilder.Entity<ListDeliveries>().Ignore(t => t.IndicaFaturamento);

            #region LojaLogisticaReversa
            // The header row of a reverse-logistics transaction. Its identity comes from the
            // composite key set further down, not from a single id.
            modelBuilder.Entity<LojaLogisticaReversa>().ToTable("LOJA_LOGISTICA_REVERSA");

            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.IdTransacaoPdv).HasColumnName("ID_TRANSACAO_PDV").HasColumnOrder(1);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.CodigoFilial).HasColumnName("CODIGO_FILIAL").HasColumnOrder(2);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.Ticket).HasColumnName("TICKET").HasColumnOrder(3);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.Terminal).HasColumnName("TERMINAL").HasColumnOrder(4);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.DataOperacao).HasColumnName("DATA_OPERACAO").HasColumnOrder(5);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.CodigoCliente).HasColumnName("CODIGO_CLIENTE").HasColumnOrder(6);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.TipoRequisicao).HasColumnName("TIPO_REQUISICAO").HasColumnOrder(7);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.TransacaoIniciada).HasColumnName("TRANSACAO_INICIADA").HasColumnOrder(8);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.TransacaoConcluida).HasColumnName("TRANSACAO_CONCLUIDA").HasColumnOrder(9);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.Protocolo).HasColumnName("PROTOCOLO").HasColumnOrder(10);
            // Both balance columns are decimal(14,2), so amounts are held to two decimals.
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.Balance).HasColumnName("BALANCE").HasColumnOrder(11).HasPrecision(14, 2);
            modelBuilder.Entity<LojaLogisticaReversa>().Property(b => b.TotalBalance).HasColumnName("TOTALBALANCE").HasColumnOrder(12).HasPrecision(14, 2);

            // One row per PDV transaction id, branch, terminal and operation date. The same
            // transaction id may repeat when any of the other three differs. Find must receive the
            // values in this order.
            modelBuilder.Entity<LojaLogisticaReversa>().HasKey(x => new { x.IdTransacaoPdv, x.CodigoFilial, x.Terminal, x.DataOperacao });

            modelBuilder.Entity<LojaLogisticaReversaItem>().ToTable("LOJA_LOGISTICA_REVERSA_ITEM");

            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.IdTransacaoItem).HasColumnName("ID_TRANSACAO_ITEM").HasColumnOrder(1);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.IdTransacaoPdv).HasColumnName("ID_TRANSACAO_PDV").HasColumnOrder(2);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.CodigoFilial).HasColumnName("CODIGO_FILIAL").HasColumnOrder(3);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.Terminal).HasColumnName("TERMINAL").HasColumnOrder(4);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.DataOperacao).HasColumnName("DATA_OPERACAO").HasColumnOrder(5);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.AccountId).HasColumnName("ACCOUNT_ID").HasColumnOrder(6);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.NumeroCartao).HasColumnName("NUMERO_CARTAO").HasColumnOrder(7);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.NomeDesc).HasColumnName("NOME_DESC").HasColumnOrder(8);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.ScoreId).HasColumnName("SCOREID").HasColumnOrder(9);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.ScorePerUnit).HasColumnName("SCOREPERUNIT").HasColumnOrder(10);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.RewardId).HasColumnName("REWARDID").HasColumnOrder(11);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.RewardPerUnit).HasColumnName("REWARDPERUNIT").HasColumnOrder(12);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.CostPrice).HasColumnName("COSTPRICE").HasColumnOrder(13).HasPrecision(14, 2);
            modelBuilder.Entity<LojaLogisticaReversaItem>().Property(b => b.Qtde).HasColumnName("QTDE").HasColumnOrder(14);

            // The item key is the header's four key columns plus IdTransacaoItem. Each item
            // belongs to exactly one header by those values and is numbered within it. No
            // relationship is configured, so matching headers are found by comparing all four
            // columns.
            modelBuilder.Entity<LojaLogisticaReversaItem>().HasKey(x => new { x.IdTransacaoItem, x.IdTransacaoPdv, x.CodigoFilial, x.Terminal, x.DataOperacao });
            #endregion

            modelBuilder.Entity<LojaPedidoPgtoMfe>().ToTable("LOJA_PEDIDO_PGTO_MFE");
            // As in ListDeliveries, CodigoFilial maps to the source-branch column.
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.CodigoFilial).HasColumnName("CODIGO_FILIAL_ORIGEM").HasColumnOrder(1);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.Pedido).HasColumnName("PEDIDO").HasColumnOrder(2);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.Parcela).HasColumnName("PARCELA").HasColumnOrder(3);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.IdPagamento).HasColumnName("ID_PAGAMENTO").HasColumnOrder(4);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.IdFila).HasColumnName("ID_FILA").HasColumnOrder(5);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.IdReferenciaClient).HasColumnName("ID_REFERENCIA_CLIENT").HasColumnOrder(6);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.Retorno).HasColumnName("RETORNO").HasColumnOrder(7);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.IndicaCartaoConciliado).HasColumnName("INDICA_CARTAO_CONCILIADO").HasColumnOrder(8);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.Cstat).HasColumnName("CSTAT").HasColumnOrder(9);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.IdPagamentoFinal).HasColumnName("ID_PAGAMENTO_FINAL").HasColumnOrder(10);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.Pendente).HasColumnName("PENDENTE").HasColumnOrder(11);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.IdReferenciaClientInicial).HasColumnName("ID_REFERENCIA_CLIENT_INICIAL").HasColumnOrder(12);
            modelBuilder.Entity<LojaPedidoPgtoMfe>().Property(b => b.DataParaTransferencia).HasColumnName("DATA_PARA_TRANSFERENCIA").HasColumnOrder(13);
            // One payment row per branch, order and installment (Parcela). For example, an order
            // split into three installments produces three rows that differ only in Parcela.
            modelBuilder.Entity<LojaPedidoPgtoMfe>().HasKey(x => new { x.CodigoFilial, x.Pedido, x.Parcela });

            // The ListDeliveries key is declared here, apart from its columns, which is allowed
            // because EF builds the model only after this method returns. Deliveries are unique
            // per branch, order, delivery sequence and fulfillment id.
            modelBuilder.Entity<ListDeliveries>().HasKey(x => new { x.CodigoFilial, x.Pedido, x.SeqEntrega, x.FulFillmentID });

            modelBuilder.Entity<BeltaroPayLog>().ToTable("LINXPAY_LOG_ENVIO_RECEBIMENTO");
            // Key property names match the column names directly, so no HasColumnName is needed.
            // Rows are unique per source branch, order and payment id.
            modelBuilder.Entity<BeltaroPayLog>().HasKey(x => new { x.CODIGO_FILIAL_ORIGEM, x.PEDIDO, x.IDPAGAMENTO });

            //Processos SP
            modelBuilder.Entity<LojaProcessosSP>().ToTable("LOJA_PROCESSOS_SP");
            // Keyed by branch and ID together, so the same ID may appear once per branch.
            modelBuilder.Entity<LojaProcessosSP>().HasKey(x => new { x.CODIGO_FILIAL, x.ID });
        }
    }
}
