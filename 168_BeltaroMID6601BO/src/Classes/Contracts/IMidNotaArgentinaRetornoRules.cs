/*
 * Disposable rules for the return entries of an Argentine note, keyed by a long note id. SaveList
 * stores a whole list against one note id and returns a list. Entries can be read or deleted
 * singly, or all at once for a note.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidNotaArgentinaRetornoRules : IDisposable
    {
        MidNotaArgentinaRetorno Save(MidNotaArgentinaRetorno midNotaArgentinaRetorno);
        IList<MidNotaArgentinaRetorno> SaveList(IList<MidNotaArgentinaRetorno> midNotaArgentinaRetorno, long idNota);
        MidNotaArgentinaRetorno GetRetornoArgentina(long idNotaArgentinaRetorno);
        List<MidNotaArgentinaRetorno> GetRetornosArgentina(Int64 idNota);
        void Delete(MidNotaArgentinaRetorno midNotaArgentinaRetorno);
        void Delete(long idNota);
    }
}
