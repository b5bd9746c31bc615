/*
 * Turns a comma-separated list of domain names into flat strings of the form name#key#value, using
 * the key/value pairs that GetDomainValues returns for each name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Domains
{
    public class DomainHelper
    {
        /// <summary>
        /// Empty segments are dropped, so "a,,b" gives the names a and b, but spaces are kept, so "
        /// a" is looked up as " a"; a null argument throws on Split. A name listed twice is looked
        /// up twice and its lines appear twice.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            string[] names = domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> outputList = new List<string>();

            foreach (string nm in names)
            {
                Dictionary<string, string> x = DomainHelper.GetDomainValues(nm);
                if (x.Count > 0)
                {
                    foreach (KeyValuePair<string, string> entry in x)
                    {
                        // Double and single quotes are stripped from the value only, not from the
                        // name or the key.
                        outputList.Add(nm + "#" + entry.Key + "#" + entry.Value.Replace("\"", "").Replace("'", ""));
                    }
                }
            }

            return outputList.ToArray();
        }

        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            Dictionary<string, Dictionary<string, string>> allDomains = new Dictionary<string, Dictionary<string, string>>();

            return allDomains;
        }

        public static Dictionary<String, string> GetDomainValues(string domainName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            switch (domainName)
            {
            }

            return dic;
        }
    }
}
