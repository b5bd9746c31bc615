using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Tools
{
    /// <summary>
    /// A composition list an entity must carry ([RequiredCollection("Items is required!")] on the
    /// children of a parent sent with its children): the parent is rejected when the list is missing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class RequiredCollectionAttribute : ValidationAttribute
    {
        public RequiredCollectionAttribute(string errorMessage)
            : base(errorMessage)
        {
        }

        public override bool IsValid(object value)
        {
            return value is IEnumerable;
        }
    }
}
