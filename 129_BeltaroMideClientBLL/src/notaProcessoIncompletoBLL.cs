using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// The notes whose authorization got no answer (incomplete process), over
    /// notaProcessoIncompletoDAL. Written from the service's callers, after the net10 twin (083's
    /// notaProcessoIncompletoBLL) where the members match.
    /// </summary>
    public class notaProcessoIncompletoBLL
    {
        private readonly notaProcessoIncompletoDAL _dalNota = new notaProcessoIncompletoDAL();

        public void ExcluirNotaProcessoIncompleto(VALNENEX.notaProcessoIncompleto nota)
        {
            _dalNota.Delete(nota.id_nota);
        }

        public IList<VALNENEX.notaProcessoIncompleto> GetNotaProcessoIncompleto()
        {
            return _dalNota.GetAll().ToList();
        }
    }
}
