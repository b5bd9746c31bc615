using System.Collections.Generic;

namespace Beltaro.Tools
{
    /// <summary>
    /// Checks of a value against a domain's values (the code-to-label dictionary a dmv class's GetValues gives).
    /// </summary>
    public static class DomainValuesExtension
    {
        /// <summary>True when the value is one of the domain's codes.</summary>
        public static bool Validate(this Dictionary<string, string> domainValues, string value)
        {
            return value != null && domainValues.ContainsKey(value);
        }
    }
}
