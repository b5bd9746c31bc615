using System;
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the complementary information attached to fiscal documents.
    /// </summary>
    public interface IDocumentoFiscalInfoComplementarRepository : IRepository<DocumentoFiscalInfoComplementar>
    {
        /// <summary>
        /// Returns the complementary information rows of one document header.
        /// </summary>
        List<DocumentoFiscalInfoComplementar> RecuperarInformacoesComplementaresDocumentoFiscal(DocumentoFiscal documentoFiscalCabecalho);
        /// <summary>
        /// Cleanup by company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
