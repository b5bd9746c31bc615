/*
 * Decides whether a fiscal document may proceed, given the store's TEF settings, by reading
 * parameter and sales tables from SQL Server. ValidTEF reads UTILIZA_TEF and INTERFACE_TEF through
 * GetStrSQLParameter and SelectUniqueString. Only when TEF is on (".T.") with interface "4" does
 * it ask UsingTEFValid whether the sale has card or boleto installments, and only then does a COM
 * object created from a ProgID validate the coupon. ConnectionString must be set before any call;
 * an empty one makes the readers return "" or null instead of querying.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Beltaro.NFCe.FoxPro
{
    class TEFController
    {
        /// <summary>
        /// Holds the message of the last failure in ValidTEF; nothing here clears it, so after a
        /// successful call it may still carry older text.
        /// </summary>
        public string sError { get; set; }
        /// <summary>
        /// Used by every query method; a null or empty value makes UsingTEFValid return false,
        /// SelectUniqueString return "" and SelectQuery return null.
        /// </summary>
        public String ConnectionString { get; set; }

        /// <summary>
        /// Returns true when TEF is off, when the interface is not "4", when the sale has no card
        /// or boleto installment, or when the COM check answers "true"; otherwise returns false
        /// with sError set. Docfiscal is the fiscal number for models 65 and 55 and the SAT sale
        /// GUID for any other model.
        /// </summary>
        public Boolean ValidTEF(String strCodigoFilial, String filial, String Docfiscal, String SerieDocFiscal, String terminal, Int32 modeloFiscal)
        {
            Boolean validTef = false;

            // AppName is not "PRIVINIA" or "PRIVINIA-E", so this reads only the store-level value
            // and the terminal argument has no effect on the query.
            string strSQLVerificaTefUsando = GetStrSQLParameter("PriviNia", strCodigoFilial, terminal, "UTILIZA_TEF");
            // Any value other than ".T." (trimmed, case-insensitive), including "" from an empty
            // connection or a failed read, means TEF is not in use and the document passes.
            if (SelectUniqueString(ConnectionString, strSQLVerificaTefUsando).Trim().ToUpper() != ".T.")
            {
                validTef = true;
                return validTef;
            }

            strSQLVerificaTefUsando = GetStrSQLParameter("PriviNia", strCodigoFilial, terminal, "INTERFACE_TEF");
            // Only interface code "4" goes on to the payment check; any other code passes without
            // it.
            if (SelectUniqueString(ConnectionString, strSQLVerificaTefUsando).Trim() != "4")
            {
                validTef = true;
                return validTef;
            }

            try
            {
                // verifica se deve realizar a leitura das NFCe por TEF

                    if (UsingTEFValid(strCodigoFilial, terminal, Docfiscal, SerieDocFiscal, modeloFiscal))
                    {
                        // The engine is late-bound through its ProgID, so a missing registration
                        // or a failing ValidTaxCoupon shows up as an exception caught below,
                        // turning into false plus sError.
                        Type t = Type.GetTypeFromProgID("LxEngSecurity.EngineSec");
                        object o = Activator.CreateInstance(t, true);
                        // Arguments go to ValidTaxCoupon by position in this order; filial is sent
                        // here, not the strCodigoFilial used by the queries.
                        object[] args = { filial, Docfiscal, SerieDocFiscal, terminal, modeloFiscal };
                        // The result is compared as text, so only a value whose string form is
                        // "true" in any letter case passes.
                        if (t.InvokeMember("ValidTaxCoupon", System.Reflection.BindingFlags.InvokeMethod, null, o, args).ToString().ToLower() == "true")
                        {
                            validTef = true;
                        }
                        else
                        {
                            this.sError = "O TEF em uso nesta loja não está homologado pela Beltaro. Licença expirada!";
                        }
                    }
                    else
                    {
                        // No card or boleto installment was found, so there is nothing for the
                        // engine to check and the document passes.
                        validTef = true;
                    }

            }
            catch (Exception ex)
            {
                // trtar exceções e dar o feedback ao usuario
                sError = "Erro ao tentar a capturar os dados da NFCe + TEF. \n\nErro: " + ex.Message;
                validTef = false;
            }

            return validTef;
        }



        private Boolean UsingTEFValid(String strCodigoFilial, String strTerminal, String docfiscal, String SerieDocFiscal, Int32 ModeloFiscal)
        {

            Boolean isValid = false;

            try
            {
                DataTable Pagamento;
                string sQuery;

                if (String.IsNullOrEmpty(this.ConnectionString))
                {
                    return isValid;
                }
                string strSQLVerificaTefUsando = GetStrSQLParameter("PriviNia", strCodigoFilial, strTerminal, "UTILIZA_TEF");
                if (SelectUniqueString(ConnectionString, strSQLVerificaTefUsando).Trim().ToUpper() != ".T.")
                {
                    return isValid;
                }

                strSQLVerificaTefUsando = GetStrSQLParameter("PriviNia", strCodigoFilial, strTerminal, "INTERFACE_TEF");
                if (SelectUniqueString(ConnectionString, strSQLVerificaTefUsando).Trim() != "4")
                {
                    return isValid;
                }

                // verificar se foi realizado uma venda com pagamentos via CARTÂO (I) ou BOLETO(K) 
                // indicação que foi utilizado TEF

                if (ModeloFiscal == 65 || ModeloFiscal == 55)
                {
                    sQuery = " SELECT A.CODIGO_FILIAL, A.NF_NUMERO, A.SERIE_NF, B.TERMINAL, B.LANCAMENTO_CAIXA, " +
                                " C.PARCELA, C.TIPO_PGTO FROM LOJA_NOTA_FISCAL A " +
                                " WITH(NOLOCK) " +
                                " INNER JOIN " +
                                " LOJA_VENDA_PGTO B WITH(NOLOCK) ON A.CODIGO_FILIAL = B.CODIGO_FILIAL AND " +
                                "    A.SERIE_NF = B.SERIE_NF_SAIDA AND A.NF_NUMERO = B.NUMERO_FISCAL_VENDA " +
                                " INNER JOIN " +
                                " LOJA_VENDA_PARCELAS C WITH(NOLOCK) ON B.TERMINAL = C.TERMINAL AND " +
                                "   B.LANCAMENTO_CAIXA = C.LANCAMENTO_CAIXA AND B.CODIGO_FILIAL = C.CODIGO_FILIAL " +
                                " WHERE A.CODIGO_FILIAL = '" + EscapeSql(strCodigoFilial) + "' " +
                                " AND A.NF_NUMERO = '" + EscapeSql(docfiscal) + "' AND A.SERIE_NF = '" + EscapeSql(SerieDocFiscal) + "' " +
                                " AND C.TIPO_PGTO IN ('I', 'K')";

                }
                else
                {
                    sQuery = " SELECT A.CODIGO_FILIAL, A.CF_NUMERO, A.SERIE_NF, A.GUID_VENDA_SAT, B.TERMINAL, B.LANCAMENTO_CAIXA, " +
                                       " C.PARCELA, C.TIPO_PGTO FROM LOJA_CF_SAT A with (nolock) " +
                                       " INNER JOIN LOJA_VENDA_PGTO B with(nolock) ON A.GUID_VENDA_SAT = B.GUID_VENDA_SAT " +
                                       " AND A.CODIGO_FILIAL = B.CODIGO_FILIAL AND A.TERMINAL = B.TERMINAL AND A.LANCAMENTO_CAIXA = B.LANCAMENTO_CAIXA " +
                                       " INNER JOIN LOJA_VENDA_PARCELAS C with(nolock) ON B.TERMINAL = C.TERMINAL AND " +
                                       " B.LANCAMENTO_CAIXA = C.LANCAMENTO_CAIXA AND B.CODIGO_FILIAL = C.CODIGO_FILIAL " +
                                       " WHERE A.CODIGO_FILIAL = '" + EscapeSql(strCodigoFilial) + "' " +
                                       " AND A.GUID_VENDA_SAT = '" + EscapeSql(docfiscal) + "' AND A.SERIE_NF = '" + EscapeSql(SerieDocFiscal) + "' " +
                                       " AND A.TERMINAL = '"+EscapeSql(strTerminal)+"' AND C.TIPO_PGTO IN ('I', 'K') ";
                }

                // SelectQuery discards errors and returns whatever loaded, so a failed query reads
                // here as zero rows.
                Pagamento = SelectQuery(ConnectionString, sQuery);
                if (Pagamento.Rows.Count > 0)
                {
                    isValid = true;
                }

            }
            catch (Exception)
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Returns SQL that picks the first non-null value in this order: terminal value, then
        /// store value, then global current value, then default. The terminal level applies only to
        /// PRIVINIA apps.
        /// </summary>
        public String GetStrSQLParameter(String AppName, String strCodigoFilial, String strTerminal = "", String strParameter = "")
        {
            String sqlParam = "";

            // ToUpper makes the match case-insensitive, so the "PriviNia" passed by ValidTEF and
            // UsingTEFValid takes this branch and the terminal argument does filter the
            // terminal-level row.
            if (AppName.ToUpper() == "PRIVINIA" || AppName.ToUpper() == "PRIVINIA-E")
            {
                // Example: terminal value null, store value 'F', global current 'T' gives 'F';
                // with no store or terminal row the global current value is used, then
                // VALOR_DEFAULT.
                sqlParam = "SELECT ISNULL(C.VALOR_ATUAL, ISNULL(B.VALOR_ATUAL, ISNULL(A.VALOR_ATUAL, A.VALOR_DEFAULT))) " +
                    "FROM PARAMETROS A LEFT JOIN PARAMETROS_LOJA B " +
                    "ON A.PARAMETRO = B.PARAMETRO " +
                    " AND B.CODIGO_FILIAL = '" + EscapeSql(strCodigoFilial.Trim()) + "' " +
                    "LEFT JOIN PARAMETROS_LOJA_TERMINAL C " +
                    "ON A.PARAMETRO = C.PARAMETRO " +
                    "AND C.CODIGO_FILIAL = '" + EscapeSql(strCodigoFilial.Trim()) + "' " +
                    "AND C.TERMINAL = '" + EscapeSql(strTerminal.Trim()) + "'";
            }
            else
            {
                sqlParam = "SELECT ISNULL(B.VALOR_ATUAL, ISNULL(A.VALOR_ATUAL, A.VALOR_DEFAULT)) " +
                " FROM PARAMETROS A LEFT JOIN PARAMETROS_LOJA B " +
                "ON A.PARAMETRO = B.PARAMETRO " +
                "AND B.CODIGO_FILIAL = '" + EscapeSql(strCodigoFilial.Trim()) + "' ";
            }

            // The name is trimmed only for this emptiness test; with an empty name no WHERE is
            // added, one row comes back per parameter and SelectUniqueString keeps the last one.
            if (strParameter.Trim().Length > 0)
            {
                sqlParam = sqlParam + " WHERE A.PARAMETRO = '" + EscapeSql(strParameter) + "'";
            }

            return sqlParam;
        }

        #region Rotinas de Acesso a Dados

        /// <summary>
        /// Doubles single quotes so each value stays inside its quoted literal, e.g. D'AVILA
        /// becomes D''AVILA; null passes through and concatenates as empty text.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the first column of the last row read, trimmed; "" when the connection string is
        /// empty or the query throws, and null when the query returns no rows.
        /// </summary>
        public String SelectUniqueString(string sqlCon, String sql)
        {
            string returnString = null;

            if (String.IsNullOrEmpty(sqlCon))
            {
                return "";
            }

            using (SqlConnection sqlConn = new SqlConnection(sqlCon))
            {
                SqlCommand sqlCommand = sqlConn.CreateCommand();
                sqlCommand.Connection = sqlConn;

                if (sql != null)
                {
                    sqlCommand.CommandText = sql;
                }

                sqlCommand.CommandType = CommandType.Text;

                try
                {
                    sqlConn.Open();

                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        string key = reader.GetName(0);
                        returnString = (reader[key]).ToString().Trim();
                    }
                }
                catch (Exception)
                {
                    returnString = "";
                }
                finally
                {
                    // The using block disposes the connection as well; the explicit Close runs
                    // even when the catch has replaced the result with "".
                    sqlConn.Close();
                }
            }


            return returnString;
        }


        /// <summary>
        /// Returns null only for an empty connection string; otherwise it always returns a
        /// DataTable, which is empty or partly filled if opening, executing or loading fails, since
        /// the exception is discarded.
        /// </summary>
        public DataTable SelectQuery(string sqlCon, string sql)
        {
            DataTable results = new DataTable("QueryResult");

            if (String.IsNullOrEmpty(sqlCon))
            {
                return null;
            }

            using (SqlConnection sqlConn = new SqlConnection(sqlCon))
            {
                SqlCommand sqlCommand = sqlConn.CreateCommand();
                sqlCommand.Connection = sqlConn;

                if (sql != null)
                {
                    sqlCommand.CommandText = sql;
                }

                sqlCommand.CommandType = CommandType.Text;

                try
                {
                    sqlConn.Open();

                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    results.Load(reader);
                }
                catch (Exception)
                {
                }
                finally
                {
                    sqlConn.Close();
                }
            }


            return results;
        }

        #endregion
    }

   
}
