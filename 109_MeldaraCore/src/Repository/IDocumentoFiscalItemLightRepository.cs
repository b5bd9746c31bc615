using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for a reduced form of fiscal document items.
    /// </summary>
    public interface IDocumentoFiscalItemLightRepository : IRepository<DocumentoFiscalItemLight>
    {
        /// <summary>
        /// Load by id, declared on this interface alongside the generic repository.
        /// </summary>
        DocumentoFiscalItemLight Load(int id);
    }
}
