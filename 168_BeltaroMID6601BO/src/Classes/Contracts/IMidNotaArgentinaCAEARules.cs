/*
 * Disposable rules for CAEA records: save, find the long id of a record, fetch by period, order
 * and registration, stamp a change date by id, and delete by id or entity. Period and order use
 * the same int and short types as the CAEA paging of foreign registrations.
 */
using System;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    /// <summary>
    /// Regras para manipulação de CAEA Afip.
    /// </summary>
    public interface IMidNotaArgentinaCAEARules : IDisposable
    {
        void Save(MidNotaArgentinaCAEA midCAEA);
        Int64 GetIdCAEA(MidNotaArgentinaCAEA midCAEA);
        MidNotaArgentinaCAEA GetCAEA(int periodo, short ordem, int idCadastro);
        void SaveDataAlteracao(Int64 idCaea);
        void Delete(Int64 idCAEA);
        void Delete(MidNotaArgentinaCAEA midCAEA);
    }
}
