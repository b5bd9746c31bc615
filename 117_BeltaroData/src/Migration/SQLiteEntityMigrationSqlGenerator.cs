namespace Beltaro.Data.Migration
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Migrations.Model;
    using System.Data.Entity.Migrations.Sql;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Entity Framework migration SQL generator for SQLite. SQLite has no schemas, so "dbo.TABLE"
    /// becomes "TABLE", and it cannot add constraints to an existing table, so the foreign keys of a
    /// table created in the same migration are written inside its CREATE TABLE; other foreign key
    /// changes are left as comments. Rename and alter column operations are not supported by SQLite
    /// and are left as comments too.
    /// </summary>
    public class SQLiteEntityMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            List<MigrationOperation> operations = migrationOperations.ToList();
            HashSet<string> createdTables = new HashSet<string>(operations.OfType<CreateTableOperation>().Select(e => e.Name));
            List<AddForeignKeyOperation> inlineKeys = operations.OfType<AddForeignKeyOperation>().Where(e => createdTables.Contains(e.DependentTable)).ToList();
            List<MigrationStatement> result = new List<MigrationStatement>();

            foreach (MigrationOperation operation in operations)
            {
                string sql = this.GenerateSql(operation, inlineKeys);
                if (!string.IsNullOrEmpty(sql))
                    result.Add(new MigrationStatement { Sql = sql, SuppressTransaction = false });
            }
            return result;
        }

        protected virtual string GenerateSql(MigrationOperation operation, List<AddForeignKeyOperation> inlineKeys)
        {
            if (operation is CreateTableOperation)
                return this.CreateTable((CreateTableOperation)operation, inlineKeys.Where(e => e.DependentTable == ((CreateTableOperation)operation).Name));
            if (operation is AddForeignKeyOperation)
                return inlineKeys.Contains(operation) ? null : "/* Foreign key " + ((AddForeignKeyOperation)operation).Name + " not added: SQLite cannot add constraints to an existing table. */";
            if (operation is CreateIndexOperation)
            {
                CreateIndexOperation index = (CreateIndexOperation)operation;
                return "CREATE " + (index.IsUnique ? "UNIQUE " : string.Empty) + "INDEX IF NOT EXISTS " + Quote(index.Name) + " ON " + Quote(Name(index.Table))
                       + " (" + string.Join(", ", index.Columns.Select(Quote)) + ")";
            }
            if (operation is DropIndexOperation)
                return "DROP INDEX IF EXISTS " + Quote(((DropIndexOperation)operation).Name);
            if (operation is DropTableOperation)
                return "DROP TABLE IF EXISTS " + Quote(Name(((DropTableOperation)operation).Name));
            if (operation is AddColumnOperation)
            {
                AddColumnOperation add = (AddColumnOperation)operation;
                return "ALTER TABLE " + Quote(Name(add.Table)) + " ADD COLUMN " + this.Column(add.Column);
            }
            if (operation is RenameTableOperation)
            {
                RenameTableOperation rename = (RenameTableOperation)operation;
                return "ALTER TABLE " + Quote(Name(rename.Name)) + " RENAME TO " + Quote(Name(rename.NewName));
            }
            if (operation is SqlOperation)
                return ((SqlOperation)operation).Sql;
            if (operation is HistoryOperation)
                return null;
            if (operation is DropForeignKeyOperation || operation is DropPrimaryKeyOperation || operation is AddPrimaryKeyOperation
                || operation is AlterColumnOperation || operation is RenameColumnOperation || operation is DropColumnOperation)
                return "/* " + operation.GetType().Name + " not supported by SQLite. */";
            return null;
        }

        string CreateTable(CreateTableOperation table, IEnumerable<AddForeignKeyOperation> foreignKeys)
        {
            List<string> lines = table.Columns.Select(this.Column).ToList();
            bool autoKey = table.PrimaryKey != null && table.PrimaryKey.Columns.Count == 1
                           && table.Columns.Any(c => c.Name == table.PrimaryKey.Columns[0] && c.IsIdentity && IsInteger(c));
            if (table.PrimaryKey != null && table.PrimaryKey.Columns.Count > 0)
            {
                if (autoKey)
                {
                    int index = table.Columns.ToList().FindIndex(c => c.Name == table.PrimaryKey.Columns[0]);
                    lines[index] = Quote(table.Columns[index].Name) + " INTEGER NOT NULL CONSTRAINT " + Quote(KeyName(table)) + " PRIMARY KEY AUTOINCREMENT";
                }
                else
                    lines.Add("CONSTRAINT " + Quote(KeyName(table)) + " PRIMARY KEY (" + string.Join(", ", table.PrimaryKey.Columns.Select(Quote)) + ")");
            }
            foreach (AddForeignKeyOperation key in foreignKeys)
            {
                lines.Add("CONSTRAINT " + Quote(key.Name) + " FOREIGN KEY (" + string.Join(", ", key.DependentColumns.Select(Quote)) + ") REFERENCES "
                          + Quote(Name(key.PrincipalTable)) + " (" + string.Join(", ", key.PrincipalColumns.Select(Quote)) + ")"
                          + (key.CascadeDelete ? " ON DELETE CASCADE" : string.Empty));
            }
            return "CREATE TABLE " + Quote(Name(table.Name)) + " (\r\n    " + string.Join(",\r\n    ", lines) + "\r\n)";
        }

        static string KeyName(CreateTableOperation table)
        {
            return string.IsNullOrEmpty(table.PrimaryKey.Name) ? "PK_" + Name(table.Name) : table.PrimaryKey.Name;
        }

        string Column(ColumnModel column)
        {
            StringBuilder sql = new StringBuilder(Quote(column.Name) + " " + this.ColumnType(column));
            if (column.IsNullable == false)
                sql.Append(" NOT NULL");
            if (!string.IsNullOrEmpty(column.DefaultValueSql))
                sql.Append(" DEFAULT (" + column.DefaultValueSql + ")");
            else if (column.DefaultValue != null)
                sql.Append(" DEFAULT " + Literal(column.DefaultValue));
            return sql.ToString();
        }

        static bool IsInteger(ColumnModel column)
        {
            return column.Type == PrimitiveTypeKind.Int16 || column.Type == PrimitiveTypeKind.Int32 || column.Type == PrimitiveTypeKind.Int64 || column.Type == PrimitiveTypeKind.Byte;
        }

        /// <summary>
        /// SQLite type of the column, from its store type when the model gives one.
        /// </summary>
        protected virtual string ColumnType(ColumnModel column)
        {
            if (!string.IsNullOrEmpty(column.StoreType))
                return column.StoreType.ToUpperInvariant() + (column.MaxLength.HasValue && column.StoreType.IndexOf("char", StringComparison.OrdinalIgnoreCase) >= 0 ? "(" + column.MaxLength + ")" : string.Empty);
            switch (column.Type)
            {
                case PrimitiveTypeKind.Boolean: return "BIT";
                case PrimitiveTypeKind.Byte: return "TINYINT";
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "SMALLINT";
                case PrimitiveTypeKind.Int32: return "INTEGER";
                case PrimitiveTypeKind.Int64: return "BIGINT";
                case PrimitiveTypeKind.Decimal: return "DECIMAL(" + (column.Precision ?? 18) + ", " + (column.Scale ?? 2) + ")";
                case PrimitiveTypeKind.Single: return "REAL";
                case PrimitiveTypeKind.Double: return "FLOAT";
                case PrimitiveTypeKind.DateTime:
                case PrimitiveTypeKind.DateTimeOffset: return "DATETIME";
                case PrimitiveTypeKind.Time: return "TIME";
                case PrimitiveTypeKind.Guid: return "UNIQUEIDENTIFIER";
                case PrimitiveTypeKind.Binary: return "BLOB";
                default: return column.MaxLength.HasValue ? "NVARCHAR(" + column.MaxLength + ")" : "TEXT";
            }
        }

        static string Literal(object value)
        {
            if (value is string || value is Guid)
                return "'" + value.ToString().Replace("'", "''") + "'";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (value is byte[])
                return "X'" + string.Concat(((byte[])value).Select(b => b.ToString("X2"))) + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Table name without its schema: "dbo.PRODUTOS" gives "PRODUTOS".
        /// </summary>
        protected static string Name(string name)
        {
            int dot = name.LastIndexOf('.');
            return dot < 0 ? name : name.Substring(dot + 1);
        }

        protected static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}
