/*
 * Disposable lookup of an economic group's id from its description.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;

    using Beltaro.Business.Tools;

    public interface ITbcGrupoEconomicoRules : IDisposable
    {
        int GetIdGpecon(string descGrupoEconomico);
    }
}
