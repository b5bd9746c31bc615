/*
 * Plain data holder describing an entity that other screens may reference. It records the entity's
 * class, namespace and parent class, its display name and EDM entity names, and the names of the
 * methods used to clear, query and count it. It also keeps a sub-query string, a quick-search flag
 * and the entity's property definitions. It only stores values: nothing here validates them or
 * ties one field to another.
 */
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public class BeltaroEntityReferenceInfo
    {
        private string m_className;
        public string ClassName
        {
            get { return this.m_className; }
            set { this.m_className = value; }
        }

        private string m_nameSpace;
        public string NameSpace
        {
            get { return this.m_nameSpace; }
            set { this.m_nameSpace = value; }
        }

        private string m_parentClassName;
        public string ParentClassName
        {
            get { return this.m_parentClassName; }
            set { this.m_parentClassName = value; }
        }

        private string m_displayName;
        public string DisplayName
        {
            get { return this.m_displayName; }
            set { this.m_displayName = value; }
        }

        /// <summary>
        /// Holds a method name as text rather than a delegate, so whatever reads it must resolve
        /// the method by that name, and renaming the target method is not caught at compile time.
        /// </summary>
        private string m_clearMethodName;
        public string ClearMethodName
        {
            get { return m_clearMethodName; }
            set { m_clearMethodName = value; }
        }

        private string m_queryMethodName;
        public string QueryMethodName
        {
            get { return m_queryMethodName; }
            set { m_queryMethodName = value; }
        }

        private string m_countingMethodName;
        public string CountingMethodName
        {
            get { return this.m_countingMethodName; }
            set { this.m_countingMethodName = value; }
        }

        /// <summary>
        /// Kept as an opaque string that this class never parses.
        /// </summary>
        private string m_subQueryInfo;
        public string SubQueryInfo
        {
            get { return this.m_subQueryInfo; }
            set { this.m_subQueryInfo = value; }
        }

        /// <summary>
        /// Stored separately from ClassName, so the EDM name and the class name can differ.
        /// </summary>
        private string m_edmEntityName;
        public string EdmEntityName
        {
            get { return this.m_edmEntityName; }
            set { this.m_edmEntityName = value; }
        }
        /// <summary>
        /// Whether the screens may search the entity with a single text box.
        /// </summary>
        private bool m_hasQuickSearch;
        public bool HasQuickSearch
        {
            get { return m_hasQuickSearch; }
            set { m_hasQuickSearch = value; }
        }

        private string m_edmParentEntityName;
        public string EdmParentEntityName
        {
            get { return m_edmParentEntityName; }
            set { m_edmParentEntityName = value; }
        }

        /// <summary>
        /// Starts out null rather than an empty list until something assigns it, so readers should
        /// check before enumerating.
        /// </summary>
        private List<PropertyDefinitions> m_properties;
        public List<PropertyDefinitions> Properties
        {
            get { return m_properties; }
            set { m_properties = value; }
        }
    }
}
