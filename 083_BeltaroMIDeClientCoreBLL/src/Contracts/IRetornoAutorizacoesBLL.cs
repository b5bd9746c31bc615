/*
 * Declares saving, updating, deleting by note id and querying RetornoAutorizacoes records, plus
 * Dispose.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IRetornoAutorizacoesBLL
    {
        #region Métodos Públicos

        void AtualizarRetornoAutorizacoes(RetornoAutorizacoes nota);

        void Dispose();

        /// <summary>
        /// Deletion keys on the int id_nota, not on the entity.
        /// </summary>
        void ExcluirRetornoAutorizacoes(int id_nota);

        /// <summary>
        /// IQueryable lets callers add filters before any rows load.
        /// </summary>
        IQueryable<RetornoAutorizacoes> GetRetornoAutorizacoes();

        /// <summary>
        /// Salvar uma nota que deve haver tratamento
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        RetornoAutorizacoes Salvar(RetornoAutorizacoes nota);

        #endregion Métodos Públicos
    }
}
