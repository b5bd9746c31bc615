/*
 * Reads store sales, sale items, sale payments, showroom orders and their items and payments from
 * SQL Server. Each read runs a raw parameterized query on a fresh MSQLDatabaseContext and maps
 * columns onto the Search* model types by their aliases. The methods keep no state between calls
 * except the shared static logger. Sale lookups chain by key: the filial, terminal and cash-entry
 * values from GetSales feed GetSalePayments, and its ticket and sale date feed GetSaleItems. Order
 * additional data is read through the context but written through a separate configured
 * SqlConnection, and the DAV number comes from a local SQLite file.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.MobHelper.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using log4net;
using System.Data.SQLite;
using System.Configuration;

namespace Beltaro.MobService.Repository.Repository {
    public class SaleRepository : ISaleRepository {

        /// <summary>
        /// Static and shared by every instance. Each catch block logs here with a Portuguese
        /// message, then rethrows, except UpdateAdditionalOrderData, which only logs.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(SaleRepository));

        /// <summary>
        /// Returns the sales paid at the given filial on the database server's current date, one
        /// row per filial, ticket and order. Cancelled sales show their cancelled value and a zero
        /// total.
        /// </summary>
        public IList<SearchSale> GetSales(string codigoFilial) {
            var lstSales = new List<SearchSale>();
            try {
                using (var context = new MSQLDatabaseContext()) {
                    // The inner UNION ALL adds zero-valued rows from LOJA_PEDIDO_VENDA, so a
                    // ticket linked to an order still appears without showroomer payments. SUM
                    // then merges both sources per filial, ticket and order. For a live sale with
                    // TOTAL_VENDA 100 and showroomer payments 20 and 10, TOTALVENDA is 100 + 30 =
                    // 130. The LEFT JOIN keeps sales with no retail client, leaving name and CPF
                    // null. A ticket with no matching LOJA_VENDA_PGTO row on the same date is
                    // dropped.
                    lstSales = context.Database.SqlQuery<SearchSale>(@"
                         	SELECT
                                B.CODIGO_FILIAL_PGTO AS CODIGOFILIAL,
                                B.TERMINAL_PGTO AS TERMINAL,
                                B.LANCAMENTO_CAIXA AS LANCAMENTOCAIXA,
                                A.PEDIDO AS PEDIDO,
                                B.TICKET AS TICKET,
                                B.DATA_VENDA AS DATAVENDA,
                                B.DATA_DIGITACAO AS DATADIGITACAO,
                                CASE WHEN B.DATA_HORA_CANCELAMENTO is not null THEN  C.VALOR_CANCELADO ELSE 0 END	                AS VALORCANCELADO,
                                B.DATA_HORA_CANCELAMENTO                                                                            AS DATAHORACANCELAMENTO,
                                B.NSU_ACUMULO_FIDELIDADE                                                                            AS NSUFIDELIDADE,
                                CASE WHEN B.DATA_HORA_CANCELAMENTO is null THEN (C.TOTAL_VENDA + A.VALORPAGO) ELSE 0 END			AS TOTALVENDA ,
                                D.CLIENTE_VAREJO AS CLIENTEVAREJO,
                                D.CPF_CGC AS CPFCGC 
                            FROM
                                (
                                    SELECT
                                        A.CODIGO_FILIAL AS CODIGO_FILIAL,
                                        A.TICKET AS TICKET,
                                        A.PEDIDO AS PEDIDO,
                                        SUM(A.VALOR_PAGO) AS VALORPAGO 
                                    FROM
                                        (
                                            SELECT
                                                CODIGO_FILIAL,
                                                TICKET,
                                                PEDIDO,
                                                VALOR_PAGO 
                                            FROM
                                                LOJA_VENDA_SHOWROOMER A WITH (NOLOCK) 
                                            WHERE
                                                A.DATA_VENDA = CONVERT(DATE, GETDATE()) 
                                            UNION ALL
                                            SELECT
                                                CODIGO_FILIAL_ORIGEM AS CODIGO_FILIAL,
                                                A.TICKET AS TICKET,
                                                A.PEDIDO AS PEDIDO,
                                                0 AS VALOR_PAGO 
                                            FROM
                                                LOJA_PEDIDO_VENDA A WITH (NOLOCK) 
                                            WHERE
                                                A.DATA_VENDA = CONVERT(DATE, GETDATE()) 
                                            GROUP BY
                                                A.CODIGO_FILIAL_ORIGEM,
                                                A.TICKET,
                                                A.PEDIDO 												
                                        )
                                        A 
                                    GROUP BY
                                        A.CODIGO_FILIAL,
                                        A.TICKET,
                                        A.PEDIDO 
                                )
                                A 
                                INNER JOIN
                                    LOJA_VENDA B WITH (NOLOCK) 
                                    ON A.CODIGO_FILIAL = B.CODIGO_FILIAL 
                                    AND A.TICKET = B.TICKET 
                                INNER JOIN
                                    LOJA_VENDA_PGTO C WITH (NOLOCK) 
                                    ON B.CODIGO_FILIAL_PGTO = C.CODIGO_FILIAL 
                                    AND B.TERMINAL_PGTO = C.TERMINAL 
                                    AND B.LANCAMENTO_CAIXA = C.LANCAMENTO_CAIXA 
                                    AND B.DATA_VENDA = C.DATA 
                                LEFT JOIN
                                    CLIENTES_VAREJO D WITH (NOLOCK) 
                                    ON B.CODIGO_CLIENTE = D.CODIGO_CLIENTE 
                            WHERE
                                B.DATA_VENDA = CONVERT(DATE, GETDATE())
                                AND B.CODIGO_FILIAL_PGTO = @CodigoFilial 
                    "
                    , new SqlParameter {
                        ParameterName = "CodigoFilial",
                        Value = codigoFilial,
                        SqlDbType = SqlDbType.VarChar
                    })
                    .ToList();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao obter lista de Vendas concluídas", ex);
                // The bare throw keeps the original stack trace, so callers get the failure rather
                // than an empty list.
                throw;
            }

            return lstSales;
        }

        /// <summary>
        /// Lists the products of one sale, identified by filial, ticket and sale date. The date is
        /// sent as SqlDbType.Date, so only the calendar day of dataVenda takes part in the match.
        /// </summary>
        public IList<SearchSaleItem> GetSaleItems(string codigoFilial, string ticket, DateTime dataVenda) {
            var lstSaleItens = new List<SearchSaleItem>();

            try {
                using (var context = new MSQLDatabaseContext()) {
                    // The INNER JOIN with PRODUTOS drops any sale line whose product code has no
                    // product row. Each returned line therefore carries both the product
                    // description and its invoice description.
                    lstSaleItens = context.Database.SqlQuery<SearchSaleItem>(
                        @"
                            SELECT	A.CODIGO_FILIAL	as CodigoFilial, 
		                            A.VALOR_TOTAL	as ValorTotal, 
		                            A.TICKET		as Ticket, 
		                            A.DATA_VENDA	as DataVenda, 
		                            B.DESC_PRODUTO	as DescProduto, 
		                            B.DESC_PROD_NF	as DescProdutoNf 
                            FROM [dbo].[LOJA_VENDA_PRODUTO] A WITH (NOLOCK)
                            INNER JOIN [dbo].[PRODUTOS] B WITH (NOLOCK)
                            ON A.PRODUTO = B.PRODUTO
                            Where A.CODIGO_FILIAL = @CodigoFilial 
                                And A.TICKET = @Ticket
                                And A.DATA_VENDA = @DataVenda"
                        , new SqlParameter { ParameterName = "CodigoFilial", Value = codigoFilial, SqlDbType = SqlDbType.VarChar }
                        , new SqlParameter { ParameterName = "Ticket", Value = ticket, SqlDbType = SqlDbType.VarChar }
                        , new SqlParameter { ParameterName = "DataVenda", Value = dataVenda, SqlDbType = SqlDbType.Date }
                    ).ToList();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao listas os itens da Venda", ex);
                throw;
            }

            return lstSaleItens;
        }

        /// <summary>
        /// Lists the payment parcels of one sale, keyed by the filial, terminal and cash-entry
        /// values that GetSales returns. An unknown key yields an empty list.
        /// </summary>
        public IList<SearchSalePayment> GetSalePayments(string codigoFilial, string terminal, string lancamentoCaixa) {
            var lstSalePayments = new List<SearchSalePayment>();

            try {
                using (var context = new MSQLDatabaseContext()) {
                    // When a gift-card transaction matches the sale by ticket, filial and date,
                    // its NSU_HOST, as text, replaces the parcel's title number. Otherwise
                    // NUMERO_TITULO is kept. Grouping by every selected column works as DISTINCT.
                    // It folds duplicate parcels into one row, but a parcel that meets two gift
                    // transactions with different NSUs still appears once per NSU.
                    lstSalePayments = context.Database.SqlQuery<SearchSalePayment>(
                        @"
                                                                SELECT A.CODIGO_FILIAL AS CodigoFilial,
                                                                       A.TERMINAL AS Terminal,
                                                                       A.LANCAMENTO_CAIXA AS LancamentoCaixa,
                                                                       C.TIPO_PGTO AS TipoPgto,
                                                                       C.VALOR AS Valor,
                                                                       ISNULL(CONVERT(VARCHAR(36),B.NSU_HOST), C.NUMERO_TITULO) AS NumeroTitulo,
                                                                       C.NUMERO_APROVACAO_CARTAO AS NumeroAprovacaoCartao,
                                                                       C.PARCELAS_CARTAO AS ParcelasCartao,
                                                                       D.DESC_TIPO_PGTO AS DescTipoPgto,
                                                                       C.CHEQUE_CARTAO AS ChequeCartao,
                                                                       C.FINALIZACAO AS Finalizacao
                                                                FROM LOJA_VENDA A WITH (NoLock)
                                                                LEFT JOIN LOJA_GIFT_TRANSACAO B WITH (NoLock) ON A.TICKET = B.TICKET
                                                                AND A.CODIGO_FILIAL = B.CODIGO_FILIAL
                                                                AND A.DATA_VENDA = B.DATA_VENDA
                                                                INNER JOIN LOJA_VENDA_PARCELAS C WITH (NOLOCK) ON A.CODIGO_FILIAL = C.CODIGO_FILIAL
                                                                AND A.LANCAMENTO_CAIXA = C.LANCAMENTO_CAIXA
                                                                AND A.TERMINAL = C.TERMINAL
                                                                INNER JOIN TIPOS_PGTO D WITH (NoLock) ON C.TIPO_PGTO = D.TIPO_PGTO
                                                                WHERE A.CODIGO_FILIAL = @CodigoFilial 
                                                                  AND A.TERMINAL = @Terminal
                                                                  AND A.LANCAMENTO_CAIXA = @LancamentoCaixa
                                                                GROUP BY A.CODIGO_FILIAL,
                                                                         A.TERMINAL,
                                                                         A.LANCAMENTO_CAIXA,
                                                                         C.TIPO_PGTO,
                                                                         C.VALOR,
                                                                         B.NSU_HOST,
                                                                         C.NUMERO_TITULO,
                                                                         C.NUMERO_APROVACAO_CARTAO,
                                                                         C.PARCELAS_CARTAO,
                                                                         D.DESC_TIPO_PGTO,
                                                                         C.CHEQUE_CARTAO,
                                                                         C.FINALIZACAO"
                        , new SqlParameter { ParameterName = "CodigoFilial", Value = codigoFilial, SqlDbType = SqlDbType.VarChar }
                        , new SqlParameter { ParameterName = "Terminal", Value = terminal, SqlDbType = SqlDbType.VarChar }
                        , new SqlParameter { ParameterName = "LancamentoCaixa", Value = lancamentoCaixa, SqlDbType = SqlDbType.VarChar }
                    ).ToList();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao listas os itens da Venda", ex);
                throw;
            }

            return lstSalePayments;
        }

        /// <summary>
        /// Fetches one sale by order number, limited to the filial where it was paid. Unlike
        /// GetSales, it adds today's gift-card amounts and the order's origin code. It also does
        /// not zero the cancelled value or the total by cancellation state.
        /// </summary>
        public SearchSale GetSale(string codigoFilial, int pedido) {
            var saleResult = new SearchSale();
            try {
                using (var context = new MSQLDatabaseContext()) {
                    // A third UNION ALL branch sums today's LOJA_GIFT_TRANSACAO values for the
                    // order into VALORPAGO. Only this branch is limited to the current date; the
                    // showroomer and order branches match by order alone. With TOTAL_VENDA 100,
                    // showroomer 20 and gift 15, TOTALVENDA is 135. The JOIN with LOJA_PEDIDO
                    // requires the order to exist for the same origin filial, or no row is
                    // returned.
                    saleResult = context.Database.SqlQuery<SearchSale>(
                        @"
                              SELECT
                                B.CODIGO_FILIAL_PGTO AS CODIGOFILIAL,
                                B.TERMINAL_PGTO AS TERMINAL,
                                B.LANCAMENTO_CAIXA AS LANCAMENTOCAIXA,
                                A.PEDIDO AS PEDIDO,
                                B.TICKET AS TICKET,
                                B.DATA_VENDA AS DATAVENDA,
                                B.DATA_DIGITACAO AS DATADIGITACAO,
                                B.VALOR_CANCELADO AS VALORCANCELADO,
                                B.DATA_HORA_CANCELAMENTO AS DATAHORACANCELAMENTO,
                                B.NSU_ACUMULO_FIDELIDADE AS NSUFIDELIDADE,
                                C.TOTAL_VENDA + A.VALORPAGO AS TOTALVENDA,
                                D.CLIENTE_VAREJO AS CLIENTEVAREJO,
                                D.CPF_CGC AS CPFCGC ,
                                E.LX_PEDIDO_ORIGEM AS PEDIDOORIGEM
                            FROM
                                (
                                    SELECT
                                        A.CODIGO_FILIAL AS CODIGO_FILIAL,
                                        A.TICKET AS TICKET,
                                        A.PEDIDO AS PEDIDO,
                                        SUM(A.VALOR_PAGO) AS VALORPAGO 
                                    FROM
                                        (
                                            SELECT
                                                CODIGO_FILIAL,
                                                TICKET,
                                                PEDIDO,
                                                VALOR_PAGO 
                                            FROM
                                                LOJA_VENDA_SHOWROOMER A WITH (NOLOCK) 
                                            WHERE
                                                A.PEDIDO = @Pedido
                                            UNION ALL
                                            SELECT
                                                CODIGO_FILIAL_ORIGEM AS CODIGO_FILIAL,
                                                A.TICKET AS TICKET,
                                                A.PEDIDO AS PEDIDO,
                                                0 AS VALOR_PAGO 
                                            FROM
                                                LOJA_PEDIDO_VENDA A WITH (NOLOCK) 
                                            WHERE
                                                A.PEDIDO = @Pedido
                                            GROUP BY
                                                A.CODIGO_FILIAL_ORIGEM,
                                                A.TICKET,
                                                A.PEDIDO 

														  UNION ALL
														 SELECT		    
                                                          CODIGO_FILIAL,
	                                                        TICKET,
                                                            isnull(PEDIDO,0)PEDIDO,
															sum(VALOR) as VALOR
													
											FROM		LOJA_GIFT_TRANSACAO A
											WHERE		A.DATA_VENDA = CONVERT(DATE, GETDATE()) 
											AND			A.PEDIDO= @Pedido
	                                        GROUP BY	CODIGO_FILIAL,
														TICKET,
														A.PEDIDO ,
														A.TICKET
                                        )
                                        A 
                                    GROUP BY
                                        A.CODIGO_FILIAL,
                                        A.TICKET,
                                        A.PEDIDO 
                                )
                                A 
                                INNER JOIN
                                    LOJA_VENDA B WITH (NOLOCK) 
                                    ON A.CODIGO_FILIAL = B.CODIGO_FILIAL 
                                    AND A.TICKET = B.TICKET 
                                INNER JOIN
                                    LOJA_VENDA_PGTO C WITH (NOLOCK) 
                                    ON B.CODIGO_FILIAL_PGTO = C.CODIGO_FILIAL 
                                    AND B.TERMINAL_PGTO = C.TERMINAL 
                                    AND B.LANCAMENTO_CAIXA = C.LANCAMENTO_CAIXA 
                                    AND B.DATA_VENDA = C.DATA 
                                LEFT JOIN
                                    CLIENTES_VAREJO D WITH (NOLOCK) 
                                    ON B.CODIGO_CLIENTE = D.CODIGO_CLIENTE 
                                JOIN LOJA_PEDIDO E 
								ON A.PEDIDO = E.PEDIDO
								AND A.CODIGO_FILIAL = E.CODIGO_FILIAL_ORIGEM
							WHERE A.PEDIDO = @Pedido
                              AND B.CODIGO_FILIAL_PGTO = @CodigoFilial
                            "
                    , new SqlParameter { ParameterName = "Pedido", Value = pedido, SqlDbType = SqlDbType.Int }
                    , new SqlParameter { ParameterName = "CodigoFilial", Value = codigoFilial, SqlDbType = SqlDbType.VarChar }
                    ).FirstOrDefault();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao obter a venda especifica", ex);
                throw;
            }

            // FirstOrDefault replaces the preset instance, so the result is null when no row
            // matches.
            return saleResult;
        }

        /// <summary>
        /// Reads the pre-sale DAV number for an order id from a SQLite database at a fixed local
        /// file path, outside the SQL Server context used by the other methods. No catch is
        /// present, so any failure reaches the caller unlogged.
        /// </summary>
        public int DAVOrderNumberUX(string orderId) {
            var numeroDav = 0;
            using (var connSqlite = new SQLiteConnection("Data Source=C:\\Beltaro OmniPOS\\Database\\Database.sqlite;")) {
                connSqlite.Open();
                using (var cmd = connSqlite.CreateCommand()) {
                    // IFNULL turns a stored null into 0, so a found row with no DAV number parses
                    // to 0.
                    cmd.CommandText = "SELECT IFNULL(NUMERO_PREVENDA_DAV,0) FROM LJV_PEDIDO WHERE ID_PEDIDO=@orderId";
                    cmd.Parameters.AddWithValue("@orderId", orderId);
                    cmd.CommandType = CommandType.Text;
                    // The scalar is parsed through its text form, so the stored value must read as
                    // an integer.
                    numeroDav = int.Parse(cmd.ExecuteScalar().ToString());
                }
                connSqlite.Close();
            }
            return numeroDav;
        }

        /// <summary>
        /// Returns the DADOS_ADICIONAIS text of one order, matched by order number and origin
        /// filial. The string order number is sent as an Int parameter.
        /// </summary>
        public string GetAdditionalDataRequest(string pedido, string codigoFilial)
        {
            var lstRetorno = string.Empty;

            using (var context = new MSQLDatabaseContext()) {
                try
                {
                    lstRetorno = context.Database.SqlQuery<string>(
                        @"
                            SELECT	        DADOS_ADICIONAIS
                            FROM            LOJA_PEDIDO
                            Where           PEDIDO = @pedido
                            and             CODIGO_FILIAL_ORIGEM = @codigo  "

                        , new SqlParameter { ParameterName = "@pedido", Value = pedido, SqlDbType = SqlDbType.Int }
                        , new SqlParameter { ParameterName = "@codigo", Value = codigoFilial, SqlDbType = SqlDbType.Char }

                    ).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    Log.Error("Erro ao obter informação de dados adicionais do pedido", ex);
                    throw;
                }

                // FirstOrDefault on a string query gives null when the order is not found.
                return lstRetorno;
            }
        }

        /// <summary>
        /// Overwrites the additional-data text of one order, matched by order number and origin
        /// filial. It goes through a plain SqlConnection built from the connPosConector connection
        /// string, not through MSQLDatabaseContext.
        /// </summary>
        public void UpdateAdditionalOrderData(string pedido, string dadosAcionais, string codigoFilial)
        {
            try
            {
                using (var con = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                {
                    con.Open();
                    var sql = $"update loja_pedido set dados_adicionais = @dados where pedido = @pedido and CODIGO_FILIAL_ORIGEM=@codigo ";
                    using (var cmd = new SqlCommand()) {
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = con;
                        cmd.CommandText = sql;

                        // Parameters are declared as VarChar(1024) for the data, Int for the order
                        // number and Char(6) for the filial code.
                        cmd.Parameters.Add(new SqlParameter("@dados", SqlDbType.VarChar, 1024)).Value = dadosAcionais;
                        cmd.Parameters.Add(new SqlParameter("@pedido", SqlDbType.Int)).Value = pedido;
                        cmd.Parameters.Add(new SqlParameter("codigo", SqlDbType.Char, 6)).Value = codigoFilial;

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller cannot tell a failed or
                // zero-row update from a successful one.
                Log.Error("Erro ao salvar informações dos dados adicionais do pedido", ex);
            }
        }

        /// <summary>
        /// Lists up to 100 showroom orders for an origin filial, newest order number first. Orders
        /// must be from the last 50 days, not cancelled, and have origin type 5 and pre-sale type
        /// 2.
        /// </summary>
        public IList<SearchOrder> GetOrders(string codigoFilial) {
            var lstOrders = new List<SearchOrder>();
            try {
                using (var context = new MSQLDatabaseContext()) {
                    // The INNER JOINs drop orders with no retail client or no delivery row. ISNULL
                    // reports a missing freight value as 0. The 50-day window counts back from the
                    // server's current date and time, so the cutoff moves during the day.
                    lstOrders = context.Database.SqlQuery<SearchOrder>(
                        @"
                         SELECT TOP 100 A.CODIGO_FILIAL_ORIGEM AS CodigoFilial,
                               A.PEDIDO AS PEDIDO,
                               C.ID_PEDIDO_ORIGEM AS ORDERID,
                               A.DATA AS DATAPEDIDO,
                               A.VALOR_TOTAL AS VALORTOTAL,
                               A.QTDE_TOTAL AS QTDETOTAL,
                               B.CPF_CGC AS CPFCGC,
                               B.CLIENTE_VAREJO AS NOMECLIENTE,
                               ISNULL(C.FRETE, 0) AS ValorFrete 
                        FROM LOJA_PEDIDO A WITH (NOLOCK)
                        INNER JOIN CLIENTES_VAREJO B WITH (NOLOCK) ON A.CODIGO_CLIENTE = B.CODIGO_CLIENTE
                        INNER JOIN LOJA_PEDIDO_ENTREGA C WITH (NOLOCK) ON A.PEDIDO = C.PEDIDO
                        AND A.CODIGO_FILIAL_ORIGEM = C.CODIGO_FILIAL_ORIGEM
                        WHERE LX_PEDIDO_ORIGEM = 5
                          AND LX_TIPO_PRE_VENDA = 2
                          AND CANCELADO = 0
                          AND A.DATA >= DATEADD (DAY, -50, GETDATE())
                          AND A.CODIGO_FILIAL_ORIGEM = @CodigoFilial
                          ORDER BY PEDIDO DESC
                    "
                    , new SqlParameter { ParameterName = "CodigoFilial", Value = codigoFilial, SqlDbType = SqlDbType.VarChar }).ToList();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao obter lista de Pedidos Showrooming", ex);
                throw;
            }

            return lstOrders;
        }

        /// <summary>
        /// Lists the products of one order with their color, size, net price, quantity and
        /// future-delivery markers. The INNER JOIN with PRODUTOS drops lines whose product is not
        /// registered.
        /// </summary>
        public IList<SearchOrderItem> GetOrderItems(int pedido, string codigoFilial) {
            var lstOrderItens = new List<SearchOrderItem>();
            try {
                using (var context = new MSQLDatabaseContext()) {
                    lstOrderItens = context.Database.SqlQuery<SearchOrderItem>(
                        @"
                            SELECT A.PRODUTO As Produto,
                                   B.DESC_PRODUTO As DescProduto,
                                   COR_PRODUTO As CorProduto,
                                   TAMANHO As Tamanho,
	                               A.PRECO_LIQUIDO As PrecoLiquido,
	                               A.QTDE As Qtde,
                                   INDICA_ENTREGA_FUTURA As IndicaEntregaFutura,
                                   SEQ_ENTREGA As SeqEntrega
                            FROM LOJA_PEDIDO_PRODUTO A With (Nolock)
                            INNER JOIN PRODUTOS B With (NoLock) ON A.PRODUTO = B.PRODUTO
                            WHERE A.CODIGO_FILIAL_ORIGEM = @CodigoFilial
                            AND   A.PEDIDO = @pedido
                    "
                    , new SqlParameter { ParameterName = "CodigoFilial", Value = codigoFilial, SqlDbType = SqlDbType.VarChar }
                    , new SqlParameter { ParameterName = "Pedido", Value = pedido, SqlDbType = SqlDbType.Int }).ToList();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao obter lista dos Itens do Pedido", ex);
                throw;
            }

            return lstOrderItens;
        }

        /// <summary>
        /// Lists the payments of one order with their payment-type description. The LEFT JOIN keeps
        /// payments with no card administrator, leaving Administradora null.
        /// </summary>
        public IList<SearchOrderPayment> GetOrderPayments(int pedido, string codigoFilial) {
            var lstOrderItens = new List<SearchOrderPayment>();
            try {
                using (var context = new MSQLDatabaseContext()) {
                    // The VALOR >= 0 filter leaves out negative payment rows but keeps zero-valued
                    // ones.
                    lstOrderItens = context.Database.SqlQuery<SearchOrderPayment>(
                        @"
                            SELECT A.TIPO_PGTO As TipoPgto,
                                   B.DESC_TIPO_PGTO As DescTipoPgto,
                                   A.VALOR As Valor,
                                   A.NUMERO_TITULO As NumeroTitulo,
                                   A.NUMERO_APROVACAO_CARTAO As NumeroAprovacaoCartao,
                                   C.ADMINISTRADORA As Administradora,
                                   A.PARCELAS_CARTAO As ParcelasCartao
                            FROM LOJA_PEDIDO_PGTO A With (NoLock)
                            INNER JOIN TIPOS_PGTO B With (NoLock) ON A.TIPO_PGTO = B.TIPO_PGTO
                            LEFT JOIN ADMINISTRADORAS_CARTAO C ON A.CODIGO_ADMINISTRADORA = C.CODIGO_ADMINISTRADORA
                            WHERE A.VALOR >= 0
                            AND A.CODIGO_FILIAL_ORIGEM = @CodigoFilial
                            AND A.PEDIDO = @pedido
                    "
                    , new SqlParameter { ParameterName = "CodigoFilial", Value = codigoFilial, SqlDbType = SqlDbType.VarChar }
                    , new SqlParameter { ParameterName = "Pedido", Value = pedido, SqlDbType = SqlDbType.Int }).ToList();
                }
            } catch (Exception ex) {
                Log.Error("Erro ao obter lista dos Pagamentos do Pedido", ex);
                throw;
            }

            return lstOrderItens;
        }
    }
}
