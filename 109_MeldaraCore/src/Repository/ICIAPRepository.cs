using System;
using System.Collections.Generic;
using System.Linq;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for CIAP records by company, establishment and period.
    /// </summary>
    public interface ICIAPRepository : IRepository<CIAP>
    {
        List<CIAP> RecuperarPorCompanhiaEstabelecimentoPeriodoApuracaoInicialFinal(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, DateTime periodoApuracaoInicial, DateTime periodoApuracaoFinal);
        /// <summary>
        /// Returns IQueryable starting at dataInicio with no upper bound, and it is deferred until
        /// enumerated.
        /// </summary>
        IQueryable<CIAP> RecuperarPorCompanhiaEstabelecimentoDataInicioGreaterOrEqual(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, DateTime dataInicio);
        /// <summary>
        /// Returns IQueryable and is deferred like the overload above, so it needs a live session
        /// when read.
        /// </summary>
        IQueryable<CIAP> RecuperarPorCompanhiaEstabelecimentoPeriodoApuracao(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, DateTime dataInicio, DateTime dataFim);
    }
}
