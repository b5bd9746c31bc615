using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.OmniPOS.Base.Business
{
    public partial class UpdateDatabase : BindableBase
    {
        #region UpdateDataTypeLjvAtendimentoPgtoNT2023_004
        /// <summary>
        /// Widens LJV_ATENDIMENTO_PGTO when its NUMERO_TITULO column is still declared with length
        /// 36. SQLite cannot change a column's declared type in place, so the table is copied
        /// aside, dropped, recreated with NUMERO_TITULO VARCHAR (128) and NSU_TEF VARCHAR (35), and
        /// refilled. Returns true unless a step up to the copy-back fails, which returns false.
        /// </summary>
        public static bool UpdateDataTypeLjvAtendimentoPgtoNT2023_004()
        {
            // Reads the CREATE TABLE text that SQLite keeps for the table in its master catalogue.
            // This is the only place where the declared length of a column can still be seen.
            string sqliteMasterTableQry = "select sql from SQLITE_MASTER where name = 'LJV_ATENDIMENTO_PGTO';",
                sqliteMasterTableDetail = string.Empty;
            // Splitting the CREATE text on commas gives roughly one piece per column definition.
            // Type arguments with a comma are cut in two, so NUMERIC (14, 2) becomes "... NUMERIC
            // (14" and " 2) DEFAULT 0". The checks below only look for single-number lengths,
            // which stay whole.
            var listSqliteMasterTableDetail = new List<string>(DatabaseModel.Connection.ExecuteScalar<string>(sqliteMasterTableQry).Split(Convert.ToChar(",")));

            // A piece matches when its upper-cased text names NUMERO_TITULO and it contains the
            // literal "(36)". So "NUMERO_TITULO VARCHAR (36)" triggers the rebuild, while
            // "NUMERO_TITULO VARCHAR (128)", left by an earlier run, does not. That is what makes
            // a second call a no-op.
            var tmp = listSqliteMasterTableDetail.Find(it => it.ToUpper().Contains("NUMERO_TITULO") && it.Contains("(36)"));

            // Find returns null when no piece matches, meaning the column already has another
            // length. The table is then left untouched and the step reports success.
            if (tmp != null)
                return RebuildLjvAtendimentoPgto();

            // Reached only when there was nothing to widen.
            return true;
        }

        /// <summary>
        /// Rebuilds LJV_ATENDIMENTO_PGTO to the layout below (NUMERO_TITULO VARCHAR (128), NSU_TEF
        /// VARCHAR (35)), keeping the rows; the two data type updates of the table share it, as
        /// those of LJV_PEDIDO_PGTO share theirs.
        /// </summary>
        private static bool RebuildLjvAtendimentoPgto()
        {
            {
                // The statements run one by one, in this order, with no surrounding transaction.
                // Their positions matter because the failure handling below decides by index: the
                // first five (0 to 4) are fatal and the last three are not.
                List<string> lstComandos = new List<string>();
                // Dropping a table while enforcement is on first deletes its rows as if by DELETE,
                // which would act on rows referring to them. This includes the table's own
                // ID_ATENDIMENTO_PGTO_DESTINO key and the ON DELETE CASCADE keys of other tables.
                lstComandos.Add(@"pragma foreign_keys=off;");
                // CREATE TABLE ... AS SELECT copies the rows and the column names but none of the
                // constraints. It fails if a holding table with this name is still there from an
                // earlier failed run; the method then returns false before anything is dropped.
                lstComandos.Add(@"CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM LJV_ATENDIMENTO_PGTO;");
                // From here until the copy-back succeeds, the rows exist only in the holding
                // table.
                lstComandos.Add(@"DROP TABLE LJV_ATENDIMENTO_PGTO;");


                // Same columns and keys as before, except NUMERO_TITULO VARCHAR (128) and NSU_TEF
                // VARCHAR (35). Because the declared text changes to "(128)" and "(35)", neither
                // this step nor UpdateDataTypeLjvAtendimentoPgto matches the table again. The
                // self-reference through ID_ATENDIMENTO_PGTO_DESTINO is declared again as well.
                lstComandos.Add(@"CREATE TABLE LJV_ATENDIMENTO_PGTO (
                        ID_ATENDIMENTO_PGTO             VARCHAR (40)    NOT NULL,
                        ID_ATENDIMENTO                  VARCHAR (40)    NOT NULL,
                        ID_BELTARO                         INT             NOT NULL,
                        ID_CONDICAO_PAGAMENTO           INT,
                        LX_ID_TIPO_PGTO                 TINYINT         NOT NULL,
                        ID_ADM_CARTAO                   SMALLINT,
                        LX_COD_TEF_REDE                 CHAR (5),
                        ID_MOEDA_INDICADOR              SMALLINT,
                        ID_ECF_OPERACAO                 VARCHAR (40),
                        ID_ATENDIMENTO_PGTO_DESTINO     VARCHAR (40),
                        PARCELA                         INT             DEFAULT 0
                                                                        NOT NULL,
                        VALOR                           NUMERIC (14, 2) DEFAULT 0,
                        VENCIMENTO                      DATETIME        NOT NULL,
                        BANCO                           CHAR (5),
                        AGENCIA                         CHAR (4),
                        CONTA_CORRENTE                  VARCHAR (15),
                        NUMERO_TITULO                   VARCHAR (128),
                        CHEQUE_DIGITO                   CHAR (1),
                        CHEQUE_CARTAO                   VARCHAR (100),
                        ID_REDE_CONTROLADORA            CHAR (8),
                        ID_BANDEIRA_TEF                 CHAR (8),
                        NSU_TEF                         VARCHAR (35),
                        DATA_HORA_TEF                   DATETIME,
                        PARCELAS_CARTAO                 SMALLINT        DEFAULT 1
                                                                        NOT NULL,
                        TROCO                           NUMERIC (14, 2) DEFAULT 0,
                        COTACAO                         NUMERIC (14, 5) DEFAULT 1,
                        VALOR_MOEDA                     NUMERIC (14, 2) DEFAULT 0,
                        BIN_CARTAO                      VARCHAR (10),
                        ULTIMOS_QUATRO_DIGITOS_CARTAO   VARCHAR (10),
                        VALIDADE_CARTAO                 VARCHAR (10),
                        NOME_CLIENTE_CARTAO             VARCHAR (50),
                        ID_PAGAMENTO_MFE                INTEGER,
                        ID_FILA_MFE                     INTEGER,
                        ID_REFERENCIA_MFE               INT,
                        LX_INDICA_CARTAO_CONCILIADO_MFE INT,
                        ID_CONTRATO_CREDITO_DEPENDENTE  INT,
                        LX_HASH                         VARCHAR (32),
                        RETORNO_MFE                     VARCHAR (20),
                        ID_PROMOCAO                     INTEGER,
                        ID_TRANSACAO                    VARCHAR (40),
                        ID_PEDIDO_DIGITAL               VARCHAR (40),
                        WALLET_CNPJ                     VARCHAR (14),
                        WALLET_TRADING_NAME             VARCHAR (60),
                        LX_PAY_HUB                      SMALLINT,
                        WALLET_PAYMENT_METHOD           VARCHAR (40),
                        CONSTRAINT XPKLJV_ATENDIMENTO_PGTO PRIMARY KEY (
                            ID_ATENDIMENTO_PGTO
                        ),
                        CONSTRAINT XFK1225_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            ID_ATENDIMENTO_PGTO_DESTINO
                        )
                        REFERENCES LJV_ATENDIMENTO_PGTO (ID_ATENDIMENTO_PGTO),
                        CONSTRAINT XFK1227_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            ID_ADM_CARTAO
                        )
                        REFERENCES LJV_ADM_CARTAO (ID_ADM_CARTAO),
                        CONSTRAINT XFK1228_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            ID_ECF_OPERACAO
                        )
                        REFERENCES LJV_ECF_OPERACAO (ID_ECF_OPERACAO),
                        CONSTRAINT XFK1229_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            LX_COD_TEF_REDE
                        )
                        REFERENCES LJV_TEF_REDE (LX_COD_TEF_REDE),
                        CONSTRAINT XFK1290_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            ID_MOEDA_INDICADOR
                        )
                        REFERENCES LJV_MOEDA_INDICADOR (ID_MOEDA_INDICADOR),
                        CONSTRAINT XFK280_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            ID_CONDICAO_PAGAMENTO
                        )
                        REFERENCES LJV_CONDICAO_PAGAMENTO (ID_CONDICAO_PAGAMENTO),
                        CONSTRAINT XFK287_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            ID_ATENDIMENTO
                        )
                        REFERENCES LJV_ATENDIMENTO (ID_ATENDIMENTO) ON DELETE CASCADE,
                        CONSTRAINT XFK674_LJV_ATENDIMENTO_PGTO FOREIGN KEY (
                            LX_ID_TIPO_PGTO
                        )
                        REFERENCES LJV_TIPO_PGTO (LX_ID_TIPO_PGTO) 
                    );");

                // Copies the rows back column by column by name, so the column order of the old
                // table does not matter. If the old table lacks any listed column, this INSERT
                // throws and the method returns false, with the original table already dropped. A
                // column the old table has and this list omits is not carried over.
                lstComandos.Add(@"INSERT INTO LJV_ATENDIMENTO_PGTO (
                                     ID_ATENDIMENTO_PGTO,
                                     ID_ATENDIMENTO,
                                     ID_BELTARO,
                                     ID_CONDICAO_PAGAMENTO,
                                     LX_ID_TIPO_PGTO,
                                     ID_ADM_CARTAO,
                                     LX_COD_TEF_REDE,
                                     ID_MOEDA_INDICADOR,
                                     ID_ECF_OPERACAO,
                                     ID_ATENDIMENTO_PGTO_DESTINO,
                                     PARCELA,
                                     VALOR,
                                     VENCIMENTO,
                                     BANCO,
                                     AGENCIA,
                                     CONTA_CORRENTE,
                                     NUMERO_TITULO,
                                     CHEQUE_DIGITO,
                                     CHEQUE_CARTAO,
                                     ID_REDE_CONTROLADORA,
                                     ID_BANDEIRA_TEF,
                                     NSU_TEF,
                                     DATA_HORA_TEF,
                                     PARCELAS_CARTAO,
                                     TROCO,
                                     COTACAO,
                                     VALOR_MOEDA,
                                     BIN_CARTAO,
                                     ULTIMOS_QUATRO_DIGITOS_CARTAO,
                                     VALIDADE_CARTAO,
                                     NOME_CLIENTE_CARTAO,
                                     ID_PAGAMENTO_MFE,
                                     ID_FILA_MFE,
                                     ID_REFERENCIA_MFE,
                                     LX_INDICA_CARTAO_CONCILIADO_MFE,
                                     ID_CONTRATO_CREDITO_DEPENDENTE,
                                     LX_HASH,
                                     RETORNO_MFE,
                                     ID_PROMOCAO,
                                     ID_TRANSACAO,
                                     ID_PEDIDO_DIGITAL,
                                     WALLET_CNPJ,
                                     WALLET_TRADING_NAME,
                                     LX_PAY_HUB,
                                     WALLET_PAYMENT_METHOD
                                 )
                                 SELECT ID_ATENDIMENTO_PGTO,
                                        ID_ATENDIMENTO,
                                        ID_BELTARO,
                                        ID_CONDICAO_PAGAMENTO,
                                        LX_ID_TIPO_PGTO,
                                        ID_ADM_CARTAO,
                                        LX_COD_TEF_REDE,
                                        ID_MOEDA_INDICADOR,
                                        ID_ECF_OPERACAO,
                                        ID_ATENDIMENTO_PGTO_DESTINO,
                                        PARCELA,
                                        VALOR,
                                        VENCIMENTO,
                                        BANCO,
                                        AGENCIA,
                                        CONTA_CORRENTE,
                                        NUMERO_TITULO,
                                        CHEQUE_DIGITO,
                                        CHEQUE_CARTAO,
                                        ID_REDE_CONTROLADORA,
                                        ID_BANDEIRA_TEF,
                                        NSU_TEF,
                                        DATA_HORA_TEF,
                                        PARCELAS_CARTAO,
                                        TROCO,
                                        COTACAO,
                                        VALOR_MOEDA,
                                        BIN_CARTAO,
                                        ULTIMOS_QUATRO_DIGITOS_CARTAO,
                                        VALIDADE_CARTAO,
                                        NOME_CLIENTE_CARTAO,
                                        ID_PAGAMENTO_MFE,
                                        ID_FILA_MFE,
                                        ID_REFERENCIA_MFE,
                                        LX_INDICA_CARTAO_CONCILIADO_MFE,
                                        ID_CONTRATO_CREDITO_DEPENDENTE,
                                        LX_HASH,
                                        RETORNO_MFE,
                                        ID_PROMOCAO,
                                        ID_TRANSACAO,
                                        ID_PEDIDO_DIGITAL,
                                        WALLET_CNPJ,
                                        WALLET_TRADING_NAME,
                                        LX_PAY_HUB,
                                        WALLET_PAYMENT_METHOD
                                   FROM sqlitestudio_temp_table;");

                // Runs only when every earlier statement succeeded, so the holding copy is removed
                // only after its rows are back in the new table.
                lstComandos.Add(@"DROP TABLE sqlitestudio_temp_table;");
                // Puts enforcement back. A failure here, or in the two statements around it, is
                // ignored by the index check below.
                lstComandos.Add(@"PRAGMA foreign_keys = 1;");
                // Rebuilds the database file to give back the pages freed by the two dropped
                // tables. The rebuild already succeeded at this point, so a failure here does not
                // change the result.
                lstComandos.Add(@"VACUUM;");

                // Each statement runs separately. If one up to the copy-back throws, the holding
                // copy is kept and the method stops; later failures are ignored.
                foreach (string linha in lstComandos)
                {
                    // A throw from one statement must not abort the loop by itself; the catch
                    // decides whether it matters.
                    try
                    {
                        // Each statement is executed alone, so those that already ran stay applied
                        // even if a later one fails.
                        DatabaseModel.Connection.Execute(linha);
                    }
                    catch
                    {
                        if (lstComandos.IndexOf(linha) < lstComandos.Count - 3)
                        {
                            try { DatabaseModel.Connection.Execute(@"PRAGMA foreign_keys = 1;"); } catch { }
                            // Tells the caller the rebuild did not finish. The database may then
                            // hold the holding copy and, depending on the step that failed, no
                            // LJV_ATENDIMENTO_PGTO at all.
                            return false;
                        }
                    }
                }
            }

            // Reached after the whole list ran, including when one of the last three statements
            // failed.
            return true;
        }
        #endregion

        #region UpdateDataTypeLjvAtendimentoPgto
        /// <summary>
        /// Widens LJV_ATENDIMENTO_PGTO when NUMERO_TITULO is still declared with length 25 or
        /// NSU_TEF with length 15, as UpdateDataTypeLjvPedidoPgto does for LJV_PEDIDO_PGTO, to the
        /// layout of UpdateDataTypeLjvAtendimentoPgtoNT2023_004. Returns true unless a step up to
        /// the copy-back fails.
        /// </summary>
        public static bool UpdateDataTypeLjvAtendimentoPgto()
        {
            // Same catalogue read and comma split as UpdateDataTypeLjvAtendimentoPgtoNT2023_004,
            // in a single expression.
            var listSqliteMasterTableDetail = new List<string>(DatabaseModel.Connection.ExecuteScalar<string>("select sql from SQLITE_MASTER where name = 'LJV_ATENDIMENTO_PGTO';").Split(Convert.ToChar(",")));

            // Each length is checked only in a piece that also names its column. So
            // "CONTA_CORRENTE VARCHAR (15)" does not trigger a rebuild, but "NSU_TEF VARCHAR (15)"
            // does, and so does "NUMERO_TITULO VARCHAR (25)". After the rebuild the text reads
            // "(128)" and "(35)", so a later call finds nothing.
            if (listSqliteMasterTableDetail.Find(it => it.ToUpper().Contains("NUMERO_TITULO") && it.Contains("(25)")) != null ||
                listSqliteMasterTableDetail.Find(it => it.ToUpper().Contains("NSU_TEF") && it.Contains("(15)")) != null)
                return RebuildLjvAtendimentoPgto();

            // Neither old length was found, so the table is kept as it is.
            return true;
        }
        #endregion

        #region UpdateIdTerminalLjvEcfOPeracaoDetalhe
        /// <summary>
        /// Fills ID_TERMINAL, added to LJV_ECF_OPERACAO_DETALHE later, on the rows written before:
        /// the terminal of the operation's cash control, else this terminal.
        /// </summary>
        public static bool UpdateIdTerminalLjvEcfOPeracaoDetalhe()
        {
            // As the statements of the update list, a failure is discarded.
            try
            {
                // For each detail row still lacking a terminal, the subquery follows its operation
                // to that operation's cash control and takes the control's terminal. When the
                // inner join finds no row, the subquery yields NULL, and IFNULL falls back to
                // DatabaseModel.IdTerminal, bound to the ?. Rows that already have a terminal are
                // skipped, so running the step again changes nothing.
                DatabaseModel.Connection.Execute(@"UPDATE LJV_ECF_OPERACAO_DETALHE SET ID_TERMINAL = IFNULL((SELECT C.ID_TERMINAL FROM LJV_ECF_OPERACAO O INNER JOIN LJV_CAIXA_CTRL C ON C.ID_CAIXA_CTRL = O.ID_CAIXA_CTRL
                                                   WHERE O.ID_ECF_OPERACAO = LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO), ?) WHERE ID_TERMINAL IS NULL", DatabaseModel.IdTerminal);
            }
            catch
            { }
            // The result does not depend on whether the update succeeded.
            return true;
        }
        #endregion

        #region UpdateLxAplicacaoExternaLjvCaixaCtrl
        /// <summary>
        /// LX_APLICACAO_EXTERNA, added to LJV_CAIXA_CTRL as a nullable column, gets 0 (no external
        /// application) on the cash controls written before.
        /// </summary>
        public static bool UpdateLxAplicacaoExternaLjvCaixaCtrl()
        {
            try
            {
                // The enum value is cast to byte and bound as the parameter. Only NULL cells are
                // set, so controls already marked with an application keep their value.
                DatabaseModel.Connection.Execute("UPDATE LJV_CAIXA_CTRL SET LX_APLICACAO_EXTERNA = ? WHERE LX_APLICACAO_EXTERNA IS NULL", (byte)LxAplicacaoExternaEnum.Nenhuma);
            }
            catch
            { }
            // Reported as done even when the update threw and was discarded.
            return true;
        }
        #endregion

        #region UpdateDataTypeLjvPedidoPgto
        /// <summary>
        /// Widens LJV_PEDIDO_PGTO when NUMERO_TITULO is still declared with length 25 or NSU_TEF
        /// with length 15. It rebuilds the table with NUMERO_TITULO VARCHAR (128) and NSU_TEF
        /// VARCHAR (35), keeping the rows. Returns true unless a step up to the copy-back fails.
        /// </summary>
        public static bool UpdateDataTypeLjvPedidoPgto()
        {
            // Reads the stored CREATE text of LJV_PEDIDO_PGTO. Declared column lengths can only be
            // seen there.
            string sqliteMasterTableQry = "select sql from SQLITE_MASTER where name = 'LJV_PEDIDO_PGTO';",
                sqliteMasterTableDetail = string.Empty;
            // The comma split gives about one piece per column definition. Pieces cut inside
            // NUMERIC (14, 2) do not affect the length checks below.
            var listSqliteMasterTableDetail = new List<string>(DatabaseModel.Connection.ExecuteScalar<string>(sqliteMasterTableQry).Split(Convert.ToChar(",")));

            // True when the piece naming NUMERO_TITULO contains "(25)" or the piece naming NSU_TEF
            // contains "(15)". A table already at "(36)" matches neither; that case is left to
            // UpdateDataTypeLjvPedidoPgtoNT2023_004.
            var tmp = listSqliteMasterTableDetail.Find(it => it.ToUpper().Contains("NUMERO_TITULO") && it.Contains("(25)")) != null ||
                      listSqliteMasterTableDetail.Find(it => it.ToUpper().Contains("NSU_TEF") && it.Contains("(15)")) != null ;

            // When false, the method goes straight to returning true without touching the table.
            if (tmp)
            {
                // Eight statements in a fixed order. The failure check below relies on the last
                // three being the clean-up steps.
                List<string> lstComandos = new List<string>();
                // Keeps the implicit delete done by DROP TABLE from acting on rows that refer to
                // this table, such as those of LJV_PEDIDO_DESCONTO and LJV_PEDIDO_PGTO_RATEIO.
                lstComandos.Add(@"PRAGMA foreign_keys = 0;");
                // Copies rows and column names only. The call fails, ending the method with false,
                // if sqlitestudio_temp_table still exists from an earlier run.
                lstComandos.Add(@"CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM LJV_PEDIDO_PGTO;");
                // After this drop, the holding table is the only copy of the rows until the
                // copy-back below succeeds.
                lstComandos.Add(@"DROP TABLE LJV_PEDIDO_PGTO;");


                // New layout of LJV_PEDIDO_PGTO, with NUMERO_TITULO VARCHAR (128) and NSU_TEF
                // VARCHAR (35). Its keys lead to the order (deleted in cascade), the currency
                // indicator, the payment type and the card administrator.
                lstComandos.Add(@"CREATE TABLE LJV_PEDIDO_PGTO (
                        ID_PEDIDO_PGTO                      VARCHAR (40)    NOT NULL,
                        ID_PEDIDO                           VARCHAR (40)    NOT NULL,
                        LX_ID_TIPO_PGTO                     TINYINT         NOT NULL,
                        ID_ADM_CARTAO                       SMALLINT,
                        ID_MOEDA_INDICADOR                  SMALLINT,
                        PARCELA                             INT             DEFAULT 0
                                                                            NOT NULL,
                        VALOR                               NUMERIC (14, 2) DEFAULT 0,
                        VENCIMENTO                          DATETIME        NOT NULL,
                        BANCO                               CHAR (5),
                        AGENCIA                             CHAR (4),
                        CONTA_CORRENTE                      VARCHAR (15),
                        NUMERO_TITULO                       VARCHAR (128),
                        ID_REDE_CONTROLADORA                CHAR (8),
                        ID_BANDEIRA_TEF                     CHAR (8),
                        NSU_TEF                             VARCHAR (35),
                        DATA_HORA_TEF                       DATETIME,
                        PARCELAS_CARTAO                     SMALLINT        DEFAULT 1
                                                                            NOT NULL,
                        ID_TRANSACAO                        VARCHAR (40),
                        ID_PEDIDO_DIGITAL                   VARCHAR (40),
                        ID_CONDICAO_PAGAMENTO               INT,
                        LX_FORMA_PAGAMENTO_ORIGEM           TINYINT,
                        LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM TINYINT,
                        CNPJ_INTERMEDIADOR                  VARCHAR (20),
                        BIN_CARTAO                          VARCHAR (10),
                        ULTIMOS_QUATRO_DIGITOS_CARTAO       VARCHAR (10),
                        VALIDADE_CARTAO                     VARCHAR (10),
                        NOME_CLIENTE_CARTAO                 VARCHAR (50),
                        ID_PAGAMENTO_MFE                    INTEGER,
                        ID_FILA_MFE                         INTEGER,
                        ID_REFERENCIA_MFE                   INTEGER,
                        RETORNO_MFE                         VARCHAR (20),
                        LX_INDICA_CARTAO_CONCILIADO_MFE     INTEGER,
                        WALLET_CNPJ                         VARCHAR (14),
                        WALLET_TRADING_NAME                 VARCHAR (60),
                        LX_PAY_HUB                          SMALLINT,
                        WALLET_PAYMENT_METHOD               VARCHAR (40),
                        TROCO                               NUMERIC (14, 2),
                        CONSTRAINT XPK_LJV_PEDIDO_PGTO PRIMARY KEY (
                            ID_PEDIDO_PGTO
                        ),
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_1 FOREIGN KEY (
                            ID_PEDIDO
                        )
                        REFERENCES LJV_PEDIDO (ID_PEDIDO) ON DELETE CASCADE,
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_2 FOREIGN KEY (
                            ID_MOEDA_INDICADOR
                        )
                        REFERENCES LJV_MOEDA_INDICADOR (ID_MOEDA_INDICADOR),
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_3 FOREIGN KEY (
                            LX_ID_TIPO_PGTO
                        )
                        REFERENCES LJV_TIPO_PGTO (LX_ID_TIPO_PGTO),
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_4 FOREIGN KEY (
                            ID_ADM_CARTAO
                        )
                        REFERENCES LJV_ADM_CARTAO (ID_ADM_CARTAO) 
                    );");

                // Rows come back by column name. Every one of these columns must exist in the old
                // table, or the INSERT throws and the method returns false with the rows left only
                // in the holding table.
                lstComandos.Add(@"INSERT INTO LJV_PEDIDO_PGTO (
                                                    ID_PEDIDO_PGTO,
                                                    ID_PEDIDO,
                                                    LX_ID_TIPO_PGTO,
                                                    ID_ADM_CARTAO,
                                                    ID_MOEDA_INDICADOR,
                                                    PARCELA,
                                                    VALOR,
                                                    VENCIMENTO,
                                                    BANCO,
                                                    AGENCIA,
                                                    CONTA_CORRENTE,
                                                    NUMERO_TITULO,
                                                    ID_REDE_CONTROLADORA,
                                                    ID_BANDEIRA_TEF,
                                                    NSU_TEF,
                                                    DATA_HORA_TEF,
                                                    PARCELAS_CARTAO,
                                                    ID_TRANSACAO,
                                                    ID_PEDIDO_DIGITAL,
                                                    ID_CONDICAO_PAGAMENTO,
                                                    LX_FORMA_PAGAMENTO_ORIGEM,
                                                    LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                                                    CNPJ_INTERMEDIADOR,
                                                    BIN_CARTAO,
                                                    ULTIMOS_QUATRO_DIGITOS_CARTAO,
                                                    VALIDADE_CARTAO,
                                                    NOME_CLIENTE_CARTAO,
                                                    ID_PAGAMENTO_MFE,
                                                    ID_FILA_MFE,
                                                    ID_REFERENCIA_MFE,
                                                    RETORNO_MFE,
                                                    LX_INDICA_CARTAO_CONCILIADO_MFE,
                                                    WALLET_CNPJ,
                                                    WALLET_TRADING_NAME,
                                                    LX_PAY_HUB,
                                                    WALLET_PAYMENT_METHOD,
                                                    TROCO
                                                )
                                                SELECT ID_PEDIDO_PGTO,
                                                       ID_PEDIDO,
                                                       LX_ID_TIPO_PGTO,
                                                       ID_ADM_CARTAO,
                                                       ID_MOEDA_INDICADOR,
                                                       PARCELA,
                                                       VALOR,
                                                       VENCIMENTO,
                                                       BANCO,
                                                       AGENCIA,
                                                       CONTA_CORRENTE,
                                                       NUMERO_TITULO,
                                                       ID_REDE_CONTROLADORA,
                                                       ID_BANDEIRA_TEF,
                                                       NSU_TEF,
                                                       DATA_HORA_TEF,
                                                       PARCELAS_CARTAO,
                                                       ID_TRANSACAO,
                                                       ID_PEDIDO_DIGITAL,
                                                       ID_CONDICAO_PAGAMENTO,
                                                       LX_FORMA_PAGAMENTO_ORIGEM,
                                                       LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                                                       CNPJ_INTERMEDIADOR,
                                                       BIN_CARTAO,
                                                       ULTIMOS_QUATRO_DIGITOS_CARTAO,
                                                       VALIDADE_CARTAO,
                                                       NOME_CLIENTE_CARTAO,
                                                       ID_PAGAMENTO_MFE,
                                                       ID_FILA_MFE,
                                                       ID_REFERENCIA_MFE,
                                                       RETORNO_MFE,
                                                       LX_INDICA_CARTAO_CONCILIADO_MFE,
                                                       WALLET_CNPJ,
                                                       WALLET_TRADING_NAME,
                                                       LX_PAY_HUB,
                                                       WALLET_PAYMENT_METHOD,
                                                       TROCO
                                                  FROM sqlitestudio_temp_table;");

                // Runs only after a successful copy-back; earlier failures have already returned.
                lstComandos.Add(@"DROP TABLE sqlitestudio_temp_table;");
                // Restores enforcement at the end of a successful rebuild. Its failure would be
                // ignored.
                lstComandos.Add(@"PRAGMA foreign_keys = 1;");
                // Shrinks the database file after the two drops. It is outside the fatal range, so
                // a failure here still returns true.
                lstComandos.Add(@"VACUUM;");

                // Statements run one at a time. A failure up to the copy-back keeps the holding
                // copy and returns false; later failures do not stop the rest.
                foreach (string linha in lstComandos)
                {
                    // Each statement gets its own handler so the loop can go on past the clean-up
                    // steps.
                    try
                    {
                        // No transaction wraps these statements; each one takes effect when it
                        // runs.
                        DatabaseModel.Connection.Execute(linha);
                    }
                    catch
                    {
                        if (lstComandos.IndexOf(linha) < lstComandos.Count - 3)
                        {
                            try { DatabaseModel.Connection.Execute(@"PRAGMA foreign_keys = 1;"); } catch { }
                            // The rebuild stopped part way; the caller gets false.
                            return false;
                        }
                    }
                }
            }

            // Reached when no rebuild was needed or when all fatal steps passed.
            return true;
        }
        #endregion

        #region UpdateDataTypeLjvPedidoPgtoNT2023_004
        /// <summary>
        /// Widens LJV_PEDIDO_PGTO when NUMERO_TITULO is declared with length 36. It rebuilds the
        /// table to the same layout as UpdateDataTypeLjvPedidoPgto, with NUMERO_TITULO VARCHAR
        /// (128) and NSU_TEF VARCHAR (35), keeping the rows. Returns true unless a step up to the
        /// copy-back fails.
        /// </summary>
        public static bool UpdateDataTypeLjvPedidoPgtoNT2023_004()
        {
            // Reads the declared layout of LJV_PEDIDO_PGTO as SQLite stored it.
            string sqliteMasterTableQry = "select sql from SQLITE_MASTER where name = 'LJV_PEDIDO_PGTO';",
                sqliteMasterTableDetail = string.Empty;
            // The same comma split as in UpdateDataTypeLjvPedidoPgto, one piece per column
            // definition for the checks below.
            var listSqliteMasterTableDetail = new List<string>(DatabaseModel.Connection.ExecuteScalar<string>(sqliteMasterTableQry).Split(Convert.ToChar(",")));

            // Matches only a NUMERO_TITULO declared with "(36)". Tables still at "(25)" are left
            // to UpdateDataTypeLjvPedidoPgto, and tables already at "(128)" match neither step.
            var tmp = listSqliteMasterTableDetail.Find(it => it.ToUpper().Contains("NUMERO_TITULO") && it.Contains("(36)"));

            // null means no piece matched, so nothing is rebuilt and the method returns true.
            if (tmp != null)
            {
                // The statements keep the same order and count as the other rebuilds, so the same
                // index rule applies to them.
                List<string> lstComandos = new List<string>();
                // Off while the table is dropped, so that the implicit delete does not act on rows
                // of tables whose keys lead to LJV_PEDIDO_PGTO.
                lstComandos.Add(@"PRAGMA foreign_keys = 0;");
                // Holding copy of the rows without constraints. It fails, returning false, if a
                // holding table of this name is left over.
                lstComandos.Add(@"CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM LJV_PEDIDO_PGTO;");
                // From here until the copy-back succeeds, the rows live only in the holding table.
                lstComandos.Add(@"DROP TABLE LJV_PEDIDO_PGTO;");


                // Same layout as the one UpdateDataTypeLjvPedidoPgto builds. Whichever of the two
                // steps runs, the table ends at NUMERO_TITULO VARCHAR (128), and neither step
                // matches it again.
                lstComandos.Add(@"CREATE TABLE LJV_PEDIDO_PGTO (
                        ID_PEDIDO_PGTO                      VARCHAR (40)    NOT NULL,
                        ID_PEDIDO                           VARCHAR (40)    NOT NULL,
                        LX_ID_TIPO_PGTO                     TINYINT         NOT NULL,
                        ID_ADM_CARTAO                       SMALLINT,
                        ID_MOEDA_INDICADOR                  SMALLINT,
                        PARCELA                             INT             DEFAULT 0
                                                                            NOT NULL,
                        VALOR                               NUMERIC (14, 2) DEFAULT 0,
                        VENCIMENTO                          DATETIME        NOT NULL,
                        BANCO                               CHAR (5),
                        AGENCIA                             CHAR (4),
                        CONTA_CORRENTE                      VARCHAR (15),
                        NUMERO_TITULO                       VARCHAR (128),
                        ID_REDE_CONTROLADORA                CHAR (8),
                        ID_BANDEIRA_TEF                     CHAR (8),
                        NSU_TEF                             VARCHAR (35),
                        DATA_HORA_TEF                       DATETIME,
                        PARCELAS_CARTAO                     SMALLINT        DEFAULT 1
                                                                            NOT NULL,
                        ID_TRANSACAO                        VARCHAR (40),
                        ID_PEDIDO_DIGITAL                   VARCHAR (40),
                        ID_CONDICAO_PAGAMENTO               INT,
                        LX_FORMA_PAGAMENTO_ORIGEM           TINYINT,
                        LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM TINYINT,
                        CNPJ_INTERMEDIADOR                  VARCHAR (20),
                        BIN_CARTAO                          VARCHAR (10),
                        ULTIMOS_QUATRO_DIGITOS_CARTAO       VARCHAR (10),
                        VALIDADE_CARTAO                     VARCHAR (10),
                        NOME_CLIENTE_CARTAO                 VARCHAR (50),
                        ID_PAGAMENTO_MFE                    INTEGER,
                        ID_FILA_MFE                         INTEGER,
                        ID_REFERENCIA_MFE                   INTEGER,
                        RETORNO_MFE                         VARCHAR (20),
                        LX_INDICA_CARTAO_CONCILIADO_MFE     INTEGER,
                        WALLET_CNPJ                         VARCHAR (14),
                        WALLET_TRADING_NAME                 VARCHAR (60),
                        LX_PAY_HUB                          SMALLINT,
                        WALLET_PAYMENT_METHOD               VARCHAR (40),
                        TROCO                               NUMERIC (14, 2),
                        CONSTRAINT XPK_LJV_PEDIDO_PGTO PRIMARY KEY (
                            ID_PEDIDO_PGTO
                        ),
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_1 FOREIGN KEY (
                            ID_PEDIDO
                        )
                        REFERENCES LJV_PEDIDO (ID_PEDIDO) ON DELETE CASCADE,
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_2 FOREIGN KEY (
                            ID_MOEDA_INDICADOR
                        )
                        REFERENCES LJV_MOEDA_INDICADOR (ID_MOEDA_INDICADOR),
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_3 FOREIGN KEY (
                            LX_ID_TIPO_PGTO
                        )
                        REFERENCES LJV_TIPO_PGTO (LX_ID_TIPO_PGTO),
                        CONSTRAINT XFK_LJV_PEDIDO_PGTO_4 FOREIGN KEY (
                            ID_ADM_CARTAO
                        )
                        REFERENCES LJV_ADM_CARTAO (ID_ADM_CARTAO) 
                    );");

                // Copies every listed column back by name. A column missing from the old table
                // makes the INSERT fail and the method return false, while the holding copy keeps
                // the rows.
                lstComandos.Add(@"INSERT INTO LJV_PEDIDO_PGTO (
                                                    ID_PEDIDO_PGTO,
                                                    ID_PEDIDO,
                                                    LX_ID_TIPO_PGTO,
                                                    ID_ADM_CARTAO,
                                                    ID_MOEDA_INDICADOR,
                                                    PARCELA,
                                                    VALOR,
                                                    VENCIMENTO,
                                                    BANCO,
                                                    AGENCIA,
                                                    CONTA_CORRENTE,
                                                    NUMERO_TITULO,
                                                    ID_REDE_CONTROLADORA,
                                                    ID_BANDEIRA_TEF,
                                                    NSU_TEF,
                                                    DATA_HORA_TEF,
                                                    PARCELAS_CARTAO,
                                                    ID_TRANSACAO,
                                                    ID_PEDIDO_DIGITAL,
                                                    ID_CONDICAO_PAGAMENTO,
                                                    LX_FORMA_PAGAMENTO_ORIGEM,
                                                    LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                                                    CNPJ_INTERMEDIADOR,
                                                    BIN_CARTAO,
                                                    ULTIMOS_QUATRO_DIGITOS_CARTAO,
                                                    VALIDADE_CARTAO,
                                                    NOME_CLIENTE_CARTAO,
                                                    ID_PAGAMENTO_MFE,
                                                    ID_FILA_MFE,
                                                    ID_REFERENCIA_MFE,
                                                    RETORNO_MFE,
                                                    LX_INDICA_CARTAO_CONCILIADO_MFE,
                                                    WALLET_CNPJ,
                                                    WALLET_TRADING_NAME,
                                                    LX_PAY_HUB,
                                                    WALLET_PAYMENT_METHOD,
                                                    TROCO
                                                )
                                                SELECT ID_PEDIDO_PGTO,
                                                       ID_PEDIDO,
                                                       LX_ID_TIPO_PGTO,
                                                       ID_ADM_CARTAO,
                                                       ID_MOEDA_INDICADOR,
                                                       PARCELA,
                                                       VALOR,
                                                       VENCIMENTO,
                                                       BANCO,
                                                       AGENCIA,
                                                       CONTA_CORRENTE,
                                                       NUMERO_TITULO,
                                                       ID_REDE_CONTROLADORA,
                                                       ID_BANDEIRA_TEF,
                                                       NSU_TEF,
                                                       DATA_HORA_TEF,
                                                       PARCELAS_CARTAO,
                                                       ID_TRANSACAO,
                                                       ID_PEDIDO_DIGITAL,
                                                       ID_CONDICAO_PAGAMENTO,
                                                       LX_FORMA_PAGAMENTO_ORIGEM,
                                                       LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM,
                                                       CNPJ_INTERMEDIADOR,
                                                       BIN_CARTAO,
                                                       ULTIMOS_QUATRO_DIGITOS_CARTAO,
                                                       VALIDADE_CARTAO,
                                                       NOME_CLIENTE_CARTAO,
                                                       ID_PAGAMENTO_MFE,
                                                       ID_FILA_MFE,
                                                       ID_REFERENCIA_MFE,
                                                       RETORNO_MFE,
                                                       LX_INDICA_CARTAO_CONCILIADO_MFE,
                                                       WALLET_CNPJ,
                                                       WALLET_TRADING_NAME,
                                                       LX_PAY_HUB,
                                                       WALLET_PAYMENT_METHOD,
                                                       TROCO
                                                  FROM sqlitestudio_temp_table;");

                // Runs only after the copy-back succeeded; the holding copy is no longer needed.
                lstComandos.Add(@"DROP TABLE sqlitestudio_temp_table;");
                // Re-enables enforcement at the end of the list. A failure here is not fatal.
                lstComandos.Add(@"PRAGMA foreign_keys = 1;");
                // Gives back the space freed by the dropped tables. Its failure does not change
                // the result.
                lstComandos.Add(@"VACUUM;");

                // Each command runs in order. A throw up to the copy-back keeps the holding copy
                // and returns false; later throws are absorbed.
                foreach (string linha in lstComandos)
                {
                    // A throw is caught per statement so that the clean-up steps cannot stop the
                    // loop.
                    try
                    {
                        // Each statement takes effect on its own; there is no transaction to undo
                        // earlier ones.
                        DatabaseModel.Connection.Execute(linha);
                    }
                    catch
                    {
                        if (lstComandos.IndexOf(linha) < lstComandos.Count - 3)
                        {
                            try { DatabaseModel.Connection.Execute(@"PRAGMA foreign_keys = 1;"); } catch { }
                            // false means the table may now be missing or empty, with its rows in
                            // sqlitestudio_temp_table.
                            return false;
                        }
                    }
                }
            }

            // The table either needed no rebuild or was rebuilt through the copy-back.
            return true;
        }
        #endregion

        #region UpdateConstraintLjvPedidoPgtoRateio
        /// <summary>
        /// Gives LJV_PEDIDO_PGTO_RATEIO the keys its CREATE in the update list declares (its own
        /// primary key; the payment and the delivery it splits, both deleted in cascade), rebuilding
        /// it with its rows when the live table has other keys. Returns true whether or not a
        /// rebuild happened.
        /// </summary>
        public static bool UpdateConstraintLjvPedidoPgtoRateio()
        {
            // KeysDiffering pools the key descriptions of the live table and of this layout, and
            // counts those that appear only once. For example, a live key "ID_PEDIDO_PGTO
            // LJV_PEDIDO_PGTO NO ACTION" against the layout's "ID_PEDIDO_PGTO LJV_PEDIDO_PGTO
            // CASCADE" gives two unmatched texts, a count of 2, and therefore a rebuild.
            UpdateTable("LJV_PEDIDO_PGTO_RATEIO", @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_PGTO_RATEIO ( 
                    ID_PEDIDO_PGTO_RATEIO   VARCHAR (40) NOT NULL PRIMARY KEY, 
                    ID_PEDIDO_PGTO     	    VARCHAR (40) NOT NULL,
                    ID_PEDIDO_ENTREGA  	    VARCHAR (40), 
                    PORCENTAGEM_RATEIO 	    NUMERIC (14, 10) DEFAULT 0, 
                    VALOR_RATEIO       	    NUMERIC (14, 2) NOT NULL,
                    CONSTRAINT XFK_LJV_PEDIDO_PGTO FOREIGN KEY (ID_PEDIDO_PGTO) REFERENCES LJV_PEDIDO_PGTO (ID_PEDIDO_PGTO) ON DELETE CASCADE,
                    CONSTRAINT XFK_LJV_PEDIDO_ENTREGA FOREIGN KEY (ID_PEDIDO_ENTREGA) REFERENCES LJV_PEDIDO_ENTREGA (ID_PEDIDO_ENTREGA) ON DELETE CASCADE
                  );", KeysDiffering);
            // Reached whenever UpdateTable returns. A failed rebuild inside RebuildTable is
            // discarded there and does not change this result.
            return true;
        }
        #endregion

        #region UpdateConstraintLjvPedidoDesconto
        /// <summary>
        /// Gives LJV_PEDIDO_DESCONTO the keys its CREATE in the update list declares (its own primary
        /// key; the order, deleted in cascade; the order item, payment, approving salesperson and
        /// discount reason), rebuilding it with its rows when the live table has other keys. Columns
        /// added later (MENSAGEM) stay. Returns true whether or not a rebuild happened.
        /// </summary>
        public static bool UpdateConstraintLjvPedidoDesconto()
        {
            // Compared with KeysDiffering, so only primary key columns and foreign keys with their
            // delete action decide on a rebuild. A live table whose keys already match is left
            // alone even when its columns differ from this layout.
            UpdateTable("LJV_PEDIDO_DESCONTO", @"CREATE TABLE IF NOT EXISTS LJV_PEDIDO_DESCONTO (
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
                          );", KeysDiffering);
            // The result does not show whether the table was rebuilt.
            return true;
        }
        #endregion

        #region UpdateColumnLjvIntermediador
        /// <summary>
        /// Rebuilds LJV_INTERMEDIADOR, with its rows, to the layout of its CREATE in the update list
        /// when the live table lacks one of its columns (their NOT NULL constraints keep ALTER TABLE
        /// from adding them). Returns true whether or not a rebuild happened.
        /// </summary>
        public static bool UpdateColumnLjvIntermediador()
        {
            UpdateTable("LJV_INTERMEDIADOR", @"CREATE TABLE IF NOT EXISTS LJV_INTERMEDIADOR (
                            ID_INTERMEDIADOR                  INTEGER         PRIMARY KEY NOT NULL,
                            INTERMEDIADOR                VARCHAR (60)         NOT NULL,
                            ID_CAD_INTERMEDIADOR         VARCHAR (60)         NOT NULL,
                            CNPJ_INTERMEDIADOR           VARCHAR (20)         NOT NULL,
                            INATIVO                      BIT                  DEFAULT 0 NOT NULL
                        );", "SELECT COUNT(*) FROM pragma_table_info(?1, 'temp') WHERE name NOT IN (SELECT name FROM pragma_table_info(?1, 'main'))");
            // The result is the same whether or not the rebuild ran.
            return true;
        }
        #endregion

        #region UpdateLjvaAtendimentoItemAgranel
        /// <summary>
        /// Bulk (a granel) items are sold by weight, whose quantity has three decimal places: when
        /// QTDE_ITEM of LJV_ATENDIMENTO_ITEM is still declared as an integer or with fewer decimal
        /// places, it is retyped NUMERIC (10, 3), keeping the rows. Returns true whether or not a
        /// rebuild happened.
        /// </summary>
        public static bool UpdateLjvaAtendimentoItemAgranel()
        {
            // The pattern matches any declared type containing INT, such as INT or INTEGER, or
            // ending in a scale of 0 to 2, such as NUMERIC (10, 2). After the change the type
            // reads NUMERIC (10, 3), which matches neither form, so the step then does nothing.
            RetypeColumn("LJV_ATENDIMENTO_ITEM", "QTDE_ITEM", "NUMERIC (10, 3)", @"INT|,\s*[0-2]\s*\)");
            // Returns true whether RetypeColumn rebuilt the table, left it alone, or had its
            // rebuild rolled back.
            return true;
        }
        #endregion

        #region UpdateColumnLjvAtendimentoItem
        /// <summary>
        /// Adds to LJV_ATENDIMENTO_ITEM the columns of LjvAtendimentoItemModel that no statement of the
        /// update list adds and an older table may lack: the gift flag, the origin of a returned item
        /// (COO and ECF), the PAF-ECF hash and the spread of the subtotal discount and surcharge, typed
        /// as the list types them for LJV_PEDIDO_ITEM. Columns already there are left alone.
        /// </summary>
        public static bool UpdateColumnLjvAtendimentoItem()
        {
            // Column names of the live table, read once before any ALTER. If the table does not
            // exist, the list is empty and every ALTER below is attempted and fails.
            var columns = DatabaseModel.Connection.Query<SqliteMasterModel>("SELECT name FROM pragma_table_info('LJV_ATENDIMENTO_ITEM')").Select(it => it.Name).ToList();
            // Each entry is a full column definition whose name is the text before its first
            // space. INDICA_PRESENTE can be NOT NULL because it has a default, which SQLite
            // requires when ALTER TABLE adds a NOT NULL column.
            foreach (var column in new[] { "INDICA_PRESENTE BIT NOT NULL DEFAULT(0)", "COO_ORIGEM INT NULL", "ECF_ORIGEM SMALLINT NULL", "LX_HASH VARCHAR(32) NULL",
                                           "VALOR_DESCONTO_SUBTOTAL_RATEIO NUMERIC (14, 2) DEFAULT 0", "VALOR_ACRESCIMO_SUBTOTAL_RATEIO NUMERIC (14, 2) DEFAULT 0",
                                           "PORCENTAGEM_ITEM_RATEIO NUMERIC (13, 9) DEFAULT 0", "VALOR_LIQUIDO_PAGO NUMERIC (14, 2) DEFAULT 0" })
            {
                // Takes the name part, for example "COO_ORIGEM" from "COO_ORIGEM INT NULL", and
                // compares it ignoring case, as SQLite does with column names. This keeps a second
                // run from adding a column twice.
                if (columns.Contains(column.Substring(0, column.IndexOf(' ')), StringComparer.OrdinalIgnoreCase))
                    continue;
                // As the statements of the update list, a failure (no such table) is discarded.
                try
                {
                    // Existing rows take the column's default: 0 for the flag and the spread
                    // values, NULL for the others.
                    DatabaseModel.Connection.Execute("ALTER TABLE LJV_ATENDIMENTO_ITEM ADD " + column);
                }
                catch
                { }
            }
            // Reported as done even when some ALTER statements failed.
            return true;
        }
        #endregion

        #region UpdateDataTypeLjvAtendimentoDesconto
        /// <summary>
        /// ID_PROMO of LJV_ATENDIMENTO_DESCONTO, added by the update list as INTEGER, holds the
        /// external promotion's code, a text of up to 50 characters (VARCHAR (50), as
        /// LJV_PEDIDO_DESCONTO declares it; an integer column turns codes such as "007" into 7):
        /// while it is declared as an integer it is retyped, keeping the rows. Returns true whether or
        /// not a rebuild happened.
        /// </summary>
        public static bool UpdateDataTypeLjvAtendimentoDesconto()
        {
            // The pattern "INT" matches INT and INTEGER, case ignored. VARCHAR gives the column
            // text affinity, so integers copied back are stored as text: 7 becomes '7'. Zeros
            // already lost stay lost. Once the type reads VARCHAR (50), a later call does nothing.
            RetypeColumn("LJV_ATENDIMENTO_DESCONTO", "ID_PROMO", "VARCHAR (50)", "INT");
            // Returns true even when the rebuild was rolled back.
            return true;
        }
        #endregion

        #region Rebuild helpers
        /// <summary>
        /// Counts the primary key columns and foreign keys (column, parent table, delete action) that
        /// the live table (schema main) and the layout of its CREATE (schema temp) do not share.
        /// </summary>
        private const string KeysDiffering = @"SELECT COUNT(*) FROM (SELECT k FROM (
                SELECT name AS k FROM pragma_table_info(?1, 'main') WHERE pk UNION ALL SELECT name FROM pragma_table_info(?1, 'temp') WHERE pk
                UNION ALL SELECT ""from"" || ' ' || ""table"" || ' ' || on_delete FROM pragma_foreign_key_list(?1, 'main')
                UNION ALL SELECT ""from"" || ' ' || ""table"" || ' ' || on_delete FROM pragma_foreign_key_list(?1, 'temp'))
            GROUP BY k HAVING COUNT(*) = 1)";

        /// <summary>
        /// Rebuilds table to the layout create gives it when differences, a count that takes the
        /// table's name and compares the live table (schema main) with that layout (made for the
        /// moment as a temp table of the same name), is not 0.
        /// </summary>
        private static void UpdateTable(string table, string create, string differences)
        {
            // The layout text must contain exactly "CREATE TABLE IF NOT EXISTS". The replace makes
            // it a temporary table of the same name, which the differences query reads through
            // schema 'temp' beside the live table in 'main'.
            DatabaseModel.Connection.Execute(create.Replace("CREATE TABLE IF NOT EXISTS", "CREATE TEMP TABLE"));
            // Declared outside the try so that its value is still available after the finally
            // block.
            int count;
            try
            {
                // The table name is the single argument, bound to every ?1 in the differences
                // query.
                count = DatabaseModel.Connection.ExecuteScalar<int>(differences, table);
            }
            finally
            {
                // Schema-qualified so that the temporary copy is dropped and never the live table.
                // Being in finally, it also runs when the count query throws.
                DatabaseModel.Connection.Execute("DROP TABLE temp." + table);
            }
            // 0 means the live table already has what the layout requires. Any other count
            // rebuilds it with the original text, IF NOT EXISTS included, which creates the table
            // because RebuildTable drops it first.
            if (count > 0)
                RebuildTable(table, create);
        }

        /// <summary>
        /// Retypes column of table to type when its declared type matches oldForm, rebuilding the
        /// table from its own CREATE with only that column's type changed. A missing table or column
        /// is left alone.
        /// </summary>
        private static void RetypeColumn(string table, string column, string type, string oldForm)
        {
            var declared = DatabaseModel.Connection.ExecuteScalar<string>("SELECT type FROM pragma_table_info(?) WHERE name = ? COLLATE NOCASE", table, column);
            // oldForm is a regular expression tested case-insensitively against the declared type.
            // A type that no longer matches ends the call, so a retyped column is not rebuilt
            // again.
            if (declared == null || !Regex.IsMatch(declared, oldForm, RegexOptions.IgnoreCase))
                return;
            // The stored CREATE text, which becomes the new layout after one edit.
            var sql = DatabaseModel.Connection.ExecuteScalar<string>("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = ?", table);
            // The column's own definition comes before any table constraint naming it.
            var create = new Regex($@"(\b{column}\W?\s+){Regex.Escape(declared)}", RegexOptions.IgnoreCase).Replace(sql, "${1}" + type, 1);
            // When the pattern found nothing, the text is unchanged and the table is not touched.
            if (create != sql)
                RebuildTable(table, create);
        }

        /// <summary>
        /// Rebuilds table to the layout create gives it, keeping its rows, in one transaction: the
        /// rows are set aside, the table is dropped and made again, columns the old table had and
        /// the layout lacks are added with their old types, the rows are copied back by column name
        /// (a NOT NULL column without default that the old table lacked gets an empty text), and the
        /// table's indexes and triggers are made again. On a failure the transaction is rolled back,
        /// the table stays as it was and, as in the update list, the failure is discarded.
        /// </summary>
        private static void RebuildTable(string table, string create)
        {
            var connection = DatabaseModel.Connection;
            // The old columns with their declared types, read before the drop. They are used to
            // keep columns the new layout lacks.
            var columns = connection.Query<SqliteMasterModel>("SELECT name, type FROM pragma_table_info(?)", table);
            // The old column names, which form both the column list and the select list of the
            // copy-back.
            var names = columns.Select(it => it.Name).ToList();
            // DROP TABLE removes the table's indexes and triggers, so their SQL is saved first.
            // Automatic indexes made for PRIMARY KEY or UNIQUE have no SQL; the filter skips them,
            // and the new CREATE makes them again.
            var objects = connection.Query<SqliteMasterModel>("SELECT sql FROM sqlite_master WHERE tbl_name = ? AND type IN ('index', 'trigger') AND sql IS NOT NULL", table);

            // Off while the table is dropped, so that no row of the tables referring to it is
            // deleted; SQLite ignores this pragma inside a transaction, so it comes first.
            connection.Execute("PRAGMA foreign_keys = 0");
            // Everything from the copy to the commit succeeds or is undone together.
            connection.BeginTransaction();
            try
            {
                // Holding copy with the rows and column names but no constraints. It fails, and is
                // rolled back, if a table of this name already exists.
                connection.Execute($"CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM {table}");
                // Also removes the table's indexes and triggers, which are restored from the saved
                // SQL at the end.
                connection.Execute($"DROP TABLE {table}");
                // Creates the table from the given layout text.
                connection.Execute(create);
                // The columns the layout actually created, compared below with the old ones.
                var layout = connection.Query<SqliteMasterModel>("SELECT name FROM pragma_table_info(?)", table).Select(it => it.Name).ToList();
                // Old columns absent from the layout are added back with their old type, so no
                // data is lost. For example, LJV_PEDIDO_DESCONTO keeps MENSAGEM even though its
                // layout does not declare it.
                foreach (var column in columns.Where(it => !layout.Contains(it.Name, StringComparer.OrdinalIgnoreCase)))
                    connection.Execute($"ALTER TABLE {table} ADD \"{column.Name}\" {column.Type}");
                // NOT NULL columns without a default that the old table lacked would reject the
                // NULL a plain copy would give them. They are collected here to be filled with an
                // empty text; columns with a default are left out and take that default.
                var empty = connection.Query<SqliteMasterModel>("SELECT name FROM pragma_table_info(?) WHERE \"notnull\" AND dflt_value IS NULL", table)
                                      .Select(it => it.Name).Except(names, StringComparer.OrdinalIgnoreCase).ToList();
                // With old columns A and B and a new required column C, this runs INSERT INTO t
                // ("A", "B", "C") SELECT "A", "B", ? FROM sqlitestudio_temp_table, binding "" to
                // the ?. Every row gets the same empty text in C.
                connection.Execute($"INSERT INTO {table} (\"{string.Join("\", \"", names.Concat(empty))}\") SELECT \"{string.Join("\", \"", names)}\"{string.Concat(empty.Select(it => ", ?"))} FROM sqlitestudio_temp_table",
                                   empty.Select(it => (object)string.Empty).ToArray());
                // Removed inside the transaction, so a rollback brings it back only together with
                // the original table.
                connection.Execute("DROP TABLE sqlitestudio_temp_table");
                // Re-creates each saved index and trigger from its own SQL. A failure here rolls
                // back the whole rebuild.
                objects.ForEach(it => connection.Execute(it.Sql));
                // Makes the new table, its rows and its indexes permanent in one step.
                connection.Commit();
            }
            catch
            {
                // SQLite undoes table creation and drops inside a transaction, so the original
                // table, its rows and its indexes come back. The exception is not passed on.
                connection.Rollback();
            }
            connection.Execute("PRAGMA foreign_keys = 1");
        }
        #endregion
    }
}
