namespace Beltaro.Data.Migration
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Migrations.Model;
    using System.Linq;

    /// <summary>
    /// Per-table rules a migration SQL generator applies to the model's operations: fixed index,
    /// primary key and foreign key names, column defaults, columns that must allow null, and the
    /// tables that are views in the database. Tables and columns are named as the model names
    /// them, "dbo.TABLE" and "dbo.TABLE.COLUMN".
    /// </summary>
    public class SqlTableMigrator
    {
        public SqlTableMigrator()
        {
            this.Indexes = new List<CreateIndexOperation>();
            this.PrimaryKeys = new Dictionary<string, string>();
            this.Defauls = new Dictionary<string, string>();
            this.Nullables = new List<string>();
            this.Views = new List<string>();
            this.Fks = new Dictionary<string, string>();
        }

        /// <summary>
        /// Indexes to create with each table (matched on CreateIndexOperation.Table).
        /// </summary>
        public List<CreateIndexOperation> Indexes { get; private set; }

        /// <summary>
        /// Table → primary key name.
        /// </summary>
        public Dictionary<string, string> PrimaryKeys { get; private set; }

        /// <summary>
        /// "table.column" → default value SQL.
        /// </summary>
        public Dictionary<string, string> Defauls { get; private set; }

        /// <summary>
        /// "table.column" of the columns that allow null whatever the model says.
        /// </summary>
        public List<string> Nullables { get; private set; }

        /// <summary>
        /// Tables of the model that are views and are not created.
        /// </summary>
        public List<string> Views { get; private set; }

        /// <summary>
        /// "principalTable.principalColumn.dependentTable.dependentColumn" → "name,cascadeDelete",
        /// for example "LJV_ATENDIMENTO_VENDEDOR0,false".
        /// </summary>
        public Dictionary<string, string> Fks { get; private set; }

        /// <summary>
        /// Gives the foreign key the name and cascade rule of its Fks entry, when it has one.
        /// </summary>
        public void AdjustFK(AddForeignKeyOperation addForeignKeyOperation)
        {
            string key = addForeignKeyOperation.PrincipalTable + "." + string.Join(".", addForeignKeyOperation.PrincipalColumns) + "."
                         + addForeignKeyOperation.DependentTable + "." + string.Join(".", addForeignKeyOperation.DependentColumns);
            string rule;
            if (!this.Fks.TryGetValue(key, out rule))
                return;
            string[] parts = rule.Split(',');
            addForeignKeyOperation.Name = parts[0].Trim();
            bool cascade;
            if (parts.Length > 1 && bool.TryParse(parts[1].Trim(), out cascade))
                addForeignKeyOperation.CascadeDelete = cascade;
        }
    }
}
