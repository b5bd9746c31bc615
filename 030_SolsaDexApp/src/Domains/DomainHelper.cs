/*
 * Splits a comma-separated list of domain names, looks up the key/value pairs of each domain
 * through GetDomainValues, and flattens every pair into a "domain#key#value" string. Domains with
 * no pairs add nothing to the result. Double and single quotes are stripped from values.
 * GetAllDomainsInfo gives a dictionary keyed by domain name.
 */
using System;
using System.Collections.Generic;

namespace SolsaDex.App.Domains
{
    public class DomainHelper
    {
        public static string[] GetDomainsInfo(string domainNames)
        {
            var domainRelations = new List<string>() { };
            // Empty entries are dropped but names are not trimmed, so "a,,b" gives ["a","b"] while
            // "a, b" gives ["a"," b"].
            var DomainNamesToArray = domainNames.Split(new char[] { ',' },
                                                                    StringSplitOptions.RemoveEmptyEntries);

            foreach (string domain in DomainNamesToArray)
            {
                var oDictionaryDomain = GetDomainValues(domain);

                //Exporta informação do dominio somente se possuir valores para o mesmo.
                if (oDictionaryDomain.Count > 0)
                {
                    foreach (KeyValuePair<string, string> oKeyValuePair in oDictionaryDomain)
                    {
                        // For example, domain "D", key "k" and value a"b'c produce "D#k#abc".
                        domainRelations.Add(domain + "#" + oKeyValuePair.Key + "#" + oKeyValuePair.Value.Replace("\"", "").Replace("'", ""));
                    }
                }
            }

            return domainRelations.ToArray();
        }

        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            var domainRelationsNew = new Dictionary<string, Dictionary<string, string>>() { };

            return domainRelationsNew;
        }

        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            var domainRelations = new Dictionary<string, string>();
            return domainRelations;
        }
    }
}
