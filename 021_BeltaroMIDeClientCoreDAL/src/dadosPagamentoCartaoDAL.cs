/*
 * Implements IRepository for dadosPagamentoCartao over the injected ClientCoreDBContext. Add
 * inserts a row and returns the tracked entity, Delete(long) removes a row by key, and Get filters
 * rows with a predicate supplied by the caller. Add and Delete commit at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class dadosPagamentoCartaoDAL : IRepository<VALNENEX.dadosPagamentoCartao>
    {
        private readonly VALNENEX.Context.ClientCoreDBContext _db;        

        #region "CONSTRUTORES"
        public dadosPagamentoCartaoDAL(VALNENEX.Context.ClientCoreDBContext db)
        {
            _db = db;
        }
        #endregion

        #region "Crud Padrão"

        public VALNENEX.dadosPagamentoCartao Add(VALNENEX.dadosPagamentoCartao dto)
        {
            // Adiciona um registro novo
            var dados = _db.dadosPagamentoCartao.Add(dto).Entity;
            
            _db.SaveChanges();

            return dados;
        }

        public VALNENEX.dadosPagamentoCartao Delete(VALNENEX.dadosPagamentoCartao entityObject)
        {
            throw new NotImplementedException();
        }

        public void Delete(long id)
        {
            // When no row has the key, nothing is removed or saved.
            var conta = _db.dadosPagamentoCartao.Where(w => w.Id_dadosPagamentoCartao == id).FirstOrDefault();
            if (conta != null)
            {
                _db.dadosPagamentoCartao.Remove(conta);
                _db.SaveChanges();
            }
        }

        public IEnumerable<VALNENEX.dadosPagamentoCartao> Get(Func<VALNENEX.dadosPagamentoCartao, bool> expression)
        {
            // The predicate is a Func, not an Expression, so Where binds to Enumerable.Where.
            // Every row is read, filtered in memory and then copied into a list.
            return _db.dadosPagamentoCartao.Where(expression).ToList();
        }
        #endregion

        
    }
}
