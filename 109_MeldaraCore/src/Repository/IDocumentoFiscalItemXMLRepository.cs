using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal document items that came from XML.
    /// </summary>
    public interface IDocumentoFiscalItemXMLRepository : IRepository<DocumentoFiscalItemXML>
    {
        List<DocumentoFiscalItemXML> RecuperarItensXMLDocumentoFiscal(DocumentoFiscalXml documentoFiscalCabecalhoXML);
        /// <summary>
        /// Finds an item by its number within one XML document header.
        /// </summary>
        DocumentoFiscalItemXML RecuperarItemXMLDocumentoFiscalPorNumeroItem(DocumentoFiscalXml documentoFiscalCabecalhoXML, int numeroItem);
    }
}
