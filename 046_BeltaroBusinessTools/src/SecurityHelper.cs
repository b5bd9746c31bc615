using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// ISecurityHelper read from the request headers: CurrentCompany holds the tenant
    /// (ID_BELTARO), EconomicGroup the economic group or groups ("3" or "3,7"), Application the
    /// application (a Guid or a number) and Filiais, when present, the branches the user may see.
    /// Loaded by the data contexts through ImplementationHelper.
    /// </summary>
    public class SecurityHelper : ISecurityHelper
    {
        /// <summary>
        /// Value of the header of that name, whatever its case; null when missing.
        /// </summary>
        internal static string Header(Dictionary<string, string> headers, string name)
        {
            return headers == null ? null : headers.Where(e => string.Equals(e.Key, name, StringComparison.OrdinalIgnoreCase)).Select(e => e.Value).FirstOrDefault();
        }

        static int[] Numbers(string value)
        {
            int number;
            return (value ?? string.Empty).Split(',', ';').Select(e => e.Trim()).Where(e => int.TryParse(e, out number)).Select(int.Parse).ToArray();
        }

        static int? Number(string value)
        {
            int[] numbers = Numbers(value);
            return numbers.Length == 0 ? (int?)null : numbers[0];
        }

        public int? GetCurrentIdBeltaro(string connectionName, Dictionary<string, string> headers)
        {
            return Number(Header(headers, "CurrentCompany"));
        }

        public int? GetCurrentIdGpecon(Dictionary<string, string> headers)
        {
            return Number(Header(headers, "EconomicGroup"));
        }

        public bool IsUserMultiGpecon(Dictionary<string, string> headers)
        {
            return Numbers(Header(headers, "EconomicGroup")).Length > 1;
        }

        public int[] GetCurrentUserBrandInfo(Dictionary<string, string> headers)
        {
            string value = Header(headers, "Filiais");
            return value == null ? null : Numbers(value);
        }

        public Guid? GetCurrentApplicationId(Dictionary<string, string> headers)
        {
            Guid id;
            return Guid.TryParse(Header(headers, "Application"), out id) ? id : (Guid?)null;
        }

        public int? GetCurrentApplicativeId(Dictionary<string, string> headers)
        {
            return Number(Header(headers, "Application"));
        }

        public string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            return CacheAccessHelper.GetConnectionString(connectionName, headers);
        }
    }
}
