using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Forwards to RetornoTempoMedioDAL on the context passed to the constructor.
    /// </summary>
    public class RetornoTempoMedioBLL
    {
        private RetornoTempoMedioDAL _dalRetorno;

        public void AtualizarRetornoTempoMedio(RetornoTempoMedio nota)
        {
            _dalRetorno.Update(nota);
        }
        public void AtualizarRetornoTempoMedioLote(List<long> id_nota, int situacao, DateTime dtData)
        {
            // Applies one situacao and date to every id in the list in a single DAL call.
            _dalRetorno.UpdateEmLote(id_nota, situacao, dtData);
        }

        public void Dispose()
        {
            _dalRetorno.Dispose();
        }

        public void ExcluirRetornoTempoMedio(int id_nota)
        {
            _dalRetorno.Delete(id_nota);
        }

        public IQueryable<RetornoTempoMedio> GetRetornoTempoMedio()
        {
            return _dalRetorno.GetQuery();
        }

        public RetornoTempoMedioBLL()
        {
            _dalRetorno = new RetornoTempoMedioDAL();
        }

        public RetornoTempoMedio Salvar(RetornoTempoMedio nota)
        {
            // Uses Insert rather than Novo_Registro, unlike the other Retorno BLLs.
            return _dalRetorno.Insert(nota);
        }
    }
}
