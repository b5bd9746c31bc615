using System;
using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for ApuracaoImposto rows, with lookups by company, establishment and period or by
    /// a saldo filter.
    /// </summary>
    public interface IApuracaoImpostoRepository : IRepository<ApuracaoImposto>
    {
        /// <summary>
        /// Unlike the IPI lookup, both period bounds are required here, because the dates are not
        /// nullable.
        /// </summary>
        List<ApuracaoImposto> GetByEmpresaEstabelecimentoPeriodo(int idCompanhia, int idEstabFiscal, DateTime dataInicial, DateTime dataFinal);
        /// <summary>
        /// Takes a SaldoPeriodoAnteriorFilter, whose fields decide which rows come back.
        /// </summary>
        List<ApuracaoImposto> GetByFilter(SaldoPeriodoAnteriorFilter saldoPeriodoAnteriorFilter);
    }
}
