/*
 * Reads and updates store data in two database engines that are both reached through the
 * "connPosConector" connection string: SQL Server (through SqlClient and an Entity Framework
 * context) and SQLite. Each method opens and disposes its own connection, so the only state shared
 * between calls is the static logger. Some methods always use one engine, and two pick the engine
 * from an argument: the "ambiente" value or the "produto" number. The read methods log errors and
 * rethrow them, while the update methods log errors and swallow them, so callers of an update are
 * never told it failed.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class CommonRepository : ICommonRepository
    {
        /// <summary>
        /// One logger shared by every method. It is a public, writable static field, so other code
        /// can replace it.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(CommonRepository));

        /// <summary>
        /// Returns the distinct, non-null administrator codes from ADMINISTRADORAS_CARTAO. The
        /// NOLOCK hint reads without taking shared locks, so uncommitted rows can appear. Errors
        /// are logged and rethrown.
        /// </summary>
        public IList<string> GetBeltaroPayCardFlags()
        {
            IList<string> cardFlags = null;

            try
            {
                using (var context = new MSQLDatabaseContext())
                {
                    // SqlQuery is deferred until enumerated, and ToList runs it while the context
                    // is still open. Enumerating after the using block would fail because the
                    // context would already be disposed.
                    cardFlags = context.Database.SqlQuery<string>(@"
                         	select distinct cod_adm_linxpay 
                            from ADMINISTRADORAS_CARTAO (NOLOCK)
                            where cod_adm_linxpay Is NOT Null    ").ToList();
                }

                return cardFlags;

            }
            catch (Exception e)
            {
                Log.Error($"Erro ao consultar Bandeiras de cartões!", e);
                throw;
            }
        }

        /// <summary>
        /// Sets DIGITACAO_ENCERRADA to 1 for the order that matches both the order number and the
        /// origin branch. A null argument becomes DBNull, and an equality test against NULL matches
        /// no rows, so nothing is updated.
        /// </summary>
        public void AtualizaDigitacaoEncerrada(string numeroPedido, string codigoFilial)
        {
            try
            {

                using (SqlConnection cnn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                {
                    cnn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        var comandSql = "UPDATE LOJA_PEDIDO SET DIGITACAO_ENCERRADA = 1 WHERE PEDIDO = @Pedido AND CODIGO_FILIAL_ORIGEM = @CodigoFilial";

                        cmd.CommandText = comandSql;
                        cmd.Connection = cnn;
                        cmd.CommandType = CommandType.Text;
                        // The cast to object lets the ?? operator combine a string with
                        // DBNull.Value.
                        cmd.Parameters.AddWithValue("@Pedido", (object)numeroPedido ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@CodigoFilial", (object)codigoFilial ?? DBNull.Value);

                        cmd.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao atualizar Digitacao Encerrada!", e);
            }
        }

        /// <summary>
        /// The dynamic argument must expose ambiente, valorAtual and parametro, plus codFilial on
        /// the SQL Server path. A missing member throws at runtime, and that error is caught and
        /// only logged.
        /// </summary>
        public void AtualizaValorAtualParametro(dynamic data)
        {
            try
            {
                // Only the exact value "UX" selects the SQLite table LJV_PARAMETRO. Any other
                // value, including null, takes the SQL Server path.
                if (data.ambiente == "UX")
                {

                    using (SQLiteConnection cnn = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                    {
                        cnn.Open();
                        using (SQLiteCommand cmd = new SQLiteCommand(cnn))
                        {
                            var comandSql = "UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = @ValorParametro WHERE TITULO_PARAMETRO = @TituloParametro";
                            Log.Debug(comandSql);
                            cmd.Connection = cnn;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = comandSql;
                            // Formatting with "{0}" turns any value into text, and a null value
                            // becomes an empty string.
                            cmd.Parameters.AddWithValue("@ValorParametro", (string)string.Format("{0}", data.valorAtual));
                            cmd.Parameters.AddWithValue("@TituloParametro", (string)string.Format("{0}", data.parametro));
                            // The UPDATE runs when ExecuteReader is called. The returned reader
                            // has no rows and is never read.
                            SQLiteDataReader ehReader = cmd.ExecuteReader();
                        }
                    }
                }
                else
                {
                    using (SqlConnection cnn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                    {
                        cnn.Open();
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            // Reads valorAtual.Value as a boolean: true is stored as ".T." and
                            // false as ".F.". A non-boolean value throws, and the error is logged.
                            string valorAtual = data.valorAtual.Value ? ".T." : ".F.";
                            // This batch updates the branch-specific PARAMETROS_LOJA row when one
                            // exists for this parameter and branch. Otherwise it updates the
                            // global PARAMETROS row. An UPDATE adds no rows, so the second
                            // existence test gives the opposite answer to the first, and exactly
                            // one of the two updates runs.
                            string[] comandSql = {" if exists(select (1) from PARAMETROS_LOJA where parametro = @Parametro" +
                                                    " and CODIGO_FILIAL = @CodFilial)",
                                                    " begin\u00A0 \u00A0 " +
                                                    " UPDATE PARAMETROS_LOJA SET VALOR_ATUAL = @ValorAtual"+
                                                    " WHERE PARAMETRO = @Parametro AND CODIGO_FILIAL = @CodFilial",
                                                    " end " +
                                                    " if not exists(select (1) from PARAMETROS_LOJA where parametro = @Parametro" +
                                                    " and CODIGO_FILIAL = @CodFilial)",
                                                    " begin\u00A0 \u00A0 " +
                                                    " UPDATE PARAMETROS SET VALOR_ATUAL = @ValorAtual"+
                                                    " WHERE PARAMETRO = @Parametro",
                                                    " end" };

                            // Concat joins the pieces with no separator, so the leading space in
                            // each piece keeps keywords from running together.
                            cmd.CommandText = string.Concat(comandSql);

                            cmd.Connection = cnn;
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.AddWithValue("@Parametro", (string)string.Format("{0}", data.parametro));
                            // codFilial is used only to find the branch-level row. The global
                            // PARAMETROS update ignores it.
                            cmd.Parameters.AddWithValue("@CodFilial", (string)string.Format("{0}", data.codFilial));
                            cmd.Parameters.AddWithValue("@ValorAtual", valorAtual);

                            cmd.ExecuteNonQuery();
                        }
                    }
                }                
            }
            catch (Exception e)
            {
                // The dynamic argument is appended to the message through its ToString.
                Log.Error("Erro ao atualizar parâmetro: " + data, e);
            }
        }

        /// <summary>
        /// Writes the integration id onto the SQLite LJV_PEDIDO rows whose TRANSACTION_NUMBER_NSU
        /// matches. Nulls are replaced by an empty string, so a null transaction number matches
        /// only rows whose value is empty. Failures are logged and swallowed.
        /// </summary>
        public void AtualizaIdIntegracaoReshop(string transactionNumber, string idIntegracaoReshop)
        {
            try
            {

                using (SQLiteConnection cnn = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                {
                    cnn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(cnn))
                    {
                        var comandSql = "UPDATE LJV_PEDIDO SET ID_INTEGRACAO_RESHOP = @IdIntegracaoReshop WHERE TRANSACTION_NUMBER_NSU = @TransactionNumber";
                        Log.Debug(comandSql);
                        cmd.Connection = cnn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = comandSql;
                        cmd.Parameters.AddWithValue("@IdIntegracaoReshop", idIntegracaoReshop ?? string.Empty);
                        cmd.Parameters.AddWithValue("@TransactionNumber", transactionNumber ?? string.Empty);

                        SQLiteDataReader ehReader = cmd.ExecuteReader();
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao atualizar Id Integracao Reshop: ", e);
            }
        }
        /// <summary>
        /// produto 1 reads LJV_LOJA from SQLite, keyed by ID_LOJA, and produto 2 reads from SQL
        /// Server. Any other number runs no query and returns an empty DadosLoja. When no row
        /// matches, cnpj and razaoSocial keep their defaults. Only the first row is used.
        /// </summary>
        public DadosLoja ObterDadosLoja(string codigoFilial, int produto)
        {
            DadosLoja dados = new DadosLoja();
            try
            {
                switch (produto)
                {
                    case 1:
                        // This inner catch logs and rethrows. A SQLite error is not a
                        // SqlException, so the outer general catch logs it a second time before
                        // rethrowing it again.
                        try
                        {
                            using (SQLiteConnection cnn = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                            {
                                cnn.Open();
                                using (SQLiteCommand cmd = new SQLiteCommand(cnn))
                                {
                                    var comandSql = "SELECT CNPJ_CPF, DESC_LOJA FROM LJV_LOJA WHERE ID_LOJA=@IdLoja";
                                    Log.Debug(comandSql);
                                    cmd.Connection = cnn;
                                    cmd.CommandType = CommandType.Text;
                                    cmd.CommandText = comandSql;
                                    cmd.Parameters.AddWithValue("@IdLoja", codigoFilial);

                                    SQLiteDataReader ehReader = cmd.ExecuteReader();
                                    // Read returns false when ID_LOJA matches nothing, which
                                    // leaves both fields unset.
                                    if (ehReader.Read())
                                    {
                                        dados.cnpj = ehReader["CNPJ_CPF"].ToString();
                                        dados.razaoSocial = ehReader["DESC_LOJA"].ToString();
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Error($"ValidaLicença", e);
                            throw;
                        }

                        break;

                    case 2:
                        using (SqlConnection cnn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
                        {
                            cnn.Open();
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                // The store is linked to its branch by FILIAL and to the
                                // CADASTRO_CLI_FOR record by name. RAZAO_SOCIAL is returned
                                // trimmed, or the trimmed branch name when it is null or empty.
                                // For example, a NULL RAZAO_SOCIAL with FILIAL " Centro " returns
                                // "Centro".
                                var comandSql =
                                    @"SELECT C.CGC_CPF AS CGC_CPF , 
										CASE WHEN ISNULL(C.RAZAO_SOCIAL, '') = ''
												THEN LTRIM(RTRIM(B.FILIAL))
												ELSE LTRIM(RTRIM(C.RAZAO_SOCIAL)) END AS RAZAO_SOCIAL
									FROM LOJAS_VAREJO  A 
									JOIN  FILIAIS B 
									ON A.FILIAL = B.FILIAL 
									JOIN CADASTRO_CLI_FOR C
									ON   C.NOME_CLIFOR = A.FILIAL
									WHERE A.CODIGO_FILIAL = @CodigoFilial
									";
                                Log.Debug(comandSql);
                                cmd.Connection = cnn;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = comandSql;
                                cmd.Parameters.AddWithValue("@CodigoFilial", codigoFilial);

                                SqlDataReader ehReader = cmd.ExecuteReader();
                                if (ehReader.Read())
                                {
                                    dados.cnpj = ehReader["CGC_CPF"].ToString();
                                    dados.razaoSocial = ehReader["RAZAO_SOCIAL"].ToString();
                                }
                            }
                        }
                        break;
                }
            }
            catch (SqlException SQLe)
            {
                Log.Error("Erro ao validar a licenca (Busca Dados Loja)", SQLe);
                throw;
            }
            catch (Exception e)
            {
                Log.Error("Erro ao validar a licenca (Busca Dados Loja - Outras)", e);
                throw;
            }

            // Callers must check for empty fields, because an unknown produto or a missing row
            // still returns an object.
            return dados;
        }
    }
}
