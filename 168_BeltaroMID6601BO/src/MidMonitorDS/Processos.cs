/*
 * Declares Processos, a type with no members besides an empty constructor.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public class Processos
    {
        public Processos()
        {
        }
    }
}
