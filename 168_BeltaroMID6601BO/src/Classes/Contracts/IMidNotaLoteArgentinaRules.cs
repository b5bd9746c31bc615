/*
 * Disposable rules for batch entries of Argentine notes: save and return the stored entry, list
 * all entries, fetch the entry of a long note id, and delete by entity.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    /// <summary>
    /// Nota de Lote Argentina.
    /// </summary>
    public interface IMidNotaLoteArgentinaRules : IDisposable
    {
        MidNotaLoteArgentina Save(MidNotaLoteArgentina midNotaLoteArgentina);
        IEnumerable<MidNotaLoteArgentina> Get();
        MidNotaLoteArgentina GetNotaLoteArgentina(long idNota);
        void Delete(MidNotaLoteArgentina midNotaLoteArgentina);
    }
}
