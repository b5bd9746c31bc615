/*
 * Repository contract for TransporteRodoviarioComplemento that adds one query returning a list for
 * a given DocumentoFiscal header.
 */
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    public interface ITransporteRodoviarioComplementoRepository : IRepository<TransporteRodoviarioComplemento>
    {
        List<TransporteRodoviarioComplemento> RecuperarComplementosCTRodoviarioDocumentoFiscal(DocumentoFiscal documentoFiscalCabecalho);
    }
}
