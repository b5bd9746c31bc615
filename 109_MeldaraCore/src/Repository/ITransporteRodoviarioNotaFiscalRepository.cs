/*
 * Repository contract for TransporteRodoviarioNotaFiscal that extends the generic IRepository with
 * one list query taking a DocumentoFiscal header.
 */
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    public interface ITransporteRodoviarioNotaFiscalRepository : IRepository<TransporteRodoviarioNotaFiscal>
    {
        List<TransporteRodoviarioNotaFiscal> RecuperarNotasFiscaisCTDocumentoFiscal(DocumentoFiscal documentoFiscalCabecalho);
    }
}
