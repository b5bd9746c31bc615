/*
 * Turns a list of search expressions into the WHERE clause of a product and SKU lookup and wraps
 * it in a fixed SELECT. It also builds smaller lookups for prices, barcodes, packaging rows and
 * article attribute descriptions. getSqlQuery walks each EntitySearch's expressions in order, uses
 * the fields and operators tables to turn names into column references and SQL operators, and
 * passes the joined conditions to QueryProduto. BuscaPrecoProduto and IdTabPreco are set as a side
 * effect, so they are shared static state that only reflects a search after getSqlQuery has run
 * for it. Every builder returns SQLite-style text (ifnull, STRFTIME, LIMIT) and runs nothing
 * itself.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Beltaro.AppConsultaStkPreco.BV.Util
{
public static class QueryUtils
{
    /// <summary>
    /// Reset to false at the start of each getSqlQuery and set to true when a product code, barcode
    /// or SKU code condition is added.
    /// </summary>
    public static bool BuscaPrecoProduto { get; set; }
    /// <summary>
    /// Filled from an IdTabPreco search value instead of becoming a WHERE condition. getSqlQuery
    /// never resets it, so it keeps the last parsed value across calls.
    /// </summary>
    public static int IdTabPreco { get; set; }
    public static int IdSkuPreco { get; set; }

    /// <summary>
    /// Maps search field names to column references inside the inner select of QueryProduto.
    /// CodigoTabPreco, CorProduto, Filial, Loja, Tamanho and VariaPreco map to an empty string and
    /// have no column. ComEstoque maps to itself as a marker that getSqlQuery handles specially. In
    /// getSqlQuery, only ComEstoque and columns containing COD_ARTIGO, CODIGO_BARRA, COD_SKU or
    /// ID_TAB_PRECO have any effect; other fields reach the value step and add nothing.
    /// </summary>
    private static Dictionary<string, string> fields = new Dictionary<string, string>
    {
      {"CodArtigo", "[Extent3].[COD_ARTIGO]"},
      {"CodigoBarra",  "[Extent1].[CODIGO_BARRA]"},
      {"CodigoTabPreco",  "" },
      {"CodSku", "[Extent2].[COD_SKU]"},
      {"ComEstoque",  "ComEstoque"},
      {"CorProduto", "" },
      {"DescArtigo", "[Extent3].[DESC_ARTIGO]"},
      {"DescArtigoVarianteValor01", "[Extent2].[DESC_ATRIBUTO]"},
      {"DescArtigoVarianteValor02", "[Extent2].[DESC_ATRIBUTO]"},
      {"DescArtigoVarianteValor03", "[Extent2].[DESC_ATRIBUTO]"},
      {"DescArtigoVarianteValor04", "[Extent2].[DESC_ATRIBUTO]"},
      {"DescArtigoVarianteValor05", "[Extent2].[DESC_ATRIBUTO]"},
      {"DescSku", "[Extent2].[DESC_SKU]"},
      {"DescVarianteResumido01", "[Extent2].[DESC_ATRIBUTO_RESUMIDO]"},
      {"DescVarianteResumido02", "[Extent2].[DESC_ATRIBUTO_RESUMIDO]"},
      {"DescVarianteResumido03", "[Extent2].[DESC_ATRIBUTO_RESUMIDO]"},
      {"DescVarianteResumido04", "[Extent2].[DESC_ATRIBUTO_RESUMIDO]"},
      {"DescVarianteResumido05", "[Extent2].[DESC_ATRIBUTO_RESUMIDO]"},
      {"Filial", "" },
      {"IdArtigo", "[Extent2].[ID_ARTIGO]"},
      {"IdArtigoVarianteValor01", "[Extent4].[ID_ATRIBUTO]"},
      {"IdArtigoVarianteValor02", "[Extent2].[ID_ATRIBUTO]"},
      {"IdArtigoVarianteValor03", "[Extent2].[ID_ATRIBUTO]"},
      {"IdArtigoVarianteValor04", "[Extent2].[ID_ATRIBUTO]"},
      {"IdArtigoVarianteValor05", "[Extent2].[ID_ATRIBUTO]"},
      {"IdSku", "[Extent2].[ID_SKU]"},
      {"IdSkuWeb", "[Extent4].[VALOR_INFORMADO]"},
      {"IdTabPreco",  "[Extent12].[ID_TAB_PRECO]"},
      {"LimiteDesconto", "[Extent12].[LIMITE_DESCONTO]"},
      {"Loja", "" },
      {"Preco",  "[Extent12].[PRECO]"},
      {"PrecoOriginal", "[Extent12].[PRECO_ORIGINAL]"},
      {"StkSaldoQtde", "[Extent2].[STK_SALDO_QTDE]"},
      {"Tamanho", "" },
      {"UidDocumento", "[Extent11].[UID_DOCUMENTO]"},
      {"VariaPreco", "" },
    };


    /// <summary>
    /// Translates search operators into SQL. "==" becomes "=" and the other operators pass through
    /// unchanged. getSqlOperator yields null for an operator that isn't listed.
    /// </summary>
    private static Dictionary<string, string> operators = new Dictionary<string, string>
    {
      {"==", "="},
      {"!=", "!="},
      {">", ">"},
      {">=", ">="},
      {"<", "<"},
      {"<=", "<="},
      {"Like", "Like"},
    };

    /// <summary>
    /// Returns null for a key not in the table (FirstOrDefault on strings) and the empty string for
    /// a key mapped to "".
    /// </summary>
    private static string getSqlField(string field)
    {

        var sqlField = fields.Where(i => i.Key == field).Select(i => i.Value).FirstOrDefault();
        return sqlField;
    }

    private static string getSqlOperator(string operador)
    {
        var sqlOperator = operators.Where(i => i.Key == operador).Select(i => i.Value).FirstOrDefault();
        return sqlOperator;
    }

    /// <summary>
    /// Numbers and booleans are written unquoted with invariant culture, so 1.5m becomes 1.5 and
    /// true becomes True. Any other value goes through ToString, has its single quotes doubled and
    /// is wrapped in quotes. When like is set, the value also gets % on both sides, so O'Neil
    /// becomes '%O''Neil%'.
    /// </summary>
    private static string getSqlValue(object value, bool like)
    {
        if (!value.IsTypeOf("String") &&
            (value is byte || value is short || value is int || value is long ||
             value is decimal || value is double || value is float || value is bool))
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
        var text = value.ToString().Replace("'", "''");
        return like ? "'%" + text + "%'" : "'" + text + "'";
    }

    /// <summary>
    /// Expects each EntitySearch's expressions in the order Field, Operator, Value, Condition.
    /// Field and Operator only set state, and Value emits a condition from that state. Condition
    /// appends " and " for "&amp;&amp;" and " or " for anything else, but only when the flag from
    /// the last completed Value shows that it added text. The field, operator and flag start fresh
    /// for each EntitySearch, so a pending joiner never carries over from one search to the next.
    /// </summary>
    public static string getSqlQuery(List<EntitySearch> entitySearchList)
    {
        var sql = string.Empty;
        BuscaPrecoProduto = false;

        foreach (var entitySearch in entitySearchList)
        {
            string sqlField = null;
            string sqlOperator = null;
            bool exitConditionWithValue = false;
            foreach (var Item in entitySearch.Expressions)
            {
                switch (Item.Name)
                {
                    case "Field":
                        sqlField = getSqlField(Item.Value.ToString());
                        continue;

                    case "Operator":
                        sqlOperator = getSqlOperator(Item.Value.ToString());
                        continue;

                    case "Value":
                        // Recorded so the flag set at the end of this case shows whether this
                        // value added any text.
                        var sqlLengthBefore = sql.Length;
                        // Skips a Value whose field had no column mapping. The operator and the
                        // joiner flag stay as they were.
                        if (sqlField.IsNullOrEmpty())
                        {
                            continue;
                        }
                        // The in-stock filter adds a condition only when its value is true; a null
                        // stock quantity counts as zero. A false value adds nothing and flags no
                        // joiner.
                        if (sqlField == "ComEstoque")
                        {
                            // Accepts a bool, a number (non-zero is true) or the strings "True"
                            // and "False". Any other string throws.
                            if (Convert.ToBoolean(Item.Value))
                            {
                                sql += " CASE WHEN [Extent2].[STK_SALDO_QTDE] IS NULL THEN 0 ELSE [Extent2].[STK_SALDO_QTDE] END > 0 ";
                            }
                        }
                        else if (sqlField.Contains("ID_TAB_PRECO"))
                        {                
                            // int.Parse throws on a non-numeric value. The continue skips the
                            // reset below, so the field, operator and joiner flag don't change and
                            // no SQL is added for the price table.
                            IdTabPreco = int.Parse(Item.Value.ToString());
                            continue;
                        }
                        else if (sqlField.Contains("COD_ARTIGO") ||     
                                 sqlField.Contains("CODIGO_BARRA"))
                        {
                            BuscaPrecoProduto = true;
                            // Product code and barcode never get % wrapping. For example, Field
                            // CodArtigo, Operator == and Value "A1" give " [Extent3].[COD_ARTIGO]
                            // = 'A1'".
                            sql += string.Format(" {0} {1} {2}", sqlField, sqlOperator, getSqlValue(Item.Value, false));
                        }
                        else if (sqlField.Contains("COD_SKU"))
                        {
                            BuscaPrecoProduto = true;
                            // Only the SKU code gets % wrapping, and only with the Like operator:
                            // Value "123" gives " [Extent2].[COD_SKU] Like '%123%'".
                            if (sqlOperator == "Like")
                                sql += string.Format(" {0} {1} {2}", sqlField, sqlOperator, getSqlValue(Item.Value, true));
                            else
                                sql += string.Format(" {0} {1} {2}", sqlField, sqlOperator, getSqlValue(Item.Value, false));
                        }

                        // Cleared so that a second Value without its own Field and Operator is
                        // skipped instead of reusing them.
                        sqlField = null;
                        sqlOperator = null;
                        exitConditionWithValue = sql.Length > sqlLengthBefore;
                        continue;

                    case "Condition":
                        if (!exitConditionWithValue)
                        {
                            continue;
                        }
                        // Any condition text other than "&&" is treated as or.
                        sql += Item.Value.ToString() == "&&" ? " and " : " or ";
                        exitConditionWithValue = false;
                        continue;

                    default:
                        continue;
                }
            }
        }

        if (!sql.IsNullOrEmpty())
        {
            // Removes a joiner left dangling when the last condition was followed by a Condition
            // item. After TrimEnd, "... = 'A1' and" loses its last three characters and "... =
            // 'A1' or" its last two, which leaves a trailing space before the closing parenthesis
            // added by QueryProduto.
            sql = sql.TrimEnd();
            if (sql.Right(4) == " and")
            {
                sql = sql.Substring(0, sql.Length - 3);
            }
            if (sql.Right(3) == " or")
            {
                sql = sql.Substring(0, sql.Length - 2);
            }
        }

        // An empty string here makes QueryProduto return the query with only the active-record
        // filters.
        var result = QueryProduto(sql);
        return result;
    }

    /// <summary>
    /// Selects active SKUs of active articles, and ANDs the caller's conditions in parentheses
    /// after the INATIVO filters. That fragment sits inside the inner select, so its columns must
    /// use the Extent aliases defined there. Barcodes are left-joined, so a SKU without a barcode
    /// still appears and CODIGO_BARRA falls back to COD_SKU. The price columns and
    /// DESCONTO_TAB_PRECO are constant zeros. TAMANHO is the grade position of the first variant
    /// value (0 when there is none), and CODIGO_COR is the attribute code of the second variant
    /// value. Extent4 is the article's attribute whose description is 'IdSkuWeb'.
    /// </summary>
    private static string QueryProduto(string where)
    {
        return $@"
                   SELECT 
                           Project1.ID_SKU_CODIGO_BARRA AS ID_SKU_CODIGO_BARRA,
                           Project1.ID_ARTIGO1 AS ID_ARTIGO,
                           ifnull(Project1.CODIGO_BARRA, Project1.COD_SKU) AS CODIGO_BARRA,
                           Project1.COD_SKU AS COD_SKU,
                           Project1.COD_CLASSIF_FISCAL AS COD_CLASSIF_FISCAL,
                           Project1.DESC_SKU AS DESC_SKU,
                           Project1.ID_ARTIGO AS ID_ARTIGO1,
                           Project1.ID_SKU AS ID_SKU,
                           Project1.STK_SALDO_QTDE AS STK_SALDO_QTDE,
                           Project1.COD_ARTIGO AS COD_ARTIGO,
                           Project1.DESC_ARTIGO AS DESC_ARTIGO,
                           Project1.VALOR_INFORMADO AS VALOR_INFORMADO,
                           Project1.DESC_ATRIBUTO AS DESC_ATRIBUTO,
                           Project1.DESC_ATRIBUTO_RESUMIDO AS DESC_ATRIBUTO_RESUMIDO,
                           Project1.ID_ATRIBUTO1 AS ID_ATRIBUTO,
                           ifnull(Project1.DESC_ATRIBUTO1,'') AS DESC_ATRIBUTO1,
                           Project1.DESC_ATRIBUTO_RESUMIDO1 AS DESC_ATRIBUTO_RESUMIDO1,
                           Project1.ID_ATRIBUTO2 AS ID_ATRIBUTO1,
                           Project1.DESC_ATRIBUTO2 AS DESC_ATRIBUTO2,
                           Project1.DESC_ATRIBUTO_RESUMIDO2 AS DESC_ATRIBUTO_RESUMIDO2,
                           Project1.ID_ATRIBUTO3 AS ID_ATRIBUTO2,
                           Project1.DESC_ATRIBUTO3 AS DESC_ATRIBUTO3,
                           Project1.DESC_ATRIBUTO_RESUMIDO3 AS DESC_ATRIBUTO_RESUMIDO3,
                           Project1.ID_ATRIBUTO4 AS ID_ATRIBUTO3,
                           Project1.DESC_ATRIBUTO4 AS DESC_ATRIBUTO4,
                           Project1.DESC_ATRIBUTO_RESUMIDO4 AS DESC_ATRIBUTO_RESUMIDO4,
                           Project1.ID_ATRIBUTO5 AS ID_ATRIBUTO4,
                           Project1.UID_DOCUMENTO AS UID_DOCUMENTO,
                           Project1.ID_ARTIGO2 AS ID_ARTIGO2,
                           Project1.ID_ATRIBUTO AS ID_ATRIBUTO5,
                           Project1.ID_ARTIGO_VARIANTE_VALOR AS ID_ARTIGO_VARIANTE_VALOR,
                           Project1.ID_ARTIGO_VARIANTE_VALOR1 AS ID_ARTIGO_VARIANTE_VALOR1,
                           Project1.ID_ARTIGO_VARIANTE_VALOR2 AS ID_ARTIGO_VARIANTE_VALOR2,
                           Project1.ID_ARTIGO_VARIANTE_VALOR3 AS ID_ARTIGO_VARIANTE_VALOR3,
                           Project1.ID_ARTIGO_VARIANTE_VALOR4 AS ID_ARTIGO_VARIANTE_VALOR4,
                           Project1.ID_ARTIGO3 AS ID_ARTIGO3,
                           Project1.ID_SKU1 AS ID_SKU1,
                           Project1.ID_TAB_PRECO           AS ID_TAB_PRECO, 
                           Project1.ID_SKU_PRECO           AS ID_SKU_PRECO, 
                           Project1.LIMITE_DESCONTO        AS LIMITE_DESCONTO, 
                           Project1.PRECO                  AS PRECO, 
                           Project1.PRECO_ORIGINAL         AS PRECO_ORIGINAL,
                           Project1.ID_MULTIMIDIA          AS ID_MULTIMIDIA,
                           Project1.LX_EMBALAGEM           AS LX_EMBALAGEM,
                           0                               AS DESCONTO_TAB_PRECO,
                           Project1.PESO                   AS PESO,
                           ifnull(Project1.POSICAO,0)           AS TAMANHO,
                           ifnull(Project1.COD_ATRIBUTO,'')     AS CODIGO_COR
                           ,''                                  AS DESC_ARTIGO_ATRIBUTO1
                           ,''                                  AS DESC_ARTIGO_ATRIBUTO2
                           ,''                                  AS DESC_ARTIGO_ATRIBUTO3
                           ,''                                  AS DESC_ARTIGO_ATRIBUTO4
                           ,''                                  AS DESC_ARTIGO_ATRIBUTO5
                           ,''                                  AS DESC_ARTIGO_ATRIBUTO6
                      FROM (
                               SELECT Extent1.ID_SKU_CODIGO_BARRA AS ID_SKU_CODIGO_BARRA,
                                      Extent1.CODIGO_BARRA AS CODIGO_BARRA,
                                      Extent2.ID_SKU AS ID_SKU,
                                      Extent2.COD_CLASSIF_FISCAL AS COD_CLASSIF_FISCAL,
                                      Extent2.ID_ARTIGO AS ID_ARTIGO,
                                      Extent2.COD_SKU AS COD_SKU,
                                      Extent2.DESC_SKU AS DESC_SKU,
                                      Extent2.STK_SALDO_QTDE AS STK_SALDO_QTDE,
                                      Extent3.ID_ARTIGO AS ID_ARTIGO1,
                                      Extent3.COD_ARTIGO AS COD_ARTIGO,
                                      Extent3.DESC_ARTIGO AS DESC_ARTIGO,
                                      Extent4.ID_ARTIGO AS ID_ARTIGO2,
                                      Extent4.ID_ATRIBUTO AS ID_ATRIBUTO,
                                      Extent4.VALOR_INFORMADO AS VALOR_INFORMADO,
                                      Extent2.ID_ARTIGO_VARIANTE_VALOR_01 AS ID_ARTIGO_VARIANTE_VALOR,                                      
                                      C.ID_ATRIBUTO AS ID_ATRIBUTO1,
                                      C.DESC_ATRIBUTO AS DESC_ATRIBUTO,
                                      C.DESC_ATRIBUTO_RESUMIDO AS DESC_ATRIBUTO_RESUMIDO,                                      
                                      Extent2.ID_ARTIGO_VARIANTE_VALOR_02 AS ID_ARTIGO_VARIANTE_VALOR1,
                                      D.ID_ATRIBUTO AS ID_ATRIBUTO2,
                                      D.DESC_ATRIBUTO AS DESC_ATRIBUTO1,
                                      D.DESC_ATRIBUTO_RESUMIDO AS DESC_ATRIBUTO_RESUMIDO1,
                                      Extent2.ID_ARTIGO_VARIANTE_VALOR_03 AS ID_ARTIGO_VARIANTE_VALOR2,                                      
                                      E.ID_ATRIBUTO AS ID_ATRIBUTO3,
                                      E.DESC_ATRIBUTO AS DESC_ATRIBUTO2,
                                      E.DESC_ATRIBUTO_RESUMIDO AS DESC_ATRIBUTO_RESUMIDO2,                                      
                                      Extent2.ID_ARTIGO_VARIANTE_VALOR_04 AS ID_ARTIGO_VARIANTE_VALOR3,                                      
                                      F.ID_ATRIBUTO AS ID_ATRIBUTO4,
                                      F.DESC_ATRIBUTO AS DESC_ATRIBUTO3,
                                      F.DESC_ATRIBUTO_RESUMIDO AS DESC_ATRIBUTO_RESUMIDO3,                                      
                                      Extent2.ID_ARTIGO_VARIANTE_VALOR_05 AS ID_ARTIGO_VARIANTE_VALOR4,                                      
                                      G.ID_ATRIBUTO AS ID_ATRIBUTO5,
                                      G.DESC_ATRIBUTO AS DESC_ATRIBUTO4,
                                      G.DESC_ATRIBUTO_RESUMIDO AS DESC_ATRIBUTO_RESUMIDO4,
                                      Extent2.PESO_BRUTO AS PESO,
                                      Extent5.ID_ARTIGO AS ID_ARTIGO3,
                                      Extent5.ID_SKU AS ID_SKU1,
                                        0    AS [ID_TAB_PRECO],
                                        0    AS [ID_SKU_PRECO],
                                        0    AS [PRECO],
                                        0    AS [PRECO_ORIGINAL],
                                        0    AS [LIMITE_DESCONTO],
                                      Extent11.ID_MULTIMIDIA AS ID_MULTIMIDIA,
                                      Extent11.UID_DOCUMENTO AS UID_DOCUMENTO,
                                      Extent2.LX_EMBALAGEM as LX_EMBALAGEM,
                                      (SELECT GP.POSICAO 
                                          FROM CAT_ARTIGO_VARIANTE_VALOR VH 
                                          INNER JOIN CAT_GRADE_POSICAO GP ON VH.ID_ATRIBUTO = GP.ID_ATRIBUTO
                                          WHERE  VH.ID_ARTIGO_VARIANTE_VALOR = Extent2.ID_ARTIGO_VARIANTE_VALOR_01 AND GP.ID_GRADE = Extent3.ID_GRADE
                                          LIMIT 1
                                     ) as POSICAO,
                                      V1.COD_ATRIBUTO
                            FROM CAT_SKU AS Extent2
                            LEFT JOIN CAT_SKU_CODIGO_BARRA Extent1 ON Extent1.ID_SKU=Extent2.ID_SKU
                            INNER JOIN CAT_ARTIGO Extent3 ON Extent2.ID_ARTIGO = Extent3.ID_ARTIGO
                            LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR C ON Extent2.ID_ARTIGO_VARIANTE_VALOR_01 = C.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR D ON Extent2.ID_ARTIGO_VARIANTE_VALOR_02 = D.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR E ON Extent2.ID_ARTIGO_VARIANTE_VALOR_03 = E.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR F ON Extent2.ID_ARTIGO_VARIANTE_VALOR_04 = F.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR G ON Extent2.ID_ARTIGO_VARIANTE_VALOR_05 = G.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN CAT_MULTIMIDIA I ON Extent2.ID_SKU = I.ID_SKU
                            LEFT JOIN LJV_UNIDADE_MEDIDA L ON Extent3.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA            
						  
                            LEFT OUTER JOIN CAT_ARTIGO_ATRIBUTO AS Extent4 ON Extent2.ID_ARTIGO = Extent4.ID_ARTIGO
                                                                              AND Extent4.ID_ATRIBUTO = 
                                                                                ( 
                                                                                   SELECT ID_ATRIBUTO 
                                                                                     FROM CAT_ATRIBUTO 
                                                                                     WHERE DESC_ATRIBUTO = 'IdSkuWeb' LIMIT 1 
                                                                                )
                            LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR V1 ON Extent2.ID_ARTIGO_VARIANTE_VALOR_02 = V1.ID_ARTIGO_VARIANTE_VALOR
                            LEFT OUTER JOIN CAT_VW_MULTIMIDIA_SKU AS Extent5 ON Extent2.ID_SKU = Extent5.ID_SKU
                            LEFT OUTER JOIN CAT_MULTIMIDIA AS Extent11 ON Extent5.ID_MULTIMIDIA = Extent11.ID_MULTIMIDIA
                            WHERE 
                                Extent2.INATIVO = 0 AND Extent3.INATIVO = 0 { (where.IsNullOrEmpty() ? "": " AND (" + where + " )")}                                     
                           )
                           AS Project1
                          
                    ";
    }

    /// <summary>
    /// Returns the current price row for a SKU, its packaging SKU and a price table. A missing
    /// start or end date counts as today. A missing start date defaults to the local date, the same
    /// date it is compared against. The ordering puts the highest LX_TIPO_REMARCACAO first, then
    /// the latest start, then the earliest end; LIMIT 1 keeps the first row.
    /// </summary>
    public static string QueryProdutoPreco(int idSku, int idSkuMenor, int idTabPreco)
    {
        // Only ints are accepted, and each id is written straight into the text. Only rows for
        // exactly this ID_SKU_MENOR match; article-level rows with a null ID_SKU_MENOR are read by
        // QueryProdutoPrecoByArtigo.
        return $@"
                SELECT *
                    FROM CAT_SKU_PRECO
                    WHERE INATIVO = 0 AND
                        ID_SKU = {idSku.ToString()} AND
                        ID_SKU_MENOR = {idSkuMenor.ToString()} AND
                        ID_TAB_PRECO = {idTabPreco.ToString()} AND
                        ifnull(DATA_INI_VIGENCIA, STRFTIME('%Y-%m-%d 00:00:00', 'now','localtime') ) <= STRFTIME('%Y-%m-%d 00:00:00', 'now','localtime') AND 
                        ifnull(DATA_FIM_VIGENCIA, STRFTIME('%Y-%m-%d 00:00:00', 'now') ) >= STRFTIME('%Y-%m-%d 00:00:00', 'now','localtime') 
                    ORDER BY LX_TIPO_REMARCACAO DESC,
                            DATA_INI_VIGENCIA DESC,
                            DATA_FIM_VIGENCIA
                          
                    LIMIT 1

        ";
    }

    /// <summary>
    /// Returns at most one barcode row for the SKU. Without an ORDER BY, which row comes back when
    /// a SKU has several barcodes isn't fixed.
    /// </summary>
    public static string QueryCatSkuCodigoBarra(int idSku)
    {
        return $@"SELECT * FROM CAT_SKU_CODIGO_BARRA WHERE ID_SKU = {idSku.ToString()} LIMIT 1";
    }

    /// <summary>
    /// Picks the article-wide price row for a price table. It uses the same date window, ordering
    /// and LIMIT as QueryProdutoPreco, but matches on ID_ARTIGO and keeps only rows whose
    /// ID_SKU_MENOR is null.
    /// </summary>
    public static string QueryProdutoPrecoByArtigo(int idArtigo, int idTabPreco)
    {
        return $@"
                SELECT *
                    FROM CAT_SKU_PRECO
                    WHERE INATIVO = 0 AND
                        ID_ARTIGO = {idArtigo.ToString()} AND
                        ID_SKU_MENOR is null AND
                        ID_TAB_PRECO = {idTabPreco.ToString()} AND
                        ifnull(DATA_INI_VIGENCIA, STRFTIME('%Y-%m-%d 00:00:00', 'now', 'localtime') ) <= STRFTIME('%Y-%m-%d 00:00:00', 'now', 'localtime') AND 
                        ifnull(DATA_FIM_VIGENCIA, STRFTIME('%Y-%m-%d 00:00:00', 'now') ) >= STRFTIME('%Y-%m-%d 00:00:00', 'now', 'localtime') 
                    ORDER BY LX_TIPO_REMARCACAO DESC,
                            DATA_INI_VIGENCIA DESC,
                            DATA_FIM_VIGENCIA
                            
                    LIMIT 1

        ";
    }
    /// <summary>
    /// Lists every CAT_SKU_EMBALAGEM row of the SKU with its ID_SKU_MENOR, DESC_SKU, QTDE and
    /// PORC_ABSORCAO_DESCONTO, with no limit on the row count.
    /// </summary>
    public static string QueryProdutoEmbalagem(int idSku)
    {
        return $@"
                SELECT 
                    ID_SKU_MENOR,
                    DESC_SKU,
                    QTDE,
                    PORC_ABSORCAO_DESCONTO
                        FROM CAT_SKU_EMBALAGEM
                    WHERE ID_SKU = {idSku.ToString()}";
    }
    /// <summary>
    /// Reads the six DESC_ATRIBUTO columns of one article from CAT_VW_ARTIGO. In the rows from
    /// QueryProduto, the DESC_ARTIGO_ATRIBUTO1 to 6 columns are always empty strings.
    /// </summary>
    public static string QueryVwArtigo(int idArtigo)
    {
        return $@"SELECT DESC_ATRIBUTO_01,
                            DESC_ATRIBUTO_02,
                            DESC_ATRIBUTO_03,
                            DESC_ATRIBUTO_04,
                            DESC_ATRIBUTO_05,
                            DESC_ATRIBUTO_06
                    FROM CAT_VW_ARTIGO
                    WHERE ID_ARTIGO = {idArtigo.ToString()} LIMIT 1";
    }
}
}
