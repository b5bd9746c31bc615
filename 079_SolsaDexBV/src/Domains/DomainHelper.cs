/*
 * Turns a comma-separated list of domain names into flat "domain#key#value" strings, using
 * GetDomainValues for each name's key/value pairs. GetAllDomainsInfo returns a new empty map of
 * maps keyed by domain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace SolsaDex.BV.Domains
{
    public class DomainHelper
    {
        public static string[] GetDomainsInfo(string domainNames)
        {

            List<string> lstDomains = new List<string>();

            // RemoveEmptyEntries drops blank segments, so "A,,B" yields only A and B. Names are
            // not trimmed, so " B" is used exactly as given.
            foreach (string domainName in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> listData = GetDomainValues(domainName);
                if (listData.Count>0)
                {
                    foreach (KeyValuePair<string, string> value in listData)
                    {
                        // Quotes are stripped from the value only, not from the domain or key, so
                        // key k with value a"b under domain D gives "D#k#ab".
                        lstDomains.Add(domainName + "#" + value.Key + "#" + value.Value.Replace("\"", "").Replace("\'", ""));
                    }
                }
            }
            return lstDomains.ToArray();
        }


        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {

            Dictionary<string, Dictionary<string, string>> ret = new Dictionary<string, Dictionary<string, string>>();

            return ret;
            
        }

        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            Dictionary<string, string> ret;

            ret = new   Dictionary<string, string>();
            return ret;
        }

    }
}
