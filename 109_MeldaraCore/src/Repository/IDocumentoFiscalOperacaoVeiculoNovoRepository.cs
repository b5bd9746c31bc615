using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for new vehicle operations on fiscal documents, adding cleanup.
    /// </summary>
    public interface IDocumentoFiscalOperacaoVeiculoNovoRepository : IRepository<DocumentoFiscalOperacaoVeiculoNovo>
    {
        /// <summary>
        /// A null idEstabFiscal leaves the establishment unrestricted in the cleanup.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
