using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for tax debits, filtered by DebitoImpostoFilter.
    /// </summary>
    public interface IDebitoImpostoRepository : IRepository<DebitoImposto>
    {
        List<DebitoImposto> RecuperarDebitoImposto(DebitoImpostoFilter debitoImpostoFilter);
    }
}
