/*
 * Loads the card installments of one cash entry, selected by branch, terminal and cash entry
 * number, by joining installments with their MFE and card-data rows. Each row becomes a
 * DadosDeParcelaSatDTO carrying authorization, card digits, holder, expiry, brand, acquirer, NSU,
 * value, payment type and the reconciled flag. An empty match returns an empty list. Errors inside
 * the try are logged, stored in the inherited exception field and signalled by a null result.
 */
using Beltaro.NFCe.FoxPro.DTOs;
using Beltaro.NFCe.FoxPro.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    public class DadosDeParcelaSatRepositorio : RepositorioDeParcelaBase<DadosDeParcelaSatDTO>
    {
        public override List<DadosDeParcelaSatDTO> RetornarParcela(FiltroPesquisaBase filtros)
        {
            #region validação das propriedades

            // A null or empty connection string stops here with ArgumentNullException, before any
            // query.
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
            // Created before the try, so a query with no rows returns this empty list rather than
            // null.
            List<DadosDeParcelaSatDTO> parcelas = new List<DadosDeParcelaSatDTO>();
            // The connection string parse above is outside this try, so its errors reach the
            // caller directly.
            try
            {
                // Both INNER JOINs need a match on branch, terminal, cash entry and installment,
                // so an installment lacking its MFE row or its card-data row is left out. The LEFT
                // JOINs only supply the brand and acquirer names, which fall back to ''.
                using (SqlConnection conn = new SqlConnection(connection))
                {
                    // cria o comando para consultar as informações
                    SqlCommand cmd = new SqlCommand(
                         $@"SELECT   isnull(lvpm.ID_REFERENCIA_CLIENT,0) as ID_REFERENCIA_CLIENT, 
			                                                isnull(LVP.NUMERO_APROVACAO_CARTAO,'') AS CODIGO_AUTORIZACAO, 
			                                                isnull(LVDC.NUMERO_INICIAL_CARTAO,'') as NUMERO_INICIAL_CARTAO, 
			                                                isnull(LVDC.NUMERO_FINAL_CARTAO,'') as  NUMERO_FINAL_CARTAO, 
			                                                isnull(LVDC.TITULAR_CARTAO,'') AS DONO_CARTAO, 
			                                                isnull(LVDC.DATA_EXPIRACAO_CARTAO,'') AS DATA_EXPIRACAO, 
			                                                isnull(J.LX_ADMINISTRADORA, '') as DESC_BANDEIRA,
			                                                isnull(LVP.PARCELA, '') as PARCELA, 
			                                                isnull(E.REDE_CONTROLADORA, '') AS DESC_ADQUIRENTE,
			                                                isnull(LVP.NUMERO_TITULO, '') AS NSU,
			                                                LVP.VALOR AS VALOR_PAGAMENTO,
                                                            LVP.TIPO_PGTO AS TIPO_PGTO,lvpm.INDICA_CARTAO_CONCILIADO
                                                FROM		DBO.LOJA_VENDA_PARCELAS LVP
										                        INNER join	DBO.LOJA_VENDA_PARCELAS_MFE lvpm
													                  ON		LVP.CODIGO_FILIAL = lvpm.CODIGO_FILIAL
                                                AND			LVP.TERMINAL = lvpm.TERMINAL
                                                AND			LVP.LANCAMENTO_CAIXA = lvpm.LANCAMENTO_CAIXA
                                                AND			LVP.PARCELA = lvpm.PARCELA
                                                INNER JOIN	DBO.LOJA_VENDA_DADOS_CARTAO LVDC 
                                                ON			LVP.CODIGO_FILIAL = LVDC.CODIGO_FILIAL
                                                AND			LVP.TERMINAL = LVDC.TERMINAL
                                                AND			LVP.LANCAMENTO_CAIXA = LVDC.LANCAMENTO_CAIXA
                                                AND			LVP.PARCELA = LVDC.PARCELA
                                                LEFT JOIN	ADMINISTRADORAS_CARTAO E
                                                ON			LVP.CODIGO_ADMINISTRADORA = E.CODIGO_ADMINISTRADORA
                                                LEFT join	LX_ADMINISTRADORAS_CARTAO J
                                                ON			J.LX_COD_ADMINISTRADORA = E.LX_COD_ADMINISTRADORA
                                                WHERE		LVP.CODIGO_FILIAL = @codigoFilial
                                                AND			LVP.TERMINAL = @terminal	
                                                AND			LVP.LANCAMENTO_CAIXA = @lancamentoCaixa
                                            "
                        , conn
                        );

                    // The three values are bound as given, without trimming. The query has no
                    // ORDER BY, so row order is whatever the server returns.
                    cmd.Parameters.AddWithValue("@codigoFilial", filtros.CodigoFilial);
                    cmd.Parameters.AddWithValue("@terminal", filtros.Terminal);
                    cmd.Parameters.AddWithValue("@lancamentoCaixa", filtros.LancamentoCaixa);
                    conn.Open(); // abre a conexão

                    //lê os dados obtidos pela consulta e cria os objetos DadosDeParcelaSatDTO
                    using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                    {
                        // VALOR_PAGAMENTO, TIPO_PGTO and INDICA_CARTAO_CONCILIADO are not wrapped
                        // in ISNULL, so the DTO may meet database nulls in those columns.
                        while (sqlDataReader.Read())
                        {
                            parcelas.Add(new DadosDeParcelaSatDTO(sqlDataReader));
                        }

                        // The reader and connection are also closed by their using blocks, so
                        // these calls only close them earlier.
                        sqlDataReader.Close();
                        conn.Close(); // fecha a conexão
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any failure from opening, reading or mapping ends here. The message is logged,
                // the exception is kept for the caller, and null is returned instead of a partial
                // list.
                LogTools.GravaErroArquivo("DadosDeParcelaSatRepositorio.RetornarParcela", "Mensagem da excceção: " + ex.Message, "", "");
                exception = ex;
                return null;
            }
           
            return parcelas;
        }
    }
}
