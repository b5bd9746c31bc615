using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for indirect exports, adding cleanup.
    /// </summary>
    public interface IExportacaoIndiretaRepository : IRepository<ExportacaoIndireta>
    {
        /// <summary>
        /// A null idEstabFiscal leaves the establishment unrestricted in the cleanup.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
