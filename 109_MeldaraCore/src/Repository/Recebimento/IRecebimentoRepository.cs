/*
 * Repository contract for RecebimentoNotaFiscal that adds a lookup of one record by a string
 * identifier.
 */
using Meldara.Core.Model.Recebimento;
using Meldara.Core.Repository;

namespace Meldara.Core.Repository.Recebimento
{
    public interface IRecebimentoRepository : IRepository<RecebimentoNotaFiscal>
    {
        RecebimentoNotaFiscal RecuperarPorIdentificadorDeEmail(string identificador);
    }
}
