/*
 * Writes a batch of RupturaOms records through the RUPTURASHOWROOMING stored procedure, one call
 * per record over a single connection built from the connPosConector connection string. Unlike the
 * other repositories, it uses ADO.NET directly. It logs exceptions instead of passing them to the
 * caller.
 */
using Beltaro.MobService.Model.Showrooming;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Beltaro.MobService.Repository.Repository
{
    public class RuputuraRepository : IRuputuraRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(RuputuraRepository));
        #region Methods
        /// <summary>
        /// An empty list only opens and closes the connection. If one record fails, records already
        /// sent stay written, the rest are skipped, and the error is only logged.
        /// </summary>
        public void Save(List<RupturaOms> model)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                {
                    conn.Open();
                    foreach (var item in model)
                    {
                        using (SqlCommand cmd = new SqlCommand("RUPTURASHOWROOMING", conn))
                        {
                            cmd.Connection = conn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add(new SqlParameter("@ID_COTACAO", SqlDbType.VarChar, 60)).Value = item.IdCotacao;
                            // The timestamp comes from the local clock on each call, not from the
                            // record, so records in one batch can differ slightly.
                            cmd.Parameters.Add(new SqlParameter("@DATA_HORA_COTACAO", SqlDbType.DateTime)).Value = DateTime.Now;
                            cmd.Parameters.Add(new SqlParameter("@CODIGO_FILIAL", SqlDbType.Char, 6)).Value = item.CodigoFilial;
                            cmd.Parameters.Add(new SqlParameter("@SKU", SqlDbType.VarChar, 50)).Value = item.Sku;
                            // Trimmed before sending; a null CodigoProduto throws here and ends
                            // the batch through the catch below.
                            cmd.Parameters.Add(new SqlParameter("@CODIGO_SKU", SqlDbType.VarChar, 50)).Value = item.CodigoProduto.Trim();
                            cmd.Parameters.Add(new SqlParameter("@QTDE_SOLICITADA", SqlDbType.Int)).Value = item.QtdSolicitada;
                            cmd.Parameters.Add(new SqlParameter("@CEP_DESTINO", SqlDbType.VarChar, 20)).Value = item.CepDestino;
                            // No precision or scale is given, so the provider infers them from the
                            // value.
                            cmd.Parameters.Add(new SqlParameter("@PRECO_COTACAO", SqlDbType.Decimal)).Value = item.PrecoCotacao;
                            cmd.Parameters.Add(new SqlParameter("@PESO_COTACAO", SqlDbType.Int)).Value = item.Peso;
                            cmd.Parameters.Add(new SqlParameter("@CLIENTID", SqlDbType.VarChar, 100)).Value = item.ClientId;
                            cmd.Parameters.Add(new SqlParameter("@CHANNELID", SqlDbType.VarChar, 100)).Value = item.ChannelId;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar RUPTURA_SHOWROOMING", ex);
            }
        }
        #endregion Methods
    }
}
