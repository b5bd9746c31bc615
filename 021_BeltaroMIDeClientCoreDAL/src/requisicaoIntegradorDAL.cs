/*
 * Stores requisicaoIntegrador records through the ClientCoreDBContext supplied to the constructor,
 * and each Add, Delete and Update commits with its own SaveChanges. Delete and Update first reload
 * the row by Id_requisicaoIntegrador, so only the argument's key is used to find it. Both do
 * nothing to the database when no row matches. Dispose disposes that injected context.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class requisicaoIntegradorDAL : IRepository<requisicaoIntegrador>
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies every column except Id_requisicaoIntegrador, including the XML payloads, onto the
        /// tracked row, so the key stays as loaded.
        /// </summary>
        private requisicaoIntegrador GetRequisicaoIntegradorDTO(requisicaoIntegrador dto, requisicaoIntegrador requisicaoIntegrador = null)
        {
            // inicializa a variavel
            if (requisicaoIntegrador == null)
            {
                requisicaoIntegrador = new requisicaoIntegrador();
            }

            // preenche os campos
            requisicaoIntegrador.Identificador = dto.Identificador;
            requisicaoIntegrador.DataEnvio = dto.DataEnvio;
            requisicaoIntegrador.XmlEnvio = dto.XmlEnvio;
            requisicaoIntegrador.DataRecebimento = dto.DataRecebimento;
            requisicaoIntegrador.NSU = dto.NSU;
            requisicaoIntegrador.XmlRecebido = dto.XmlRecebido;
            requisicaoIntegrador.ID_parent = dto.ID_parent;
            requisicaoIntegrador.Status = dto.Status;
            requisicaoIntegrador.Id_json = dto.Id_json;
            requisicaoIntegrador.Id_nota = dto.Id_nota;
            requisicaoIntegrador.SincronizadoMID = dto.SincronizadoMID;
            return requisicaoIntegrador;
        }


        public requisicaoIntegrador Add(requisicaoIntegrador dto)
        {
            var requisicaoIntegrador = _db.requisicaoIntegrador.Add(dto).Entity;
            _db.SaveChanges();
            return requisicaoIntegrador;
        }

        /// <summary>
        /// Returns the removed entity, or null when no row has the given key; in that case
        /// SaveChanges is not called.
        /// </summary>
        public requisicaoIntegrador Delete(requisicaoIntegrador entityObject)
        {
            requisicaoIntegrador requisicaoIntegrador = null;
            var req = _db.requisicaoIntegrador.Where(o => o.Id_requisicaoIntegrador == entityObject.Id_requisicaoIntegrador).FirstOrDefault();
            if (req != null)
            {
                requisicaoIntegrador = _db.requisicaoIntegrador.Remove(req).Entity;
                _db.SaveChanges();
            }
            return requisicaoIntegrador;
        }

        public void Dispose()
        {
            if (_db != null)
            { _db.Dispose(); }
        }

        /// <summary>
        /// The filter is a Func rather than an expression, so Where runs as LINQ to Objects. The
        /// whole table is read from the database and the predicate is applied in memory before
        /// ToList.
        /// </summary>
        public IEnumerable<requisicaoIntegrador> Get(Func<requisicaoIntegrador, bool> expression)
        {
            return _db.requisicaoIntegrador.Where(expression).ToList();
        }

        public IQueryable<requisicaoIntegrador> GetQuery()
        {
            return _db.requisicaoIntegrador;
        }

        public requisicaoIntegradorDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public void Update(requisicaoIntegrador dto)
        {
            var requisicaoIntegrador = _db.requisicaoIntegrador.Where(o => o.Id_requisicaoIntegrador == dto.Id_requisicaoIntegrador).FirstOrDefault();
            // A missing row is ignored without error, so callers cannot tell from this method
            // whether anything was written.
            if (requisicaoIntegrador == null)
            { return; }
            requisicaoIntegrador = GetRequisicaoIntegradorDTO(dto, requisicaoIntegrador);
            // Update on the context marks the tracked entity and all its properties as modified,
            // so every column is written on save.
            _db.Update(requisicaoIntegrador);
            _db.SaveChanges();
        }
    }
}
