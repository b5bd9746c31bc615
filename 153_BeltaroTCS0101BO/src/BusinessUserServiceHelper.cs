using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.TCS0101.BO
{
    /// <summary>
    /// The caller of a service request as its headers name it.
    /// </summary>
    public static class BusinessUserServiceHelper
    {
        /// <summary>
        /// The access group the request names in its AccessGroup header (the header the client's
        /// ContextFlowMessageInspector sends); null when it names none or no Guid.
        /// </summary>
        public static Guid? GetCurrentAccessGroupId(Dictionary<string, string> headers)
        {
            string value = headers == null ? null : headers.Where(e => string.Equals(e.Key, "AccessGroup", StringComparison.OrdinalIgnoreCase)).Select(e => e.Value).FirstOrDefault();
            Guid accessGroupId;
            return Guid.TryParse(value, out accessGroupId) && accessGroupId != Guid.Empty ? accessGroupId : (Guid?)null;
        }
    }
}
