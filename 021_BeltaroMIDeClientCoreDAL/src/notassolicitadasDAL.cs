/*
 * Persists notassolicitadas records through an injected ClientCoreDBContext, and every write calls
 * SaveChanges at once. Novo_Registro adds and commits a new row and returns the tracked entity.
 * Update reloads a row by id_nota and overwrites it field by field, and Delete(int) removes the
 * row if it exists. Dispose disposes the context received in the constructor, so no other code
 * should use that context afterwards.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class notassolicitadasDAL : IDAL<notassolicitadas>
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies all fields except id_nota, so an update never changes the key of an existing row.
        /// </summary>
        private notassolicitadas GetnotassolicitadasDTO(notassolicitadas dto, notassolicitadas nota = null)
        {
            // inicializa a variavel
            if (nota == null)
            {
                nota = new notassolicitadas();
            }

            // preenche os campos
            nota.id_produto = dto.id_produto;
            nota.data_solicitacao = dto.data_solicitacao;
            nota.data_finalizacao = dto.data_finalizacao;
            nota.erro = dto.erro;
            nota.cnpj = dto.cnpj;
            nota.numeroNota = dto.numeroNota;
            nota.serie = dto.serie;
            nota.chaveNFCe = dto.chaveNFCe;
            nota.Tempo_Processamento = dto.Tempo_Processamento;
            return nota;
        }

        public void Delete(int id)
        {
            try
            {
                var nota = _db.notassolicitadas.Where(w => w.id_nota == id).FirstOrDefault();
                if (nota != null)
                {
                    _db.notassolicitadas.Remove(nota);
                    _db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type is not passed on to
                // callers.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(notassolicitadas valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            if (_db != null)
            { _db.Dispose(); }
        }

        public IList<notassolicitadas> GetAll()
        {
            throw new NotImplementedException();
        }

        public notassolicitadas GetBydId(int id)
        {
            return _db.notassolicitadas.FirstOrDefault(f => f.id_nota == id);
        }

        public IQueryable<notassolicitadas> GetQuery()
        {
            return _db.notassolicitadas;
        }

        public notassolicitadasDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public notassolicitadas Novo_Registro(notassolicitadas nota)
        {
            // Add returns an EntityEntry whose Entity is the same object that SaveChanges then
            // writes. Any store-generated key is therefore visible on the returned instance after
            // the call.
            var x = _db.notassolicitadas.Add(nota).Entity;
            _db.SaveChanges();
            return x;
        }

        public void Save(notassolicitadas nota)
        {
            throw new NotImplementedException();
        }

        public void Update(notassolicitadas dto)
        {
            // If no row matches, the helper creates a new notassolicitadas from dto, and Update
            // receives that new object.
            var notassolicitadas = _db.notassolicitadas.Where(o => o.id_nota == dto.id_nota).FirstOrDefault();
            notassolicitadas = GetnotassolicitadasDTO(dto, notassolicitadas);
            _db.notassolicitadas.Update(notassolicitadas);
            _db.SaveChanges();
        }
    }
}
