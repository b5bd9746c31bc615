/*
 * Fetches the MidXsd records that match an example object through a domain service, which is
 * disposed once the results are collected.
 */
using Beltaro.MID6601.BO.MidXsdDS;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Regras para a tabela MidXsd
    /// </summary>
    public class MidXsdRules
    {
        public IList<MidXsd> GetMidXsd(MidXsd midXsd, bool secure = true)
        {
            using (var domain = new MidXsdDSDomainService())
            {
                domain.IsSecure = secure;
                // ToList reads every result before the using block disposes the service.
                return domain.GetMidXsdByExample(midXsd).ToList();
            }
        }
    }
}
