/*
 * Holds one preconfigured JsonSerializerOptions, built once in the static constructor, and copies
 * its settings and converters onto options passed to Default. The copied settings are
 * case-insensitive property matching, names left as declared, and null values skipped. The copied
 * converters are the lenient readers above, which accept numbers given as strings and empty
 * strings.
 */
using System.Text.Json;
using Beltaro.MIDe.Client.Core.Tools.Json.Converters;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Extensions
{
    public static class JsonOptionsExtensions
    {
        /// <summary>
        /// Serves only as a template; it is never returned, and its values are copied out.
        /// </summary>
        private static JsonSerializerOptions _options;

        static JsonOptionsExtensions()
        {
            _options = new JsonSerializerOptions();
            AddOptions(_options);
            AddConverters(_options);
        }
        /// <summary>
        /// Call this before the options are first used to serialize or deserialize, because
        /// System.Text.Json makes options read-only after first use. Converters are appended, so
        /// calling it twice on one instance adds every converter a second time.
        /// </summary>
        public static JsonSerializerOptions Default(this JsonSerializerOptions options)
        {
            options.PropertyNamingPolicy = _options.PropertyNamingPolicy;
            options.PropertyNameCaseInsensitive = _options.PropertyNameCaseInsensitive;
            options.IgnoreNullValues = _options.IgnoreNullValues;

            // The same converter instances are shared by every options object configured through
            // Default.
            foreach (var item in _options.Converters)
            {
                options.Converters.Add(item);
            }

            return options;
        }
        private static JsonSerializerOptions AddOptions(this JsonSerializerOptions options)
        {
            // Null keeps C# property names as they are when writing JSON.
            options.PropertyNamingPolicy = null;
            options.PropertyNameCaseInsensitive = true;
            options.IgnoreNullValues = true;
            return options;
        }

        /// <summary>
        /// Registration order matters: System.Text.Json uses the first converter in the list that
        /// can handle a type.
        /// </summary>
        private static JsonSerializerOptions AddConverters(this JsonSerializerOptions options)
        {
            options.Converters.Add(new Int16JsonConverter());
            options.Converters.Add(new Int32JsonConverter());
            options.Converters.Add(new Int64JsonConverter());
            options.Converters.Add(new ByteJsonConverter());
            options.Converters.Add(new StringJsonConverter());
            options.Converters.Add(new DoubleJsonConverter());
            options.Converters.Add(new BooleanJsonConverter());

            options.Converters.Add(new Int16NullableJsonConverter());
            options.Converters.Add(new Int32NullableJsonConverter());
            options.Converters.Add(new Int64NullableJsonConverter());
            options.Converters.Add(new ByteNullableJsonConverter());
            options.Converters.Add(new DoubleNullableJsonConverter());
            options.Converters.Add(new BooleanNullableJsonConverter());
            return options;
        }
    }
}
