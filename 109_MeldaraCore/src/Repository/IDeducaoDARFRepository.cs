using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for DARF deductions, filtered by DeducaoDARFFilter.
    /// </summary>
    public interface IDeducaoDARFRepository : IRepository<DeducaoDARF>
    {
        List<DeducaoDARF> RecuperarDeducaoDARF(DeducaoDARFFilter deducaoDARFFilter);
    }
}
