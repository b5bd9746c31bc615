using Beltaro.MobService.Model.ServiceHub;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Gift card transactions of an order, one LOJA_GIFT_TRANSACAO row each, dated today; the
    /// sale queries add them to the order's total and payments.
    /// </summary>
    public class GiftRepository : IGiftRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(GiftRepository));

        /// <summary>
        /// All rows go in one transaction: a failing insert is logged and rethrown, and none of
        /// the batch stays written.
        /// </summary>
        public void SalvaDadosGift(List<GiftServiceTransaction> model)
        {
            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                {
                    try
                    {
                        foreach (GiftServiceTransaction gift in model)
                        {
                            using (var cmd = new SqlCommand(@"INSERT INTO LOJA_GIFT_TRANSACAO
                                    (CODIGO_FILIAL, PEDIDO, DATA_VENDA, NUMERO_CARTAO, CNPJ, TIPO_REQUISICAO, VALOR, DATA_HORA_TRANSACAO, NSU, NSU_HOST, PIN)
                                    VALUES (@CODIGO_FILIAL, @PEDIDO, @DATA_VENDA, @NUMERO_CARTAO, @CNPJ, @TIPO_REQUISICAO, @VALOR, @DATA_HORA_TRANSACAO, @NSU, @NSU_HOST, @PIN)", conn, tran))
                            {
                                cmd.Parameters.Add(new SqlParameter("@CODIGO_FILIAL", SqlDbType.Char, 6)).Value = gift.CodigoFilial;
                                cmd.Parameters.Add(new SqlParameter("@PEDIDO", SqlDbType.Int)).Value = gift.Pedido;
                                cmd.Parameters.Add(new SqlParameter("@DATA_VENDA", SqlDbType.DateTime)).Value = DateTime.Today;
                                cmd.Parameters.Add(new SqlParameter("@NUMERO_CARTAO", SqlDbType.VarChar, 40)).Value = (object)gift.NumeroCartao ?? DBNull.Value;
                                cmd.Parameters.Add(new SqlParameter("@CNPJ", SqlDbType.VarChar, 20)).Value = (object)gift.Cnpj ?? DBNull.Value;
                                cmd.Parameters.Add(new SqlParameter("@TIPO_REQUISICAO", SqlDbType.Int)).Value = gift.TipoRequisicao;
                                cmd.Parameters.Add(new SqlParameter("@VALOR", SqlDbType.Decimal)).Value = gift.Valor;
                                cmd.Parameters.Add(new SqlParameter("@DATA_HORA_TRANSACAO", SqlDbType.DateTime)).Value = gift.DataHoraTransacao;
                                cmd.Parameters.Add(new SqlParameter("@NSU", SqlDbType.VarChar, 40)).Value = (object)gift.Nsu ?? DBNull.Value;
                                cmd.Parameters.Add(new SqlParameter("@NSU_HOST", SqlDbType.VarChar, 40)).Value = (object)gift.NsuHost ?? DBNull.Value;
                                cmd.Parameters.Add(new SqlParameter("@PIN", SqlDbType.VarChar, 20)).Value = (object)gift.Pin ?? DBNull.Value;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                    catch (Exception e)
                    {
                        Log.Error("Erro ao inserir dados de gift card", e);
                        throw;
                    }
                }
            }
        }
    }
}
