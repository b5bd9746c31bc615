/*
 * Disposable reader of MID server lists: all, email, IIS, process and repository servers. Each
 * takes a secure flag defaulting to true, and the email list can also take a server id, with 0 as
 * its default.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;

    using Beltaro.MID6601.BO.MidServidorDS;

    /// <summary>
    /// Contrato de regras para tabela midServidor.
    /// </summary>
    public interface IMidServidorRules : IDisposable
    {
        /// <summary>
        /// Obtém os servidores MIDs.
        /// </summary>
        List<MidServidor> GetServidores(bool secure = true);

        List<MidServidor> GetServidoresEmail(bool secure = true, int idServidorEmail = 0);

        List<MidServidor> GetServidoresIIS(bool secure = true);

        List<MidServidor> GetServidoresProcesso(bool secure = true);

        List<MidServidor> GetServidoresRepositorio(bool secure = true);
    }
}
