// Stand-in for Telerik Reporting's report filter (Telerik.Reporting.Filter): an expression on a data field,
// an operator and a value, as the report data sources read and rewrite them.
namespace Telerik.Reporting
{
    public class Filter
    {
        public Filter()
        {
        }

        public Filter(string expression, FilterOperator @operator, string value)
        {
            Expression = expression;
            Operator = @operator;
            Value = value;
        }

        /// <summary>The data field filtered, written "=Fields.Name".</summary>
        public string Expression { get; set; }

        public FilterOperator Operator { get; set; }

        /// <summary>The value compared with, or "= Parameters.Name.Value" for a report parameter's value.</summary>
        public string Value { get; set; }
    }

    public enum FilterOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterOrEqual,
        LessThan,
        LessOrEqual
    }
}
