/*
 * Extends the generic repository for Model.MovimentacaoDocumentoFiscalItem with a query returning
 * the items of a given MovimentacaoDocumentoFiscal entity.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IMovimentacaoDocumentoFiscalItemRepository : IRepository<Model.MovimentacaoDocumentoFiscalItem>
    {
        List<Model.MovimentacaoDocumentoFiscalItem> RecuperarItensMovimentacaoDocumentoFiscal(Model.MovimentacaoDocumentoFiscal movimentacaoDocumentoFiscal);
    }
}
