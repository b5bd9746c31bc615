using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Beltaro.MID6601.BO.Classes.Integracao;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Builds a block of T-SQL commands, one per line, run in a single round trip by
    /// <see cref="EFExtensions.ExecuteTSQLBlockCommand"/>.
    /// </summary>
    public class TSQLBlockCommandBuilder
    {
        private readonly StringBuilder _block = new StringBuilder();
        private readonly List<KeyValuePair<string, object>> _parameters = new List<KeyValuePair<string, object>>();

        /// <param name="useDBLink">The block's table commands name their tables through the linked server.</param>
        /// <param name="useREADPAST">The block's table commands skip locked rows (READPAST).</param>
        public TSQLBlockCommandBuilder(bool useDBLink = false, bool useREADPAST = false)
        {
            UseDBLink = useDBLink;
            UseREADPAST = useREADPAST;
        }

        public bool UseDBLink { get; private set; }

        public bool UseREADPAST { get; private set; }

        /// <summary>
        /// Appends a command (or a comment such as "--NOTA SYNC INSERT") as it is written.
        /// </summary>
        public TSQLBlockCommandBuilder RawCommand(string command)
        {
            if (!string.IsNullOrEmpty(command))
                _block.AppendLine(command);
            return this;
        }

        /// <summary>
        /// The values the block's commands name (@p0, @p1, ...), in order.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> Parameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// INSERT INTO schema.table: the columns set in <paramref name="values"/> (given as parameters),
        /// then <paramref name="rawColumns"/> (a T-SQL variable such as "@NEW_p0", a TSQL function, or a
        /// value given as a parameter). The identity column, if named, is left to the database.
        /// </summary>
        public TSQLBlockCommandBuilder InsertInto<TSchema, TEntity>(Expression<Func<TEntity, TEntity>> values, IDictionary<string, object> rawColumns = null, Expression<Func<TEntity, object>> identityColumn = null)
        {
            var identity = identityColumn == null ? null : Util.GetPropertyName(identityColumn);
            var columns = ColumnValues(values, rawColumns, identity).ToList();

            return RawCommand(string.Format("INSERT INTO {0} ({1}) VALUES ({2});",
                TableName<TSchema, TEntity>(false),
                string.Join(", ", columns.Select(c => c.Key)),
                string.Join(", ", columns.Select(c => c.Value))));
        }

        /// <summary>
        /// DELETE FROM schema.table WHERE each column set in <paramref name="where"/> (and
        /// <paramref name="rawWhere"/>) equals its value.
        /// </summary>
        public TSQLBlockCommandBuilder DeleteFrom<TSchema, TEntity>(Expression<Func<TEntity, TEntity>> where, IDictionary<string, object> rawWhere = null)
        {
            return RawCommand(string.Format("DELETE FROM {0} WHERE {1};",
                TableName<TSchema, TEntity>(true),
                Assignments(ColumnValues(where, rawWhere), " AND ")));
        }

        /// <summary>
        /// UPDATE schema.table SET the columns of <paramref name="set"/> and <paramref name="rawSet"/>
        /// WHERE each column set in <paramref name="where"/> equals its value.
        /// </summary>
        public TSQLBlockCommandBuilder Update<TSchema, TEntity>(Expression<Func<TEntity, TEntity>> set, Expression<Func<TEntity, TEntity>> where, IDictionary<string, object> rawSet = null)
        {
            return RawCommand(string.Format("UPDATE {0} SET {1} WHERE {2};",
                TableName<TSchema, TEntity>(true),
                Assignments(ColumnValues(set, rawSet), ", "),
                Assignments(ColumnValues(where, null), " AND ")));
        }

        /// <summary>
        /// DECLARE @name type = value (a TSQL function, a T-SQL variable, or a value given as a parameter).
        /// </summary>
        public TSQLBlockCommandBuilder Declare(string name, string sqlType, object value)
        {
            return RawCommand(string.Format("DECLARE {0} {1} = {2};", name, sqlType, SqlValue(value)));
        }

        private string TableName<TSchema, TEntity>(bool changesRows)
        {
            var name = string.Format("{0}.{1}", typeof(TSchema).Name, typeof(TEntity).Name);
            return (changesRows && UseREADPAST) ? name + " WITH (READPAST)" : name;
        }

        private static string Assignments(IEnumerable<KeyValuePair<string, string>> columns, string separator)
        {
            return string.Join(separator, columns.Select(c => string.Format("{0} = {1}", c.Key, c.Value)));
        }

        /// <summary>
        /// Each column of the member initializer (x => new T { COL = value, ... }) and of the raw
        /// columns, with the SQL that gives its value; a raw column replaces the initializer's of the
        /// same name (IntegracaoNotasMideEvoRules sets ID_NOTA_LOTE_FK in both, the raw one to @NEW_IDLOTE).
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> ColumnValues<TEntity>(Expression<Func<TEntity, TEntity>> values, IDictionary<string, object> rawColumns, string leftOutColumn = null)
        {
            var result = new List<KeyValuePair<string, string>>();

            if (values != null)
            {
                var init = values.Body as MemberInitExpression;
                if (init == null)
                    throw new ArgumentException("Expected a member initializer (x => new T { ... })", "values");

                foreach (var binding in init.Bindings.OfType<MemberAssignment>().Where(b => b.Member.Name != leftOutColumn && (rawColumns == null || !rawColumns.ContainsKey(b.Member.Name))))
                {
                    var value = Expression.Lambda<Func<object>>(Expression.Convert(binding.Expression, typeof(object))).Compile()();
                    result.Add(new KeyValuePair<string, string>(binding.Member.Name, AddParameter(value)));
                }
            }

            if (rawColumns != null)
            {
                foreach (var column in rawColumns.Where(c => c.Key != leftOutColumn))
                    result.Add(new KeyValuePair<string, string>(column.Key, SqlValue(column.Value)));
            }

            return result;
        }

        private string SqlValue(object value)
        {
            var function = value as ITSQLFunction;
            if (function != null)
                return function.Call;

            var text = value as string;
            if (text != null && text.StartsWith("@"))
                return text;

            return AddParameter(value);
        }

        private string AddParameter(object value)
        {
            var name = "@p" + _parameters.Count;
            _parameters.Add(new KeyValuePair<string, object>(name, value));
            return name;
        }

        /// <summary>
        /// The whole block, ready to be run.
        /// </summary>
        public override string ToString()
        {
            return _block.ToString();
        }
    }
}
