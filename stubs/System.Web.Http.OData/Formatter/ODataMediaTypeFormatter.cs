// Stand-in for Web API OData's formatter: writes an OData route's answers as OData v3 JSON ("light"): a feed as
// {"odata.metadata":".../$metadata#Set","value":[...]}, an entity with its "odata.metadata"; an entity carries its
// structural properties (no navigation property), Int64 and Decimal as strings as OData v3 writes them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using Newtonsoft.Json;

namespace System.Web.Http.OData.Formatter
{
    public class ODataMediaTypeFormatter : MediaTypeFormatter
    {
        private readonly HttpRequestMessage _Request;

        public ODataMediaTypeFormatter()
        {
            SupportedMediaTypes.Add(new MediaTypeHeaderValue("application/json"));
            SupportedEncodings.Add(new UTF8Encoding(false, true));
        }

        private ODataMediaTypeFormatter(HttpRequestMessage request) : this()
        {
            _Request = request;
        }

        public override MediaTypeFormatter GetPerRequestFormatterInstance(Type type, HttpRequestMessage request, MediaTypeHeaderValue mediaType)
        {
            return new ODataMediaTypeFormatter(request);
        }

        public override bool CanReadType(Type type)
        {
            return false;
        }

        public override bool CanWriteType(Type type)
        {
            return type != typeof(HttpError) && !typeof(HttpResponseMessage).IsAssignableFrom(type);
        }

        public override void SetDefaultContentHeaders(Type type, HttpContentHeaders headers, MediaTypeHeaderValue mediaType)
        {
            base.SetDefaultContentHeaders(type, headers, mediaType);
            headers.ContentType.Parameters.Add(new NameValueHeaderValue("odata", "minimalmetadata"));
            headers.ContentType.Parameters.Add(new NameValueHeaderValue("streaming", "true"));
            headers.Add("DataServiceVersion", "3.0");
        }

        public override Task WriteToStreamAsync(Type type, object value, Stream writeStream, HttpContent content, TransportContext transportContext)
        {
            var writer = new JsonTextWriter(new StreamWriter(writeStream, new UTF8Encoding(false)));
            string metadata = MetadataUrl();
            if (value is IEnumerable && !(value is string))
            {
                writer.WriteStartObject();
                if (metadata != null)
                {
                    writer.WritePropertyName("odata.metadata");
                    writer.WriteValue(metadata);
                }
                writer.WritePropertyName("value");
                writer.WriteStartArray();
                foreach (var item in (IEnumerable)value)
                    WriteValue(writer, item, null);
                writer.WriteEndArray();
                writer.WriteEndObject();
            }
            else
                WriteValue(writer, value, metadata == null ? null : metadata + "/@Element");
            writer.Flush();
            return Task.FromResult(0);
        }

        /// <summary>{service root}/$metadata#{entity set of the answer}.</summary>
        private string MetadataUrl()
        {
            if (_Request == null) return null;
            var properties = _Request.ODataProperties();
            if (properties.Path == null || properties.PathHandler == null) return null;
            var url = _Request.RequestUri.GetLeftPart(UriPartial.Path);
            var path = properties.PathHandler.Link(properties.Path);
            if (path.Length > 0 && url.EndsWith(path, StringComparison.Ordinal)) url = url.Substring(0, url.Length - path.Length);
            url = url.TrimEnd('/') + "/$metadata";
            var last = properties.Path.Segments.LastOrDefault(s => !(s is KeyValuePathSegment));
            var set = last as EntitySetPathSegment;
            var navigation = last as NavigationPathSegment;
            var model = properties.Model as EdmModel;
            string setName = set != null ? set.EntitySetName : navigation != null && model != null ? model.FindEntitySetName(navigation.TargetType) : null;
            return setName == null ? url : url + "#" + setName;
        }

        private static void WriteValue(JsonWriter writer, object value, string metadata)
        {
            if (value == null) { writer.WriteNull(); return; }
            var type = value.GetType();
            if (IsPrimitive(type)) { WritePrimitive(writer, value); return; }
            if (value is IEnumerable)
            {
                writer.WriteStartArray();
                foreach (var item in (IEnumerable)value) WriteValue(writer, item, null);
                writer.WriteEndArray();
                return;
            }
            writer.WriteStartObject();
            if (metadata != null)
            {
                writer.WritePropertyName("odata.metadata");
                writer.WriteValue(metadata);
            }
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || property.IsDefined(typeof(JsonIgnoreAttribute), true)) continue;
                var propertyType = property.PropertyType;
                Type target;
                bool collection;
                bool primitives = !IsPrimitive(propertyType) && DefaultODataPathHandler.IsNavigation(propertyType, out target, out collection) == false
                    && propertyType.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>) && IsPrimitive(i.GetGenericArguments()[0]));
                if (!IsPrimitive(propertyType) && !primitives) continue; // navigation and complex properties are left out
                writer.WritePropertyName(property.Name);
                WriteValue(writer, property.GetValue(value, null), null);
            }
            writer.WriteEndObject();
        }

        private static bool IsPrimitive(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }

        private static void WritePrimitive(JsonWriter writer, object value)
        {
            if (value is long || value is decimal) writer.WriteValue(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            else if (value is Enum) writer.WriteValue(value.ToString());
            else if (value is TimeSpan) writer.WriteValue(System.Xml.XmlConvert.ToString((TimeSpan)value));
            else if (value is DateTime) writer.WriteValue(((DateTime)value).ToString("yyyy-MM-dd'T'HH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture));
            else writer.WriteValue(value);
        }
    }
}
