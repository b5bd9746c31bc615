/*
 * Mirrors IRetornoAutorizacoesBLL for RetornoConsulta: save, update, delete by int id_nota, query
 * and Dispose.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IRetornoConsultaBLL
    {
        #region Métodos Públicos

        void AtualizarRetornoConsulta(RetornoConsulta nota);

        void Dispose();

        void ExcluirRetornoConsulta(int id_nota);

        IQueryable<RetornoConsulta> GetRetornoConsulta();

        RetornoConsulta Salvar(RetornoConsulta nota);

        #endregion Métodos Públicos
    }
}
