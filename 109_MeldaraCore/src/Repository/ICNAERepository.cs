using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for CNAE codes, looked up by numeric code.
    /// </summary>
    public interface ICNAERepository : IRepository<CNAE>
    {
        CNAE GetByCodigo(int CodigoCNAE);
    }
}
