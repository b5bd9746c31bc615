/*
 * Declares the SERVICO_MICROTERMINAL table: an INTEGER key and four NOT NULL VARCHAR columns, each
 * with the SQL empty-string literal as default. InsertDefaultDados reads the newest row and turns
 * each non-key column into a PARAMETROS setting under the microterminal service name, so a table
 * with just these columns yields four settings.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbServiceMicroterminal : TbBaseClass
	{
        private Int64 ID_SERVICO_MICROTERMINAL { get; set; }        
        private string UX_MICROTERMINAL_PORTA { get; set; }
        private string UX_MICROTERMINAL_QUANTIDADE { get; set; }
        private string UX_MICROTERMINAL_MODELO { get; set; }
        private string UX_MICROTERMINAL_IP { get; set; }

        public TbServiceMicroterminal()
		{
			this.TableName = "SERVICO_MICROTERMINAL";

            // The same four column names also appear in SERVICO_POS, but the copied settings stay
            // apart because each table's are stored under a different application name.
            this.Estrutura = new List<TbEstruturaTabela>()
            {
            	new TbEstruturaTabela { TableName = this.TableName, Name = "ID_SERVICO_MICROTERMINAL", Type = "INTEGER", NotNull = true, Dflt_Value = "", Pk = true },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_PORTA", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },				
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_QUANTIDADE", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_MODELO", Type = "VARCHAR (10)", NotNull = true, Dflt_Value = "''", Pk = false },
				new TbEstruturaTabela { TableName = this.TableName, Name = "UX_MICROTERMINAL_IP", Type = "VARCHAR (11)", NotNull = true, Dflt_Value = "''", Pk = false },
             };

            SetDDL();

		}
    }
}
