/*
 * Disposable lookup of the operation limits of one service group, passed as a byte.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;

    using Beltaro.MID6601.BO.MidOperacaoLimiteDS;

    public interface IMidOperacaoLimiteRules : IDisposable
    {
        IEnumerable<MidOperacaoLimite> GetByGrupoServico(byte grupoServico);
    }
}
