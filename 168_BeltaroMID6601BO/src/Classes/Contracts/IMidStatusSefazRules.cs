using System;
using Beltaro.MID6601.BO.MidStatusSefazDS;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    /// <summary>
    /// Flow interface for MidStatusSefaz.
    /// </summary>
    public interface IMidStatusSefazRules : IDisposable
    {
        /// <summary>
        /// Obtém um MidStatusSefaz.
        /// </summary>
        /// <param name="codigo">Valor do código do retorno Sefaz.</param>
        /// <returns>Descriação do código.</returns>
        MidStatusSefaz GetByCodigo(string codigo);
    }
}
