namespace Beltaro.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Globalization;
    using System.Linq;
    using Beltaro.Tools;
    using Newtonsoft.Json.Linq;
    using Ef6 = System.Data.Entity.Core.Objects;

    /// <summary>
    /// Turns a JExpression, the JSON filter the clients send beside the EntitySearch, into Entity
    /// SQL. Example: { and: [ { eq: [ { functionName: 'DATA_COMPRA' }, { literal: '11/13/2012' } ] },
    /// { gt: [ { functionName: 'VALOR' }, { literal: 35 } ] } ] } gives
    /// "(it.DATA_COMPRA = @j0 And it.VALOR &gt; @j1)". Operators: and, or, not, eq, ne, gt, lt,
    /// ge, le; operands: { functionName: 'COLUMN' } (a column of the queried entity, "it") and
    /// { literal: value }.
    /// </summary>
    public static class EntityFilterHelper
    {
        static readonly Dictionary<string, string> comparisons = new Dictionary<string, string>
        {
            { "eq", "=" }, { "ne", "<>" }, { "gt", ">" }, { "lt", "<" }, { "ge", ">=" }, { "le", "<=" }
        };

        /// <summary>
        /// Literals are typed after the column they are compared with, as the context's model
        /// declares it (a text date for a DateTime column, for example).
        /// </summary>
        public static string JExpressionToEntitySql(ObjectContext context, string jExpression, List<ObjectParameter> parameters)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            string sql = Translate(jExpression, values, parameters.Count, name => ColumnType(context == null ? null : context.MetadataWorkspace, name));
            parameters.AddRange(values.Select(e => new ObjectParameter(e.Key, e.Value)));
            return sql;
        }

        public static string JExpressionToEntitySql(string jExpression, List<ObjectParameter> parameters)
        {
            return JExpressionToEntitySql((ObjectContext)null, jExpression, parameters);
        }

        public static string JExpressionToEntitySql(this System.Data.Entity.DbContext context, string jExpression, List<Ef6.ObjectParameter> parameters)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            System.Data.Entity.Core.Metadata.Edm.MetadataWorkspace workspace = context == null ? null : ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
            string sql = Translate(jExpression, values, parameters.Count, name => Ef6ColumnType(workspace, name));
            parameters.AddRange(values.Select(e => new Ef6.ObjectParameter(e.Key, e.Value)));
            return sql;
        }

        public static string JExpressionToEntitySql(string jExpression, List<Ef6.ObjectParameter> parameters)
        {
            return JExpressionToEntitySql((System.Data.Entity.DbContext)null, jExpression, parameters);
        }

        /// <summary>
        /// Describes the properties of the EDM entity entityName of the model, each with its path
        /// under parentDataPath ("PARENT.COLUMN"), for the clients' filter builders.
        /// </summary>
        public static List<BmMetaDataProperty> GetBmEntityProperties(this System.Data.Entity.DbContext context, string entityName, string parentDataPath)
        {
            System.Data.Entity.Core.Metadata.Edm.MetadataWorkspace workspace = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
            System.Data.Entity.Core.Metadata.Edm.EntityType type = workspace.GetItems<System.Data.Entity.Core.Metadata.Edm.EntityType>(System.Data.Entity.Core.Metadata.Edm.DataSpace.CSpace).FirstOrDefault(e => e.Name == entityName);
            List<BmMetaDataProperty> result = new List<BmMetaDataProperty>();
            if (type == null)
                return result;
            string prefix = parentDataPath.IsNullOrEmpty() ? string.Empty : parentDataPath + ".";
            result.AddRange(type.Properties.Select(e => new BmMetaDataProperty
            {
                Name = e.Name,
                DataPath = prefix + e.Name,
                TypeName = e.IsPrimitiveType ? e.PrimitiveType.ClrEquivalentType.Name : e.TypeName,
                IsNullable = e.Nullable,
                IsKey = type.KeyMembers.Contains(e.Name)
            }));
            result.AddRange(type.NavigationProperties.Select(e => new BmMetaDataProperty
            {
                Name = e.Name,
                DataPath = prefix + e.Name,
                TypeName = e.ToEndMember.GetEntityType().Name,
                IsNavigation = true
            }));
            return result;
        }

        static string Translate(string jExpression, List<KeyValuePair<string, object>> values, int firstIndex, Func<string, Type> columnType)
        {
            if (jExpression.IsNullOrEmpty())
                return string.Empty;
            JToken root = JToken.Parse(jExpression);
            return Node(root, values, firstIndex, columnType);
        }

        static string Node(JToken token, List<KeyValuePair<string, object>> values, int firstIndex, Func<string, Type> columnType)
        {
            JObject node = token as JObject;
            JProperty property = node == null ? null : node.Properties().FirstOrDefault();
            if (property == null)
                throw new FormatException("JExpression: an operator object was expected: " + token);

            string op = property.Name.ToLowerInvariant();
            switch (op)
            {
                case "and":
                case "or":
                    {
                        string[] parts = ((JArray)property.Value).Select(e => Node(e, values, firstIndex, columnType)).Where(e => e.Length > 0).ToArray();
                        return parts.Length == 0 ? string.Empty : "(" + string.Join(op == "and" ? " And " : " Or ", parts) + ")";
                    }
                case "not":
                    return "Not (" + Node(property.Value, values, firstIndex, columnType) + ")";
                default:
                    string comparison;
                    if (!comparisons.TryGetValue(op, out comparison))
                        throw new FormatException("JExpression: unknown operator " + property.Name);
                    JArray operands = (JArray)property.Value;
                    string column = operands.Select(e => (string)e["functionName"]).FirstOrDefault(e => e != null);
                    JToken literal = operands.Select(e => e["literal"]).FirstOrDefault(e => e != null);
                    if (column == null || literal == null)
                        throw new FormatException("JExpression: " + property.Name + " needs a functionName and a literal.");
                    object value = Literal(literal, columnType(column));
                    if (value == null)
                        return "it." + column + (op == "ne" ? " Is Not Null" : " Is Null");
                    string name = "j" + (firstIndex + values.Count);
                    values.Add(new KeyValuePair<string, object>(name, value));
                    return "it." + column + " " + comparison + " @" + name;
            }
        }

        static object Literal(JToken literal, Type type)
        {
            if (literal.Type == JTokenType.Null)
                return null;
            object value = ((JValue)literal).Value;
            if (type == null || value == null || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (type == typeof(Guid))
                return Guid.Parse(value.ToString());
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// CLR type of the first property of that name in the conceptual model; null when none.
        /// </summary>
        static Type ColumnType(MetadataWorkspace workspace, string column)
        {
            if (workspace == null)
                return null;
            EdmProperty property = workspace.GetItems<EntityType>(DataSpace.CSpace).SelectMany(e => e.Properties).FirstOrDefault(e => e.Name == column);
            PrimitiveType type = property == null ? null : property.TypeUsage.EdmType as PrimitiveType;
            return type == null ? null : type.ClrEquivalentType;
        }

        static Type Ef6ColumnType(System.Data.Entity.Core.Metadata.Edm.MetadataWorkspace workspace, string column)
        {
            if (workspace == null)
                return null;
            System.Data.Entity.Core.Metadata.Edm.EdmProperty property = workspace.GetItems<System.Data.Entity.Core.Metadata.Edm.EntityType>(System.Data.Entity.Core.Metadata.Edm.DataSpace.CSpace)
                                                                                .SelectMany(e => e.Properties).FirstOrDefault(e => e.Name == column);
            return property == null || !property.IsPrimitiveType ? null : property.PrimitiveType.ClrEquivalentType;
        }
    }

    /// <summary>
    /// The Entity SQL filter of a search list for the EF6 (DbContext) models, with their
    /// ObjectParameter type; the text is the same as ObjectContextExtensions.GetEntityQueryExpression.
    /// </summary>
    public static class DbContextExtensions
    {
        public static void GetEntityQueryExpression(this List<EntitySearch> entitySearchList, ref string query, List<Ef6.ObjectParameter> queryParameters, string edmParentEntityName = "", string alias = "it", int level = 0)
        {
            List<ObjectParameter> parameters = queryParameters.Select(e => new ObjectParameter(e.Name, e.Value)).ToList();
            entitySearchList.GetEntityQueryExpression(ref query, parameters, edmParentEntityName, alias, level);
            queryParameters.AddRange(parameters.Skip(queryParameters.Count).Select(e => new Ef6.ObjectParameter(e.Name, e.Value)));
        }

        public static void GetEntityQueryExpression(List<EntitySearch> entitySearchList, ref string query, List<ObjectParameter> queryParameters, string edmParentEntityName, string alias, int level)
        {
            entitySearchList.GetEntityQueryExpression(ref query, queryParameters, edmParentEntityName, alias, level);
        }

        /// <summary>The same filter asked of the context the query runs on.</summary>
        public static void GetEntityQueryExpression(this System.Data.Entity.DbContext context, List<EntitySearch> entitySearchList, ref string query, List<Ef6.ObjectParameter> queryParameters, string edmParentEntityName = "", string alias = "it")
        {
            entitySearchList.GetEntityQueryExpression(ref query, queryParameters, edmParentEntityName, alias);
        }
    }

    /// <summary>
    /// Helpers of the domain services.
    /// </summary>
    public static class ServiceExtensions
    {
        /// <summary>
        /// Authorization context whose services resolve to the domain service itself, so that the
        /// authorization attributes find it (and its Headers) through GetService.
        /// </summary>
        public static System.ComponentModel.DataAnnotations.AuthorizationContext CreateAuthorizationContext(this System.ServiceModel.DomainServices.Server.DomainService domainService)
        {
            return new System.ComponentModel.DataAnnotations.AuthorizationContext(new SelfServiceProvider(domainService));
        }

        public static void GetEntityQueryExpression(this IDataServiceContext context, List<EntitySearch> entitySearchList, ref string query, List<ObjectParameter> queryParameters)
        {
            entitySearchList.GetEntityQueryExpression(ref query, queryParameters);
        }

        /// <summary>
        /// Initializes a domain service called in process, without a request: the operation is a
        /// submit and the services resolve to the domain service itself.
        /// </summary>
        public static void Initialize(this System.ServiceModel.DomainServices.Server.DomainService domainService)
        {
            domainService.Initialize(new System.ServiceModel.DomainServices.Server.DomainServiceContext(new SelfServiceProvider(domainService), System.ServiceModel.DomainServices.Server.DomainOperationType.Submit));
        }

        sealed class SelfServiceProvider : IServiceProvider
        {
            readonly object service;

            public SelfServiceProvider(object service)
            {
                this.service = service;
            }

            public object GetService(Type serviceType)
            {
                return this.service;
            }
        }
    }

    /// <summary>
    /// One property of an EDM entity (see EntityFilterHelper.GetBmEntityProperties).
    /// </summary>
    public class BmMetaDataProperty
    {
        public string Name { get; set; }

        public string DataPath { get; set; }

        public string TypeName { get; set; }

        public bool IsNullable { get; set; }

        public bool IsKey { get; set; }

        public bool IsNavigation { get; set; }
    }
}
