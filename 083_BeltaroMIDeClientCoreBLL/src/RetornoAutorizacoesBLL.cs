/*
 * Forwards each operation on RetornoAutorizacoes records, namely insert, update, delete by id and
 * query, to a RetornoAutorizacoesDAL built over the given context.
 */
using System.Linq;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class RetornoAutorizacoesBLL : IRetornoAutorizacoesBLL
    {
        private readonly ClientCoreDBContext _db;
        private RetornoAutorizacoesDAL _dalRetorno;

        /// <summary>
        /// The update runs in the DAL, with no checks here.
        /// </summary>
        public void AtualizarRetornoAutorizacoes(RetornoAutorizacoes nota)
        {
            _dalRetorno.Update(nota);
        }

        public void Dispose()
        {
            _dalRetorno.Dispose();
        }

        public void ExcluirRetornoAutorizacoes(int id_nota)
        {
            _dalRetorno.Delete(id_nota);
        }

        /// <summary>
        /// Returns the DAL's IQueryable, so callers can add filters before it is enumerated.
        /// </summary>
        public IQueryable<RetornoAutorizacoes> GetRetornoAutorizacoes()
        {
            return _dalRetorno.GetQuery();
        }

        /// <summary>
        /// One DAL per instance, sharing the caller's context; Dispose forwards only to that DAL.
        /// </summary>
        public RetornoAutorizacoesBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dalRetorno = new RetornoAutorizacoesDAL(_db);
        }

        /// <summary>
        /// Inserts through the DAL's Novo_Registro and returns the record it gives back.
        /// </summary>
        public RetornoAutorizacoes Salvar(RetornoAutorizacoes nota)
        {
            return _dalRetorno.Novo_Registro(nota);
        }
    }
}
