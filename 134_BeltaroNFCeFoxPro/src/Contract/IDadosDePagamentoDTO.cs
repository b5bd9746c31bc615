/*
 * Contract for a payment DTO that fills itself from one IDataReader row.
 */
using System.Data;

namespace Beltaro.NFCe.FoxPro.Contract
{
    public interface IDadosDePagamentoDTO
    {
        void Completar(IDataReader dr1);
    }
}
