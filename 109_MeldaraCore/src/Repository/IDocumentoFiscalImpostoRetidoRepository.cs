using System;
using System.Linq;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for taxes withheld on fiscal documents.
    /// </summary>
    public interface IDocumentoFiscalImpostoRetidoRepository : IRepository<DocumentoFiscalImpostoRetido>
    {
        /// <summary>
        /// Returns IQueryable, so it is deferred and needs an open session when enumerated.
        /// </summary>
        IQueryable<DocumentoFiscalImpostoRetido> RecuperarImpostosRetidosDocumentoFiscal(DocumentoFiscal documentoFiscalCabecalho);
        /// <summary>
        /// Cleanup by company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
