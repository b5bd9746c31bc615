/*
 * Brings an existing SQLite database up to the table layout the program expects, one method per
 * change, all through the shared DatabaseModel.Connection. Each UpdateDatabaseModel method runs
 * its SQL statements one at a time and swallows failures, so it can be called again on a database
 * that is already current, and it always returns true. UpdateDatabaseModelPreco probes for a
 * column and, only if the probe fails, rebuilds CAT_SKU_PRECO by copying its rows out and back; it
 * uses ExistTable to tell a failed copy apart from a table that was never there. The
 * access-management updater drops an older set of tables when a marker table is present, then
 * creates the profile tables if they are missing. ExecutaExpurgo stamps the purge time and reports
 * errors as a message instead of throwing.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Base.Business
{
    public partial class UpdateDatabase : BindableBase
    {
        /// <summary>
        /// Gives CAT_SKU_PRECO the definition below by recreating the table and moving its rows
        /// across. The copy-back leaves out ID_ARTIGO, ID_SKU_REMARCACAO and LX_TIPO_REMARCACAO.
        /// </summary>
        public static bool UpdateDatabaseModelPreco()
        {
            try
            {
                // Probe: SQLite rejects this statement when either the column or the whole table
                // is missing, and only then does the catch block rebuild the table. When the
                // statement succeeds, nothing is changed.
                DatabaseModel.Connection.Execute("SELECT LX_TIPO_REMARCACAO FROM  CAT_SKU_PRECO");
            }
            catch
            {
                var script = new List<string>();
                // Foreign-key enforcement is switched off so that the drop and re-insert below are
                // not checked against foreign keys while the table is briefly absent. The last
                // statement switches it back on.
                script.Add($@"PRAGMA foreign_keys = 0;");
                // Holding copy of every current row, taken with the old column set. This statement
                // sits at index 1, which is what the loop below compares against to detect a
                // failed copy.
                script.Add($@"CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM CAT_SKU_PRECO;");
                script.Add($@"DROP TABLE CAT_SKU_PRECO;");
                // LX_TIPO_REMARCACAO is NOT NULL with DEFAULT 1, so rows copied back without that
                // column get 1.
                script.Add($@"CREATE TABLE CAT_SKU_PRECO(
                          ID_SKU_PRECO       INT             NOT NULL,
                          ID_ARTIGO          INT,
                          ID_SKU             INT,             
                          ID_SKU_MENOR       INT,
                          ID_SKU_REMARCACAO  INT,
                          ID_TAB_PRECO       INT             NOT NULL,
                          PRECO              NUMERIC(15, 3) DEFAULT 0 NOT NULL,
                          PRECO_ORIGINAL     NUMERIC(15, 3) DEFAULT 0 NOT NULL,
                          LIMITE_DESCONTO    NUMERIC(8, 5)  DEFAULT 0 NOT NULL,
                          DATA_INI_VIGENCIA  DATETIME,
                          DATA_FIM_VIGENCIA  DATETIME,
                          PESO               INT,
                          INATIVO            BIT             DEFAULT 0 NOT NULL,
                          LX_TIPO_REMARCACAO TINYINT         NOT NULL DEFAULT(1),
                          LX_HASH            VARCHAR(32),
                          CONSTRAINT XPK_CAT_SKU_PRECO PRIMARY KEY(ID_SKU_PRECO),
                          CONSTRAINT XFK_CAT_SKU_PRECO_1 FOREIGN KEY(ID_SKU)            
                          REFERENCES CAT_SKU(ID_SKU),
                          CONSTRAINT XFK_CAT_ARTIGO FOREIGN KEY(ID_ARTIGO)            
                          REFERENCES CAT_ARTIGO(ID_ARTIGO)
                          );");
                // Only the old columns are listed. ID_ARTIGO and ID_SKU_REMARCACAO come back NULL,
                // and LX_TIPO_REMARCACAO takes its default of 1.
                script.Add($@"INSERT INTO CAT_SKU_PRECO(ID_SKU_PRECO,ID_SKU,ID_SKU_MENOR,ID_TAB_PRECO,PRECO,PRECO_ORIGINAL,LIMITE_DESCONTO,DATA_INI_VIGENCIA,DATA_FIM_VIGENCIA,PESO,INATIVO,LX_HASH)
                                  SELECT ID_SKU_PRECO,ID_SKU,ID_SKU_MENOR,ID_TAB_PRECO,PRECO,PRECO_ORIGINAL,LIMITE_DESCONTO,DATA_INI_VIGENCIA,DATA_FIM_VIGENCIA,PESO,INATIVO,LX_HASH FROM sqlitestudio_temp_table;");
                script.Add($@"DROP TABLE sqlitestudio_temp_table;");
                // Dropping a SQLite table also drops its indexes, so the lookup index has to be
                // created again on the new table.
                script.Add($@"CREATE INDEX IDX_CAT_SKU_PRECO ON CAT_SKU_PRECO(ID_SKU,ID_SKU_PRECO,ID_TAB_PRECO,INATIVO);");
                script.Add($@"PRAGMA foreign_keys = 1;");

                // Each statement runs on its own, and a failure is swallowed while the later
                // statements still run, except that when the copy into the temporary table fails
                // while CAT_SKU_PRECO exists only the final PRAGMA still runs, so the original
                // table is kept; an absent CAT_SKU_PRECO is still created. The method
                // returns true whether the rebuild happened, failed or was not needed.
                var copied = true;
                foreach (var sql in script)
                {
                    // Once the copy has failed, every statement except the last is skipped. With
                    // these 8 statements, indices 2 to 6 are passed over and only index 7, which
                    // re-enables foreign keys, runs. The comparison is by string value, which
                    // works because no two statements are equal.
                    if (!copied && sql != script[script.Count - 1])
                        continue;
                    try
                    {
                        DatabaseModel.Connection.Execute(sql);
                    }
                    catch
                    {
                        // A failed copy only counts when the table exists. If CAT_SKU_PRECO is
                        // absent, the copy is expected to fail; copied stays true and the
                        // remaining statements go on to create the table empty.
                        if (sql == script[1] && ExistTable("CAT_SKU_PRECO"))
                            copied = false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The purge run after the automatic backup: records its time in
        /// LJV_DATABASE.DATA_ULTIMO_EXPURGO. A failure is returned in Mensagem, not thrown.
        /// </summary>
        public static (bool Resultado, string Mensagem) ExecutaExpurgo()
        {
            try
            {
                // There is no WHERE clause, so every row of LJV_DATABASE gets the same local time
                // from DateTime.Now. An empty table still returns success.
                DatabaseModel.Connection.Execute("UPDATE LJV_DATABASE SET DATA_ULTIMO_EXPURGO = ?", System.DateTime.Now);
                return (true, "");
            }
            catch (System.Exception ex)
            {
                return (false, ex.Message);
            }
        }

        /// <summary>
        /// Reports whether a table with exactly this name is listed in sqlite_master. Any error,
        /// including a connection failure, comes back as false, the same answer as for an absent
        /// table.
        /// </summary>
        public static bool ExistTable(string table)
        {
            try
            {
                // The name is bound as a parameter. Only the number of rows returned matters, not
                // the values they are mapped to.
                var query = DatabaseModel.Connection.Query<int>("SELECT name FROM sqlite_master WHERE type = 'table' AND name = ?", table);

                if (query.Count > 0)
                {
                    return true;
                }

                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets up the profile and access-rule tables. The presence of LJV_TRANSACAO_MENU marks an
        /// older layout: when it is found, it and three related tables are dropped, which discards
        /// any rows in LJV_MODULO and LJV_TRANSACAO before they are recreated below. Because
        /// LJV_TRANSACAO_MENU is not recreated, later calls skip the drops.
        /// </summary>
        public static bool UpdateDatabaseModelAccessManagement()
        {
            var script = new List<string>();

            if (ExistTable("LJV_TRANSACAO_MENU"))
            {
                var updateScript = new List<string>()
                {
                    "DROP TABLE IF EXISTS LJV_TRANSACAO_MENU",
                    "DROP TABLE IF EXISTS LJV_MODULO",
                    "DROP TABLE IF EXISTS LJV_MODULO_MENU",
                    "DROP TABLE IF EXISTS LJV_TRANSACAO"
                };

                script.AddRange(updateScript);
            }

            // Parents are listed first: LJV_MODULO before LJV_TRANSACAO, and LJV_PERFIL before the
            // tables that reference it. IF NOT EXISTS leaves any existing table and its columns
            // untouched, so changing a definition here does not reach a database that already has
            // that table.
            var scripts = new List<string>()
            {
                @"CREATE TABLE IF NOT EXISTS LJV_MODULO (
                    	ID_MODULO				INTEGER,
	                    DESC_MODULO				varchar(100)	NOT NULL,
	                    INATIVO					BIT				NOT NULL DEFAULT ((0)),
	                    CONSTRAINT XPK_LJV_MODULO PRIMARY KEY (ID_MODULO)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_TRANSACAO (
                        ID_TRANSACAO			INTEGER,
                        DESC_TRANSACAO			VARCHAR(100)	NOT NULL,
                    	ID_MODULO				INTEGER			NOT NULL,
                    	INATIVO					BIT				NOT NULL DEFAULT ((0)),
                    	CONSTRAINT XPK_LJV_TRANSACAO PRIMARY KEY (ID_TRANSACAO),
                    	CONSTRAINT XFKLJV_TRANSACAO_ID_MODULO FOREIGN KEY (ID_MODULO) 
                    	REFERENCES LJV_MODULO (ID_MODULO)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_PERFIL (
                  	    ID_PERFIL		INTEGER			NOT NULL,
                    	DESC_PERFIL		VARCHAR (60)	NOT NULL,
                    	INATIVO			BIT				NOT NULL,
                    	CONSTRAINT XPK_LJV_PERFIL PRIMARY KEY (ID_PERFIL)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_PERFIL_FILIAL (
                    	ID_PERFIL_FILIAL	INTEGER		NOT NULL,
                    	ID_FILIAL_PFJ		INT			NOT NULL,
                    	ID_PERFIL			INTEGER		NOT NULL,
                    	CONSTRAINT XPK_LJV_PERFIL_FILIAL PRIMARY KEY (ID_PERFIL_FILIAL),
                    	CONSTRAINT XFKLJV_PERFIL_FILIAL_ID_PERFIL FOREIGN KEY (ID_PERFIL) 
                    	REFERENCES LJV_PERFIL (ID_PERFIL)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_PERFIL_REGRA_MODULO (
                    	ID_PERFIL_REGRA_MODULO	INT			NOT NULL,
                    	ID_PERFIL				INTEGER		NOT NULL,
                    	ID_MODULO				INTEGER		NOT NULL,
                    	LX_REGRA_ACESSO_MODULO	SMALLINT	NOT NULL,
                    	CONSTRAINT XPK_LJV_PERFIL_REGRA_MODULO PRIMARY KEY (ID_PERFIL_REGRA_MODULO)
                    	CONSTRAINT XFKLJV_PERFIL_REGRA_MODULO_ID_PERFIL FOREIGN KEY (ID_PERFIL) 
                    	REFERENCES LJV_PERFIL (ID_PERFIL),
                    	CONSTRAINT XFKLJV_PERFIL_REGRA_MODULO_ID_MODULO FOREIGN KEY (ID_MODULO) 
                    	REFERENCES LJV_MODULO (ID_MODULO)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_PERFIL_REGRA_TRANSACAO (
                        ID_PERFIL_REGRA_TRANSACAO		INTEGER	NOT NULL,
                    	ID_PERFIL_REGRA_MODULO			INT		NOT NULL,
                    	ID_TRANSACAO					INTEGER	NOT NULL,
                    	INDICA_INCLUIR					BIT		NOT NULL DEFAULT(0),
                    	INDICA_EXCLUIR					BIT		NOT NULL DEFAULT(0),
                    	INDICA_ALTERAR					BIT		NOT NULL DEFAULT(0),
                    	INDICA_PESQUISAR				BIT		NOT NULL DEFAULT(0),
                    	INDICA_IMPRIMIR					BIT		NOT NULL DEFAULT(0),
                    	INDICA_EXPORTAR					BIT		NOT NULL DEFAULT(0),
                    	INDICA_IMPORTAR					BIT		NOT NULL DEFAULT(0),
                    	INDICA_VISUALIZAR				BIT		NOT NULL DEFAULT(0),
                    	INDICA_TODOS					BIT		NOT NULL DEFAULT(1),
                    	CONSTRAINT XPK_LJV_PERFIL_REGRA_TRANSACAO PRIMARY KEY (ID_PERFIL_REGRA_TRANSACAO),
                    	CONSTRAINT XFKLJV_PERFIL_REGRA_TRANSACAO_ID_PERFIL_REGRA_MODULO FOREIGN KEY (ID_PERFIL_REGRA_MODULO) 
                    	REFERENCES LJV_PERFIL_REGRA_MODULO (ID_PERFIL_REGRA_MODULO),
                    	CONSTRAINT XFKLJV_PERFIL_REGRA_TRANSACAO_ID_TRANSACAO FOREIGN KEY (ID_TRANSACAO) 
                    	REFERENCES LJV_TRANSACAO (ID_TRANSACAO)
                    );",
                @"CREATE TABLE IF NOT EXISTS LJV_PERFIL_USUARIO (
                    	ID_PERFIL_USUARIO	INTEGER NOT NULL,
                    	ID_PERFIL			INTEGER NOT NULL,
                    	ID_VENDEDOR			INT NOT NULL,
                    	CONSTRAINT XPK_LJV_PERFIL_USUARIO PRIMARY KEY (ID_PERFIL_USUARIO),
                    	CONSTRAINT XFKLJV_PERFIL_USUARIO_ID_PERFIL FOREIGN KEY (ID_PERFIL) 
                    	REFERENCES LJV_PERFIL (ID_PERFIL)
                    );"
            };

            script.AddRange(scripts);
            // Drops, when present, run before the creates. A failing statement is ignored and the
            // rest still run, so a table can be left missing with no sign of it in the return
            // value.
            foreach (var sql in script)
            {
                try
                {
                    DatabaseModel.Connection.Execute(sql);
                }
                catch { }
            }

            return true;
        }

        /// <summary>
        /// Creates LJV_ECF_OPERACAO_DETALHE when it is missing. An existing table is left as it is,
        /// and any error is swallowed.
        /// </summary>
        public static bool UpdateDatabaseModelLjvEcfOperacaoDetalhe()
        {
            var script = new List<string>();
            // ON DELETE CASCADE removes an operation's detail rows along with it when SQLite's
            // foreign-key enforcement is on. DATA_HORA defaults to CURRENT_TIMESTAMP, which SQLite
            // fills with UTC time, unlike the local DateTime.Now that ExecutaExpurgo writes.
            var scripts = new List<string>()
            {
                @"CREATE TABLE IF NOT EXISTS LJV_ECF_OPERACAO_DETALHE (
                          ID_ECF_OPERACAO_DETALHE VARCHAR(40) NOT NULL,
                          ID_ECF_OPERACAO         VARCHAR(40) NOT NULL,
                          TIPO_OPERACAO           TINYINT NOT NULL DEFAULT 1,
                          ID_OPERADOR             VARCHAR(40) NOT NULL,
                          ID_CAIXA_LANCAMENTO     VARCHAR(40) NULL,
                          MOTIVO                  VARCHAR(100) NOT NULL,
                          DATA_HORA               DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
                          REQUER_SENHA_GERENTE    BIT          DEFAULT 0 NOT NULL,
                          ID_GERENTE              VARCHAR(40),
                          LX_STATUS_REGISTRO      TINYINT      DEFAULT 1 NOT NULL,
                          LX_HASH                 VARCHAR(32) NULL,
                          CONSTRAINT XPK_LJV_ECF_OPERACAO_DETALHE PRIMARY KEY (ID_ECF_OPERACAO_DETALHE),
                          CONSTRAINT XFK_LJV_ECF_OPERACAO_DETALHE FOREIGN KEY (ID_ECF_OPERACAO)
                          REFERENCES LJV_ECF_OPERACAO (ID_ECF_OPERACAO) ON DELETE CASCADE
                      );
                      "
            };

            script.AddRange(scripts);
            foreach (var sql in script)
            {
                try
                {
                    DatabaseModel.Connection.Execute(sql);
                }
                catch { }
            }

            return true;
        }
    }
}
