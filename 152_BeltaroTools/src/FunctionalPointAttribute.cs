using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Tools
{
    /// <summary>
    /// Functional settings of an entity class or property, written as one string of
    /// "Name[value];Name[value]" pairs, for example
    /// "Precision[10:0];IsEditable[true];FilterDataKey[CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO]".
    /// A value may itself hold brackets or semicolons inside a bracket pair.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class FunctionalPointAttribute : Attribute
    {
        Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string attributes = string.Empty;

        public FunctionalPointAttribute()
        {
        }

        public FunctionalPointAttribute(string attributes)
        {
            this.Attributes = attributes;
        }

        /// <summary>
        /// The settings string as written on the attribute.
        /// </summary>
        public string Attributes
        {
            get { return this.attributes; }
            set
            {
                this.attributes = value ?? string.Empty;
                this.settings = Parse(this.attributes);
            }
        }

        /// <summary>
        /// Value of one setting, or an empty string when the setting is not written.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                return name != null && this.settings.TryGetValue(name, out value) ? value : string.Empty;
            }
        }

        public bool Contains(string name)
        {
            return name != null && this.settings.ContainsKey(name);
        }

        public IDictionary<string, string> Settings
        {
            get { return this.settings; }
        }

        /// <summary>
        /// Splits "A[1];B[x[2]];C[]" into A=1, B=x[2], C="". Brackets nest, so a value ends at
        /// the bracket that closes its own opening one.
        /// </summary>
        public static Dictionary<string, string> Parse(string attributes)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int index = 0;
            while (attributes != null && index < attributes.Length)
            {
                int open = attributes.IndexOf('[', index);
                if (open < 0)
                    break;
                string name = attributes.Substring(index, open - index).Trim(' ', ';', '\t', '\r', '\n');
                int depth = 1;
                int close = open + 1;
                for (; close < attributes.Length && depth > 0; close++)
                {
                    if (attributes[close] == '[') depth++;
                    else if (attributes[close] == ']') depth--;
                }
                string value = depth == 0 ? attributes.Substring(open + 1, close - open - 2) : attributes.Substring(open + 1);
                if (name.Length > 0)
                    result[name] = value;
                index = close;
            }
            return result;
        }
    }

    /// <summary>
    /// Description of one property of an entity type, sent to clients inside
    /// BeltaroEntityReferenceInfo.Properties (see ObjectExtension.GetFunctionalPoints).
    /// </summary>
    [DataContract]
    public class PropertyDefinitions
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DataType { get; set; }

        [DataMember]
        public bool IsNullable { get; set; }

        [DataMember]
        public bool IsKey { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public int Order { get; set; }

        /// <summary>
        /// The property's FunctionalPoint settings string.
        /// </summary>
        [DataMember]
        public string FunctionalPoint { get; set; }
    }
}
