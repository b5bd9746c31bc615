using System;

namespace Beltaro.Tools
{
    /// <summary>
    /// The properties of an entity ("CreatedTime|CreatedUser|UpdatedTime|UpdatedUser") that the
    /// service code processor leaves out of what it generates for the entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ProcessorExclusionListAttribute : Attribute
    {
        public ProcessorExclusionListAttribute(string exclusionList)
        {
            this.ExclusionList = exclusionList;
        }

        /// <summary>The excluded property names, separated by '|'.</summary>
        public string ExclusionList { get; private set; }
    }
}
