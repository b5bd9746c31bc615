/*
 * Declares the POS_CONFIG table: an INTEGER key and one NOT NULL text column, BIN.
 * InsertDefaultDados copies the newest row into PARAMETROS, so a table with just these columns
 * yields one setting, BIN.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbPosConfig : TbBaseClass
	{

        private Int64 ID_POS_CONFIG { get; set; }        
        private string BIN{ get; set; }

        public TbPosConfig()
		{
			this.TableName = "POS_CONFIG";

			this.Estrutura = new List<TbEstruturaTabela>()
            {
            new TbEstruturaTabela { TableName = this.TableName, Name = "ID_POS_CONFIG", Type = "INTEGER", NotNull = true, Dflt_Value = "", Pk = true },
				new TbEstruturaTabela { TableName = this.TableName, Name = "BIN", Type = "TEXT", NotNull = true, Dflt_Value = "''", Pk = false },
            };

            SetDDL();

		}
    }
}
