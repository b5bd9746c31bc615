using System;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Util's elapsed time, which MidHistoricoLogsRules reads and the tree lacks: the minutes from a moment (a
    /// thread lock's start or last processing) to now, which it compares with its waiting limits to release a
    /// lock held too long.
    /// </summary>
    public partial class Util
    {
        public double Tempo_Minutos(DateTime inicio)
        {
            return (DateTime.Now - inicio).TotalMinutes;
        }
    }
}
