using Beltaro.NFCe.FoxPro.DTOs;
using Beltaro.NFCe.FoxPro.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    /// <summary>
    /// Reads the delivery address of one NFC-e receipt (view W_IMPRESSAO_NFE_ENTREGA, beside the
    /// receipt's W_IMPRESSAO_NFE_PGTO and W_IMPRESSAO_NFE_ITENS), looked up by branch, receipt number
    /// and series. An empty list when the receipt has none; null when the query fails.
    /// </summary>
    public class DadosDeEntregaNfceRepositorio
    {
        public Exception exception;

        public List<DadosDeEntregaNfceDTO> RetornarDadosDeEntrega(FiltroPesquisaBase filtros)
        {
            if (filtros == null || string.IsNullOrEmpty(filtros.ConnectionString))
            {
                throw new ArgumentNullException("Os filtros para obter os dados de entrega não foram preenchidos corretamente.");
            }

            var connection = new EntityConnectionStringBuilder(filtros.ConnectionString).ProviderConnectionString;
            var entregas = new List<DadosDeEntregaNfceDTO>();
            try
            {
                using (SqlConnection conn = new SqlConnection(connection))
                {
                    SqlCommand cmd = new SqlCommand(
                            @"SELECT CNPJ_ENTREGA, CPF_ENTREGA, LOGRADOURO_ENTREGA, COMPLEMENTO_ENTREGA, NRO_ENTREGA,
                            BAIRRO_ENTREGA, COD_MUN_ENTREGA, MUN_ENTREGA, UF
                            FROM W_IMPRESSAO_NFE_ENTREGA
                            WHERE CODIGO_FILIAL = @codigoFilial AND NF = @nf AND SERIE_NF = @serieNf", conn);

                    cmd.Parameters.AddWithValue("@codigoFilial", filtros.CodigoFilial.Trim());
                    cmd.Parameters.AddWithValue("@nf", filtros.NfNumero.Trim());
                    cmd.Parameters.AddWithValue("@serieNf", filtros.SerieNf.Trim());

                    conn.Open();
                    var dataTable = new DataTable();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        dataTable.Load(reader);
                    }

                    if (dataTable.Rows.Count > 0)
                        entregas.Add(new DadosDeEntregaNfceDTO(dataTable));
                }
            }
            catch (Exception ex)
            {
                LogTools.GravaErroArquivo("DadosDeEntregaNfceRepositorio.RetornarDadosDeEntrega", "Mensagem da excceção: " + ex.Message, "", "");
                exception = ex;
                return null;
            }

            return entregas;
        }
    }
}
