using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Tools
{
    /// <summary>
    /// Functional settings of an entity class or property, written as one string of
    /// "Name[value];Name[value]" pairs, for example
    /// "Precision[10:0];IsEditable[true];FilterDataKey[CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO]".
    /// A value may itself hold brackets or semicolons inside a bracket pair. A class or property
    /// may carry several (for example one on each part of a partial class); a setting is read from
    /// the first that writes it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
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
        /// The same settings given one "Name[value]" pair an argument.
        /// </summary>
        public FunctionalPointAttribute(params object[] attributes)
        {
            this.Attributes = attributes == null ? null : string.Join(";", attributes);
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

        // Each setting can also be written as a named argument, with a text, number, bool or enum
        // value: [FunctionalPoint(Precision = "10:0", IsEditable = true, OrderBySequence = -1)].
        public object Precision { get { return this["Precision"]; } set { this.Set("Precision", value); } }
        public object Scale { get { return this["Scale"]; } set { this.Set("Scale", value); } }
        public object IsEditable { get { return this["IsEditable"]; } set { this.Set("IsEditable", value); } }
        public object CustomMediaTable { get { return this["CustomMediaTable"]; } set { this.Set("CustomMediaTable", value); } }
        public object NeedRefreshAfterInsert { get { return this["NeedRefreshAfterInsert"]; } set { this.Set("NeedRefreshAfterInsert", value); } }
        public object NeedRefreshAfterUpdate { get { return this["NeedRefreshAfterUpdate"]; } set { this.Set("NeedRefreshAfterUpdate", value); } }
        public object IsAutomaticSequency { get { return this["IsAutomaticSequency"]; } set { this.Set("IsAutomaticSequency", value); } }
        public object IsNull { get { return this["IsNull"]; } set { this.Set("IsNull", value); } }
        public object DomainName { get { return this["DomainName"]; } set { this.Set("DomainName", value); } }
        public object KpiName { get { return this["KpiName"]; } set { this.Set("KpiName", value); } }
        public object KpiRelatedAttribute { get { return this["KpiRelatedAttribute"]; } set { this.Set("KpiRelatedAttribute", value); } }
        public object DefaultValue { get { return this["DefaultValue"]; } set { this.Set("DefaultValue", value); } }
        public object DefaultMask { get { return this["DefaultMask"]; } set { this.Set("DefaultMask", value); } }
        public object DataFormatString { get { return this["DataFormatString"]; } set { this.Set("DataFormatString", value); } }
        public object OrderByOrientation { get { return this["OrderByOrientation"]; } set { this.Set("OrderByOrientation", value); } }
        public object OrderBySequence { get { return this["OrderBySequence"]; } set { this.Set("OrderBySequence", value); } }
        public object AggregationFunction { get { return this["AggregationFunction"]; } set { this.Set("AggregationFunction", value); } }
        public object ObjectClass { get { return this["ObjectClass"]; } set { this.Set("ObjectClass", value); } }
        public object ConnectedField { get { return this["ConnectedField"]; } set { this.Set("ConnectedField", value); } }
        public object RelatedField { get { return this["RelatedField"]; } set { this.Set("RelatedField", value); } }
        public object Mask { get { return this["Mask"]; } set { this.Set("Mask", value); } }
        public object MaskType { get { return this["MaskType"]; } set { this.Set("MaskType", value); } }
        public object ExcludedAsFilter { get { return this["ExcludedAsFilter"]; } set { this.Set("ExcludedAsFilter", value); } }
        public object ExcludedAsFilterForGridSearch { get { return this["ExcludedAsFilterForGridSearch"]; } set { this.Set("ExcludedAsFilterForGridSearch", value); } }
        public object UseAsFilterInRelations { get { return this["UseAsFilterInRelations"]; } set { this.Set("UseAsFilterInRelations", value); } }
        public object FilterDataKey { get { return this["FilterDataKey"]; } set { this.Set("FilterDataKey", value); } }
        public object Tags { get { return this["Tags"]; } set { this.Set("Tags", value); } }
        public object PublicationViewMember { get { return this["PublicationViewMember"]; } set { this.Set("PublicationViewMember", value); } }
        public object FieldTable { get { return this["FieldTable"]; } set { this.Set("FieldTable", value); } }
        public object EdmName { get { return this["EdmName"]; } set { this.Set("EdmName", value); } }
        public object Width { get { return this["Width"]; } set { this.Set("Width", value); } }
        public object Height { get { return this["Height"]; } set { this.Set("Height", value); } }
        public object IsMeasure { get { return this["IsMeasure"]; } set { this.Set("IsMeasure", value); } }
        public object ClassDescription { get { return this["ClassDescription"]; } set { this.Set("ClassDescription", value); } }
        public object DisplayName { get { return this["DisplayName"]; } set { this.Set("DisplayName", value); } }
        public object SizeGridConfigurations { get { return this["SizeGridConfigurations"]; } set { this.Set("SizeGridConfigurations", value); } }
        public object ReplicationKey { get { return this["ReplicationKey"]; } set { this.Set("ReplicationKey", value); } }
        public object CompositionHierarchy { get { return this["CompositionHierarchy"]; } set { this.Set("CompositionHierarchy", value); } }
        public object IsOlap { get { return this["IsOlap"]; } set { this.Set("IsOlap", value); } }
        public object IsAggregationView { get { return this["IsAggregationView"]; } set { this.Set("IsAggregationView", value); } }
        public object ForceAggregationPaging { get { return this["ForceAggregationPaging"]; } set { this.Set("ForceAggregationPaging", value); } }
        public object HasLocalResultEntityAdapters { get { return this["HasLocalResultEntityAdapters"]; } set { this.Set("HasLocalResultEntityAdapters", value); } }
        public object LoadDetailsOnDemand { get { return this["LoadDetailsOnDemand"]; } set { this.Set("LoadDetailsOnDemand", value); } }
        public object TemporaryKeyName { get { return this["TemporaryKeyName"]; } set { this.Set("TemporaryKeyName", value); } }
        public object ReadOnly { get { return this["ReadOnly"]; } set { this.Set("ReadOnly", value); } }
        public object Entities { get { return this["Entities"]; } set { this.Set("Entities", value); } }
        public object EntityRelations { get { return this["EntityRelations"]; } set { this.Set("EntityRelations", value); } }
        public object SubQueryInfo { get { return this["SubQueryInfo"]; } set { this.Set("SubQueryInfo", value); } }
        public object EdmEntityName { get { return this["EdmEntityName"]; } set { this.Set("EdmEntityName", value); } }
        public object EdmParentEntityName { get { return this["EdmParentEntityName"]; } set { this.Set("EdmParentEntityName", value); } }
        public object IsIQueryable { get { return this["IsIQueryable"]; } set { this.Set("IsIQueryable", value); } }
        public object OlapCatalogName { get { return this["OlapCatalogName"]; } set { this.Set("OlapCatalogName", value); } }
        public object CubeName { get { return this["CubeName"]; } set { this.Set("CubeName", value); } }
        public object LookUpName { get { return this["LookUpName"]; } set { this.Set("LookUpName", value); } }
        public object LookUpTitle { get { return this["LookUpTitle"]; } set { this.Set("LookUpTitle", value); } }
        public object LookUpQuery { get { return this["LookUpQuery"]; } set { this.Set("LookUpQuery", value); } }
        public object LookUpColumns { get { return this["LookUpColumns"]; } set { this.Set("LookUpColumns", value); } }
        public object LookUpDisplayColumns { get { return this["LookUpDisplayColumns"]; } set { this.Set("LookUpDisplayColumns", value); } }
        public object LookUpFinalize { get { return this["LookUpFinalize"]; } set { this.Set("LookUpFinalize", value); } }
        public object IsRootTable { get { return this["IsRootTable"]; } set { this.Set("IsRootTable", value); } }
        public object IsPARAMTable { get { return this["IsPARAMTable"]; } set { this.Set("IsPARAMTable", value); } }
        public object IsConsulta { get { return this["IsConsulta"]; } set { this.Set("IsConsulta", value); } }
        public object IsCatalogoAuxiliar { get { return this["IsCatalogoAuxiliar"]; } set { this.Set("IsCatalogoAuxiliar", value); } }
        public object IsMonitoraSql { get { return this["IsMonitoraSql"]; } set { this.Set("IsMonitoraSql", value); } }
        public object IsBeltaroConfigStore { get { return this["IsBeltaroConfigStore"]; } set { this.Set("IsBeltaroConfigStore", value); } }

        void Set(string name, object value)
        {
            this.settings[name] = value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;
            this.attributes = string.Join(";", System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(this.settings, e => e.Key + "[" + e.Value + "]")));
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
        /// Whether the property is shown (exported) to the user; the exports turn off the ones not asked for.
        /// </summary>
        [DataMember]
        public bool IsBrowsable { get; set; } = true;

        /// <summary>
        /// The title the user sees: the display name.
        /// </summary>
        public string Caption
        {
            get { return this.DisplayName; }
            set { this.DisplayName = value; }
        }

        /// <summary>
        /// The property's FunctionalPoint settings string.
        /// </summary>
        [DataMember]
        public string FunctionalPoint { get; set; }
    }
}
