/*
 * Declares a per-filial counter: reading the last OmsOrderIdSequencial, writing a new int value,
 * and inserting the row for a filial.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface IOmsOrderIdSequencialRepository
    {
        OmsOrderIdSequencial GetLastSequencial(string filial);
        void UpdateSequencial(string filial, int sequencial);
        void InsertSequencial(string filial);
    }
}
