/*
 * Loads the payment lines of one SAT sale from W_IMPRESSAO_NFE_PGTO, matched by the sale GUID
 * together with branch, terminal and series. Rows become DadosDePagamentoSatDTO objects, ordered
 * by terminal, cash entry and descending payment type. No match yields an empty list. A failure
 * inside the try is logged, stored in the inherited exception field and reported as null.
 */
using Beltaro.NFCe.FoxPro.DTOs;
using Beltaro.NFCe.FoxPro.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    public class DadosDePagamentoSatRepositorio : RepositorioDePagamentoBase<DadosDePagamentoSatDTO>
    {
        public override List<DadosDePagamentoSatDTO> RetornarPagamento(FiltroPesquisaBase filtros)
        {
            #region validação das propriedades

            // A null or empty connection string throws ArgumentNullException; nothing is logged or
            // stored for it.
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
            List<DadosDePagamentoSatDTO> pagamentos = new List<DadosDePagamentoSatDTO>();
            // The Entity Framework connection string is parsed above, outside this try, so a
            // malformed one throws to the caller instead of returning null.
            try
            {
                using (SqlConnection conn = new SqlConnection(connection))
                {
                    // cria o comando para consultar as informações
                    SqlCommand cmd = new SqlCommand(
                             $@"SELECT ISNULL(TIPO_PAGAMENTO,'')TIPO_PAGAMENTO, 
                                            ISNULL(VALOR,0)VALOR,
                                            ISNULL(TROCO,0) TROCO,
                                            ISNULL(COD_CREDENCIADORA,'') COD_CREDENCIADORA,
                                            ISNULL(CHEQUE_DIGITO,'') CHEQUE_DIGITO,
                                            ISNULL(AUTORIZACAO,'') AUTORIZACAO
                                            FROM W_IMPRESSAO_NFE_PGTO
                                            WHERE   [GUID_VENDA_SAT] =  @guidVendaSat AND CODIGO_FILIAL = @codigoFilial
                                            AND TERMINAL = @terminal
                                            AND SERIE_NF = @serieNf 
                                            ORDER BY TERMINAL, LANCAMENTO_CAIXA, TIPO_PAGAMENTO  DESC       
                                            "
                        , conn
                        );

                    // The GUID parameter is declared with SqlDbType.UniqueIdentifier instead of
                    // AddWithValue, so its SQL type is fixed rather than inferred from the .NET
                    // type of the value.
                    SqlParameter guidVenda = new SqlParameter()
                    {
                        ParameterName = "@guidVendaSat",
                        SqlDbType = SqlDbType.UniqueIdentifier,
                        Value = filtros.GuidVendaSat
                    };
                    cmd.Parameters.Add(guidVenda);
                    // These values are passed exactly as given, with no trimming.
                    cmd.Parameters.AddWithValue("@codigoFilial", filtros.CodigoFilial);
                    cmd.Parameters.AddWithValue("@terminal", filtros.Terminal);
                    cmd.Parameters.AddWithValue("@serieNf", filtros.SerieNf);
                    conn.Open(); // abre a conexão

                    //lê os dados obtidos pela consulta e cria os objetos DadosDePagamentoSatDTO
                    SqlDataReader sqlDataReader = cmd.ExecuteReader();
                    // Each column is wrapped in ISNULL, so when a stored value is missing, text
                    // comes back as '' and VALOR and TROCO as 0.
                    while (sqlDataReader.Read())
                    {
                        pagamentos.Add(new DadosDePagamentoSatDTO(sqlDataReader));
                    }

                    sqlDataReader.Close();
                    conn.Close(); // fecha a conexão
                }
                
            }
            catch (Exception ex)
            {
                // Any error from opening, querying or building a DTO lands here. The cause is
                // logged and kept in exception, and null tells the caller the read failed.
                LogTools.GravaErroArquivo("DadosDePagamentoSatRepositorio.RetornarPagamento", "Mensagem da excceção: " + ex.Message, "", "");
                exception = ex;
                return null;
            }
            
            return pagamentos;
        }
    }
}
