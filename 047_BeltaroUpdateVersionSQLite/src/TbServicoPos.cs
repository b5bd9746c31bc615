/*
 * Declares the SERVICO_POS table: an INTEGER key followed by thirty NOT NULL VARCHAR columns,
 * whose defaults are all the SQL empty-string literal. The constructor sets TableName, builds the
 * column list and only then calls SetDDL. InsertDefaultDados reads this table's newest row by
 * ID_SERVICO_POS and turns every other column into one PARAMETROS row under the POS service
 * application name. Each such row takes the column name as TITULO and the cell text as VALOR.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbServicoPos : TbBaseClass
	{
        /// <summary>
        /// These private properties mirror the columns one to one; the copy into PARAMETROS reads
        /// the table with SELECT * and does not go through them.
        /// </summary>
        private Int64 ID_SERVICO_POS { get; set; }
        private string UX_APP_ID { get; set; }
        private string UX_PRIMARY_BUS { get; set; }
        private string UX_BACKUP_BUS { get; set; }
        private string UX_POS_USUARIO { get; set; }
        private string UX_POS_SENHA { get; set; }
        private string ID_LOJA { get; set; }
        private string ID_TERMINAL { get; set; }
        private string DB_TIMEOUT { get; set; }
        private string DB_LOCATION { get; set; }
        private string UPLOAD_TYPE { get; set; }
        private string UPLOAD_TIMEOUT { get; set; }
        private string UPLOAD_HOST { get; set; }
        private string UPLOAD_PORT { get; set; }
        private string UPLOAD_USER { get; set; }
        private string UPLOAD_PASSWORD { get; set; }
        private string UX_POS_USAR_CRIPTOGRAFIA { get; set; }
        private string ENSEMBLE_CODIGO_CLIENTE { get; set; }
        private string ENSEMBLE_CLIENTE { get; set; }
        private string ENSEMBLE_URL { get; set; }
        private string DEFAULT_CONFIG_FILE { get; set; }
        private string UX_MICROTERMINAL_ATIVO { get; set; }
        /// <summary>
        /// The UX_MICROTERMINAL_* names repeat columns of SERVICO_MICROTERMINAL, but rows copied
        /// from the two tables never meet in PARAMETROS because each is stored under its own
        /// application name.
        /// </summary>
        private string UX_MICROTERMINAL_PORTA { get; set; }
        private string UX_MICROTERMINAL_TIMEOUT { get; set; }
        private string UX_MICROTERMINAL_QUANTIDADE { get; set; }
        private string UX_MICROTERMINAL_MODELO { get; set; }
        private string UX_MICROTERMINAL_ENDERECO { get; set; }
        private string UX_MICROTERMINAL_CANAL { get; set; }
        private string UX_MICROTERMINAL_INTERFACE { get; set; }
        private string UX_MICROTERMINAL_SOLICITA_QTDE { get; set; }
        private string MASTER_TERMINAL { get; set; }

        public TbServicoPos()
		{
			this.TableName = "SERVICO_POS";

            // Because the copy uses SELECT *, a column present in the live table but missing from
            // this list would still be copied, and one listed here but absent from the table would
            // not. The key alone has an empty Dflt_Value; every other entry carries the
            // two-character text ''. SQLite does not enforce the length in a VARCHAR (n) type
            // name.
            this.Estrutura = new List<TbEstruturaTabela>()
            {
              new TbEstruturaTabela { TableName = this.TableName, Name = "ID_SERVICO_POS", Type = "INTEGER", NotNull = true, Dflt_Value = "", Pk = true },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_APP_ID", Type = "VARCHAR (50)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_PRIMARY_BUS", Type = "VARCHAR (500)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_BACKUP_BUS", Type = "VARCHAR (500)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_POS_USUARIO", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_POS_SENHA", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "ID_LOJA", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "ID_TERMINAL", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "DB_TIMEOUT", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "DB_LOCATION", Type = "VARCHAR (500)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UPLOAD_TYPE", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UPLOAD_TIMEOUT", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UPLOAD_HOST", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UPLOAD_PORT", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UPLOAD_USER", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UPLOAD_PASSWORD", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_POS_USAR_CRIPTOGRAFIA", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "ENSEMBLE_CODIGO_CLIENTE", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "ENSEMBLE_CLIENTE", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "ENSEMBLE_URL", Type = "VARCHAR (500)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "DEFAULT_CONFIG_FILE", Type = "VARCHAR (500)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_ATIVO", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_PORTA", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_TIMEOUT", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_QUANTIDADE", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_MODELO", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_ENDERECO", Type = "VARCHAR (11)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_CANAL", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_INTERFACE", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_SOLICITA_QTDE", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "MASTER_TERMINAL", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
             };

            // Runs after all thirty-one entries are in place. A table created with exactly these
            // columns gives thirty settings per copy, all with VALIDAR false.
            SetDDL();
        }
    }
}
