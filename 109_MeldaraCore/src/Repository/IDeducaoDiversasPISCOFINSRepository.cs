using System;
using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for various PIS/COFINS deductions.
    /// </summary>
    public interface IDeducaoDiversasPISCOFINSRepository : IRepository<DeducaoDiversasPISCOFINS>
    {
        /// <summary>
        /// Restricts the results to the given period.
        /// </summary>
        List<DeducaoDiversasPISCOFINS> ListaDeducaoDiversasPISCOFINSPorCompanhiaEstabelecimentoFiscalPeriodo(int IDCompanhia, int IDEstabFiscal, DateTime DataInicial, DateTime DataFinal);
        /// <summary>
        /// Returns every period for the company and establishment; the name is spelled "Deduca".
        /// </summary>
        List<DeducaoDiversasPISCOFINS> ListaDeducaDiversasPISCOFINSPorCompanhiaEstabelecimentoFiscal(int IDCompanhia, int IDEstabFiscal);
    }
}
