using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal documents imported from XML.
    /// </summary>
    public interface IDocumentoFiscalXmlRepository : IRepository<DocumentoFiscalXml>
    {
        /// <summary>
        /// Paged by DocumentoFiscalFilter; totalRow is returned by ref.
        /// </summary>
        List<DocumentoFiscalXml> RecuperarDocumentoFiscal(DocumentoFiscalFilter documentoFiscalFilter,
    int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);

        /// <summary>
        /// Returns a single document, so an NF-e key is expected to match at most one.
        /// </summary>
        DocumentoFiscalXml RecuperarDocumentoFiscal(string chaveNFe);
    }
}
