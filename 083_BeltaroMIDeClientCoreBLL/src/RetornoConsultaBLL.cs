/*
 * Forwards each operation on RetornoConsulta records, namely insert, update, delete by id and
 * query, to a RetornoConsultaDAL built over the given context.
 */
using System.Linq;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class RetornoConsultaBLL : IRetornoConsultaBLL
    {   
        private readonly ClientCoreDBContext _db;
        private RetornoConsultaDAL _dalRetorno;

        public void AtualizarRetornoConsulta(RetornoConsulta nota)
        {
            _dalRetorno.Update(nota);
        }

        public void Dispose()
        {
            _dalRetorno.Dispose();
        }

        public void ExcluirRetornoConsulta(int id_nota)
        {
            _dalRetorno.Delete(id_nota);
        }

        /// <summary>
        /// Returns the DAL's IQueryable, so callers can compose further filters before it is
        /// enumerated.
        /// </summary>
        public IQueryable<RetornoConsulta> GetRetornoConsulta()
        {
            return _dalRetorno.GetQuery();
        }

        /// <summary>
        /// One DAL per instance, created on the caller's context; Dispose forwards only to that
        /// DAL.
        /// </summary>
        public RetornoConsultaBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dalRetorno = new RetornoConsultaDAL(_db);
        }

        /// <summary>
        /// Inserts through Novo_Registro and returns the record the DAL returns.
        /// </summary>
        public RetornoConsulta Salvar(RetornoConsulta nota)
        {
            return _dalRetorno.Novo_Registro(nota);
        }
    }
}
