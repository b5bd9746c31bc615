/*
 * Loads the payment lines of one note, chosen by branch, note number and series, from
 * W_IMPRESSAO_NFE_PGTO. Each row becomes a DadosDePagamentoNfceDTO, in order of terminal, cash
 * entry and descending payment type. A query with no match returns an empty list. A failure inside
 * the try is logged, kept in the inherited exception field, and signalled by returning null.
 */
using Beltaro.NFCe.FoxPro.Contract;
using Beltaro.NFCe.FoxPro.DTOs;
using Beltaro.NFCe.FoxPro.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    public class DadosDePagamentoNfceRepositorio : RepositorioDePagamentoBase<DadosDePagamentoNfceDTO>
    {
        public override List<DadosDePagamentoNfceDTO> RetornarPagamento(FiltroPesquisaBase filtros)
        {
            #region validação das propriedades

            // A null or empty connection string fails with ArgumentNullException before any
            // database work.
            if (string.IsNullOrEmpty(filtros.ConnectionString) || filtros.ConnectionString == "")
            {
                throw new ArgumentNullException("A propriedade connectionString não pode ser nula ou vazia.");
            }

            if (filtros == null)
            {
                throw new ArgumentNullException("Os filtros para obter os dados de pagamento não foram preenchidos corretamente.");
            }

            #endregion validação das propriedades

            //Pegar connectionString
            var connection = new EntityConnectionStringBuilder(filtros.ConnectionString).ProviderConnectionString;
            List<DadosDePagamentoNfceDTO> pagamentos = new List<DadosDePagamentoNfceDTO>();
            // filtros.ConnectionString must be an Entity Framework connection string, and only its
            // provider part reaches SqlConnection. Parsing it runs before this try, so errors
            // there are thrown to the caller, not logged.
            try
            {
                using (SqlConnection conn = new SqlConnection(connection))
                {
                    // cria o comando para consultar as informações
                    SqlCommand cmd = new SqlCommand(
                            @"SELECT CODIGO_FILIAL,
                            isnull(AUTORIZACAO,'') AUTORIZACAO,
                            isnull(BANDEIRA,'') BANDEIRA, 
                            isnull(TIPO_INTEGRA,0) TIPO_INTEGRA, 
                            isnull(CNPJ_CREDENCIADORA,'') CNPJ_CREDENCIADORA, 
                            isnull(TIPO_PAGAMENTO,'') TIPO_PAGAMENTO, 
                            isnull(COD_CREDENCIADORA,'') COD_CREDENCIADORA, 
                            isnull(VALOR,0) VALOR,
                            isnull(TROCO,0) TROCO,
                            ISNULL(CHEQUE_DIGITO,'') CHEQUE_DIGITO
                            FROM W_IMPRESSAO_NFE_PGTO                                            
                            WHERE   CODIGO_FILIAL = @codigoFilial AND NF =  @nf AND SERIE_NF =  @serieNf ORDER BY TERMINAL, LANCAMENTO_CAIXA, TIPO_PAGAMENTO  DESC"
                        ,conn
                        );

                    // Filter values are trimmed. A null one throws here, inside the try, so it
                    // ends as a logged error and a null result.
                    cmd.Parameters.AddWithValue("@codigoFilial", filtros.CodigoFilial.Trim());
                    cmd.Parameters.AddWithValue("@nf", filtros.NfNumero.Trim());
                    cmd.Parameters.AddWithValue("@serieNf", filtros.SerieNf.Trim());

                    conn.Open(); // abre a conexão

                    //lê os dados obtidos pela consulta e cria os objetos DadosDePagamentoNfceDTO
                    SqlDataReader sqlDataReader = cmd.ExecuteReader();
                    // ISNULL in the query turns missing text into '' and missing numbers into 0,
                    // so the DTO receives no database nulls for these columns.
                    while (sqlDataReader.Read())
                    {
                        pagamentos.Add(new DadosDePagamentoNfceDTO(sqlDataReader));
                    }

                    sqlDataReader.Close();
                    conn.Close(); // fecha a conexão
                }
                
            }
            catch (Exception ex)
            {
                LogTools.GravaErroArquivo("DadosDePagamentoNfceRepositorio.RetornarPagamento", "Mensagem da excceção: " + ex.Message, "", "");
                // Replaces the base's placeholder Exception so the cause stays readable after the
                // null return.
                exception = ex;
                return null;
            }
            
            return pagamentos;
        }
    }
}
