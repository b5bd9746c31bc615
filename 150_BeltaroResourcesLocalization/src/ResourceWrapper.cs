/*
 * Exposes one static ApplicationStrings instance through an instance property, so every
 * ResourceWrapper returns the same object.
 */
using Beltaro.Resources.Localization.Strings;

namespace Beltaro.Resources.Localization
{
    public sealed class ResourceWrapper
    {
        /// <summary>
        /// Created once, before the type's first use.
        /// </summary>
        private static ApplicationStrings applicationStrings = new ApplicationStrings();

        public ApplicationStrings ApplicationStrings
        {
            get
            {
                return applicationStrings;
            }
        }
    }
}
