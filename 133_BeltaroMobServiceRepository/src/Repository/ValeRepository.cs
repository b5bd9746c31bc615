/*
 * Writes exchange-voucher transactions for a ticket to the LJ_VALE_TROCA_OMNI table and reads one
 * back. Both methods open a plain ADO.NET connection from the connPosConector connection string.
 * Save builds a ValeTrocaModel with fixed status values for each incoming voucher and inserts all
 * of them under one transaction. GetVale looks up a voucher by ticket and number.
 */
using Beltaro.MobService.Model.ServiceHub;
using Beltaro.POSConector.BM;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Beltaro.MobService.Repository.Repository
{
    public class ValeRepository : IValeRepository
    {

        /// <summary>
        /// Shared by all instances. Both methods log failures here before rethrowing.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(ProductRepository));

        /// <summary>
        /// Inserts one row per voucher, all on one connection in one transaction. A failed insert
        /// is logged and rethrown, so no voucher is stored and the caller is told.
        /// </summary>
        public void Save(string ticket, List<ValeTrocaTransaction> model)
        {

            // ConfigurationManager returns null for a missing connPosConector entry, so a missing
            // entry throws a NullReferenceException here before anything is written.
            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString.ToString()))
            {
                conn.Open();
                var tran = conn.BeginTransaction();


                foreach (ValeTrocaTransaction valeTroca in model)
                {
                    var valeTransaco = new ValeTrocaModel();

                    // The branch code comes from the shared start-up state rather than from the
                    // voucher. A null value fails at Trim below, and the whole save is abandoned.
                    valeTransaco.CodigoFilial = ContextStartEvents._CodLoja;                    
                    // Both timestamps are taken for each voucher, so DataHoraTransacao can differ
                    // slightly between rows of one save. DataVenda keeps only today's date.
                    valeTransaco.DataHoraTransacao = DateTime.Now;
                    valeTransaco.DataVenda = DateTime.Today;
                    valeTransaco.MensagemErro = string.Empty;
                    // Every row is written as a finished, successful transaction: result 0,
                    // started and concluded set to 1, request type 4, and an empty error message.
                    valeTransaco.Resultado = 0;
                    valeTransaco.TransacaoConcluida = 1;
                    valeTransaco.TransacaoIniciada = 1;
                    valeTransaco.TipoRequisicao = 4;
                    valeTransaco.NsuCliente = valeTroca.NsuCliente;
                    valeTransaco.NsuHost = valeTroca.NsuHost;
                    valeTransaco.NumeroValeTroca = valeTroca.NumeroValeTroca;
                    valeTransaco.Ticket = ticket;
                    valeTransaco.Valor = valeTroca.ValorValeTroca;


                    using (var cmd = new SqlCommand())
                    {
                        try
                        {

                            // The INSERT has no column list, so its thirteen values must follow
                            // the table's column order exactly.
                            string sql = @"INSERT INTO LJ_VALE_TROCA_OMNI VALUES 
                                ( @CODIGO_FILIAL,
									  @TICKET,
									  @DATA_VENDA,
									  @TIPO_REQUISICAO,
									  @DATA_HORA_TRANSACAO,
									  @TRANSACAO_INICIADA,
									  @TRANSACAO_CONCLUIDA,
									  @NUMERO_VALE_TROCA,
									  @VALOR,
									  @NSU_CLIENTE,
									  @NSU_HOST,
									  @RESULTADO,
									  @MENSAGEM_ERRO
									) ";

                            cmd.Connection = conn;
                            cmd.CommandText = sql;
                            cmd.CommandType = CommandType.Text;
                            // SqlClient rejects a command on a connection with a pending
                            // transaction unless the command carries that transaction, so each
                            // command must be enlisted here.
                            cmd.Transaction = tran;
                            cmd.Parameters.Add(new SqlParameter("@CODIGO_FILIAL", System.Data.SqlDbType.Char, 6)).Value = valeTransaco.CodigoFilial.Trim();
                            // Branch and ticket are trimmed before binding to the CHAR parameters.
                            // A null ticket throws here, inside the try, so it is logged and the
                            // save is abandoned.
                            cmd.Parameters.Add(new SqlParameter("@TICKET", System.Data.SqlDbType.Char, 8)).Value = valeTransaco.Ticket.Trim();
                            cmd.Parameters.Add(new SqlParameter("@DATA_VENDA", System.Data.SqlDbType.DateTime)).Value = valeTransaco.DataVenda;
                            cmd.Parameters.Add(new SqlParameter("@TIPO_REQUISICAO", System.Data.SqlDbType.Int)).Value = valeTransaco.TipoRequisicao;
                            cmd.Parameters.Add(new SqlParameter("@DATA_HORA_TRANSACAO", System.Data.SqlDbType.DateTime)).Value = valeTransaco.DataHoraTransacao;
                            cmd.Parameters.Add(new SqlParameter("@TRANSACAO_INICIADA", System.Data.SqlDbType.Bit)).Value = valeTransaco.TransacaoIniciada;
                            cmd.Parameters.Add(new SqlParameter("@TRANSACAO_CONCLUIDA", System.Data.SqlDbType.Bit)).Value = valeTransaco.TransacaoConcluida;
                            cmd.Parameters.Add(new SqlParameter("@NUMERO_VALE_TROCA", System.Data.SqlDbType.VarChar, 40)).Value = valeTransaco.NumeroValeTroca;
                            cmd.Parameters.Add(new SqlParameter("@VALOR", System.Data.SqlDbType.Decimal)).Value = valeTransaco.Valor;
                            cmd.Parameters.Add(new SqlParameter("@NSU_CLIENTE", System.Data.SqlDbType.VarChar, 20)).Value = valeTransaco.NsuCliente;
                            cmd.Parameters.Add(new SqlParameter("@NSU_HOST", System.Data.SqlDbType.VarChar, 20)).Value = valeTransaco.NsuHost;
                            cmd.Parameters.Add(new SqlParameter("@RESULTADO", System.Data.SqlDbType.Int)).Value = valeTransaco.Resultado;
                            cmd.Parameters.Add(new SqlParameter("@MENSAGEM_ERRO", System.Data.SqlDbType.VarChar, 255)).Value = valeTransaco.MensagemErro;


                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            Log.Error("Erro inserir dados de vales", e);
                            throw;
                        }
                    }
                }
                // An empty list reaches this commit with nothing inserted.
                tran.Commit();

            }
        }

        /// <summary>
        /// Returns the first row that matches both the ticket and the voucher number, or null when
        /// none does.
        /// </summary>
        public ValeTrocaModel GetVale(string ticket,string numeroVale)
        {

            ValeTrocaModel valeTransaco = null;

            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString.ToString()))
            {

                try
                {
                    conn.Open();

                    using (var cmd = new SqlCommand())
                    {
                        string sql = "SELECT  * FROM LJ_VALE_TROCA_OMNI WHERE TICKET =@TICKET AND NUMERO_VALE_TROCA=@VALE";

                        cmd.Connection = conn;
                        cmd.CommandText = sql;
                        cmd.CommandType = CommandType.Text;
                        // Both values are trimmed before binding. A null argument throws here and
                        // is logged and rethrown like a query failure.
                        cmd.Parameters.Add(new SqlParameter("@VALE", System.Data.SqlDbType.VarChar, 40)).Value = numeroVale.Trim();
                        cmd.Parameters.Add(new SqlParameter("@TICKET", System.Data.SqlDbType.Char, 8)).Value = ticket.Trim();

                        SqlDataReader rdr = cmd.ExecuteReader();


                        if (rdr.Read())
                        {
                            valeTransaco = new ValeTrocaModel();

                            // Only the host NSU and the amount are read back, so every other field
                            // of the returned model keeps its default. A NULL VALOR makes
                            // Convert.ToDecimal throw.
                            valeTransaco.NsuHost = Convert.ToString(rdr["NSU_HOST"]);
                            valeTransaco.Valor = Convert.ToDecimal(rdr["VALOR"]);
                        }

                    }
                }
                catch (Exception e)
                {
                    Log.Error("Erro inserir dados de vales", e);
                    throw;
                }

            }

            return valeTransaco;

        }

    }
}
