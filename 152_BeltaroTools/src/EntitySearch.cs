using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Beltaro.Tools
{
    /// <summary>
    /// One step of a search: a Field (property or data key), an Operator ("==", "!=", "&gt;",
    /// "&gt;=", "&lt;", "&lt;=", "Like", "Contains", "StartsWith", "EndsWith", "In", "is"), a
    /// Value, a Condition joining two comparisons ("&amp;&amp;", "||") or opening and closing a group
    /// ("(", ")"), or a PredefinedFilter keyword (see PredefinedFilter) applied to the field before it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.Tools")]
    [KnownType(typeof(string[]))]
    [KnownType(typeof(int[]))]
    [KnownType(typeof(long[]))]
    [KnownType(typeof(short[]))]
    [KnownType(typeof(decimal[]))]
    [KnownType(typeof(Guid[]))]
    [KnownType(typeof(DateTime[]))]
    public class EntitySearchExpression
    {
        public EntitySearchExpression()
        {
        }

        public EntitySearchExpression(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public EntitySearchExpression(EntitySearchExpressionName name, object value)
            : this(name.ToString(), value)
        {
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public object Value { get; set; }

        /// <summary>
        /// Set by EntitySearch.AdjustExcludedFilters for steps the service does not allow to filter
        /// on; excluded steps are left out of the query.
        /// </summary>
        [DataMember]
        public bool Excluded { get; set; }

        public override string ToString()
        {
            return this.Name + ":" + (this.Value == null ? "null" : this.Value.ToString());
        }
    }

    /// <summary>
    /// A search on one entity, sent serialized (SerializationManager) from clients to the domain
    /// services, which turn it into an Entity SQL filter (Beltaro.Data.ObjectContextExtensions).
    /// Searches on related entities name their parent through EdmParentEntityName and become
    /// nested Exists clauses built from SubQueryInfo.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.Tools")]
    public class EntitySearch
    {
        List<EntitySearchExpression> expressions = new List<EntitySearchExpression>();

        public EntitySearch()
        {
        }

        public EntitySearch(string entityName)
        {
            this.EntityName = entityName;
        }

        /// <summary>
        /// Name of the business entity class the fields belong to.
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string EdmEntityName { get; set; }

        [DataMember]
        public string EdmParentEntityName { get; set; }

        /// <summary>
        /// Entity SQL text of the Exists clause for a related entity; "#Alias#" stands for the
        /// related entity and "#ParentAlias#" for its parent.
        /// </summary>
        [DataMember]
        public string SubQueryInfo { get; set; }

        /// <summary>
        /// "&amp;&amp;" or "||": how this search joins the searches before it.
        /// </summary>
        [DataMember]
        public string ConnectionCondition { get; set; }

        /// <summary>
        /// "(" opens a group before this search, ")" closes one after it.
        /// </summary>
        [DataMember]
        public string Parentheses { get; set; }

        [DataMember]
        public int QueryGroup { get; set; }

        /// <summary>
        /// Appended to the parameter names of this search so that several searches can share one
        /// query.
        /// </summary>
        [DataMember]
        public string ParamSuffix { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Comma separated ids of the economic groups the search is limited to
        /// (Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter).
        /// </summary>
        [DataMember]
        public string EconomicGroups { get; set; }

        [DataMember]
        public List<EntitySearchExpression> Expressions
        {
            get { return this.expressions ?? (this.expressions = new List<EntitySearchExpression>()); }
            set { this.expressions = value; }
        }

        #region Reading a search

        /// <summary>
        /// Value compared with the given field in the occurrence-th comparison on it (counted from
        /// 1); null when there is none.
        /// </summary>
        public object GetExpressionValue(string fieldName, int occurrence = 1)
        {
            int found = 0;
            for (int i = 0; i < this.Expressions.Count; i++)
            {
                EntitySearchExpression e = this.Expressions[i];
                if (e.Name == "Field" && e.Value != null && e.Value.ToString() == fieldName && ++found == occurrence)
                {
                    EntitySearchExpression value = this.Expressions.Skip(i + 1).TakeWhile(x => x.Name != "Field").FirstOrDefault(x => x.Name == "Value");
                    return value == null ? null : value.Value;
                }
            }
            return null;
        }

        public T GetExpressionValue<T>(string fieldName, int occurrence = 1)
        {
            object value = this.GetExpressionValue(fieldName, occurrence);
            if (value == null)
                return default(T);
            if (value is T)
                return (T)value;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when this search, or a search on a related entity below it, has something to filter.
        /// </summary>
        public bool HasFilters(List<EntitySearch> entitySearchList)
        {
            return this.HasFilters(entitySearchList, new List<EntitySearch>());
        }

        bool HasFilters(List<EntitySearch> entitySearchList, List<EntitySearch> visited)
        {
            visited.Add(this);
            if (this.Expressions.Any(e => !e.Excluded && e.Name != "Condition") || !this.SubQueryInfo.IsNullOrEmpty())
                return true;
            if (this.EdmEntityName.IsNullOrEmpty() || entitySearchList == null)
                return false;
            return entitySearchList.Where(e => !visited.Contains(e) && e.EdmParentEntityName == this.EdmEntityName && e.QueryGroup == this.QueryGroup)
                                   .ToList().Any(e => e.HasFilters(entitySearchList, visited));
        }

        #endregion

        #region Entity SQL

        /// <summary>
        /// Appends the Entity SQL text of the expressions to query, for example
        /// "it.CODIGO = @p0 And it.NOME Like @p1", and adds the values to parameters. Fields written
        /// as data keys ("TABLE.COLUMN") are read on alias when TABLE is this search's EDM entity;
        /// other fields are read as properties of alias.
        /// </summary>
        public void GetFullExpression(ref string query, Dictionary<string, object> parameters, string alias, int parameterIndex, string paramSuffix)
        {
            List<EntitySearchExpression> steps = this.Expressions.Where(e => !e.Excluded).ToList();
            string text = string.Empty;
            string pendingCondition = null;
            string field = null;
            string op = null;
            int index = parameterIndex;

            for (int i = 0; i < steps.Count; i++)
            {
                EntitySearchExpression step = steps[i];
                string value = step.Value == null ? null : step.Value.ToString();
                switch (step.Name)
                {
                    case "Condition":
                        if (value == "(")
                        {
                            text += JoinCondition(text, ref pendingCondition) + "(";
                        }
                        else if (value == ")")
                        {
                            text += ")";
                        }
                        else
                            pendingCondition = value == "||" || (value ?? string.Empty).Equals("Or", StringComparison.OrdinalIgnoreCase) ? "Or" : "And";
                        break;
                    case "Field":
                        field = this.FieldPath(value, alias);
                        op = null;
                        break;
                    case "Operator":
                        op = value;
                        break;
                    case "PredefinedFilter":
                        if (field != null)
                        {
                            object count = i + 1 < steps.Count && steps[i + 1].Name == "Value" ? steps[++i].Value : null;
                            string condition = PredefinedCondition(field, value, count, parameters, ref index, paramSuffix);
                            if (!condition.IsNullOrEmpty())
                                text += JoinCondition(text, ref pendingCondition) + condition;
                            field = null;
                        }
                        break;
                    case "Value":
                        if (field != null)
                        {
                            text += JoinCondition(text, ref pendingCondition) + Comparison(field, op ?? "==", step.Value, parameters, ref index, paramSuffix);
                            field = null;
                        }
                        break;
                }
            }

            if (text.Trim().Length > 0)
                query += " " + text.Trim();
        }

        static string JoinCondition(string text, ref string pendingCondition)
        {
            string trimmed = text.TrimEnd();
            string join = trimmed.Length == 0 || trimmed.EndsWith("(") ? string.Empty : " " + (pendingCondition ?? "And") + " ";
            pendingCondition = null;
            return join;
        }

        string FieldPath(string field, string alias)
        {
            if (field.IsNullOrEmpty())
                return alias;
            string edm = this.EdmEntityName;
            if (!edm.IsNullOrEmpty() && field.IndexOf(edm + ".", StringComparison.Ordinal) >= 0)
                return System.Text.RegularExpressions.Regex.Replace(field, @"(?<![A-Za-z0-9_\.])" + System.Text.RegularExpressions.Regex.Escape(edm) + @"\.", alias + ".");
            if (field.IndexOfAny(new[] { ' ', '+', '\'', '(' }) >= 0)
                return field;
            return alias + "." + field;
        }

        static string AddParameter(object value, Dictionary<string, object> parameters, ref int index, string paramSuffix)
        {
            string name = "p" + index++ + (paramSuffix ?? string.Empty);
            parameters[name] = value;
            return "@" + name;
        }

        static string Comparison(string field, string op, object value, Dictionary<string, object> parameters, ref int index, string paramSuffix)
        {
            string text = value as string;
            switch ((op ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "==":
                case "=":
                    return value == null ? field + " Is Null" : field + " = " + AddParameter(value, parameters, ref index, paramSuffix);
                case "!=":
                case "<>":
                    return value == null ? field + " Is Not Null" : field + " <> " + AddParameter(value, parameters, ref index, paramSuffix);
                case ">":
                case ">=":
                case "<":
                case "<=":
                    return field + " " + op.Trim() + " " + AddParameter(value, parameters, ref index, paramSuffix);
                case "like":
                    return field + " Like " + AddParameter(text ?? Convert.ToString(value, CultureInfo.InvariantCulture), parameters, ref index, paramSuffix);
                case "contains":
                    return field + " Like " + AddParameter("%" + Convert.ToString(value, CultureInfo.InvariantCulture) + "%", parameters, ref index, paramSuffix);
                case "startswith":
                    return field + " Like " + AddParameter(Convert.ToString(value, CultureInfo.InvariantCulture) + "%", parameters, ref index, paramSuffix);
                case "endswith":
                    return field + " Like " + AddParameter("%" + Convert.ToString(value, CultureInfo.InvariantCulture), parameters, ref index, paramSuffix);
                case "is":
                    return field + (value == null || "null".Equals(text, StringComparison.OrdinalIgnoreCase) ? " Is Null" : " = " + AddParameter(value, parameters, ref index, paramSuffix));
                case "in":
                case "not in":
                    {
                        IEnumerable<object> items = value is string
                            ? ((string)value).Split(',').Select(e => (object)e.Trim().Trim('\''))
                            : (value as System.Collections.IEnumerable ?? new object[] { value }).Cast<object>();
                        List<string> names = new List<string>();
                        foreach (object item in items)
                            names.Add(AddParameter(item, parameters, ref index, paramSuffix));
                        string list = string.Join(", ", names.ToArray());
                        return field + (op.Trim().Length > 2 ? " Not In {" : " In {") + list + "}";
                    }
                default:
                    return field + " " + op.Trim() + " " + AddParameter(value, parameters, ref index, paramSuffix);
            }
        }

        /// <summary>
        /// Turns a PredefinedFilter keyword into a condition on field: Null and Empty test the value
        /// itself, the date keywords become a range "field &gt;= start And field &lt; end".
        /// The X keywords take their count from the Value step after them.
        /// </summary>
        static string PredefinedCondition(string field, string keyword, object count, Dictionary<string, object> parameters, ref int index, string paramSuffix)
        {
            if (keyword == "Null")
                return field + " Is Null";
            if (keyword == "Empty")
                return field + " = ''";

            DateTime start, end;
            if (!PredefinedRange(keyword, count == null ? 0 : Convert.ToInt32(count, CultureInfo.InvariantCulture), DateTime.Today, out start, out end))
                return string.Empty;
            return "(" + field + " >= " + AddParameter(start, parameters, ref index, paramSuffix) + " And " + field + " < " + AddParameter(end, parameters, ref index, paramSuffix) + ")";
        }

        /// <summary>
        /// Date range [start, end) that a PredefinedFilter keyword stands for, seen from today.
        /// "XDays" with 3 covers the three days before today; "XDaysToDate" those and today;
        /// "XMonths" with 2 the two months before the current one.
        /// </summary>
        public static bool PredefinedRange(string keyword, int count, DateTime today, out DateTime start, out DateTime end)
        {
            DateTime month = new DateTime(today.Year, today.Month, 1);
            DateTime year = new DateTime(today.Year, 1, 1);
            DateTime week = today.AddDays(-(int)today.DayOfWeek);
            DateTime trimester = new DateTime(today.Year, ((today.Month - 1) / 3) * 3 + 1, 1);
            DateTime tomorrow = today.AddDays(1);
            start = end = today;
            switch (keyword)
            {
                case "CurrentYear": start = year; end = year.AddYears(1); break;
                case "LastYear": start = year.AddYears(-1); end = year; break;
                case "2YearsAgo": start = year.AddYears(-2); end = year.AddYears(-1); break;
                case "CurrentTrimester": start = trimester; end = trimester.AddMonths(3); break;
                case "LastTrimester": start = trimester.AddMonths(-3); end = trimester; break;
                case "CurrentMonth": start = month; end = month.AddMonths(1); break;
                case "LastMonth": start = month.AddMonths(-1); end = month; break;
                case "2MonthsAgo": start = month.AddMonths(-2); end = month.AddMonths(-1); break;
                case "CurrentWeek": start = week; end = week.AddDays(7); break;
                case "LastWeek": start = week.AddDays(-7); end = week; break;
                case "2WeeksAgo": start = week.AddDays(-14); end = week.AddDays(-7); break;
                case "CurrentDate": start = today; end = tomorrow; break;
                case "MonthToDate": start = month; end = tomorrow; break;
                case "YearToDate": start = year; end = tomorrow; break;
                case "XDays": start = today.AddDays(-count); end = today; break;
                case "XWeeks": start = week.AddDays(-7 * count); end = week; break;
                case "XMonths": start = month.AddMonths(-count); end = month; break;
                case "XYears": start = year.AddYears(-count); end = year; break;
                case "XDaysToDate": start = today.AddDays(-count); end = tomorrow; break;
                case "XWeeksToDate": start = week.AddDays(-7 * count); end = week.AddDays(7); break;
                case "XMonthsToDate": start = month.AddMonths(-count); end = tomorrow; break;
                case "XYearsToDate": start = year.AddYears(-count); end = tomorrow; break;
                default: return false;
            }
            return true;
        }

        #endregion

        #region Building and rewriting searches

        /// <summary>
        /// Turns a JEntitySearch, the text the clients and the report data sources send, into the
        /// serialized search list the domain services read. The text holds one section per entity,
        /// "Entity{step;step;...}", for example
        /// "ArtigoStkPreco{(;DescArtigo#Like#Sab%;||#CodArtigo#Like#Sab%;);&amp;&amp;;Filial#==#SA}LinqValidProperties{LinqValidProperties#==#SDescArtigo}".
        /// A step is "(", ")", "&amp;&amp;", "||" or "[condition#]Field#Operator#Value", the value led by
        /// its type letter (S text, I integer) and read as the type of the entity's property when
        /// the field names one; comparisons without a condition between them are joined with
        /// "&amp;&amp;". JSON filters beside the sections (the JExpression, which the services
        /// translate themselves) are skipped. With single the first search is serialized alone
        /// (the lookups read one EntitySearch); with otherEntities the sections on other names
        /// (LinqValidProperties, ...) are kept beside the entity's own; with filterDataKeys the
        /// fields are written as their FilterDataKey. No section gives an empty text.
        /// </summary>
        public static string ParseFromJEntitySearch(Type entityType, string jEntitySearch, bool single = false, bool otherEntities = true, bool filterDataKeys = false)
        {
            List<EntitySearch> list = new List<EntitySearch>();
            int i = 0;
            string text = jEntitySearch ?? string.Empty;
            while (i < text.Length)
            {
                int open = text.IndexOf('{', i);
                if (open < 0)
                    break;
                int start = open;
                while (start > i && (char.IsLetterOrDigit(text[start - 1]) || text[start - 1] == '_' || text[start - 1] == '.'))
                    start--;
                int close = open + 1;
                for (int depth = 1; close < text.Length; close++)
                {
                    if (start == open && (text[close] == '"' || text[close] == '\''))
                        close = Math.Max(close, text.IndexOf(text[close], close + 1));
                    else if (text[close] == '{')
                        depth++;
                    else if (text[close] == '}' && --depth == 0)
                        break;
                }
                string name = text.Substring(start, open - start);
                string body = text.Substring(open + 1, Math.Max(0, Math.Min(close, text.Length) - open - 1));
                i = close + 1;
                bool own = entityType == null || name == entityType.Name || name == entityType.FullName;
                if (name.Length == 0 || (!own && !otherEntities))
                    continue;
                list.Add(ParseSection(own ? entityType : null, name, body));
            }
            if (filterDataKeys && entityType != null)
                list = ReplaceFieldToFilterDataKey(list, entityType);
            if (list.Count == 0)
                return string.Empty;
            return single ? SerializationManager<EntitySearch>.ObjectToString(list[0]) : SerializationManager<List<EntitySearch>>.ObjectToString(list);
        }

        /// <summary>The search of a JEntitySearch on no given type; see the overload above.</summary>
        public static string ParseFromJEntitySearch(string jEntitySearch, bool single)
        {
            return ParseFromJEntitySearch(null, jEntitySearch, single);
        }

        static EntitySearch ParseSection(Type entityType, string name, string body)
        {
            EntitySearch search = new EntitySearch(name) { EdmEntityName = entityType == null ? null : entityType.GetFunctionalPointOfType("EdmEntityName") };
            bool comparisonBefore = false;
            foreach (string token in body.Split(';').Select(e => e.Trim()).Where(e => e.Length > 0))
            {
                string[] parts = token.Split('#');
                int p = 0;
                if (parts[0] == "&&" || parts[0] == "||" || parts[0] == "(" || parts[0] == ")")
                {
                    if (parts[0] == "(" && comparisonBefore && !IsJoin(search.Expressions.LastOrDefault()))
                        search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, parts[0]));
                    comparisonBefore = parts[0] == ")";
                    if (parts.Length == 1)
                        continue;
                    p = 1;
                }
                if (comparisonBefore && !IsJoin(search.Expressions.LastOrDefault()))
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                string field = parts[p];
                string op = parts.Length > p + 1 ? parts[p + 1] : "==";
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, op));
                if (parts.Length > p + 2)
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, TypedValue(entityType, field, op, string.Join("#", parts, p + 2, parts.Length - p - 2))));
                comparisonBefore = true;
            }
            return search;
        }

        static bool IsJoin(EntitySearchExpression step)
        {
            return step != null && step.Name == "Condition" && ((string)step.Value == "&&" || (string)step.Value == "||" || (string)step.Value == "(");
        }

        static object TypedValue(Type entityType, string field, string op, string value)
        {
            char letter = value.Length > 0 ? value[0] : 'S';
            string text = value.Length > 0 ? value.Substring(1) : value;
            string comparison = op.Trim().ToLowerInvariant();
            if (comparison != "==" && comparison != "!=" && comparison != ">" && comparison != ">=" && comparison != "<" && comparison != "<=")
                return text;
            PropertyInfo property = entityType == null ? null : entityType.GetProperty(field);
            Type type = property == null ? (letter == 'I' ? typeof(int) : typeof(string)) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(string) || (text.Length == 0 && type != typeof(string)))
                return text.Length == 0 && type != typeof(string) ? null : text;
            if (type == typeof(Guid))
                return Guid.Parse(text);
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Query by example: one search on the entity's type with an equality (or Like, for text
        /// holding "%") for every filled data property, joined with "&amp;&amp;".
        /// </summary>
        public static List<EntitySearch> ReadQueryFromEntityObject(object entity)
        {
            List<EntitySearch> result = new List<EntitySearch>();
            if (entity == null)
                return result;

            Type type = entity.GetType();
            EntitySearch search = new EntitySearch(type.Name) { EdmEntityName = type.GetFunctionalPointOfType("EdmEntityName") };
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || !IsSearchable(property))
                    continue;
                object value = property.GetValue(entity, null);
                if (value.IsNullOrEmpty())
                    continue;
                if (search.Expressions.Count > 0)
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, property.Name));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, value is string && ((string)value).Contains("%") ? "Like" : "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            }
            result.Add(search);
            return result;
        }

        static bool IsSearchable(PropertyInfo property)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (!(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(DateTimeOffset)))
                return false;
            if (property.GetCustomAttributes(typeof(IgnoreDataMemberAttribute), true).Length > 0)
                return false;
            // The temporary key of a local relation (a child's copy of its parent's id before saving) is no column.
            if (property.GetCustomAttributes(typeof(DataMemberAttribute), true).Any(a => ((DataMemberAttribute)a).Name == "EntityKeyLocalRelation"))
                return false;
            return property.GetCustomAttributes(typeof(DataMemberAttribute), true).Length > 0
                || property.GetCustomAttributes(typeof(FunctionalPointAttribute), true).Length > 0;
        }

        /// <summary>
        /// Copy of the searches on entityType (by class name; searches without a name are taken as
        /// its own) with each field written as its FilterDataKey, the "TABLE.COLUMN" the property
        /// reads, and the EDM entity name taken from the type when missing. The searches stand at
        /// the root of the query on the type (a child entity's own search is not nested under its
        /// parent). With onlyEntity the searches on other entities are left out; otherwise they are
        /// copied unchanged.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(List<EntitySearch> entitySearchList, Type entityType, bool onlyEntity = false)
        {
            List<EntitySearch> result = new List<EntitySearch>();
            if (entitySearchList == null)
                return result;

            foreach (EntitySearch search in entitySearchList)
            {
                bool own = entityType != null && (search.EntityName.IsNullOrEmpty() || search.EntityName == entityType.Name || search.EntityName == entityType.FullName);
                if (!own)
                {
                    if (!onlyEntity)
                        result.Add(search.Copy());
                    continue;
                }

                EntitySearch copy = search.Copy();
                if (copy.EntityName.IsNullOrEmpty())
                    copy.EntityName = entityType.Name;
                if (copy.EdmEntityName.IsNullOrEmpty())
                    copy.EdmEntityName = entityType.GetFunctionalPointOfType("EdmEntityName");

                for (int i = 0; i < copy.Expressions.Count; i++)
                {
                    EntitySearchExpression field = copy.Expressions[i];
                    if (field.Name != "Field" || !(field.Value is string))
                        continue;
                    PropertyInfo property = entityType.GetProperty((string)field.Value);
                    string key = entityType.GetFunctionalPointOfProperty((string)field.Value, "FilterDataKey");
                    if (!key.IsNullOrEmpty())
                        field.Value = key;
                    if (property != null)
                        TypeValue(copy.Expressions, i, property.PropertyType);
                }
                result.Add(copy);
            }
            return result;
        }

        /// <summary>
        /// The value compared with a field comes as text from many callers ("7"; "3, 7" for In): it takes the type of
        /// the entity's property, as Entity SQL compares a column only with values of its type. A text that does not
        /// read as that type stays as it is.
        /// </summary>
        static void TypeValue(List<EntitySearchExpression> steps, int fieldIndex, Type propertyType)
        {
            Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (type == typeof(string) || !(type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime)))
                return;
            string op = null;
            for (int i = fieldIndex + 1; i < steps.Count && steps[i].Name != "Field"; i++)
            {
                if (steps[i].Name == "Operator")
                    op = steps[i].Value as string;
                else if (steps[i].Name == "Value")
                {
                    string text = steps[i].Value as string;
                    if (text == null)
                        return;
                    try
                    {
                        if ((op ?? string.Empty).Trim().EndsWith("in", StringComparison.OrdinalIgnoreCase))
                            steps[i].Value = text.Split(',').Select(e => Convert.ChangeType(e.Trim().Trim('\''), type, CultureInfo.InvariantCulture)).ToArray();
                        else if (!"like".Equals((op ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase))
                            steps[i].Value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                    }
                    catch (FormatException)
                    {
                    }
                    catch (InvalidCastException)
                    {
                    }
                    catch (OverflowException)
                    {
                    }
                    return;
                }
            }
        }

        public static List<EntitySearch> ReplaceFieldToFilterDataKey(List<EntitySearch> entitySearchList, bool onlyEntity)
        {
            List<EntitySearch> result = new List<EntitySearch>();
            foreach (EntitySearch search in entitySearchList ?? new List<EntitySearch>())
            {
                Type type = FindType(search.EntityName);
                result.AddRange(type == null ? new List<EntitySearch> { search.Copy() } : ReplaceFieldToFilterDataKey(new List<EntitySearch> { search }, type, onlyEntity));
            }
            return result;
        }

        static Type FindType(string name)
        {
            if (name.IsNullOrEmpty())
                return null;
            Type type = Type.GetType(name);
            if (type != null)
                return type;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    type = assembly.GetType(name) ?? assembly.GetTypes().FirstOrDefault(t => t.Name == name && t.GetCustomAttributes(typeof(FunctionalPointAttribute), true).Length > 0);
                }
                catch (ReflectionTypeLoadException)
                {
                }
                if (type != null)
                    return type;
            }
            return null;
        }

        /// <summary>
        /// Marks as excluded the comparisons on fields the service does not allow to filter on.
        /// The list holds "Entity|Field" entries, the field given either as property name or as
        /// data key. The condition joining an excluded comparison goes with it.
        /// </summary>
        public static void AdjustExcludedFilters(List<EntitySearch> entitySearchList, List<string> excludedFilters)
        {
            if (entitySearchList == null || excludedFilters == null || excludedFilters.Count == 0)
                return;

            foreach (EntitySearch search in entitySearchList)
            {
                List<EntitySearchExpression> steps = search.Expressions;
                for (int i = 0; i < steps.Count; i++)
                {
                    if (steps[i].Name != "Field" || steps[i].Value == null)
                        continue;
                    if (!excludedFilters.Contains(search.EntityName + "|" + steps[i].Value) && !excludedFilters.Contains(steps[i].Value.ToString()))
                        continue;

                    int last = i;
                    while (last + 1 < steps.Count && (steps[last + 1].Name == "Operator" || steps[last + 1].Name == "Value" || steps[last + 1].Name == "PredefinedFilter"))
                        last++;
                    int first = i;
                    if (first > 0 && steps[first - 1].Name == "Condition" && (steps[first - 1].Value as string) != "(")
                        first--;
                    else if (last + 1 < steps.Count && steps[last + 1].Name == "Condition" && (steps[last + 1].Value as string) != ")")
                        last++;
                    for (int j = first; j <= last; j++)
                        steps[j].Excluded = true;
                    i = last;
                }
            }
        }

        /// <summary>
        /// Rewrites a serialized search for a query on another entity: a copy of each search on
        /// sourceEntityName is added for targetEntityName in the given query group, holding only
        /// the comparisons on the mapped fields, renamed. Each field is given as "Source#Target".
        /// The searches already there are kept, so calls can be chained. Null or empty input is
        /// returned as it is.
        /// </summary>
        public static string FilterExpressionFields(string serializedEntitySearch, string sourceEntityName, string targetEntityName, int queryGroup, params string[] fields)
        {
            if (serializedEntitySearch.IsNullOrEmpty())
                return serializedEntitySearch;

            List<EntitySearch> list = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (string field in fields ?? new string[0])
            {
                string[] pair = field.Split('#');
                map[pair[0]] = pair.Length > 1 ? pair[1] : pair[0];
            }

            foreach (EntitySearch search in list.Where(e => e.EntityName == sourceEntityName).ToList())
            {
                EntitySearch copy = new EntitySearch(targetEntityName) { QueryGroup = queryGroup, ConnectionCondition = search.ConnectionCondition, ParamSuffix = search.ParamSuffix };
                List<EntitySearchExpression> steps = search.Expressions;
                for (int i = 0; i < steps.Count; i++)
                {
                    if (steps[i].Name == "Condition")
                    {
                        string value = steps[i].Value as string;
                        if (value == "(" || value == ")")
                            copy.Expressions.Add(new EntitySearchExpression(steps[i].Name, value));
                        continue;
                    }
                    if (steps[i].Name != "Field")
                        continue;

                    int last = i;
                    while (last + 1 < steps.Count && steps[last + 1].Name != "Field" && steps[last + 1].Name != "Condition")
                        last++;
                    string target;
                    if (steps[i].Value != null && map.TryGetValue(steps[i].Value.ToString(), out target))
                    {
                        string condition = steps.Take(i).Where(e => e.Name == "Condition" && (string)e.Value != "(" && (string)e.Value != ")").Select(e => (string)e.Value).LastOrDefault();
                        EntitySearchExpression previous = copy.Expressions.LastOrDefault();
                        if (previous != null && !(previous.Name == "Condition" && (string)previous.Value == "("))
                            copy.Expressions.Add(new EntitySearchExpression("Condition", condition ?? "&&"));
                        copy.Expressions.Add(new EntitySearchExpression("Field", target));
                        for (int j = i + 1; j <= last; j++)
                            copy.Expressions.Add(new EntitySearchExpression(steps[j].Name, steps[j].Value));
                    }
                    i = last;
                }
                list.Add(copy);
            }
            return SerializationManager<List<EntitySearch>>.ObjectToString(list);
        }

        /// <summary>
        /// Names of the fields the searches ask for without comparing them (excluded ones left out), once each: the
        /// properties a query fills. A field that is compared only filters; a search of comparisons alone asks for all.
        /// </summary>
        public static string[] GetValidProperties(List<EntitySearch> entitySearchList)
        {
            if (entitySearchList == null)
                return new string[0];
            return entitySearchList.SelectMany(e => e.Expressions.Where((x, i) => x.Name == "Field" && !x.Excluded && x.Value != null
                                       && (i + 1 == e.Expressions.Count || e.Expressions[i + 1].Name != "Operator")))
                                   .Select(e => e.Value.ToString()).Distinct().ToArray();
        }

        /// <summary>
        /// For a query on childEdmEntityName whose entity (parentCompositionType, or one of
        /// otherTypes) also shows fields of its parent parentEdmEntityName: the fields are written
        /// as data keys and the keys on the parent ("PARENT.COLUMN") are read through the child's
        /// relation to it ("CHILD.relation.COLUMN"), so the whole search runs on the child.
        /// </summary>
        public static List<EntitySearch> ReplaceParentCompositionDataKey(List<EntitySearch> entitySearchList, string parentEdmEntityName, string childEdmEntityName, string relationName, Type parentCompositionType, params Type[] otherTypes)
        {
            List<EntitySearch> result = ReplaceFieldToFilterDataKey(entitySearchList, parentCompositionType, false);
            foreach (Type type in otherTypes ?? new Type[0])
                result = ReplaceFieldToFilterDataKey(result, type, false);

            string parentPrefix = parentEdmEntityName + ".";
            foreach (EntitySearch search in result)
            {
                foreach (EntitySearchExpression field in search.Expressions.Where(e => e.Name == "Field" && e.Value is string && ((string)e.Value).StartsWith(parentPrefix, StringComparison.Ordinal)))
                    field.Value = childEdmEntityName + "." + relationName + "." + ((string)field.Value).Substring(parentPrefix.Length);
                if (search.EdmEntityName.IsNullOrEmpty() || search.EdmEntityName == parentEdmEntityName)
                    search.EdmEntityName = childEdmEntityName;
            }
            return result;
        }

        public EntitySearch Copy()
        {
            EntitySearch copy = (EntitySearch)this.MemberwiseClone();
            copy.expressions = this.Expressions.Select(e => new EntitySearchExpression(e.Name, e.Value) { Excluded = e.Excluded }).ToList();
            return copy;
        }

        #endregion
    }
}
