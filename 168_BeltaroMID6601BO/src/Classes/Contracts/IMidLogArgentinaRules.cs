using System;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    /// <summary>
    /// Regras para Log Argentina.
    /// </summary>
    public interface IMidLogArgentinaRules : IDisposable
    {
        /// <summary>
        /// Salva log Argentina mid_log_arg.
        /// </summary>
        void Save(MidLogArgentina log);
    }
}
