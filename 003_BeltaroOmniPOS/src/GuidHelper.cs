/*
 * Parses GUID text, mapping null or empty input to Guid.Empty or to null; any other text goes to
 * the Guid constructor.
 */
namespace Beltaro.OmniPOS
{
    using System;

    public static class GuidHelper
    {
        public static Guid GuidFromString(string source)
        {
            return !string.IsNullOrEmpty(source) ? new Guid(source) : Guid.Empty;
        }

        public static Guid? NullGuidFromString(string source)
        {
            return !string.IsNullOrEmpty(source) ? new Guid?(new Guid(source)) : new Guid?();
        }
    }
}
