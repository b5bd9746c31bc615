/*
 * Turns a comma-separated list of domain names into flat "name#key#value" strings by looking up
 * each name's key/value pairs through GetDomainValues and stripping quote characters from the
 * values.
 */
using System.Collections.Generic;

namespace Beltaro.AppPromocao.BV.Domains
{
    public class DomainHelper
    {
        public static string[] GetDomainsInfo(string domainNames)
        {
            var domains = new List<string>();
            // RemoveEmptyEntries drops blank entries, so "a,,b" yields only a and b; names are not
            // trimmed, so " b" keeps its space.
            var domainValues = domainNames.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (var domainName in domainValues)
            {
                var values = GetDomainValues(domainName);

                if (values.Count > 0)
                {
                    foreach (var value in values)
                    {
                        // Quotes are removed from the value only, not from the name or key; for
                        // example, key K with value 'x' gives "name#K#x".
                        domains.Add(domainName + "#" + value.Key + "#" + value.Value.Replace("\"", "").Replace("'", string.Empty));
                    }
                }
            }

            return domains.ToArray();
        }

        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            var domainsInfo = new Dictionary<string, Dictionary<string, string>>();
            return domainsInfo;
        }

        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            var domainValues = new Dictionary<string, string>();

            return domainValues;
        }
    }
}
