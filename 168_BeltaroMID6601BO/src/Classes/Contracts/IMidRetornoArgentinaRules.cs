/*
 * Disposable rules for Argentine return codes: save, fetch by int id or by code string through
 * overloads, and delete by entity.
 */
using System;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidRetornoArgentinaRules : IDisposable
    {
        MidRetornoArgentina Save(MidRetornoArgentina midRetornoArgentina);
        MidRetornoArgentina GetRetornoArgentina(int idRetornoArgentina);
        MidRetornoArgentina GetRetornoArgentina(string codigo);
        void Delete(MidRetornoArgentina midRetornoArgentina);
    }
}
