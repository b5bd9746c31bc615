using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for current FCI items.
    /// </summary>
    public interface IFCIItemAtualRepository : IRepository<FCIItemAtual>
    {
        /// <summary>
        /// Matches on company, establishment and item codes given as strings, and returns ids only.
        /// </summary>
        int[] GetIdsByCompanhiaEstabelecimentoFiscalCodigoItem(string codigoCompanhia, string codigoEstabelecimentoFiscal, string codigoItem);
    }
}
