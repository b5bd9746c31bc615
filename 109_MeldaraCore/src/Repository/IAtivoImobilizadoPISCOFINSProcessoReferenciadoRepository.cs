using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for processes referenced by a PIS/COFINS fixed-asset record.
    /// </summary>
    public interface IAtivoImobilizadoPISCOFINSProcessoReferenciadoRepository : IRepository<AtivoImobilizadoPISCOFINSProcessoReferenciado>
    {
        /// <summary>
        /// Returns the referenced processes linked to one fixed-asset PIS/COFINS id.
        /// </summary>
        List<AtivoImobilizadoPISCOFINSProcessoReferenciado> GetByAtivoImobilizadoPisCofins(int IDAtivoImobPISCOFINS);
    }
}
