using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the items of an FCI.
    /// </summary>
    public interface IFCIItemRepository : IRepository<FCIItem>
    {
        List<FCIItem> RecuperarItensFci(FCI fci);
    }
}
