/*
 * Brings a SQLite-dialect point-of-sale database up to the table, column, index and view layout
 * the rest of the application reads, by running one long ordered list of DDL and data statements
 * each time the method is called. ExecuteCustomizationEstatic is called first with the hook name
 * UpdateDatabaseBefore, and its result gates the whole run; it is called again with
 * UpdateDatabaseAfter, and that result decides what the method returns. Each list entry runs on
 * its own through the shared DatabaseModel.Connection, and any failure is discarded, so entries
 * already applied on an earlier run fail quietly and are skipped. After the list, a fixed sequence
 * of helper methods of the partial class runs, outside any try block. Entry order matters, because
 * many statements depend on tables, columns or views that earlier entries in the same list create
 * or drop.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Base.Business
{
    public partial class UpdateDatabase : BindableBase
    {
        /// <summary>
        /// Returns true only when the before-hook returns true, no exception escapes the helper
        /// calls, and the after-hook returns true. A false before-hook returns false with nothing
        /// changed. A false after-hook also returns false, but only after every list entry and
        /// helper has already run, so the two false results leave the database in different states.
        /// Nothing here opens a transaction or rolls back, and only the list loop catches
        /// exceptions; an exception from a helper or from either hook call reaches the caller.
        /// </summary>
        public static bool UpdateDatabaseModel()
        {
            // Every database change in this method sits inside this branch. When the call returns
            // false, control goes straight to the final return false and no statement is executed.
            // The caller gets the same false value when a later after-hook call fails, so the
            // return value alone does not show whether the schema was touched.
            if (ExecuteCustomizationEstatic(typeof(UpdateDatabase), "UpdateDatabaseBefore"))
            {
                // Both branches below overwrite this empty default, so it never reaches the
                // statement list. The chosen text is added as the last list entry, after the entry
                // that drops CAT_VW_SKU_ESTOQUE and after CAT_VW_REGRA_ICMS is dropped and
                // recreated. The stock view left joins CAT_VW_REGRA_ICMS for ICMS_ALIQUOTA and
                // COD_SITUACAO_TRIBUTARIA. If the view were created before the drop, the CREATE
                // would fail because the view already exists, that failure would be swallowed, and
                // the drop would then remove it.
                var createView = "";
                // Under an attached debugger the single-branch form is stored, which has no
                // article-level prices. The stored view stays as written until a later call drops
                // and recreates it with whichever form that run picks. Both forms reduce each
                // price group to its latest start. For example, a SKU with two open-ended rows on
                // the chosen table starting on day 1 and day 5 gets MAX = day 5, only the day-5
                // row joins back, and the SKU appears once with that price. Both forms use an
                // INNER JOIN to the price subquery, so a SKU with no current price on that table
                // is absent.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    // This debugger form is one SELECT that joins each active SKU and active
                    // article to its current price on a single price table. The table comes from
                    // the LJV_PARAMETRO value titled ID_OPERACAO_VENDA, looked up in
                    // LJV_OPERACAO_VENDA. Without that parameter the comparison is against NULL
                    // and the view is empty. A price row counts while its start is null or not
                    // later than local now, and its end is null or not earlier. Both checks run on
                    // every read. IFNULL gives a null end the same literal on both join sides,
                    // because NULL = NULL is never true. The IS comparisons let null ID_SKU_MENOR
                    // and start values match.
                    createView = "CREATE VIEW CAT_VW_SKU_ESTOQUE AS\r\n" +
                "                SELECT DISTINCT\r\n" +
                "                        A.*,\r\n" +
                "                        P.ID_SKU AS ID_SKU_EM_SKU_PRECO,\r\n" +
                "                        P.ID_SKU_PRECO AS ID_SKU_PRECO,\r\n" +
                "                        P.ID_SKU_MENOR AS ID_SKU_MENOR,\r\n" +
                "                        P.ID_TAB_PRECO AS ID_TAB_PRECO,\r\n" +
                "                        P.PRECO AS PRECO,\r\n" +
                "                        P.PRECO_ORIGINAL AS PRECO_ORIGINAL,\r\n" +
                "                        P.LIMITE_DESCONTO AS LIMITE_DESCONTO,\r\n" +
                "                        P.DATA_INI_VIGENCIA AS DATA_INI_VIGENCIA,\r\n" +
                "                        P.DATA_FIM_VIGENCIA AS DATA_FIM_VIGENCIA,\r\n" +
                "                        P.PESO AS PESO,\r\n" +
                "                        P.INATIVO AS INATIVO,\r\n" +
                "                        P.ID_SKU_REMARCACAO AS ID_SKU_REMARCACAO,\r\n" +
                "                        P.LX_TIPO_REMARCACAO AS LX_TIPO_REMARCACAO,\r\n" +
                "                        P.LX_HASH AS LX_PRECO_HASH,\r\n" +
                "                        B.ID_ARTIGO AS ID_ARTIGO,\r\n" +
                "                        B.DESC_ARTIGO AS DESC_ARTIGO,\r\n" +
                "                        B.COD_ARTIGO AS COD_ARTIGO,\r\n" +
                "                        B.LX_INDICADOR_FISCAL_MERCADORIA AS LX_INDICADOR_FISCAL_MERCADORIA,\r\n" +
                "                        K.ALIQUOTA_IMPOSTO AS ICMS_ALIQUOTA,\r\n" +
                "                        K.COD_SITUACAO_TRIBUTARIA AS COD_SITUACAO_TRIBUTARIA,\r\n" +
                "                        L.SIMBOLO_UNIDADE AS SIMBOLO_UNIDADE,\r\n" +
                "                        B.LX_INDICADOR_MERCADORIA AS LX_INDICADOR_MERCADORIA\r\n" +
                "                    FROM CAT_SKU A\r\n" +
                "                    INNER JOIN CAT_ARTIGO B ON A.ID_ARTIGO = B.ID_ARTIGO\r\n" +
                "                    LEFT JOIN CAT_VW_REGRA_ICMS K ON A.ID_SKU = K.ID_SKU\r\n" +
                "                    LEFT JOIN LJV_UNIDADE_MEDIDA L ON B.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA\r\n" +
                "                    INNER JOIN\r\n" +
                "                    (\r\n" +
                "                        SELECT V.*\r\n" +
                "                        FROM CAT_SKU_PRECO V\r\n" +
                "                        INNER JOIN\r\n" +
                "                        (\r\n" +
                "                            SELECT ID_SKU,\r\n" +
                "                                ID_SKU_MENOR,\r\n" +
                "                                ID_TAB_PRECO,\r\n" +
                "                                MAX(DATA_INI_VIGENCIA) AS DATA_INI_VIGENCIA,\r\n" +
                "                                IFNULL(DATA_FIM_VIGENCIA, '999-01-01') AS DATA_FIM_VIGENCIA\r\n" +
                "                            FROM CAT_SKU_PRECO\r\n" +
                "                            WHERE ID_SKU IS NOT NULL AND ID_TAB_PRECO = (SELECT ID_TAB_PRECO FROM LJV_OPERACAO_VENDA WHERE ID_OPERACAO_VENDA = (SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = 'ID_OPERACAO_VENDA')) AND\r\n" +
                "                                  (DATA_INI_VIGENCIA IS NULL OR DATA_INI_VIGENCIA <= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND\r\n" +
                "                                  (DATA_FIM_VIGENCIA IS NULL OR DATA_FIM_VIGENCIA >= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND\r\n" +
                "                                  INATIVO = 0\r\n" +
                "                            GROUP BY ID_SKU, ID_SKU_MENOR, ID_TAB_PRECO\r\n" +
                "                            ORDER BY LX_TIPO_REMARCACAO DESC, DATA_INI_VIGENCIA DESC, DATA_FIM_VIGENCIA\r\n" +
                "                        ) X ON X.ID_SKU = V.ID_SKU AND X.ID_SKU_MENOR IS V.ID_SKU_MENOR AND X.ID_TAB_PRECO = V.ID_TAB_PRECO AND X.DATA_INI_VIGENCIA IS V.DATA_INI_VIGENCIA AND X.DATA_FIM_VIGENCIA = IFNULL(V.DATA_FIM_VIGENCIA, '999-01-01')\r\n" +
                "                    ) P ON P.ID_SKU = A.ID_SKU\r\n" +
                "                    WHERE A.INATIVO = 0 AND B.INATIVO = 0";
                }
                else
                {
                    // Release form of the stock view: a UNION of two branches inside an outer
                    // SELECT. Like the debugger form, the first branch takes price rows
                    // keyed by SKU. The second branch takes price rows keyed by article (ID_ARTIGO
                    // set, ID_SKU null) and gives that price to every active SKU of the article,
                    // except SKUs returned by the NOT IN subquery. UNION needs both select lists
                    // to have the same number of columns in the same order. The lists are written
                    // out column by column rather than with P.*, so the extra NULL AS ID_SKU in
                    // the second branch's derived table does not change the count. Keep the two
                    // lists in step whenever a column is added. UNION also removes rows that come
                    // out identical from both branches. In the article branch the ID_SKU_MENOR
                    // comparison is commented out of the join, so article-level rows match
                    // whatever their ID_SKU_MENOR holds. The sentinel, price-table and
                    // current-time rules described for the debugger form apply to both branches.
                    createView = "CREATE VIEW CAT_VW_SKU_ESTOQUE AS\r\n" +
                "Select * From (\r\n" +
                "                SELECT DISTINCT\r\n" +
                "                        A.*,\r\n" +
                "                        P.ID_SKU AS ID_SKU_EM_SKU_PRECO,\r\n" +
                "                        P.ID_SKU_PRECO AS ID_SKU_PRECO,\r\n" +
                "                        P.ID_SKU_MENOR AS ID_SKU_MENOR,\r\n" +
                "                        P.ID_TAB_PRECO AS ID_TAB_PRECO,\r\n" +
                "                        P.PRECO AS PRECO,\r\n" +
                "                        P.PRECO_ORIGINAL AS PRECO_ORIGINAL,\r\n" +
                "                        P.LIMITE_DESCONTO AS LIMITE_DESCONTO,\r\n" +
                "                        P.DATA_INI_VIGENCIA AS DATA_INI_VIGENCIA,\r\n" +
                "                        P.DATA_FIM_VIGENCIA AS DATA_FIM_VIGENCIA,\r\n" +
                "                        P.PESO AS PESO,\r\n" +
                "                        P.INATIVO AS INATIVO,\r\n" +
                "                        P.ID_SKU_REMARCACAO AS ID_SKU_REMARCACAO,\r\n" +
                "                        P.LX_TIPO_REMARCACAO AS LX_TIPO_REMARCACAO,\r\n" +
                "                        P.LX_HASH AS LX_PRECO_HASH,\r\n" +
                "                        B.ID_ARTIGO AS ID_ARTIGO,\r\n" +
                "                        B.DESC_ARTIGO AS DESC_ARTIGO,\r\n" +
                "                        B.COD_ARTIGO AS COD_ARTIGO,\r\n" +
                "                        B.LX_INDICADOR_FISCAL_MERCADORIA AS LX_INDICADOR_FISCAL_MERCADORIA,\r\n" +
                "                        K.ALIQUOTA_IMPOSTO AS ICMS_ALIQUOTA,\r\n" +
                "                        K.COD_SITUACAO_TRIBUTARIA AS COD_SITUACAO_TRIBUTARIA,\r\n" +
                "                        L.SIMBOLO_UNIDADE AS SIMBOLO_UNIDADE,\r\n" +
                "                        B.LX_INDICADOR_MERCADORIA AS LX_INDICADOR_MERCADORIA\r\n" +
                "                    FROM CAT_SKU A\r\n" +
                "                    INNER JOIN CAT_ARTIGO B ON A.ID_ARTIGO = B.ID_ARTIGO\r\n" +
                "                    LEFT JOIN CAT_VW_REGRA_ICMS K ON A.ID_SKU = K.ID_SKU\r\n" +
                "                    LEFT JOIN LJV_UNIDADE_MEDIDA L ON B.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA\r\n" +
                "                    INNER JOIN\r\n" +
                "                    (\r\n" +
                "                        SELECT V.*\r\n" +
                "                        FROM CAT_SKU_PRECO V\r\n" +
                "                        INNER JOIN\r\n" +
                "                        (\r\n" +
                "                            SELECT ID_SKU,\r\n" +
                "                                ID_SKU_MENOR,\r\n" +
                "                                ID_TAB_PRECO,\r\n" +
                "                                MAX(DATA_INI_VIGENCIA) AS DATA_INI_VIGENCIA,\r\n" +
                "                                IFNULL(DATA_FIM_VIGENCIA, '999-01-01') AS DATA_FIM_VIGENCIA\r\n" +
                "                            FROM CAT_SKU_PRECO\r\n" +
                "                            WHERE ID_SKU IS NOT NULL AND ID_TAB_PRECO = (SELECT ID_TAB_PRECO FROM LJV_OPERACAO_VENDA WHERE ID_OPERACAO_VENDA = (SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = 'ID_OPERACAO_VENDA')) AND\r\n" +
                "                                  (DATA_INI_VIGENCIA IS NULL OR DATA_INI_VIGENCIA <= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND\r\n" +
                "                                  (DATA_FIM_VIGENCIA IS NULL OR DATA_FIM_VIGENCIA >= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND\r\n" +
                "                                  INATIVO = 0\r\n" +
                "                            GROUP BY ID_SKU, ID_SKU_MENOR, ID_TAB_PRECO\r\n" +
                "                            ORDER BY LX_TIPO_REMARCACAO DESC, DATA_INI_VIGENCIA DESC, DATA_FIM_VIGENCIA\r\n" +
                "                        ) X ON X.ID_SKU = V.ID_SKU AND X.ID_SKU_MENOR IS V.ID_SKU_MENOR AND X.ID_TAB_PRECO = V.ID_TAB_PRECO AND X.DATA_INI_VIGENCIA IS V.DATA_INI_VIGENCIA AND X.DATA_FIM_VIGENCIA = IFNULL(V.DATA_FIM_VIGENCIA, '999-01-01')\r\n" +
                "                    ) P ON P.ID_SKU = A.ID_SKU\r\n" +
                "                    WHERE A.INATIVO = 0 AND B.INATIVO = 0\r\n" +
                "                UNION\r\n" +
                "                SELECT DISTINCT\r\n" +
                "                        A.*,\r\n" +
                "                        P.ID_SKU AS ID_SKU_EM_SKU_PRECO,\r\n" +
                "                        P.ID_SKU_PRECO AS ID_SKU_PRECO,\r\n" +
                "                        P.ID_SKU_MENOR AS ID_SKU_MENOR,\r\n" +
                "                        P.ID_TAB_PRECO AS ID_TAB_PRECO,\r\n" +
                "                        P.PRECO AS PRECO,\r\n" +
                "                        P.PRECO_ORIGINAL AS PRECO_ORIGINAL,\r\n" +
                "                        P.LIMITE_DESCONTO AS LIMITE_DESCONTO,\r\n" +
                "                        P.DATA_INI_VIGENCIA AS DATA_INI_VIGENCIA,\r\n" +
                "                        P.DATA_FIM_VIGENCIA AS DATA_FIM_VIGENCIA,\r\n" +
                "                        P.PESO AS PESO,\r\n" +
                "                        P.INATIVO AS INATIVO,\r\n" +
                "                        P.ID_SKU_REMARCACAO AS ID_SKU_REMARCACAO,\r\n" +
                "                        P.LX_TIPO_REMARCACAO AS LX_TIPO_REMARCACAO,\r\n" +
                "                        P.LX_HASH AS LX_PRECO_HASH,\r\n" +
                "                        B.ID_ARTIGO AS ID_ARTIGO,\r\n" +
                "                        B.DESC_ARTIGO AS DESC_ARTIGO,\r\n" +
                "                        B.COD_ARTIGO AS COD_ARTIGO,\r\n" +
                "                        B.LX_INDICADOR_FISCAL_MERCADORIA AS LX_INDICADOR_FISCAL_MERCADORIA,\r\n" +
                "                        K.ALIQUOTA_IMPOSTO AS ICMS_ALIQUOTA,\r\n" +
                "                        K.COD_SITUACAO_TRIBUTARIA AS COD_SITUACAO_TRIBUTARIA,\r\n" +
                "                        L.SIMBOLO_UNIDADE AS SIMBOLO_UNIDADE,\r\n" +
                "                        B.LX_INDICADOR_MERCADORIA AS LX_INDICADOR_MERCADORIA\r\n" +
                "                    FROM CAT_SKU A\r\n" +
                "                    INNER JOIN CAT_ARTIGO B ON A.ID_ARTIGO = B.ID_ARTIGO\r\n" +
                "                    LEFT JOIN CAT_VW_REGRA_ICMS K ON A.ID_SKU = K.ID_SKU\r\n" +
                "                    LEFT JOIN LJV_UNIDADE_MEDIDA L ON B.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA\r\n" +
                "                    INNER JOIN\r\n" +
                "                    (\r\n" +
                "                        SELECT V.*, NULL AS ID_SKU\r\n" +
                "                        FROM CAT_SKU_PRECO V\r\n" +
                "                        INNER JOIN\r\n" +
                "                        (\r\n" +
                "                            SELECT ID_ARTIGO,\r\n" +
                "                                ID_SKU_MENOR,\r\n" +
                "                                ID_TAB_PRECO,\r\n" +
                "                                MAX(DATA_INI_VIGENCIA) AS DATA_INI_VIGENCIA,\r\n" +
                "                                IFNULL(DATA_FIM_VIGENCIA, '999-01-01') AS DATA_FIM_VIGENCIA\r\n" +
                "                            FROM CAT_SKU_PRECO\r\n" +
                "                            WHERE ID_ARTIGO IS NOT NULL AND ID_SKU IS NULL AND \r\n" +
                "                                  ID_TAB_PRECO = (SELECT ID_TAB_PRECO FROM LJV_OPERACAO_VENDA WHERE ID_OPERACAO_VENDA = (SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = 'ID_OPERACAO_VENDA')) AND \r\n" +
                "                                  (DATA_INI_VIGENCIA IS NULL OR DATA_INI_VIGENCIA <= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND\r\n" +
                "                                  (DATA_FIM_VIGENCIA IS NULL OR DATA_FIM_VIGENCIA >= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND\r\n" +
                "                                  INATIVO = 0\r\n" +
                "                            GROUP BY ID_ARTIGO, ID_SKU_MENOR, ID_TAB_PRECO\r\n" +
                "                            ORDER BY LX_TIPO_REMARCACAO DESC, DATA_INI_VIGENCIA DESC, DATA_FIM_VIGENCIA\r\n" +
                "                        ) X ON X.ID_ARTIGO = V.ID_ARTIGO /*AND X.ID_SKU_MENOR = V.ID_SKU_MENOR */ AND X.ID_TAB_PRECO = V.ID_TAB_PRECO AND X.DATA_INI_VIGENCIA IS V.DATA_INI_VIGENCIA AND X.DATA_FIM_VIGENCIA = IFNULL(V.DATA_FIM_VIGENCIA, '999-01-01')\r\n" +
                "                    ) P ON P.ID_ARTIGO = A.ID_ARTIGO\r\n" +
                "                    WHERE A.INATIVO = 0 AND B.INATIVO = 0 AND A.ID_SKU NOT IN (SELECT ID_SKU FROM CAT_SKU_PRECO WHERE ID_SKU IS NOT NULL AND ID_TAB_PRECO = (SELECT ID_TAB_PRECO FROM LJV_OPERACAO_VENDA WHERE ID_OPERACAO_VENDA = (SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = 'ID_OPERACAO_VENDA')))\r\n" +
                ")";
                }
                //creates and updates
                var updates = new List<string>()
                {                   
                    "ALTER TABLE CAT_SKU ADD COD_EX_TIPI VARCHAR(3) NULL",
                    "ALTER TABLE CAT_SKU_EMBALAGEM ADD PORC_ABSORCAO_DESCONTO NUMERIC(5,2) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ID_SKU_SOLICITADO INT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ACAO_PROMOCAO ADD INDICA_ATENDIMENTO_OFFLINE BIT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ACAO_PROMOCAO ADD QTDE_PINCODES INT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD LX_TIPO_DOCUMENTO TINYINT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD OBSERVACOES TEXT",
                    "ALTER TABLE LJV_CAIXA_FECHAMENTO ADD JUSTIFICATIVA varchar(200) NULL",
                    "ALTER TABLE LJV_TERMINAL ADD ECF_PORTA VARCHAR(6) NULL",
                    "ALTER TABLE LJV_TERMINAL ADD ECF_VELOCIDADE INT NULL",
                    "ALTER TABLE LJV_TERMINAL ADD TEF_TERMINAL VARCHAR(12) NULL",
                    "ALTER TABLE LJV_TERMINAL ADD TEF_PORTA_PINPAD VARCHAR(6) NULL",
                    "ALTER TABLE LJV_TERMINAL ADD ID_USUARIO_LOGADO INT",
                    "ALTER TABLE LJV_TERMINAL ADD DATA_HORA_LOGIN DATETIME",
                    "ALTER TABLE CAT_SKU ADD INATIVO BIT NULL",
                    "ALTER TABLE CAT_SKU_PRECO ADD COLUMN LX_HASH VARCHAR(32) NULL",
                    "UPDATE CAT_SKU SET INATIVO = 0 WHERE INATIVO IS NULL",
                    @"CREATE TABLE CAT_SKU_TRIBUTO(ID_CAT_SKU_TRIBUTO int NOT NULL, ID_SKU int NOT NULL, DATA_INICIO_VIGENCIA datetime NULL, TAXA_TRIBUTOS_FEDERAL numeric(10, 2) NOT NULL, TAXA_TRIBUTOS_ESTADUAL numeric(10, 2) NOT NULL, TAXA_TRIBUTOS_MUNICIPAL numeric(10, 2) NOT NULL, CHAVE_IBPT varchar(10) NOT NULL, FONTE varchar(40) NOT NULL, CONSTRAINT XPK_CAT_SKU_TRIBUTO PRIMARY KEY (ID_CAT_SKU_TRIBUTO, ID_SKU), CONSTRAINT XFK_CAT_SKU_TRIBUTO_CAT_SKU FOREIGN KEY (ID_SKU)  REFERENCES CAT_SKU(ID_SKU))",
                    "ALTER TABLE STK_ROMANEIO_AJUSTE ADD DATA_ROMANEIO DATETIME NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD VALOR_DESCONTO_ITENS NUMERIC(14, 2) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD LX_TIPO_OMS TINYINT NOT NULL DEFAULT(0)",
                    "ALTER TABLE LJV_ATENDIMENTO ADD ID_INTEGRACAO_RESHOP VARCHAR(20) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD INDICA_VENDA_ORDEM BIT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD CUSTOMER_ID_CRM_BONUS INT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD LOJA_ID_CRM_BONUS INT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD ID_BONUS_CRM INT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD CELULAR_CLIENTE_CRM_BONUS VARCHAR(20) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD INDICA_VENDA_NAO_PRESENCIAL BIT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD ID_CANAL_VENDA_LOJA INT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD INDICA_UP_SELL BIT DEFAULT 0 NOT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD IDENTIFICADOR_MOBILE VARCHAR(40) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD LX_MODALIDADE_FRETE TINYINT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD QTDE_ITENS_SHOWROOMING NUMERIC(14, 2) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD VALOR_ITENS_SHOWROOMING NUMERIC(14, 2) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD CNPJ_INTERMEDIADOR VARCHAR(20) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD INDICA_BRINDE BIT NOT NULL DEFAULT(0)",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD CODIGO_EPC VARCHAR(30) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD QRCODE VARCHAR(60) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD DATA_ENVIO_EPC DATETIME NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ENVIO_EPC BIT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD INDICA_PROMO_OFF BIT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD OBSERVACAO_EPC VARCHAR(250) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD INDICA_VENDA_FUTURA BIT DEFAULT 0 NOT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD INDICA_FALHA_OPERACAO_RESHOP BIT NULL",
                    "ALTER TABLE LJV_ATENDIMENTO ADD INDICA_SPLIT BIT DEFAULT 0 NOT NULL",
                    @"CREATE INDEX IDX_CAT_REGRA_FISCAL_SKU ON CAT_REGRA_FISCAL (ID_SKU)",
                    @"CREATE INDEX IDX_CAT_REGRA_FISCAL_IMPOSTO_ID ON CAT_REGRA_FISCAL_IMPOSTO (ID_REGRA_FISCAL_IMPOSTO)",
                    @"CREATE INDEX IDX_CAT_SKU_COD ON CAT_SKU (COD_SKU)",
                    @"CREATE INDEX IDX_CAT_SKU_ID ON CAT_SKU (ID_SKU)",
                    @"CREATE INDEX IDX_CAT_SKU_CODIGO_BARRA ON CAT_SKU_CODIGO_BARRA (CODIGO_BARRA ASC)",
                    @"CREATE INDEX IDX_CAT_SKU_PRECO ON CAT_SKU_PRECO (ID_SKU, ID_SKU_PRECO, ID_TAB_PRECO, INATIVO)",
                    @"CREATE INDEX IDX_CAT_SKU_DESC ON CAT_SKU (DESC_SKU)",
                    @"CREATE INDEX IF NOT EXISTS IDX_CAT_SKU_ID_ARTIGO ON CAT_SKU (ID_ARTIGO ASC)",
                    // NT 2018_001 - Reforma Tributária
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD LX_TIPO_REGRA smallint DEFAULT 1 NOT NULL;",
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD COD_BENEFICIO_FISCAL  VARCHAR (10);",
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD ID_IMPOSTO_REGRA INTEGER NULL;",
                    "ALTER TABLE CAT_REGRA_FISCAL ADD LX_TIPO_REGRA smallint DEFAULT 1 NOT NULL;",
                    // NT 2019_001/002 - Crédito de Reintegração PIS/Cofins
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD COD_CLASS_TRIB VARCHAR (10);",
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD PORC_REDUCAO_ALIQUOTA numeric(10, 2) NULL;",
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD COD_CREDITO_PRESUMIDO  numeric(2);",
                    // NT 2021_003 – Crédito Presumido IPM/A - Mato Grosso do Sul
                    "ALTER TABLE CAT_REGRA_FISCAL_IMPOSTO ADD DESC_IMPOSTO  VARCHAR(25);",
                    "DROP VIEW CAT_VW_REGRA_ICMS",
                    @"CREATE VIEW CAT_VW_REGRA_ICMS AS
					       SELECT K.ID_SKU,
							      KK.ALIQUOTA_IMPOSTO,
                                  KK.COD_SITUACAO_TRIBUTARIA 
					         FROM CAT_REGRA_FISCAL K
							      JOIN CAT_REGRA_FISCAL_IMPOSTO KK
								    ON K.ID_REGRA_FISCAL_IMPOSTO = KK.ID_REGRA_FISCAL_IMPOSTO 
                                    AND K.LX_TIPO_REGRA = KK.LX_TIPO_REGRA
					       AND
					       KK.ID_IMPOSTO =( 
						       SELECT VALOR_PARAMETRO
							     FROM LJV_PARAMETRO
							    WHERE TITULO_PARAMETRO = 'ID_IMPOSTO_ICMS'
							    LIMIT 1 
					   );",
                    @"DROP VIEW CAT_VW_SKU",
                    // Regra para trazer A origem da mercadoria dos itens NFC-e
                    @"CREATE VIEW CAT_VW_SKU AS
					   SELECT DISTINCT A.ID_SKU AS ID_SKU,
							  A.ID_ARTIGO AS ID_ARTIGO,
							  B.DESC_ARTIGO AS DESC_ARTIGO,
							  B.COD_ARTIGO AS COD_ARTIGO,
							  A.COD_ITEM_FISCAL AS COD_ITEM_FISCAL,
							  A.COD_SKU AS COD_SKU,
							  A.DESC_SKU AS DESC_SKU,
							  A.DESC_ITEM_FISCAL AS DESC_ITEM_FISCAL,							  
							  A.MULTIPLO_UNIDADE AS MULTIPLO_UNIDADE,
							  A.LX_EMBALAGEM AS LX_EMBALAGEM,
							  A.ORDEM_VISUALIZACAO AS ORDEM_VISUALIZACAO,
							  A.DESMEMBRA_ITEM_VENDA AS DESMEMBRA_ITEM_VENDA,
							  A.DESMEMBRA_ITEM_FISCAL AS DESMEMBRA_ITEM_FISCAL,
							  A.DESMEMBRA_ITEM_ESTOQUE AS DESMEMBRA_ITEM_ESTOQUE,
							  A.INDICA_NUMERO_SERIE AS INDICA_NUMERO_SERIE,
							  A.PESO_BRUTO AS PESO_BRUTO,
							  A.ID_ARTIGO_VARIANTE_VALOR_01 AS ID_ARTIGO_VARIANTE_VALOR_01,
							  C.DESC_ATRIBUTO AS DESC_ARTIGO_VARIANTE_VALOR_01,
							  C.DESC_ATRIBUTO_RESUMIDO AS DESC_VARIANTE_RESUMIDO_01,
							  C.ID_ATRIBUTO AS ID_ATRIBUTO_VARIANTE_01,
							  A.ID_ARTIGO_VARIANTE_VALOR_02 AS ID_ARTIGO_VARIANTE_VALOR_02,
							  D.DESC_ATRIBUTO AS DESC_ARTIGO_VARIANTE_VALOR_02,
							  D.DESC_ATRIBUTO_RESUMIDO AS DESC_VARIANTE_RESUMIDO_02,
							  D.ID_ATRIBUTO AS ID_ATRIBUTO_VARIANTE_02,
							  A.ID_ARTIGO_VARIANTE_VALOR_03 AS ID_ARTIGO_VARIANTE_VALOR_03,
							  E.DESC_ATRIBUTO AS DESC_ARTIGO_VARIANTE_VALOR_03,
							  E.DESC_ATRIBUTO_RESUMIDO AS DESC_VARIANTE_RESUMIDO_03,
							  E.ID_ATRIBUTO AS ID_ATRIBUTO_VARIANTE_03,
							  A.ID_ARTIGO_VARIANTE_VALOR_04 AS ID_ARTIGO_VARIANTE_VALOR_04,
							  F.DESC_ATRIBUTO AS DESC_ARTIGO_VARIANTE_VALOR_04,
							  F.DESC_ATRIBUTO_RESUMIDO AS DESC_VARIANTE_RESUMIDO_04,
							  F.ID_ATRIBUTO AS ID_ATRIBUTO_VARIANTE_04,
							  A.ID_ARTIGO_VARIANTE_VALOR_05 AS ID_ARTIGO_VARIANTE_VALOR_05,
							  G.DESC_ATRIBUTO AS DESC_ARTIGO_VARIANTE_VALOR_05,
							  G.DESC_ATRIBUTO_RESUMIDO AS DESC_VARIANTE_RESUMIDO_05,
							  G.ID_ATRIBUTO AS ID_ATRIBUTO_VARIANTE_05,
							  B.LX_INDICADOR_FISCAL_MERCADORIA AS LX_INDICADOR_FISCAL_MERCADORIA,
							  A.PESO_LIQUIDO AS PESO_LIQUIDO,
							  A.STK_SALDO_QTDE AS STK_SALDO_QTDE,
							  I.URL AS URL,
							  A.COD_CLASSIF_FISCAL,
							  A.COD_CFOP,
                              A.COD_CEST,
							  A.COD_FISCAL_ORIGEM,
							  --K.ALIQUOTA_IMPOSTO AS ICMS_ALIQUOTA,
                              (Select Aliquota_Imposto From CAT_VW_REGRA_ICMS Where Id_Sku = A.Id_Sku) AS ICMS_ALIQUOTA,
							  L.SIMBOLO_UNIDADE,
                              L.VENDA_A_GRANEL,
							  B.LX_INDICADOR_MERCADORIA,
							  A.LX_HASH,
							  I.UID_DOCUMENTO,
                              I2.UID_DOCUMENTO as 'UID_DOCUMENTO_ARTIGO',
                              A.ID_SKU_EX
						 FROM CAT_SKU A
							  INNER JOIN CAT_ARTIGO B
									  ON A.ID_ARTIGO = B.ID_ARTIGO
							  LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR C
									 ON A.ID_ARTIGO_VARIANTE_VALOR_01 = C.ID_ARTIGO_VARIANTE_VALOR
							  LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR D
									 ON A.ID_ARTIGO_VARIANTE_VALOR_02 = D.ID_ARTIGO_VARIANTE_VALOR
							  LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR E
									 ON A.ID_ARTIGO_VARIANTE_VALOR_03 = E.ID_ARTIGO_VARIANTE_VALOR
							  LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR F
									 ON A.ID_ARTIGO_VARIANTE_VALOR_04 = F.ID_ARTIGO_VARIANTE_VALOR
							  LEFT JOIN CAT_ARTIGO_VARIANTE_VALOR G
									 ON A.ID_ARTIGO_VARIANTE_VALOR_05 = G.ID_ARTIGO_VARIANTE_VALOR
							  LEFT JOIN CAT_MULTIMIDIA I
									 ON A.ID_SKU = I.ID_SKU
                              LEFT JOIN CAT_MULTIMIDIA I2 
                                     ON A.ID_ARTIGO = I2.ID_ARTIGO AND (I2.ID_SKU = 0 OR I2.ID_SKU = null)
							  /*LEFT JOIN CAT_VW_REGRA_ICMS K
									 ON A.ID_SKU = K.ID_SKU*/
							  LEFT JOIN LJV_UNIDADE_MEDIDA L
									 ON B.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA
						WHERE A.INATIVO = 0 
							  AND
							  B.INATIVO = 0;",

                    @"CREATE INDEX IDX_CAT_MULTIMIDIA_SKU ON CAT_MULTIMIDIA (ID_SKU );",

                    "ALTER TABLE LJV_NOTA_FISCAL_SERIE ADD ID_TERMINAL INT NULL",
                    "ALTER TABLE LJV_NOTA_FISCAL_SERIE ADD INATIVO BIT NOT NULL DEFAULT(0)",
                    "UPDATE LJV_NOTA_FISCAL_SERIE SET INATIVO = 0 WHERE INATIVO IS NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD PROTOCOLO_DENEGACAO VARCHAR(30) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD DATA_HORA_DENEGACAO DATETIME NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD PROTOCOLO_INUTILIZACAO VARCHAR(30) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD DATA_HORA_INUTILIZACAO DATETIME NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD INDICA_CANCELADO_PDV BOOLEAN DEFAULT(0)",
                    "ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD OBS_FISCAL_ATENDIMENTO VARCHAR(2000) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD DOCUMENTO_ORIGEM VARCHAR(100) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD CNPJ_LOJA_ORIGEM VARCHAR(20) NULL",
                    //NT2016_002 – Novas regras de validação (v.1.00, Nota 23)
                    //Novo campo
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD COD_BENEFICIO_FISCAL VARCHAR(10) NULL",
                    //NT2016_002 – Caixa de Entrada de dados, operações no limite de caracteres e geração de arquivo
                    //Novos campos
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ECOMMERCE_ORDER_ID VARCHAR(50) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD TRANSACTION_NUMBER VARCHAR(50) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ORDER_ID VARCHAR(50) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ECOMMERCE_ORDER_GROUP VARCHAR(50) NULL",
                    //CRM 5.4
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD DESC_SKU_EXTERNO  VARCHAR(120) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD CHANNEL_ID VARCHAR(60) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ID_SKU_EXTERNO INT NULL",

                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ID_TRANSACAO VARCHAR(40) NULL;",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ID_PEDIDO_ITEM VARCHAR(40) NULL;",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD GIFT_CARD_PASSWORD VARCHAR(40) NULL;",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD TAXA_MANUSEIO DECIMAL (14, 2) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD VALOR_FRETE DECIMAL (14, 2) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ID_SKU_OMS VARCHAR(100) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD NUMERO_NF_REFERENCIADA integer NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD SERIE_NF_REFERENCIADA VARCHAR(10) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD DATA_EMISSAO_NF_REFERENCIADA DATETIME NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD CHAVE_NF_REFERENCIADA VARCHAR(100) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD INDICA_ITEM_CONSIGNADO BIT NOT NULL DEFAULT(0)",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD ID_REQUISICAO_CONSIGNACAO VARCHAR(50) NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD COD_LOJA_DESTINO VARCHAR(20)",
                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD QTDE_ITEM_PRESENTE INT NULL",

                    "ALTER TABLE LJV_ATENDIMENTO_ITEM ADD OBS_FISCAL_ITEM VARCHAR(500) NULL",

                    "ALTER TABLE LJV_ATENDIMENTO_IMPOSTO ADD ID_IMPOSTO_REGRA INTEGER NULL",
                    "ALTER TABLE LJV_ATENDIMENTO_IMPOSTO ADD COD_CLASS_TRIB VARCHAR (10);",
                    "ALTER TABLE LJV_ATENDIMENTO_IMPOSTO ADD PORC_REDUCAO_ALIQUOTA numeric(10, 2) NULL;",
                    "ALTER TABLE LJV_ATENDIMENTO_IMPOSTO ADD COD_CREDITO_PRESUMIDO  numeric(2);",
                    "ALTER TABLE LJV_ATENDIMENTO_IMPOSTO ADD TAXA_IMPOSTO_ORIGINAL numeric(10, 2) NULL;",

                @"CREATE TABLE IF NOT EXISTS LJV_DADOS_OFFLINE ( 
					ID_DADOS_OFFLINE    INTEGER PRIMARY KEY NOT NULL,
					LX_TIPO_DADO_OFFLINE TINYINT        NOT NULL,
					LX_TIPO_DOCUMENTO    TINYINT        NOT NULL,
					IDENTIFICADOR        VARCHAR(30)    NOT NULL,
					JSON                 TEXT,
					URL_WEBAPI           VARCHAR(150),     
					DATA_ENTRADA         DATE           NOT NULL,
					DATA_SAIDA           DATE,
					RETORNO_ENVIO        TEXT 
				);",

                @"CREATE TABLE IF NOT EXISTS LPD_ONETRUST (
                    ID                 INTEGER PRIMARY KEY NOT NULL,
                    SIGLA              VARCHAR(15)  NOT NULL,
                    LX_SISTEMA_ORIGEM  TINYINT      NOT NULL,
                    TOKEN              TEXT         NOT NULL,
                    DATA_HORA          DATE         NOT NULL
                 );",
                @" CREATE TABLE IF NOT EXISTS LPD_DADOS_ANONIMIZAR ( 
                        ID_DADOS_ANONIMIZAR           INTEGER         NOT NULL PRIMARY KEY AUTOINCREMENT,
                        TIPO_DADO_ANONIMIZAR            INT             NOT NULL,
                        IDENTIFICADOR                   VARCHAR(30)         NOT NULL,
                        ID_SOLICITACAO_SISTEMA_EXTERNO  INTEGER             NOT NULL,
                        JSON                            TEXT,
                        DATA_ENTRADA                    DATE                NOT NULL,
                        DATA_SAIDA                      DATE,
                        RETORNO_ENVIO                   TEXT 
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_MOTIVO_DEVOLUCAO (
                        ID_MOTIVO_DEVOLUCAO          SMALLINT                   NOT NULL,
                        COD_MOTIVO_DEVOLUCAO         VARCHAR (5)                NOT NULL,
                        DESC_MOTIVO_DEVOLUCAO        VARCHAR (60)               NOT NULL,
                        INDICA_DEVOLUCAO_ITEM        BIT             DEFAULT 0  NOT NULL,
                        INATIVO                      BIT             DEFAULT 0  NOT NULL,
                        APROVACAO_GERENTE            BIT             DEFAULT 0  NOT NULL,
                        CONSTRAINT XPKLJV_MOTIVO_DEVOLUCAO PRIMARY KEY (
                                            ID_MOTIVO_DEVOLUCAO)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_DADOS_OFFLINE_CTRL (
                    ID_DADO_OFFLINE_CTRL INTEGER PRIMARY KEY NOT NULL,
                    DATA_HORA_REQUISICAO DATETIME
                );",
                @"CREATE TABLE IF NOT EXISTS LPD_FINALIDADE (
                    ID_FINALIDADE           BIGINT          NOT NULL,
                    LX_SISTEMA_ORIGEM       TINYINT         NOT NULL,
                    CODIGO_FINALIDADE       VARCHAR (40)    NOT NULL,
                    DESC_FINALIDADE         VARCHAR (256)   NOT NULL,
                    INATIVO                 BIT             DEFAULT 0 NOT NULL,
                    TEXTO_DESCRITIVO        TEXT            NULL,
                    INDICA_OBRIGATORIO      BIT             DEFAULT 0 NOT NULL);",
                @"ALTER TABLE LJV_PEDIDO    ADD ID_MOTIVO_CANCELAMENTO SMALLINT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD ID_MOTIVO_DESCONTO SMALLINT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD LX_PEDIDO_ORIGEM TINYINT DEFAULT 2",
                @"ALTER TABLE LJV_PEDIDO    ADD ID_GPECON INT NOT NULL DEFAULT (0)",
                @"ALTER TABLE LJV_PEDIDO    ADD COD_PEDIDO_EXTERNO VARCHAR (20) NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD CHANNEL_ID VARCHAR (60) NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD LX_TIPO_ENTREGA INT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD CRM_PFJ_DATA TEXT",
                @"ALTER TABLE LJV_PEDIDO    ADD TRANSACTION_NUMBER_NSU VARCHAR(50) NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD NUMERO_PREVENDA_DAV BIGINT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD CONTADOR_REQUISICAO_EXTERNA INT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD LX_HASH VARCHAR(32) NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD ID_ECF_OPERACAO VARCHAR (40) NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD INDICA_IMPRESSO_ECF BOOLEAN NOT NULL DEFAULT (0)",
                @"ALTER TABLE LJV_PEDIDO    ADD DATA_HORA_FIM_PEDIDO DATETIME NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD HORA_INICIO_PEDIDO DATETIME NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD ID_CANAL_VENDA_LOJA INT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD CNPJ_INTERMEDIADOR VARCHAR(20) NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD ID_OPERACAO_VENDA INT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD VOUCHER_PROMOCIONAL TEXT NULL",
                @"ALTER TABLE LJV_PEDIDO    ADD TENTATIVAS_FATURAMENTO_AUTOMATICO INT NOT NULL DEFAULT(0)",
                @"ALTER TABLE LJV_PEDIDO    ADD MENSAGEM_FATURAMENTO_AUTOMATICO TEXT",
                @"ALTER TABLE LJV_PEDIDO    ADD PARAMETRO_ACESSO_MOBILE BOOLEAN NOT NULL DEFAULT (0)",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD ID_MOTIVO_CANCELAMENTO SMALLINT NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD ID_SKU_SOLICITADO INT NULL;",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD SEQ_KIT SMALLINT NULL;",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD ID_MOTIVO_DESCONTO SMALLINT NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD LX_TIPO_ATENDIMENTO SMALLINT DEFAULT 1 NOT NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD COO_ORIGEM SMALLINT",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD DOCUMENTO_ORIGEM VARCHAR (100)",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD LX_TIPO_ITEM TINYINT DEFAULT 1",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD CHEQUE_CARTAO VARCHAR (100) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD NSU_TEF VARCHAR (15) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD DATA_HORA_TEF DATETIME NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD URL_IMAGEM VARCHAR (100) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD URL_SITE VARCHAR (100) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD ID_SEQ_ENTREGA INT NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD DAV_SITUACAO_TRIB_ALIQUOTA VARCHAR(10) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD LX_HASH VARCHAR(32) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD VALOR_FRETE NUMERIC(14, 2) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD TAXA_MANUSEIO NUMERIC(14, 2) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD CODIGO_EPC VARCHAR(30) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD QRCODE VARCHAR(60) NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD DATA_ENVIO_EPC DATETIME NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD ENVIO_EPC BIT NULL",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD INDICA_BRINDE BIT NOT NULL DEFAULT(0)",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD COD_LOJA_DESTINO VARCHAR(20)",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD QTDE_ITEM_PRESENTE INT NULL;",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD VALOR_DESCONTO_SUBTOTAL_RATEIO  NUMERIC (14, 2)  DEFAULT 0",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD VALOR_ACRESCIMO_SUBTOTAL_RATEIO  NUMERIC (14, 2)  DEFAULT 0",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD PORCENTAGEM_ITEM_RATEIO  NUMERIC (13, 9)  DEFAULT 0",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD VALOR_LIQUIDO_PAGO  NUMERIC (14, 2)  DEFAULT 0",
                @"ALTER TABLE LJV_PEDIDO_ITEM ADD INDICA_PROMO_OFF BIT NULL",

                @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_ENTREGA (
                    ID_PEDIDO_ENTREGA    VARCHAR (40)    NOT NULL,
                    ID_PEDIDO            VARCHAR (40)    NOT NULL,
                    ID_ENDERECO_ENTREGA  INT,
                    ID_ENDERECO_COBRANCA INT,
                    PERIODO_ENTREGA      VARCHAR (60)    NOT NULL,
                    VALOR_FRETE          DECIMAL (14, 2) DEFAULT (0),
                    DESCONTO_FRETE       DECIMAL (14, 2) DEFAULT (0),
                    VALOR_SEGURO         DECIMAL (14, 2) DEFAULT (0),
                    PESO                 DECIMAL (14, 3) DEFAULT (0),
                    MENSAGEM_CARTAO      VARCHAR (250),
                    OBS_ENTREGA          VARCHAR (250),
                    ID_LOCATION          VARCHAR (50),
                    VOLUME               INT,
                    ID_FULFILLMENT       VARCHAR (20),
                    LX_TIPO_ENTREGA      INT,
                    OPCAO_ENTREGA        VARCHAR (4000),
                    ID_SEQ_ENTREGA       INT,
                    COD_PEDIDO_EXTERNO   VARCHAR (20),
                    DADOS_CONSULTA       VARCHAR (4000),
                    DADOS_RESERVA        VARCHAR (4000),
                    TAXA_MANUSEIO        DECIMAL (14, 2),
                    ID_TRANSPORTADORA_EXTERNO   VARCHAR (120),
                    CONSTRAINT XPK_LJV_PEDIDO_ENTREGA PRIMARY KEY (ID_PEDIDO_ENTREGA),
                    CONSTRAINT XFK_LJV_PEDIDO_ENTREGA_1 FOREIGN KEY (ID_PEDIDO) REFERENCES LJV_PEDIDO (ID_PEDIDO) ON DELETE CASCADE,
                    CONSTRAINT XFK_LJV_PEDIDO_TRANSPORTADORA_EXTERNO_1 FOREIGN KEY (ID_TRANSPORTADORA_EXTERNO) REFERENCES LJV_TRANSPORTADORA_EXTERNO (ID_TRANSPORTADORA_EXTERNO) ON DELETE CASCADE
                );",
                @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_ENTREGA_LISTA (
                    ID_PEDIDO_ENTREGA_LISTA    VARCHAR (40)    NOT NULL,
                    ID_PEDIDO                  VARCHAR (40)    NOT NULL,
                    STATUS_PEDIDO              TINYINT         NOT NULL,
                    OPCAO_ENTREGA              VARCHAR (4000),
                    ID_SEQ_ENTREGA             INT,
                    COD_PEDIDO_EXTERNO         VARCHAR (20),
                    VALOR_FRETE                NUMERIC(14,2) DEFAULT (0),
                    VALOR_TOTAL_LIQUIDO        NUMERIC(14,2) DEFAULT (0),
                    CONSTRAINT XPK_LJV_PEDIDO_ENTREGA_LISTA PRIMARY KEY (ID_PEDIDO_ENTREGA_LISTA),
                    CONSTRAINT XFK_LJV_PEDIDO_ENTREGA_LISTA_1 FOREIGN KEY (ID_PEDIDO)
                    REFERENCES LJV_PEDIDO (ID_PEDIDO) ON DELETE CASCADE
                );",
                @"ALTER TABLE LJV_PEDIDO_ENTREGA ADD TAXA_MANUSEIO DECIMAL (14, 2) NULL",
                @"ALTER TABLE LJV_PEDIDO_ENTREGA ADD ID_TRANSPORTADORA_EXTERNO VARCHAR(120) NULL",
                @"CREATE TABLE IF NOT EXISTS LJV_TRANSPORTADORA_EXTERNO (
                    ID_TRANSPORTADORA_EXTERNO VARCHAR (120) NOT NULL,
                    CNPJ                      VARCHAR (14)  NOT NULL,
                    INSCR_ESTADUAL            VARCHAR (14)  NOT NULL,
                    RAZAO_SOCIAL              VARCHAR (60)  NOT NULL,
                    NOME_FANTASIA             VARCHAR (60),
                    LOGRADOURO                VARCHAR (60)  NOT NULL,
                    NUMERO                    VARCHAR (10),
                    COMPLEMENTO               VARCHAR (30),
                    BAIRRO                    VARCHAR (30),
                    MUNICIPO                  VARCHAR (60)  NOT NULL,
                    UF                        VARCHAR (2)   NOT NULL,
                    PAIS                      VARCHAR (30),
                    CEP                       VARCHAR (10),
                    TELEFONE                  VARCHAR (20),
                    EMAIL                     VARCHAR (250),
                    CONSTRAINT XPK_LJV_TRANSPORTADORA_EXTERNO PRIMARY KEY (
                        ID_TRANSPORTADORA_EXTERNO
                    )
                );",
                @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_PGTO (
                    ID_PEDIDO_PGTO       VARCHAR (40)    NOT NULL,
                    ID_PEDIDO            VARCHAR (40)    NOT NULL,
                    LX_ID_TIPO_PGTO      TINYINT         NOT NULL,
                    ID_ADM_CARTAO        SMALLINT,
                    ID_MOEDA_INDICADOR   SMALLINT,
                    PARCELA              INT             DEFAULT 0 NOT NULL,
                    VALOR                NUMERIC (14, 2) DEFAULT 0,
                    VENCIMENTO           DATETIME        NOT NULL,
                    BANCO                CHAR (5),
                    AGENCIA              CHAR (4),
                    CONTA_CORRENTE       VARCHAR (15),
                    NUMERO_TITULO        VARCHAR (128),
                    ID_REDE_CONTROLADORA CHAR (8),
                    ID_BANDEIRA_TEF      CHAR (8),
                    NSU_TEF              VARCHAR (15),
                    DATA_HORA_TEF        DATETIME,
                    PARCELAS_CARTAO      SMALLINT        DEFAULT 1 NOT NULL,
                    CONSTRAINT XPK_LJV_PEDIDO_PGTO PRIMARY KEY (ID_PEDIDO_PGTO),
                    CONSTRAINT XFK_LJV_PEDIDO_PGTO_1 FOREIGN KEY (ID_PEDIDO) REFERENCES LJV_PEDIDO (ID_PEDIDO) ON DELETE CASCADE,
                    CONSTRAINT XFK_LJV_PEDIDO_PGTO_2 FOREIGN KEY (ID_MOEDA_INDICADOR) REFERENCES LJV_MOEDA_INDICADOR (ID_MOEDA_INDICADOR),
                    CONSTRAINT XFK_LJV_PEDIDO_PGTO_3 FOREIGN KEY (LX_ID_TIPO_PGTO) REFERENCES LJV_TIPO_PGTO (LX_ID_TIPO_PGTO),
                    CONSTRAINT XFK_LJV_PEDIDO_PGTO_4 FOREIGN KEY (ID_ADM_CARTAO) REFERENCES LJV_ADM_CARTAO (ID_ADM_CARTAO) 
                );",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD ID_TRANSACAO VARCHAR(40) NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD ID_PEDIDO_DIGITAL VARCHAR(40) NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD ID_CONDICAO_PAGAMENTO INT NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD LX_FORMA_PAGAMENTO_ORIGEM TINYINT NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM TINYINT NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD CNPJ_INTERMEDIADOR VARCHAR (20) NULL",
                //CRM 5.4
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD DATA_PAGAMENTO  DATETIME",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD COD_LOJA_DESTINO VARCHAR(20)",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD CNPJ_LOJA_ORIGEM VARCHAR(20)",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD UF_LOJA_ORIGEM  VARCHAR(10)",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD COD_TERMINAL_ORIGEM  VARCHAR(6)",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD CHEQUE_CARTAO VARCHAR (100) NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD JSON_PAYMENT_OMS TEXT",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD CNPJ_INTERMEDIADOR VARCHAR (20) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD CNPJ_ADM_CARTAO VARCHAR(20) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD COD_TEF_BANDEIRA TINYINT NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD JSON_PAYMENT_OMS TEXT",
                // ENTREGAS
                @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_PGTO_RATEIO ( 
                    ID_PEDIDO_PGTO_RATEIO   VARCHAR (40) NOT NULL PRIMARY KEY, 
                    ID_PEDIDO_PGTO     	    VARCHAR (40) NOT NULL,
                    ID_PEDIDO_ENTREGA  	    VARCHAR (40), 
                    PORCENTAGEM_RATEIO 	    NUMERIC (14, 10) DEFAULT 0, 
                    VALOR_RATEIO       	    NUMERIC (14, 2) NOT NULL,
                    CONSTRAINT XFK_LJV_PEDIDO_PGTO FOREIGN KEY (ID_PEDIDO_PGTO) REFERENCES LJV_PEDIDO_PGTO (ID_PEDIDO_PGTO) ON DELETE CASCADE,
                    CONSTRAINT XFK_LJV_PEDIDO_ENTREGA FOREIGN KEY (ID_PEDIDO_ENTREGA) REFERENCES LJV_PEDIDO_ENTREGA (ID_PEDIDO_ENTREGA) ON DELETE CASCADE
                  );",
                @"ALTER TABLE LJV_PEDIDO_ACAO_PROMOCAO ADD VALOR_DESCONTO_EFETIVO NUMERIC(14, 2) NULL",
                @"ALTER TABLE LJV_PEDIDO_ACAO_PROMOCAO ADD ID_SKU INTEGER NULL",
                @"ALTER TABLE LJV_PEDIDO_ACAO_PROMOCAO ADD LX_PROMOCAO_TIPO_OFERTA TINYINT NULL",
                @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_ITEM_LOG (
                        ID_PEDIDO_ITEM_LOG         VARCHAR (40)    NOT NULL,
                        ID_PEDIDO_ITEM             VARCHAR (40)    NOT NULL,
                        ID_PEDIDO                  VARCHAR (40)    NOT NULL,
                        ID_SKU                     INT             NOT NULL,
                        COD_BARRA                  VARCHAR (25),
                        ID_SKU_PRECO               INT,
                        SEQ_ITEM                   SMALLINT        DEFAULT 0
                                                                    NOT NULL,
                        NUMERO_SERIE               VARCHAR (20),
                        QTDE_LIQUIDA_ITEM          NUMERIC (10, 3) DEFAULT 0
                                                                    NOT NULL,
                        QTDE_ENTREGAR_ITEM         NUMERIC (10, 3) DEFAULT 0
                                                                    NOT NULL,
                        PRECO_BRUTO_ITEM           NUMERIC (14, 2) DEFAULT 0,
                        DESCONTO_ITEM              NUMERIC (14, 2) DEFAULT 0,
                        VALOR_ITEM                 NUMERIC (14, 2) DEFAULT 0,
                        ITEM_CANCELADO             BIT             DEFAULT 0
                                                                    NOT NULL,
                        SEQ_KIT                    SMALLINT,
                        ID_MOTIVO_CANCELAMENTO     SMALLINT,
                        ID_MOTIVO_DESCONTO         SMALLINT,
                        LX_TIPO_ATENDIMENTO        SMALLINT        DEFAULT 1
                                                                    NOT NULL,
                        COO_ORIGEM                 SMALLINT,
                        DOCUMENTO_ORIGEM           VARCHAR (100),
                        LX_TIPO_ITEM               TINYINT         DEFAULT (1),
                        LX_HASH                    VARCHAR (32),
                        DAV_SITUACAO_TRIB_ALIQUOTA VARCHAR (10),
                        DATA_HORA_ALTERACAO        DATETIME        NOT NULL,
                        LX_TIPO_ALTERACAO             TINYINT         DEFAULT (1),
                        CONSTRAINT XPK_LJV_PEDIDO_ITEM_LOG PRIMARY KEY (
                            ID_PEDIDO_ITEM_LOG
                        )
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_PAGAMENTO_OFFLINE (
                    ID_PAGAMENTO_OFFLINE           INTEGER         NOT NULL PRIMARY KEY AUTOINCREMENT,
                    ID_CONTRATO_CREDITO_DEPENDENTE INT             NOT NULL,
                    ID_ATENDIMENTO                 VARCHAR (30)    NOT NULL,
                    VALOR_A_PAGAR                  NUMERIC (14, 2) NOT NULL,
                    VALOR_FINANCIADO               NUMERIC (14, 2),
                    TAXA_DESCONTO                  NUMERIC (14, 2),
                    VLR_JUROS_TOTAL                NUMERIC (14, 2),
                    TIPO_CONTRATO_CREDITO          INT,
                    NUMERO_CONTRATO                VARCHAR (50),
                    LX_ORIGEM_DESCONTO             TINYINT,
                    CNPJ_CPF                       VARCHAR (11),
                    RAZAO_SOCIAL_DEPENDENTE        VARCHAR (100),
                    OBS_CONTRATO,
                    LX_STATUS_CONTRATO_CREDITO     INT             NOT NULL,
                    DATA_HORA_CRIACAO              DATETIME        NOT NULL,
                    DATA_HORA_PROCESSAMENTO        DATETIME,
                    INDICA_PGTO_PROCESSADO         BOOLEAN         NOT NULL
                                                                   DEFAULT (0),
                    OBSERVACOES                    VARCHAR (1000),
                    PERMITE_REAPROVEITAMENTO       BOOLEAN NOT NULL DEFAULT (0)
                );",
                @"CREATE TABLE IF NOT EXISTS LJV_PAGAMENTO_OFFLINE_PARCELA (
                    ID_PAGAMENTO_OFFLINE_PARCELA INTEGER         NOT NULL PRIMARY KEY AUTOINCREMENT,
                    ID_PAGAMENTO_OFFLINE         INT             NOT NULL,
                    VLR_PARCELA_COM_JUROS        NUMERIC (14, 2) NOT NULL,
                    VLR_JUROS_PARCELA            NUMERIC (14, 2) NOT NULL,
                    DATA_VENCIMENTO              DATETIME        NOT NULL,
                    TAXA_JUROS_MENSAL            NUMERIC (14, 2) NOT NULL,
                    VLR_JUROS_TOTAL              NUMERIC (14, 2) NOT NULL,
                    TAXA_JUROS_ATRASO            NUMERIC (14, 2) NOT NULL,
                    MULTA_ATRASO                 NUMERIC (14, 2) NOT NULL,
                    CONSTRAINT XFK_LJV_PAGAMENTO_OFFLINE_PARCELA FOREIGN KEY (
                        ID_PAGAMENTO_OFFLINE
                    )
                    REFERENCES LJV_PAGAMENTO_OFFLINE (ID_PAGAMENTO_OFFLINE) ON DELETE CASCADE
                );",
				// NT 2019.003 – Fidelidade por meio do CRM Bonuz
				@"
				CREATE TABLE IF NOT EXISTS LJV_FIDELIDADE_PROGRAMA_MENSAGEM ( 
					ID_FID_PROGRAMA_MENSAGEM INT             PRIMARY KEY NOT NULL,
					ID_FID_PROGRAMA          INT             NOT NULL,
					MENSAGEM                 VARCHAR( 150 ),
					LX_TIPO_MENSAGEM         TYNINT,
					FOREIGN KEY ( ID_FID_PROGRAMA ) REFERENCES LJV_FIDELIDADE_PROGRAMA ( ID_FIDELIDADE_PROGRAMA ) 
				); ",
                @"ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD LX_STATUS_NF TINYINT DEFAULT(1)",
                @"ALTER TABLE LJV_PEDIDO_ITEM_VENDEDOR ADD ID_BELTARO INT NOT NULL DEFAULT(0)",

				// 2019.004
				@"
				CREATE TABLE IF NOT EXISTS LJV_CREDENCIADORA_CARTAO(
					   ID_CREDENCIADORA_CARTAO int NOT NULL,
					   COD_CREDENCIADORA_CARTAO varchar(3) NOT NULL,
					   RAZAO_SOCIAL_CREDENCIADORA_CARTAO varchar(90) NOT NULL,
					   CNPJ varchar(14) NOT NULL,
					CONSTRAINT XPKLJV_CREDENCIADORA_CARTAO PRIMARY KEY (ID_CREDENCIADORA_CARTAO)
				)",
                @"ALTER TABLE LJV_ADM_CARTAO ADD COLUMN ID_CREDENCIADORA_CARTAO int REFERENCES LJV_CREDENCIADORA_CARTAO(ID_CREDENCIADORA_CARTAO)",
                @"ALTER TABLE LJV_ADM_CARTAO ADD COD_CNPJ VARCHAR(14) NULL",
                @"ALTER TABLE LJV_ADM_CARTAO ADD DIAS_PRIMEIRA_PARCELA INT NULL",
                @"ALTER TABLE LJV_ADM_CARTAO ADD INDICA_CARTEIRA_DIGITAL BIT NOT NULL DEFAULT(0)",
				// 2019.005		
				@"
				CREATE TABLE IF NOT EXISTS LJV_STATUS_SEFAZ ( 
					COD_STATUS_SEFAZ   VARCHAR( 5 ) NOT NULL,
					DESCR_STATUS_SEFAZ VARCHAR( 200 ) NOT NULL,
					AUTORIZACAO        VARCHAR( 3 ) NOT NULL,
					CANC_INUT          VARCHAR( 3 ) NOT NULL,
					CONSULTA           VARCHAR( 3 ) NOT NULL,
					CONSTRAINT XPKLJV_STATUS_SEFAZ PRIMARY KEY (COD_STATUS_SEFAZ)
				);",

				// 2019.006
				@"CREATE TABLE IF NOT EXISTS CAT_GRADE (
                        ID_GRADE              INT          NOT NULL,
                        DESC_GRADE            VARCHAR (60) NOT NULL,
                        ID_ATRIBUTO_DEFINICAO INT          NOT NULL,
                        CONSTRAINT XPK_PRD_GRADE PRIMARY KEY (
                            ID_GRADE
                        ),
                        CONSTRAINT FK_PRD_GRADE_71D1A4C5 FOREIGN KEY (
                            ID_ATRIBUTO_DEFINICAO
                        )
                        REFERENCES CAT_ATRIBUTO_DEFINICAO (ID_ATRIBUTO_DEFINICAO) 
                    );",
                            @"CREATE TABLE IF NOT EXISTS CAT_GRADE_POSICAO (
                            ID_GRADE_POSICAO INT     NOT NULL,
                            ID_GRADE         INT     NOT NULL,
                            ID_ATRIBUTO      INT     NOT NULL,
                            POSICAO          TINYINT DEFAULT 0
                                                     NOT NULL,
                            CONSTRAINT XPK_PRD_GRADE_POSICAO PRIMARY KEY (
                                ID_GRADE_POSICAO
                            ),
                            CONSTRAINT FK_PRD_GRADE_POSICAO_779DBC2C FOREIGN KEY (
                                ID_GRADE
                            )
                            REFERENCES CAT_GRADE (ID_GRADE),
                            CONSTRAINT FK_PRD_GRADE_POSICAO_D675B450 FOREIGN KEY (
                                ID_ATRIBUTO
                            )
                            REFERENCES CAT_ATRIBUTO (ID_ATRIBUTO) 
                        );",
                        @"
                ALTER TABLE CAT_ARTIGO ADD ID_GRADE INT NULL",

				// 2019.007
				@"
				DROP TABLE IF EXISTS LJV_SALE_WORKING;",
				// NT 2019.010
				@"
				DROP TRIGGER IF EXISTS TRG_ON_INSERT_LJV_ATENDIMENTO;",
				@"
				DROP TRIGGER IF EXISTS TRG_ON_UPDATE_LJV_ATENDIMENTO;",
				@"
				DROP TRIGGER IF EXISTS TRG_ON_INSERT_LJV_PEDIDO;",
				@"
				DROP TRIGGER IF EXISTS TRG_ON_UPDATE_LJV_PEDIDO;",
				@"
				DROP TRIGGER IF EXISTS TRG_ON_UPDATE_LJV_PEDIDO_1;",
                @"ALTER TABLE CAT_SKU ADD COD_CEST VARCHAR(20) NOT NULL DEFAULT ('')",
                @"ALTER TABLE CAT_SKU_CODIGO_BARRA ADD LX_TIPO_CODIGO_BARRA SMALLINT NULL ", 
                @"ALTER TABLE CAT_SKU_CODIGO_BARRA ADD INDICA_GTIN_FISCAL BIT NOT NULL DEFAULT(0)", 
                @"ALTER TABLE CAT_SKU ADD QUANTIDADE_TOTAL_AQUISICAO NUMERIC(20,3) NULL",
                @"ALTER TABLE CAT_SKU ADD VALOR_TOTAL_AQUISICAO NUMERIC(20,2) NULL",
                @"ALTER TABLE CAT_SKU ADD VALOR_TOTAL_ICMS_DEBITO_FORNECEDOR NUMERIC(20,2) NULL",
                @"ALTER TABLE CAT_SKU ADD VALOR_BASE_CALCULO_ICMS_ST NUMERIC(20,2) NULL",
                @"ALTER TABLE CAT_SKU ADD VALOR_TOTAL_ICMS_ST NUMERIC(20,2) NULL",
                @"ALTER TABLE LJV_LOJA ADD CODIGO_REGIME_TRIBUTARIO_NFE VARCHAR(5) NULL",
                @"ALTER TABLE LJV_LOJA ADD ID_OPERACAO_FINALIDADE_PRINCIPAL INT NULL",
                @"ALTER TABLE LJV_LOJA DROP COD_REGIME_TRIBUTARIO_NFE",
                @"ALTER TABLE LJV_PEDIDO ADD DOC_CLIENTE VARCHAR(19) NULL",


                // CONSIGNAÇÂO
                @"ALTER TABLE LJV_PEDIDO ADD MERCHANT_ORDER_ID VARCHAR(20) NULL",
                @"ALTER TABLE LJV_PEDIDO ADD RESPONSE_CHECKOUT TEXT NULL",
                @"ALTER TABLE LJV_PEDIDO ADD RESPONSE_CONSULT TEXT NULL",
                @"ALTER TABLE LJV_PEDIDO ADD RESPONSE_CANCEL TEXT NULL",
                @"ALTER TABLE LJV_PEDIDO ADD STATUS_LINK_PGTO  VARCHAR(30) NULL",
                @"ALTER TABLE LJV_PEDIDO ADD LAST_TRANSACTION_STATUS VARCHAR(30) NULL",
                @"ALTER TABLE LJV_PEDIDO ADD SHIPPING_AMOUNT_LINK_PGTO NUMERIC(14, 2) NULL",
                @"ALTER TABLE LJV_PEDIDO ADD EMAIL_CLIENTE_VAREJO VARCHAR(250) NULL",
                @"ALTER TABLE LJV_PEDIDO ADD IDENTIFICADOR_MOBILE VARCHAR(40) NULL",

                @"DROP VIEW VW_LISTA_PEDIDO; ",
                // CONSIGNAÇÂO
                @"CREATE VIEW VW_LISTA_PEDIDO AS 
						SELECT  ID_PEDIDO, 
								LX_STATUS_PEDIDO, 
								LX_TIPO_PEDIDO,
								NUMERO_PEDIDO, 
								IDENTIFICACAO_PEDIDO, 
								NOME_CLIENTE_VAREJO, 
								DATA_PEDIDO, 
								QTDE_LIQUIDA_TOTAL, 
								VALOR_TOTAL_BRUTO, 
								VALOR_TOTAL_LIQUIDO, 
								VALOR_DESCONTO,
                                ID_CRM_PFJ,
                                CPF_CNPJ,
								DOC_CLIENTE,                                
								IFNULL((SELECT 1 FROM LJV_PEDIDO_VENDEDOR WHERE ID_PEDIDO = A.ID_PEDIDO AND ID_VENDEDOR = -1),0) AS ESCOLHE_VENDEDOR,
                                LX_PEDIDO_ORIGEM,
                                CRM_PFJ_DATA,
                                NUMERO_PREVENDA_DAV,
                                CONTADOR_REQUISICAO_EXTERNA,
                                MERCHANT_ORDER_ID,
                                RESPONSE_CHECKOUT,
                                RESPONSE_CONSULT,
                                RESPONSE_CANCEL,
                                STATUS_LINK_PGTO,
                                LAST_TRANSACTION_STATUS,
                                SHIPPING_AMOUNT_LINK_PGTO,
                                EMAIL_CLIENTE_VAREJO,
                                CNPJ_INTERMEDIADOR,
                                ID_LOJA,
                                COD_LOJA,
                                ID_OPERACAO_VENDA,
                                TENTATIVAS_FATURAMENTO_AUTOMATICO,
                                MENSAGEM_FATURAMENTO_AUTOMATICO,
                                LX_TIPO_ENTREGA
						FROM LJV_PEDIDO A",
                @"
				CREATE TABLE IF NOT EXISTS LJV_ATENDIMENTO_ATRIBUTO (
					ID_ATENDIMENTO_ATRIBUTO VARCHAR (40)  NOT NULL,
					ID_ATENDIMENTO          VARCHAR (40)  NOT NULL,
					ID_BELTARO                 INT           NOT NULL,
					LX_TIPO_VALOR           TINYINT       DEFAULT 1
														  NOT NULL,
					VALOR_ATRIBUTO          VARCHAR (250) DEFAULT ''
														  NOT NULL,
					CONSTRAINT XPK_LJV_ATENDIMENTO_ATRIBUTO PRIMARY KEY (
						ID_ATENDIMENTO_ATRIBUTO
					),
					CONSTRAINT XFK_LJV_ATENDIMENTO_ATRIBUTO_1 FOREIGN KEY (
						ID_ATENDIMENTO
					)
					REFERENCES LJV_ATENDIMENTO (ID_ATENDIMENTO) ON DELETE CASCADE
				)",
                @"DROP VIEW IF EXISTS VW_CONSULTA_VENDAS_ATENDIMENTOS",
                @"
				CREATE VIEW IF NOT EXISTS VW_CONSULTA_VENDAS_ATENDIMENTOS AS 
                        SELECT A.ID_ATENDIMENTO,
                               A.NUMERO_ATENDIMENTO,
                               A.LX_STATUS_ATENDIMENTO,
                               A.LX_TIPO_ATENDIMENTO,
                               A.DATA_ATENDIMENTO,
                               A.QTDE_MERCADORIA_SERVICO,
                               A.VALOR_DESCONTO_SUBTOTAL,     
                               A.VALOR_DESCONTO_ITENS,  
                               ifNull(vDesc.TOTAL_DESCONTO_ITENS, 0) TOTAL_DESCONTO_ITENS,
                               ifNull(vDesc.TOTAL_ACRESCIMO_ITENS, 0) TOTAL_ACRESCIMO_ITENS,
                               ifNull(vDesc.TOTAL_FRETE_ITENS, 0) TOTAL_FRETE_ITENS,
                               A.VALOR_MERCADORIA_SERVICO,
                               A.VALOR_ACRESCIMO_SUBTOTAL,
                               A.VALOR_ITENS_VALE_PRESENTE,
                               A.VALOR_IMPOSTO_AGREGADO,
                               A.VALOR_ITENS_RECEBIMENTO,
                               A.VALOR_ITENS_PEDIDO,
                               A.VALOR_TOTAL,
                               A.HORA_INICIO,
                               A.HORA_FIM,
                               A.ID_CRM_PFJ,
                               A.CPF_CNPJ,
                               A.NOME_CLIENTE_VAREJO,
                               B.ID_TERMINAL,
                               V.NOME_VENDEDOR,
                               G.NOME_VENDEDOR AS 'NOME_GERENTE',
                               C.COD_TERMINAL,
                               D.COO,
                               E.NUMERO_DOCUMENTO,
                               (CASE A.VALOR_ITENS_VALE_PRESENTE
                                    WHEN 0 THEN 0
                                    ELSE
                                           (SELECT COUNT(0)
                                            FROM LJV_ATENDIMENTO_ITEM ITEM
                                            WHERE ITEM.ID_ATENDIMENTO = A.ID_ATENDIMENTO
                                              AND ITEM.LX_TIPO_ITEM = 4
                                              AND ITEM.ID_CAIXA_RECEBIMENTO IS NOT NULL)
                                END) QTD_VALE_PRESENTE,
                               U.DESC_OPERACAO AS OPERACAO_VENDA,
                               A.VALOR_ITENS_SHOWROOMING,
                               A.QTDE_ITENS_SHOWROOMING,
                               AET.VALOR_FRETE AS ENTREGA_DELIVERY_FRETE
                        FROM LJV_ATENDIMENTO A
                        INNER JOIN LJV_CAIXA_CTRL B ON B.ID_CAIXA_CTRL = A.ID_CAIXA_CTRL
                        INNER JOIN LJV_TERMINAL C ON (B.ID_TERMINAL = C.ID_TERMINAL
                                                      AND C.ID_LOJA = A.ID_LOJA)
                        LEFT JOIN LJV_ECF_OPERACAO D ON A.ID_ECF_OPERACAO = D.ID_ECF_OPERACAO
                        LEFT JOIN LJV_ATENDIMENTO_DOC_FISCAL E ON (A.ID_ATENDIMENTO = E.ID_ATENDIMENTO
                                                                   AND E.LX_STATUS_NF = 2 AND E.INDICA_CANCELADO_PDV = 0)
                        LEFT JOIN LJV_VENDEDOR G ON B.ID_GERENTE_PERIODO = G.ID_VENDEDOR
                        LEFT JOIN LJV_VENDEDOR V ON B.ID_OPERADOR_CAIXA = V.ID_VENDEDOR
                        LEFT JOIN LJV_ATENDIMENTO_ENTREGA AE ON A.ID_ATENDIMENTO = AE.ID_ATENDIMENTO
                        LEFT JOIN LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA AET ON AE.ID_ATENDIMENTO_ENTREGA = AET.ID_ATENDIMENTO_ENTREGA
                        INNER JOIN LJV_OPERACAO_VENDA U ON A.ID_OPERACAO_VENDA = U.ID_OPERACAO_VENDA
                        INNER JOIN (    
                        SELECT  ID_ATENDIMENTO,     
                                SUM(CASE WHEN DESCONTO_ITEM < 0 THEN (DESCONTO_ITEM * QTDE_ITEM) * -1 END) AS TOTAL_ACRESCIMO_ITENS,
                                SUM(CASE WHEN DESCONTO_ITEM > 0 THEN (DESCONTO_ITEM * QTDE_ITEM) END) TOTAL_DESCONTO_ITENS,
                                SUM(VALOR_FRETE) TOTAL_FRETE_ITENS
                          FROM LJV_ATENDIMENTO_ITEM 
                        WHERE ITEM_CANCELADO = 0 
                        GROUP BY ID_ATENDIMENTO
                        ) vDesc
                        ON A.ID_ATENDIMENTO = vDesc.ID_ATENDIMENTO
                        WHERE A.ATENDIMENTO_CANCELADO = 0
                          AND A.LX_STATUS_ATENDIMENTO = 3

                    "
                , @"DROP VIEW IF EXISTS VW_CONSULTA_VENDAS_ITENS"
                , @"
				CREATE VIEW IF NOT EXISTS VW_CONSULTA_VENDAS_ITENS AS
					SELECT ID_ATENDIMENTO_ITEM,
						   B.ID_ATENDIMENTO,
						   B.ID_SKU,
						   B.LX_TIPO_ITEM,
						   B.QTDE_ITEM,
						   B.PRECO_BRUTO_ITEM,
						   B.DESCONTO_ITEM,
						   B.VALOR_ITEM,
						   B.ITEM_CANCELADO,
						   B.PORCENTAGEM_ITEM_RATEIO,
						   B.VALOR_DESCONTO_SUBTOTAL_RATEIO,
						   B.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
						   B.VALOR_LIQUIDO_PAGO,
                           B.VOLUME,
                           B.UNIDADE,
						   A.DATA_ATENDIMENTO,
						   A.LX_TIPO_ATENDIMENTO,
						   C.ID_TERMINAL,
						   D.DESC_SKU
					 FROM LJV_ATENDIMENTO A, 
						  LJV_ATENDIMENTO_ITEM B, 
						  LJV_CAIXA_CTRL C, 
						  CAT_SKU D
					WHERE A.ID_ATENDIMENTO = B.ID_ATENDIMENTO 
						AND C.ID_CAIXA_CTRL = A.ID_CAIXA_CTRL 
						AND D.ID_SKU = B.ID_SKU                        
						AND A.LX_STATUS_ATENDIMENTO = 3 
						AND A.ATENDIMENTO_CANCELADO = 0 
						AND B.ITEM_CANCELADO = 0",

                @"DROP VIEW IF EXISTS VW_CONSULTA_VENDAS_ITENS_RESHOP;",
                      @"CREATE VIEW IF NOT EXISTS VW_CONSULTA_VENDAS_ITENS_RESHOP AS
                    SELECT ID_ATENDIMENTO_ITEM,
	                        B.ID_ATENDIMENTO,
	                        B.ID_SKU,
	                        B.LX_TIPO_ITEM,
                                    (CASE B.LX_TIPO_ITEM
                                        WHEN 8 THEN 'Produto Showrooming'
                                        WHEN 9 THEN 'Produto Vitrine'
                                        WHEN 10 THEN 'Produto Delivery'
                                        WHEN 11 THEN 'Produto Oficina'
                                        END) DESC_SKU_EXTERNO,
	                        B.QTDE_ITEM,
	                        B.PRECO_BRUTO_ITEM,
	                        B.DESCONTO_ITEM,
	                        B.VALOR_ITEM,
	                        B.ITEM_CANCELADO,
	                        B.PORCENTAGEM_ITEM_RATEIO,
	                        B.VALOR_DESCONTO_SUBTOTAL_RATEIO,
	                        B.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
	                        B.VALOR_LIQUIDO_PAGO,
	                        A.DATA_ATENDIMENTO,
	                        A.LX_TIPO_ATENDIMENTO,
	                        C.ID_TERMINAL,
                            B.VOLUME,
                            B.UNIDADE
                        FROM LJV_ATENDIMENTO A, 
	                        LJV_ATENDIMENTO_ITEM B, 
	                        LJV_CAIXA_CTRL C
                    WHERE A.ID_ATENDIMENTO = B.ID_ATENDIMENTO 
	                    AND C.ID_CAIXA_CTRL = A.ID_CAIXA_CTRL 
	                    AND B.LX_TIPO_ITEM IN (8,9,10,11)
	                    AND A.LX_STATUS_ATENDIMENTO = 3 
	                    AND A.ATENDIMENTO_CANCELADO = 0 
	                    AND B.ITEM_CANCELADO = 0;",
                  @"DROP VIEW IF EXISTS VW_CONSULTA_VENDAS_ITENS_ARREDONDAR;",
                   @"CREATE VIEW IF NOT EXISTS VW_CONSULTA_VENDAS_ITENS_ARREDONDAR AS
                    SELECT ID_ATENDIMENTO_ITEM,
	                        B.ID_ATENDIMENTO,
	                        B.ID_SKU,
	                        B.LX_TIPO_ITEM,
                            B.DESC_SKU_EXTERNO,
	                        B.QTDE_ITEM,
	                        B.PRECO_BRUTO_ITEM,
	                        B.DESCONTO_ITEM,
	                        B.VALOR_ITEM,
	                        B.ITEM_CANCELADO,
	                        B.PORCENTAGEM_ITEM_RATEIO,
	                        B.VALOR_DESCONTO_SUBTOTAL_RATEIO,
	                        B.VALOR_ACRESCIMO_SUBTOTAL_RATEIO,
	                        B.VALOR_LIQUIDO_PAGO,
	                        A.DATA_ATENDIMENTO,
	                        A.LX_TIPO_ATENDIMENTO,
	                        C.ID_TERMINAL
                        FROM LJV_ATENDIMENTO A, 
	                        LJV_ATENDIMENTO_ITEM B, 
	                        LJV_CAIXA_CTRL C
                    WHERE A.ID_ATENDIMENTO = B.ID_ATENDIMENTO 
	                    AND C.ID_CAIXA_CTRL = A.ID_CAIXA_CTRL 
	                    AND B.LX_TIPO_ITEM = 12
	                    AND A.LX_STATUS_ATENDIMENTO = 3 
	                    AND A.ATENDIMENTO_CANCELADO = 0 
	                    AND B.ITEM_CANCELADO = 0;",

				// 2.0
				@"ALTER TABLE CAT_SKU ADD COD_ITEM_FISCAL VARCHAR(60) NULL",
				@"ALTER TABLE CAT_SKU ADD DESC_ITEM_FISCAL VARCHAR(120) NULL",
				// LX-4279
				@"ALTER TABLE CAT_SKU ADD ID_SKU_EX int NULL",
				//Milhao-10035
				@"ALTER TABLE LJ_ETL_REPOSITORIO ADD INDICA_ENVIADO_MASTER BIT(1) DEFAULT 0",
                @"DROP VIEW VW_LJV_ATENDIMENTO_VENDEDOR",
                @"CREATE VIEW VW_LJV_ATENDIMENTO_VENDEDOR AS 
				  SELECT VA.ID_ATENDIMENTO, VA.ID_VENDEDOR
				  FROM LJV_ATENDIMENTO_VENDEDOR VA
					  LEFT JOIN LJV_ATENDIMENTO_ITEM_VENDEDOR VI
						ON VA.ID_ATENDIMENTO_VENDEDOR=VI.ID_ATENDIMENTO_VENDEDOR 
				  WHERE VI.ID_ATENDIMENTO_VENDEDOR IS NULL",
                @"DROP VIEW VW_LJV_ATENDIMENTO_ITEM_VENDEDOR",
                @"CREATE VIEW VW_LJV_ATENDIMENTO_ITEM_VENDEDOR AS
				   SELECT VA.ID_ATENDIMENTO, VI.ID_ATENDIMENTO_ITEM, VA.ID_VENDEDOR
				   FROM LJV_ATENDIMENTO_VENDEDOR VA
					  JOIN LJV_ATENDIMENTO_ITEM_VENDEDOR VI
						  ON VA.ID_ATENDIMENTO_VENDEDOR=VI.ID_ATENDIMENTO_VENDEDOR",
                @"INSERT INTO LJV_ATENDIMENTO_VENDEDOR (ID_ATENDIMENTO_VENDEDOR, ID_ATENDIMENTO, ID_VENDEDOR, ID_BELTARO)
					SELECT C.ID_ATENDIMENTO_ITEM, D.ID_ATENDIMENTO, D.ID_VENDEDOR, D.ID_BELTARO
					FROM (
						SELECT VA.ID_ATENDIMENTO, MIN(SEQ_ITEM) AS SEQ_ITEM
						FROM LJV_ATENDIMENTO_VENDEDOR VA
							JOIN LJV_ATENDIMENTO_ITEM_VENDEDOR VI
							   ON VA.ID_ATENDIMENTO_VENDEDOR=VI.ID_ATENDIMENTO_VENDEDOR
							JOIN LJV_ATENDIMENTO_ITEM AI
							   ON AI.ID_ATENDIMENTO_ITEM=VI.ID_ATENDIMENTO_ITEM AND VA.ID_ATENDIMENTO=AI.ID_ATENDIMENTO
							LEFT JOIN VW_LJV_ATENDIMENTO_VENDEDOR VW ON VW.ID_ATENDIMENTO=VA.ID_ATENDIMENTO
						 WHERE VW.ID_ATENDIMENTO IS NULL
						 GROUP BY VA.ID_ATENDIMENTO 
						) A
						JOIN LJV_ATENDIMENTO_ITEM B ON B.ID_ATENDIMENTO=A.ID_ATENDIMENTO AND B.SEQ_ITEM=A.SEQ_ITEM
						JOIN LJV_ATENDIMENTO_ITEM_VENDEDOR C ON C.ID_ATENDIMENTO_ITEM=B.ID_ATENDIMENTO_ITEM
						JOIN LJV_ATENDIMENTO_VENDEDOR D ON D.ID_ATENDIMENTO_VENDEDOR=C.ID_ATENDIMENTO_VENDEDOR",

				// 2.1.1 - 2019.011
				@"ALTER TABLE LJV_ATENDIMENTO_ITEM ADD COD_CEST VARCHAR(20) NULL;",
				@"CREATE TABLE LJV_PAF_ECF_ESTOQUE ( 
					ID_SKU           INTEGER           PRIMARY KEY
														NOT NULL,
					COD_SKU          VARCHAR( 25 )     NOT NULL,
					DESC_SKU         VARCHAR( 120 )    NOT NULL,
					COD_ITEM_FISCAL  VARCHAR( 60 ),
					DESC_ITEM_FISCAL VARCHAR( 120 ),
					STK_SALDO_QTDE   NUMERIC( 15, 3 )  DEFAULT ( 0 ),
					DATA_INICIAL_REF DATETIME          NOT NULL,
					DATA_FINAL_REF   DATETIME          NOT NULL,
					FOREIGN KEY ( ID_SKU ) REFERENCES CAT_SKU ( ID_SKU ) ON DELETE CASCADE
															ON UPDATE CASCADE 
				);",
				@"
				CREATE TABLE IF NOT EXISTS LJV_PAF_ECF_ATRIBUTO 
				( 
					ID_PAF_ECF_ATRIBUTO VARCHAR (40) PRIMARY KEY NOT NULL, 
					DESCRICAO_ATRIBUTO VARCHAR (250) NOT NULL, 
					TIPO_VALOR VARCHAR (100) NOT NULL, 
					VALOR_ATRIBUTO VARCHAR NOT NULL
				)",
				@"ALTER TABLE LJV_ID_PAF_ECF ADD EMISSAO_LAUDO_PAF_ECF DATETIME NOT NULL;",
                "ALTER TABLE LJV_DADOS_OFFLINE ADD LX_TIPO_DOCUMENTO TINYINT NULL;",

				// 2.2, 2.2.1
				@"ALTER TABLE LJV_TERMINAL ADD IP_TERMINAL      VARCHAR( 40 );",
                @"
                CREATE TABLE IF NOT EXISTS LJV_ATENDIMENTO_PEDIDO ( 
                        ID_ATENDIMENTO_PEDIDO varchar (40) NOT NULL, 
                        ID_ATENDIMENTO varchar (40) NOT NULL, 
                        ID_PEDIDO varchar(40) NOT NULL, 
                        NUMERO_PEDIDO varchar(20) null,
                        TERMINAL_ORIGEM VARCHAR(40) NULL,
                CONSTRAINT XPK_LJV_ATENDIMENTO_PEDIDO
                    PRIMARY KEY (ID_ATENDIMENTO_PEDIDO), 
                        CONSTRAINT XFK_LJV_ATENDIMENTO_ATRIBUTO_1 
                            FOREIGN KEY (ID_ATENDIMENTO) REFERENCES LJV_ATENDIMENTO (ID_ATENDIMENTO) ON DELETE CASCADE);",
				@"ALTER TABLE LJV_ATENDIMENTO_ITEM ADD SEQ_KIT SMALLINT NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO ADD LX_TIPO_FISCAL tinyint NOT NULL DEFAULT(99);",
				@"CREATE TABLE IF NOT EXISTS LJV_OPERACAO_VENDA_TIPO_CLIENTE(
                    ID_OPERACAO_VENDA_TIPO_CLIENTE      int              NOT NULL,
                    ID_OPERACAO_VENDA                                 int              NOT NULL,
                    ID_CRM_TIPO_CLIENTE                               int              NOT NULL,
                    CONSTRAINT XPKLJV_OPERACAO_VENDA PRIMARY KEY (ID_OPERACAO_VENDA_TIPO_CLIENTE),
                        CONSTRAINT FK_LJV_OPERACAO_VENDA_E0070B7F FOREIGN KEY (ID_OPERACAO_VENDA) REFERENCES LJV_OPERACAO_VENDA(ID_OPERACAO_VENDA), 
                        CONSTRAINT FK_LJV_OPERACAO_VENDA_9D2D9448 FOREIGN KEY (ID_CRM_TIPO_CLIENTE) REFERENCES CRM_TIPO_CLIENTE(ID_CRM_TIPO_CLIENTE)
                )",
				@"ALTER TABLE LJV_ATENDIMENTO_FIDELIDADE ADD INDICA_PROCESSADO BIT NOT NULL DEFAULT(1);",
                @"CREATE TABLE IF NOT EXISTS LJV_REPOSITORIO_DOCUMENTO (
                        ID_DOCUMENTO VARCHAR (40) PRIMARY KEY NOT NULL, 
                        ID_CAIXA_CTRL VARCHAR (40) NOT NULL,
                        ID_ECF_OPERACAO VARCHAR (40), 
                        ID_ATENDIMENTO VARCHAR (40), 
                        LX_TIPO_DOCUMENTO smallint, 
                        CONTEUDO_DOCUMENTO TEXT,
                        DIRETORIO_DOCUMENTO varchar(500)
                );",
				@"ALTER TABLE LJV_ATENDIMENTO_DOC_FISCAL ADD ID_OPERACAO_FINALIDADE_NOTA_FISCAL int null;",

				@"ALTER TABLE LJV_DATABASE ADD ULTIMO_ID_REQUISICAO VARCHAR(40)",
				@"ALTER TABLE LJV_DATABASE ADD REQUISICAO_RECEBIDA BIT",
				@"ALTER TABLE LJV_DATABASE ADD VERSAO_DATABASE VARCHAR(50) NULL",
				@"ALTER TABLE LJV_DATABASE ADD DATA_ULTIMO_EXPURGO DATETIME NULL",
				@"ALTER TABLE LJV_ATENDIMENTO ADD DATA_HORA_ALTERACAO DATETIME NULL",
				@"ALTER TABLE LJV_CAIXA_CTRL ADD MOBILE BIT NOT NULL DEFAULT(0)",
				@"ALTER TABLE LJV_CAIXA_CTRL ADD LX_APLICACAO_EXTERNA TYNINT NULL",
                @"CREATE TABLE IF NOT EXISTS HISTORICO_VERSOES(
                                                    ID                         INT      DEFAULT 0 NOT NULL,
                                                    TIPO                       TINYINT  DEFAULT 1 NOT NULL,
                                                    MAJOR                      SMALLINT DEFAULT 0 NOT NULL,
                                                    MINOR                      SMALLINT DEFAULT 0 NOT NULL,
                                                    BUILD                      SMALLINT DEFAULT 0 NOT NULL,
                                                    REVISION                   SMALLINT DEFAULT 0 NOT NULL,
                                                    PRIMEIRA_EXECUCAO_SISTEMA  DATE     DEFAULT (DATETIME('NOW')) NOT NULL,
                                                    ULTIMA_EXECUCAO_SISTEMA    DATE     DEFAULT (DATETIME('NOW')) NOT NULL,
                                                    CONSTRAINT PK_HISTORICO_VERSOES PRIMARY KEY (ID)
                                                );",
                @"ALTER TABLE LJV_ATENDIMENTO ADD LX_PEDIDO_ORIGEM TINYINT DEFAULT 2",
				@"ALTER TABLE LJV_ATENDIMENTO ADD LX_ATENDIMENTO_ORIGEM TINYINT DEFAULT 1",

				// NT2021_002
				@"CREATE TABLE IF NOT EXISTS LJV_EQUIPAMENTO_POS (
                    ID_EQUIPAMENTO_POS      VARCHAR (40) PRIMARY KEY NOT NULL,
                    DESCRICAO               VARCHAR (100) NOT NULL,
                    SERIAL                  VARCHAR (100) NOT NULL
                );",

				// - NT 2021.003 – Integração com o Mastercard Financial Exchange (MFE)
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD BIN_CARTAO VARCHAR(10) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ULTIMOS_QUATRO_DIGITOS_CARTAO VARCHAR(10) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD VALIDADE_CARTAO VARCHAR(10) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD NOME_CLIENTE_CARTAO VARCHAR(50) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_PAGAMENTO_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_FILA_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_REFERENCIA_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD RETORNO_MFE VARCHAR(20) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD LX_INDICA_CARTAO_CONCILIADO_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD BIN_CARTAO VARCHAR(10) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD ULTIMOS_QUATRO_DIGITOS_CARTAO VARCHAR(10) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD VALIDADE_CARTAO VARCHAR(10) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD NOME_CLIENTE_CARTAO VARCHAR(50) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD ID_PAGAMENTO_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD ID_FILA_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD ID_REFERENCIA_MFE INTEGER NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD RETORNO_MFE VARCHAR(20) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD LX_INDICA_CARTAO_CONCILIADO_MFE INTEGER NULL;",

				// NT 2021.004 – PayHub Credpay
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD WALLET_CNPJ VARCHAR(14) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD WALLET_TRADING_NAME VARCHAR(60) NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD LX_PAY_HUB SMALLINT NULL;",
				@"ALTER TABLE LJV_PEDIDO_PGTO ADD WALLET_PAYMENT_METHOD VARCHAR(40) NULL;",

				// NT 2021.006 – Realizar Pagamentos com Vales e Crédito offline
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_CONTRATO_CREDITO_DEPENDENTE INTEGER NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_PROMOCAO INTEGER NULL;",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_TRANSACAO VARCHAR(40) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD ID_PEDIDO_DIGITAL VARCHAR(40) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD WALLET_CNPJ VARCHAR(14) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD WALLET_TRADING_NAME VARCHAR(60) NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD LX_PAY_HUB SMALLINT NULL;",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD WALLET_PAYMENT_METHOD VARCHAR(40) NULL;",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD NUMERO_AVISO_CREDITO_BAIXA INTEGER NULL;",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD LX_FORMA_PAGAMENTO_ORIGEM TINYINT NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM TINYINT NULL",
				//CRM 5.4
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD DATA_PAGAMENTO  DATETIME",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD COD_LOJA_DESTINO VARCHAR(20)",
				@"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD CNPJ_LOJA_ORIGEM VARCHAR(20)",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD UF_LOJA_ORIGEM  VARCHAR(10)",
                @"ALTER TABLE LJV_ATENDIMENTO_PGTO ADD COD_TERMINAL_ORIGEM  VARCHAR(6)",

                @"ALTER TABLE LJV_VENDEDOR ADD LOGIN_VENDEDOR VARCHAR(50) NULL;",
                @"ALTER TABLE LJV_VENDEDOR ADD IDENTIFICADOR_TOTEM VARCHAR(40) NULL;",
                @"ALTER TABLE LJV_ATENDIMENTO_DESCONTO ADD ID_PROMO INTEGER NULL;",
                @"ALTER TABLE LJV_ATENDIMENTO_DESCONTO ADD MENSAGEM TEXT NULL;",
                @"ALTER TABLE LJV_PEDIDO_DESCONTO ADD MENSAGEM TEXT NULL;",
                @"ALTER TABLE PRM_PROMOCAO ADD INDICA_MENOR_VALOR BIT NOT NULL DEFAULT(0)",

                #region 31-05-2022
                @"ALTER TABLE LJV_ID_PAF_ECF ADD EMISSAO_LAUDO_PAF_ECF DATETIME NULL",
                @"ALTER TABLE LJV_ID_PAF_ECF ADD SH_CIDADE VARCHAR(60) NULL",
                @"ALTER TABLE LJV_ID_PAF_ECF ADD SH_UF VARCHAR(2) NULL",
                @"ALTER TABLE LJV_ID_PAF_ECF ADD SH_CEP VARCHAR(10) NULL",
                @"ALTER TABLE LJV_ECF ADD CREDENCIAMENTO_UF VARCHAR(20) NULL",
                @"ALTER TABLE LJV_OPERACAO_VENDA ADD COD_TABELA_PRECO VARCHAR(15) NOT NULL DEFAULT('')",
                #endregion

                //Milhão-64953 - 07/09/2022
                @"DROP VIEW CAT_VW_GRADE;",
                @"CREATE VIEW CAT_VW_GRADE AS
                            SELECT DISTINCT
                                   P.ID_SKU,
                                   P.COD_SKU,
                                   P.DESC_SKU,
                                   P.ID_ARTIGO,
                                   P.STK_SALDO_QTDE,
                                   GP.POSICAO,
                                   A.DESC_ARTIGO,
                                   AD1.ID_ATRIBUTO_DEFINICAO AS ID_ATRIBUTO_DEFINICAO1,
                                   AD1.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO1,
                                   V1.LABEL AS LABEL1,
                                   AD2.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO2,
                                   V2.LABEL AS LABEL2,
                                   a2.COD_ATRIBUTO AS COD2,
                                   AD3.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO3,
                                   V3.LABEL AS LABEL3,
                                   AD4.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO4,
                                   V4.LABEL AS LABEL4,
                                   CASE WHEN GP.POSICAO = 1 THEN VH.LABEL ELSE NULL END TAM01,
                                   CASE WHEN GP.POSICAO = 2 THEN VH.LABEL ELSE NULL END TAM02,
                                   CASE WHEN GP.POSICAO = 3 THEN VH.LABEL ELSE NULL END TAM03,
                                   CASE WHEN GP.POSICAO = 4 THEN VH.LABEL ELSE NULL END TAM04,
                                   CASE WHEN GP.POSICAO = 5 THEN VH.LABEL ELSE NULL END TAM05,
                                   CASE WHEN GP.POSICAO = 6 THEN VH.LABEL ELSE NULL END TAM06,
                                   CASE WHEN GP.POSICAO = 7 THEN VH.LABEL ELSE NULL END TAM07,
                                   CASE WHEN GP.POSICAO = 8 THEN VH.LABEL ELSE NULL END TAM08,
                                   CASE WHEN GP.POSICAO = 9 THEN VH.LABEL ELSE NULL END TAM09,
                                   CASE WHEN GP.POSICAO = 10 THEN VH.LABEL ELSE NULL END TAM10,
                                   CASE WHEN GP.POSICAO = 11 THEN VH.LABEL ELSE NULL END TAM11,
                                   CASE WHEN GP.POSICAO = 12 THEN VH.LABEL ELSE NULL END TAM12,
                                   CASE WHEN GP.POSICAO = 13 THEN VH.LABEL ELSE NULL END TAM13,
                                   CASE WHEN GP.POSICAO = 14 THEN VH.LABEL ELSE NULL END TAM14,
                                   CASE WHEN GP.POSICAO = 15 THEN VH.LABEL ELSE NULL END TAM15,
                                   CASE WHEN GP.POSICAO = 16 THEN VH.LABEL ELSE NULL END TAM16,
                                   CASE WHEN GP.POSICAO = 17 THEN VH.LABEL ELSE NULL END TAM17,
                                   CASE WHEN GP.POSICAO = 18 THEN VH.LABEL ELSE NULL END TAM18,
                                   CASE WHEN GP.POSICAO = 19 THEN VH.LABEL ELSE NULL END TAM19,
                                   CASE WHEN GP.POSICAO = 20 THEN VH.LABEL ELSE NULL END TAM20,
                                   CASE WHEN GP.POSICAO = 21 THEN VH.LABEL ELSE NULL END TAM21,
                                   CASE WHEN GP.POSICAO = 22 THEN VH.LABEL ELSE NULL END TAM22,
                                   CASE WHEN GP.POSICAO = 23 THEN VH.LABEL ELSE NULL END TAM23,
                                   CASE WHEN GP.POSICAO = 24 THEN VH.LABEL ELSE NULL END TAM24,
                                   CASE WHEN GP.POSICAO = 25 THEN VH.LABEL ELSE NULL END TAM25,
                                   CASE WHEN GP.POSICAO = 26 THEN VH.LABEL ELSE NULL END TAM26,
                                   CASE WHEN GP.POSICAO = 27 THEN VH.LABEL ELSE NULL END TAM27,
                                   CASE WHEN GP.POSICAO = 28 THEN VH.LABEL ELSE NULL END TAM28,
                                   CASE WHEN GP.POSICAO = 29 THEN VH.LABEL ELSE NULL END TAM29,
                                   CASE WHEN GP.POSICAO = 30 THEN VH.LABEL ELSE NULL END TAM30,
                                   CASE WHEN GP.POSICAO = 31 THEN VH.LABEL ELSE NULL END TAM31,
                                   CASE WHEN GP.POSICAO = 32 THEN VH.LABEL ELSE NULL END TAM32,
                                   CASE WHEN GP.POSICAO = 33 THEN VH.LABEL ELSE NULL END TAM33,
                                   CASE WHEN GP.POSICAO = 34 THEN VH.LABEL ELSE NULL END TAM34,
                                   CASE WHEN GP.POSICAO = 35 THEN VH.LABEL ELSE NULL END TAM35,
                                   CASE WHEN GP.POSICAO = 36 THEN VH.LABEL ELSE NULL END TAM36,
                                   CASE WHEN GP.POSICAO = 37 THEN VH.LABEL ELSE NULL END TAM37,
                                   CASE WHEN GP.POSICAO = 38 THEN VH.LABEL ELSE NULL END TAM38,
                                   CASE WHEN GP.POSICAO = 39 THEN VH.LABEL ELSE NULL END TAM39,
                                   CASE WHEN GP.POSICAO = 40 THEN VH.LABEL ELSE NULL END TAM40,
                                   CASE WHEN GP.POSICAO = 41 THEN VH.LABEL ELSE NULL END TAM41,
                                   CASE WHEN GP.POSICAO = 42 THEN VH.LABEL ELSE NULL END TAM42,
                                   CASE WHEN GP.POSICAO = 43 THEN VH.LABEL ELSE NULL END TAM43,
                                   CASE WHEN GP.POSICAO = 44 THEN VH.LABEL ELSE NULL END TAM44,
                                   CASE WHEN GP.POSICAO = 45 THEN VH.LABEL ELSE NULL END TAM45,
                                   CASE WHEN GP.POSICAO = 46 THEN VH.LABEL ELSE NULL END TAM46,
                                   CASE WHEN GP.POSICAO = 47 THEN VH.LABEL ELSE NULL END TAM47,
                                   CASE WHEN GP.POSICAO = 48 THEN VH.LABEL ELSE NULL END TAM48,
                                   CASE WHEN GP.POSICAO = 49 THEN VH.LABEL ELSE NULL END TAM49,
                                   CASE WHEN GP.POSICAO = 50 THEN VH.LABEL ELSE NULL END TAM50
                              FROM CAT_SKU P
                                   INNER JOIN
                                   CAT_ARTIGO A ON P.ID_ARTIGO = A.ID_ARTIGO
                                   LEFT JOIN
                                   CAT_ARTIGO_VARIANTE_VALOR VH ON P.ID_ARTIGO_VARIANTE_VALOR_01 = VH.ID_ARTIGO_VARIANTE_VALOR
                                   LEFT JOIN
                                   CAT_GRADE_POSICAO GP ON A.ID_GRADE = GP.ID_GRADE AND 
                                                           VH.ID_ATRIBUTO = GP.ID_ATRIBUTO
                                   LEFT JOIN
                                   CAT_ARTIGO_VARIANTE_VALOR V1 ON P.ID_ARTIGO_VARIANTE_VALOR_02 = V1.ID_ARTIGO_VARIANTE_VALOR
                                   LEFT JOIN
                                   CAT_ATRIBUTO_DEFINICAO AD1 ON V1.ID_ATRIBUTO_DEFINICAO = AD1.ID_ATRIBUTO_DEFINICAO
                                   LEFT JOIN
                                   CAT_ATRIBUTO A1 ON AD1.ID_ATRIBUTO_DEFINICAO = a1.ID_ATRIBUTO_DEFINICAO AND 
                                                      v1.ID_ATRIBUTO = a1.ID_ATRIBUTO
                                   LEFT JOIN
                                   CAT_ARTIGO_VARIANTE_VALOR V2 ON P.ID_ARTIGO_VARIANTE_VALOR_03 = V2.ID_ARTIGO_VARIANTE_VALOR
                                   LEFT JOIN
                                   CAT_ATRIBUTO_DEFINICAO AD2 ON V2.ID_ATRIBUTO_DEFINICAO = AD2.ID_ATRIBUTO_DEFINICAO
                                   LEFT JOIN
                                   CAT_ATRIBUTO A2 ON AD2.ID_ATRIBUTO_DEFINICAO = a2.ID_ATRIBUTO_DEFINICAO AND 
                                                      v2.ID_ATRIBUTO = a2.ID_ATRIBUTO
                                   LEFT JOIN
                                   CAT_ARTIGO_VARIANTE_VALOR V3 ON P.ID_ARTIGO_VARIANTE_VALOR_04 = V3.ID_ARTIGO_VARIANTE_VALOR
                                   LEFT JOIN
                                   CAT_ATRIBUTO_DEFINICAO AD3 ON V3.ID_ATRIBUTO_DEFINICAO = AD3.ID_ATRIBUTO_DEFINICAO
                                   LEFT JOIN
                                   CAT_ATRIBUTO A3 ON AD2.ID_ATRIBUTO_DEFINICAO = a3.ID_ATRIBUTO_DEFINICAO AND 
                                                      v3.ID_ATRIBUTO = a3.ID_ATRIBUTO
                                   LEFT JOIN
                                   CAT_ARTIGO_VARIANTE_VALOR V4 ON P.ID_ARTIGO_VARIANTE_VALOR_05 = V4.ID_ARTIGO_VARIANTE_VALOR
                                   LEFT JOIN
                                   CAT_ATRIBUTO_DEFINICAO AD4 ON V4.ID_ATRIBUTO_DEFINICAO = AD4.ID_ATRIBUTO_DEFINICAO
                                   LEFT JOIN
                                   CAT_ATRIBUTO A4 ON AD4.ID_ATRIBUTO_DEFINICAO = a4.ID_ATRIBUTO_DEFINICAO AND 
                                                      v4.ID_ATRIBUTO = a4.ID_ATRIBUTO
                             ORDER BY p.ID_ARTIGO_VARIANTE_VALOR_02,
                                      p.ID_ARTIGO_VARIANTE_VALOR_03,
                                      p.ID_ARTIGO_VARIANTE_VALOR_04,
                                      p.ID_ARTIGO_VARIANTE_VALOR_05,
                                      GP.POSICAO;", 
                @"DROP VIEW CAT_VW_SKU_GRADE;",
                @"CREATE VIEW CAT_VW_SKU_GRADE AS
                    SELECT P.ID_SKU,
                            P.COD_SKU,
                            P.ID_ARTIGO,
                            P.STK_SALDO_QTDE,
                            GP.POSICAO,
                            AD1.ID_ATRIBUTO_DEFINICAO AS ID_ATRIBUTO_DEFINICAO1,
                            AD1.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO1,
                            V1.LABEL AS LABEL1,
                            AD2.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO2,
                            V2.LABEL AS LABEL2,
                            a2.COD_ATRIBUTO AS COD2,
                            AD3.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO3,
                            V3.LABEL AS LABEL3,
                            AD4.DESC_RESUMIDA_ATRIBUTO AS DESC_RESUMIDA_ATRIBUTO4,
                            V4.LABEL AS LABEL4,
                            VH.LABEL AS TAMANHO
                        FROM CAT_SKU P
                            INNER JOIN
                            CAT_ARTIGO A ON P.ID_ARTIGO = A.ID_ARTIGO
                            LEFT JOIN
                            CAT_ARTIGO_VARIANTE_VALOR VH ON P.ID_ARTIGO_VARIANTE_VALOR_01 = VH.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN
                            CAT_GRADE_POSICAO GP ON A.ID_GRADE = GP.ID_GRADE AND
                                                    VH.ID_ATRIBUTO = GP.ID_ATRIBUTO
                            LEFT JOIN
                            CAT_ARTIGO_VARIANTE_VALOR V1 ON P.ID_ARTIGO_VARIANTE_VALOR_02 = V1.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN
                            CAT_ATRIBUTO_DEFINICAO AD1 ON V1.ID_ATRIBUTO_DEFINICAO = AD1.ID_ATRIBUTO_DEFINICAO
                            LEFT JOIN
                            CAT_ATRIBUTO A1 ON AD1.ID_ATRIBUTO_DEFINICAO = a1.ID_ATRIBUTO_DEFINICAO AND
                                                v1.ID_ATRIBUTO = a1.ID_ATRIBUTO
                            LEFT JOIN
                            CAT_ARTIGO_VARIANTE_VALOR V2 ON P.ID_ARTIGO_VARIANTE_VALOR_03 = V2.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN
                            CAT_ATRIBUTO_DEFINICAO AD2 ON V2.ID_ATRIBUTO_DEFINICAO = AD2.ID_ATRIBUTO_DEFINICAO
                            LEFT JOIN
                            CAT_ATRIBUTO A2 ON AD2.ID_ATRIBUTO_DEFINICAO = a2.ID_ATRIBUTO_DEFINICAO AND
                                                v2.ID_ATRIBUTO = a2.ID_ATRIBUTO
                            LEFT JOIN
                            CAT_ARTIGO_VARIANTE_VALOR V3 ON P.ID_ARTIGO_VARIANTE_VALOR_04 = V3.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN
                            CAT_ATRIBUTO_DEFINICAO AD3 ON V3.ID_ATRIBUTO_DEFINICAO = AD3.ID_ATRIBUTO_DEFINICAO
                            LEFT JOIN
                            CAT_ATRIBUTO A3 ON AD2.ID_ATRIBUTO_DEFINICAO = a3.ID_ATRIBUTO_DEFINICAO AND
                                                v3.ID_ATRIBUTO = a3.ID_ATRIBUTO
                            LEFT JOIN
                            CAT_ARTIGO_VARIANTE_VALOR V4 ON P.ID_ARTIGO_VARIANTE_VALOR_05 = V4.ID_ARTIGO_VARIANTE_VALOR
                            LEFT JOIN
                            CAT_ATRIBUTO_DEFINICAO AD4 ON V4.ID_ATRIBUTO_DEFINICAO = AD4.ID_ATRIBUTO_DEFINICAO
                            LEFT JOIN
                            CAT_ATRIBUTO A4 ON AD4.ID_ATRIBUTO_DEFINICAO = a4.ID_ATRIBUTO_DEFINICAO AND
                                                v4.ID_ATRIBUTO = a4.ID_ATRIBUTO
                        ORDER BY p.ID_ARTIGO_VARIANTE_VALOR_02,
                                p.ID_ARTIGO_VARIANTE_VALOR_03,
                                p.ID_ARTIGO_VARIANTE_VALOR_04,
                                p.ID_ARTIGO_VARIANTE_VALOR_05,
                                GP.POSICAO;",
              @"DROP VIEW VW_GOVERNANCA",
              @"CREATE VIEW VW_GOVERNANCA AS
                   SELECT
                           A.ID_PERFIL,
                           A.DESC_PERFIL,
                           P.ID_VENDEDOR,
                           G.COD_LOJA,
                           G.DESC_LOJA,
                           E.DESC_MODULO,
                           F.DESC_TRANSACAO,
                           C.LX_REGRA_ACESSO_MODULO,
                           D.INDICA_TODOS
                           FROM LJV_PERFIL A
                           INNER JOIN LJV_PERFIL_USUARIO P ON P.ID_PERFIL = A.ID_PERFIL
                           INNER JOIN LJV_PERFIL_FILIAL B ON B.ID_PERFIL = A.ID_PERFIL
                           INNER JOIN LJV_PERFIL_REGRA_MODULO C ON C.ID_PERFIL = A.ID_PERFIL
                           INNER JOIN LJV_PERFIL_REGRA_TRANSACAO D ON D.ID_PERFIL_REGRA_MODULO = C.ID_PERFIL_REGRA_MODULO
                           INNER JOIN LJV_MODULO E ON E.ID_MODULO = C.ID_MODULO
                           INNER JOIN LJV_TRANSACAO F ON F.ID_TRANSACAO = D.ID_TRANSACAO
                           INNER JOIN LJV_LOJA G ON G.ID_FILIAL_PFJ = B.ID_FILIAL_PFJ
                           ORDER BY A.DESC_PERFIL, G.COD_LOJA, G.DESC_LOJA, E.DESC_MODULO, F.DESC_TRANSACAO",
                // Tabela para consolidação das requisições externas
				@"CREATE TABLE IF NOT EXISTS LJV_REQUISICAO_EXTERNA (
                            ID                           VARCHAR (40)    NOT NULL PRIMARY KEY,
                            ID_PEDIDO                    VARCHAR (40)    NOT NULL,
				            ID_LOJA                      INT             NOT NULL,
				            DATA_HORA                    DATETIME        NOT NULL,
                            DATA_HORA_ULTIMA_ALTERACAO   DATETIME,
				            CONTADOR_REQUISICAO_EXTERNA  INT             NOT NULL,
				            LX_ORIGEM_REQUISICAO_EXTERNA TINYINT         NOT NULL,
				            LX_STATUS_REQUISICAO_EXTERNA TINYINT         NOT NULL,
				            LX_TIPO_PEDIDO               TINYINT         NOT NULL,
				            VALOR                        DECIMAL (14, 2) NOT NULL,
				            NUMERO_PREVENDA_DAV          BIGINT          NULL,
				            ECF_NUMERO_SERIE             VARCHAR (20)    NULL,
				            ECF_CUPOM_FISCAL             INT             NULL,
				            MENSAGEM_DENEGADA            TEXT            NULL,
				            LX_HASH                      VARCHAR(32)     NULL
			            );",

                //Controla o numero da venda de acordo com os par. 409 e 433
                @"CREATE TABLE IF NOT EXISTS LJV_CTRL_NUMERACAO (
                            ID                     VARCHAR (40)    NOT NULL PRIMARY KEY,
				            ID_LOJA                INT             NOT NULL,
				            LX_TIPO_NUMERACAO      TINYINT         NOT NULL,
				            ULTIMO_UTILIZADO       BIGINT          NOT NULL,
				            DATA_ULTIMA_UTILIZACAO DATETIME        NOT NULL,
				            INATIVO                BIT             NOT NULL
			            );",

				// CERTIFICADO DIGITAL BLOCO X
				@"CREATE TABLE IF NOT EXISTS LJV_BLOCOX_CERTIFICADO_DIGITAL (
                            ID                INT      NOT NULL PRIMARY KEY,
				            ID_LOJA           INT      NULL,
                            CERTIFICADO       TEXT     NULL,
				            DATA_INI_VALIDADE DATETIME NULL,
				            DATA_FIM_VALIDADE DATETIME NULL,
				            INATIVO           BIT      NOT NULL DEFAULT 0
			            );",
				// CONFIG ESTADUAL DO BLOCO X (VERSÃO 5.0 E CREDENCIAMENTO BASICO DO SEFAZ)
				@"CREATE TABLE IF NOT EXISTS LJV_CONFIG_VERSAO_UF (
                            ID       INT         NOT NULL PRIMARY KEY,
				            UF       VARCHAR(2)  NOT NULL,
                            VERSAO   VARCHAR(10) NOT NULL,
                            SISTEMA  VARCHAR(50) NOT NULL,
                            COD_CRED VARCHAR(25) NOT NULL,
                            INATIVO  BIT         NOT NULL DEFAULT 0);",

                // ESTOQUE MENSAL BLOCO X
                @"CREATE TABLE IF NOT EXISTS LJV_BLOCOX_ESTOQUE_MENSAL (
                            ID_BLOCOX_ESTOQUE_MENSAL                INT             NOT NULL,
                            ID_BLOCOX_ESTOQUE_MENSAL_PARENT         INT             NOT NULL,
                            ID_LOJA                                 INT             NOT NULL,
                            DATA_REFERENCIA                         DATETIME        NOT NULL,
                            COD_SKU                                 VARCHAR (25)    NOT NULL,
                            DESC_SKU                                VARCHAR (120)   NOT NULL,
                            SIMBOLO_UNIDADE                         CHAR (6)        NOT NULL,
                            COD_CEST                                VARCHAR (20)    NULL,
                            COD_CLASSIF_FISCAL                      VARCHAR (20)    NOT NULL,
                            QTDE_ESTOQUE_ITEM                       NUMERIC (15, 5) NOT NULL,
                            QTDE_ESTOQUE_ADQUIRIDO_ITEM             NUMERIC (15, 5) NOT NULL,
                            VALOR_UNITARIO                          NUMERIC (15, 3) NOT NULL,
                            VALOR_AQUISICOES_ITEM                   NUMERIC (15, 3) NOT NULL,
                            ALIQUOTA                                NUMERIC (8, 5)  NULL DEFAULT 0,
                            SITUACAO_TRIBUTARIA                     VARCHAR (5)     NOT NULL,
                            VALOR_ICMS_ITEM                         NUMERIC (15, 3) NOT NULL,
                            VALOR_BASE_ICMSST_ITEM                  NUMERIC (15, 3) NOT NULL,
                            VALOR_ICMSST_ITEM                       NUMERIC (15, 3) NOT NULL,
                            GTIN                                    VARCHAR (20)    NULL,
                            INDICA_ARREDONDAMENTO_VALOR_UNITARIO    BIT             NULL,
                            INDICA_MARCA_PROPRIA                    BIT             NULL,
                            CONSTRAINT XPK_LJV_BLOCOX_ESTOQUE_MENSAL PRIMARY KEY (ID_BLOCOX_ESTOQUE_MENSAL, ID_BLOCOX_ESTOQUE_MENSAL_PARENT)
                        );",


                @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_DESCONTO (
                          ID_PEDIDO_DESCONTO    VARCHAR (40)    NOT NULL,
                          ID_PEDIDO             VARCHAR (40),
                          ID_PEDIDO_ITEM        VARCHAR (40),
                          ID_PEDIDO_PGTO        VARCHAR (40),
                          ID_BELTARO INT  NOT NULL,
                          LX_ORIGEM_DESCONTO    TINYINT DEFAULT 0 NOT NULL,
                          ID_MOTIVO_DESCONTO    SMALLINT,
                          ID_VENDEDOR_APROVACAO INT,
                          ID_PROMOCAO           INTEGER,
                          VALOR_DESCONTO        NUMERIC (14, 2) DEFAULT 0,
                          VALOR_ACRESCIMO       NUMERIC (14, 2) DEFAULT 0,
                          CUPOM_DESCONTO        VARCHAR (100),
                          HISTORICO             VARCHAR (300),
                          ID_PROMO              VARCHAR (50),
                          CONSTRAINT XPKLJV_PEDIDO_DESCONTO PRIMARY KEY (
                          ID_PEDIDO_DESCONTO
                          ),
                           CONSTRAINT XFK1141_LJV_PEDIDO_DESCONTO FOREIGN KEY (
                           ID_PEDIDO
                          )
                          REFERENCES LJV_PEDIDO (ID_PEDIDO) ON DELETE CASCADE,
                          CONSTRAINT XFK271_LJV_PEDIDO_DESCONTO FOREIGN KEY (
                          ID_PEDIDO_ITEM
                          )
                          REFERENCES LJV_PEDIDO_ITEM (ID_PEDIDO_ITEM),
                          CONSTRAINT XFK272_LJV_PEDIDO_DESCONTO FOREIGN KEY (
                          ID_PEDIDO_PGTO
                          )
                          REFERENCES LJV_PEDIDO_PGTO (ID_PEDIDO_PGTO),
                          CONSTRAINT XFK273_LJV_PEDIDO_DESCONTO FOREIGN KEY (
                          ID_VENDEDOR_APROVACAO
                          )
                          REFERENCES LJV_VENDEDOR (ID_VENDEDOR),
                          CONSTRAINT XFK276_LJV_PEDIDO_DESCONTO FOREIGN KEY (
                          ID_MOTIVO_DESCONTO
                          )
                          REFERENCES LJV_MOTIVO_DESCONTO (ID_MOTIVO_DESCONTO) 
                          );",
                // SHOWROOMING LX-7118
                @"CREATE TABLE IF NOT EXISTS LJV_ATENDIMENTO_ENTREGA(
                            ID_ATENDIMENTO_ENTREGA    varchar(40)     NOT NULL,
                            ID_ATENDIMENTO            varchar(40)     NOT NULL,
                            ID_CRM_PFJ                int             NULL,
                            NOME_CLIENTE_VAREJO       varchar(100)    NOT NULL,
                            INDICADOR_PRESENCA        int             DEFAULT 1 NOT NULL,
                            CONSTRAINT XPKLJV_ATENDIMENTO_ENTREGA PRIMARY KEY (ID_ATENDIMENTO_ENTREGA),
                            FOREIGN KEY (ID_ATENDIMENTO) REFERENCES LJV_ATENDIMENTO(ID_ATENDIMENTO) ON DELETE CASCADE ON UPDATE CASCADE
                        );",
                @"CREATE TABLE IF NOT EXISTS LJV_ATENDIMENTO_ENTREGA_ENDERECO(
                            ID_ATENDIMENTO_ENTREGA_ENDERECO    varchar(40)     NOT NULL,
                            ID_ATENDIMENTO_ENTREGA             varchar(40)     NOT NULL,
                            CEP                                varchar(10)     NOT NULL,
                            LOGRADOURO                         varchar(250)    NOT NULL,
                            NUMERO                             varchar(50)     NOT NULL,
                            COMPLEMENTO                        varchar(250),
                            BAIRRO                             varchar(100)    NOT NULL,
                            CIDADE                             varchar(100)    NOT NULL,
                            UF                                 varchar(2)      NOT NULL,
                            PAIS                               varchar(30)     NOT NULL,
                            CODIGO_IBGE                        varchar(30)     NOT NULL,
                            CONSTRAINT XPKLJV_ATENDIMENTO_ENTREGA_ENDERECO PRIMARY KEY (ID_ATENDIMENTO_ENTREGA_ENDERECO),
                            FOREIGN KEY (ID_ATENDIMENTO_ENTREGA) REFERENCES LJV_ATENDIMENTO_ENTREGA(ID_ATENDIMENTO_ENTREGA) ON DELETE CASCADE ON UPDATE CASCADE
                        );",
                @"CREATE TABLE IF NOT EXISTS LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA(
                            ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA    varchar(40)       NOT NULL,
                            ID_ATENDIMENTO_ENTREGA                   varchar(40)       NOT NULL,
                            ID_TRANSPORTADORA                        int               NOT NULL,
                            TRANSPORTADORA                           varchar(250)      NOT NULL,
                            VALOR_FRETE                              decimal(14, 2)    DEFAULT 0 NOT NULL,
                            PAGAMENTO                                int               NULL,
                            CONSTRAINT XPKLJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA PRIMARY KEY (ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA),
                            FOREIGN KEY (ID_ATENDIMENTO_ENTREGA) REFERENCES LJV_ATENDIMENTO_ENTREGA(ID_ATENDIMENTO_ENTREGA) ON DELETE CASCADE ON UPDATE CASCADE                            
                        );",
                @"CREATE TABLE IF NOT EXISTS LJV_CANAL_VENDA_LOJA ( 
					    ID_CANAL_VENDA_LOJA  INTEGER PRIMARY KEY NOT NULL,
					    DESC_CANAL_VENDA VARCHAR(50)    NOT NULL,
                        INATIVO          BIT            DEFAULT 0 NOT NULL
				        );",
                @"CREATE TABLE IF NOT EXISTS LJV_TECLA_ATALHO_TELA (
                            ID_TELA           INTEGER       CONSTRAINT XPKLJV_TECLA_ATALHO_TELA PRIMARY KEY NOT NULL,
                            COD_TELA_PROCESSO INTEGER       UNIQUE,
                            TELA_PROCESSO     VARCHAR (100) NOT NULL
                        );",
                @"CREATE TABLE LJV_TECLA_ATALHO_TELA_MAPA (
                            ID_TELA_MAPA      INTEGER       PRIMARY KEY NOT NULL,
                            ID_TELA           INTEGER       NOT NULL CONSTRAINT XFK_LJV_TECLA_ATALHO_MAPA_1 REFERENCES LJV_TECLA_ATALHO_TELA (ID_TELA),
                            COD_TELA_PROCESSO INTEGER       REFERENCES LJV_TECLA_ATALHO_TELA (COD_TELA_PROCESSO),
                            DESCRICAO_ACAO    VARCHAR (200),
                            COMMAND           VARCHAR (100) NOT NULL,
                            KEY_GESTURE       VARCHAR (20)  NOT NULL,
                            UNIQUE (ID_TELA, KEY_GESTURE)
                        );",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD CNPJ VARCHAR(14) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD INSCRICAO_ESTADUAL VARCHAR(14) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD LOGRADOURO VARCHAR(60) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD MUNICIPIO VARCHAR(60) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD UF VARCHAR(2) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD NUMERO VARCHAR(10) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD COMPLEMENTO VARCHAR(30) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD BAIRRO VARCHAR(30) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD PAIS VARCHAR(30) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD CEP VARCHAR(10) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD TELEFONE VARCHAR(20) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA ADD EMAIL VARCHAR(250) NULL",
                @"CREATE TABLE IF NOT EXISTS LJV_BLOCOX_ESTOQUE_MENSAL_CABECALHO(
                            ID_BLOCOX_ESTOQUE_MENSAL_PARENT    int               NOT NULL,
                            ID_LOJA                            int               NOT NULL,
                            LOTE                               int               NOT NULL,
                            DATA_REFERENCIA                    DATETIME          NOT NULL,
                            COUNT                              int               DEFAULT 0 NOT NULL,
                            QTDE_ESTOQUE_ITEM                  decimal(15, 5)    DEFAULT 0 NOT NULL,
                            QTDE_ESTOQUE_ADQUIRIDO_ITEM        decimal(15, 5)    DEFAULT 0 NOT NULL,
                            VALOR_UNITARIO                     decimal(15, 5)    DEFAULT 0 NOT NULL,
                            VALOR_AQUISICOES_ITEM              decimal(15, 5)    DEFAULT 0 NOT NULL,
                            VALOR_ICMS_ITEM                    decimal(15, 5)    DEFAULT 0 NOT NULL,
                            VALOR_BASE_ICMSST_ITEM             decimal(15, 5)    DEFAULT 0 NOT NULL,
                            VALOR_ICMSST_ITEM                  decimal(15, 5)    DEFAULT 0 NOT NULL,
                            PROCESSADO                         bit               DEFAULT 0 NOT NULL,
                            CONSTRAINT XPKLJV_BLOCOX_ESTOQUE_MENSAL_CABECALHO PRIMARY KEY (ID_BLOCOX_ESTOQUE_MENSAL_PARENT, ID_LOJA, LOTE)
                        );",
                @"CREATE TABLE IF NOT EXISTS LJV_INTERMEDIADOR (
                            ID_INTERMEDIADOR                  INTEGER         PRIMARY KEY NOT NULL,
                            INTERMEDIADOR                VARCHAR (60)         NOT NULL,
                            ID_CAD_INTERMEDIADOR         VARCHAR (60)         NOT NULL,
                            CNPJ_INTERMEDIADOR           VARCHAR (20)         NOT NULL,
                            INATIVO                      BIT                  DEFAULT 0 NOT NULL
                        );",
                // Milhao-45936
                @"DROP VIEW CAT_VW_SKU_ESTOQUE;",
                // MILHÃO-35306
                @"ALTER TABLE LJV_PEDIDO ADD INDICA_FIDELIDADE BOOLEAN NULL;",
                @"ALTER TABLE LJV_PEDIDO ADD FIDELIDADE_IXRANO_UTILIZADOS numeric(10,3) NULL;",
                @"ALTER TABLE LJV_PEDIDO ADD INDICA_SPLIT BIT DEFAULT 0 NOT NULL",
                @"ALTER TABLE LJV_PEDIDO_PGTO ADD TROCO NUMERIC(14,2) NULL;",
                @"ALTER TABLE LJV_ATENDIMENTO_ITEM ADD VOLUME INT NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ITEM ADD UNIDADE VARCHAR(10) NULL",
                @"ALTER TABLE LJV_UNIDADE_MEDIDA ADD VENDA_A_GRANEL bit DEFAULT 0 NOT NULL",
                @"ALTER TABLE LJV_ATENDIMENTO ADD ID_ATENDIMENTO_DEVOLUCAO VARCHAR (40) NULL",
                @"ALTER TABLE LJV_ATENDIMENTO ADD INDICA_SOMENTE_TROCA BIT DEFAULT 0 NOT NULL",
                @"ALTER TABLE LJV_ATENDIMENTO ADD INDICA_FATURAMENTO_AUTOMATICO BIT DEFAULT 0 NOT NULL",
                @"ALTER TABLE LJV_ATENDIMENTO_ITEM ADD COD_LOJA_DESTINO VARCHAR(20)",
                @"ALTER TABLE LJV_ECF_OPERACAO_DETALHE ADD ID_TERMINAL INT NULL",
                @"ALTER TABLE LJV_ECF_OPERACAO_DETALHE ADD LX_APLICACAO_EXTERNA TYNINT DEFAULT 0 NOT NULL",
                createView,
                };

                // Entries run strictly in list order, and that order encodes dependencies. For
                // example, CAT_SKU gains INATIVO before the UPDATE that sets it to 0,
                // LJV_DADOS_OFFLINE is created before its extra column is added, and each DROP
                // VIEW precedes the matching CREATE VIEW. Data statements also run on every call,
                // not once, so each one selects only rows it has not yet handled. The INATIVO
                // updates do this with WHERE INATIVO IS NULL. The INSERT into
                // LJV_ATENDIMENTO_VENDEDOR does it through its LEFT JOIN to
                // VW_LJV_ATENDIMENTO_VENDEDOR with IS NULL. A new entry belongs after everything
                // it reads.
                foreach (var createOrUpdate in updates)
                {
                    // The try sits inside the loop, not around it, so a failing entry skips only
                    // itself. For example, on a database that already has CAT_SKU.COD_EX_TIPI, the
                    // first ALTER fails and is swallowed, and the loop moves on to the
                    // CAT_SKU_EMBALAGEM entry. Because the catch takes every exception, a typing
                    // mistake in a new entry is discarded in the same way as an already-existing
                    // column. The only sign of it is that the change does not appear in the
                    // database.
                    try
                    {
                        // Each string is sent as one command on the shared
                        // DatabaseModel.Connection. This method neither opens nor closes that
                        // connection and starts no transaction. Each entry that succeeds stays
                        // applied even when later entries fail or a later helper throws, so a
                        // partly upgraded database is a normal outcome. Entries with a trailing
                        // semicolon still hold a single statement each.
                        DatabaseModel.Connection.Execute(createOrUpdate);
                    }
                    catch // Ignorando erros específicos das queries de create/update
                    {
                    }
                }

                #region Alteração de tipo de coluna
                // These helpers run after the whole list, however many of its entries failed. They
                // run in this fixed order and sit outside any try block. An exception from one of
                // them skips the remaining helpers and the after-hook, and leaves
                // UpdateDatabaseModel through the caller. This method checks no result from any of
                // them.
                UpdateConstraintLjvPedidoPgtoRateio();
                UpdateConstraintLjvPedidoDesconto();
                UpdateDataTypeLjvAtendimentoPgto();
                // Alterado lx_forma_pagamento para is_nullable como true.
                UpdateDataTypeLjvAtendimentoPgtoNT2023_004();
                UpdateDataTypeLjvPedidoPgto();
                // Alterado lx_forma_pagamento para is_nullable como true.
                UpdateDataTypeLjvPedidoPgtoNT2023_004();
                UpdateColumnLjvIntermediador();
                UpdateLjvaAtendimentoItemAgranel();
                UpdateColumnLjvAtendimentoItem();
                UpdateLxAplicacaoExternaLjvCaixaCtrl();
                UpdateDatabaseModelLjvEcfOperacaoDetalhe();
                UpdateDataTypeLjvAtendimentoDesconto();
                UpdateIdTerminalLjvEcfOPeracaoDetalhe();
                #endregion

                // The after-hook runs only when the list and every helper have finished without an
                // exception. Its result decides the method's return value, but it cannot undo
                // anything; by this point every statement that succeeded is already in the
                // database.
                if (!ExecuteCustomizationEstatic(typeof(UpdateDatabase), "UpdateDatabaseAfter"))
                {
                    // False here means the schema work is done but the after-hook reported
                    // failure. That differs from the false at the end of the method, where nothing
                    // was executed.
                    return false;
                }

                // This is reached only when both hook calls returned true and no helper threw.
                return true;
            }

            // This is reached only when the before-hook returned false, so the database is exactly
            // as it was before the call.
            return false;
        }
    }
}
