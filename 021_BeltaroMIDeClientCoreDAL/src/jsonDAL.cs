using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// Reads and writes json rows (the requests the POS sends and the SAT replies), as 090's jsonDAL
    /// does for the store client, on the injected ClientCoreDBContext.
    /// </summary>
    public class jsonDAL : IDAL<json>
    {
        private readonly ClientCoreDBContext _db;

        public jsonDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public void Delete(int id)
        {
            try
            {
                var json = _db.json.FirstOrDefault(w => w.Id_json == id);
                _db.json.Remove(json);
                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            var json = _db.json.FirstOrDefault(w => w.Id_json == id);
            _db.json.Remove(json);
            _db.SaveChanges();
        }

        public void Delete(json valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            if (_db != null)
            { _db.Dispose(); }
        }

        public IList<json> GetAll()
        {
            return _db.json.ToList();
        }

        /// <summary>
        /// Returns null when no row carries this access key.
        /// </summary>
        public json GetByChaveAcesso(string chaveAcesso)
        {
            return _db.json.FirstOrDefault(f => f.chave_Autorizacao == chaveAcesso);
        }

        public json GetBydId(int id)
        {
            return GetById(id);
        }

        public json GetById(long id)
        {
            return _db.json.FirstOrDefault(f => f.Id_json == id);
        }

        /// <summary>
        /// Copies every field, Id_json included, from dto onto json; a new instance when json is null.
        /// </summary>
        public json GetjsonDTO(json dto, json json = null)
        {
            if (json == null)
            {
                json = new json();
            }
            json.Id_json = dto.Id_json;
            json.jsonRecebido = dto.jsonRecebido;
            json.data = dto.data;
            json.API = dto.API;
            json.numeroNota = dto.numeroNota;
            json.serie = dto.serie;
            json.Session = dto.Session;
            json.retornoSAT = dto.retornoSAT;
            json.status = dto.status;
            json.xmlSAT = dto.xmlSAT;
            json.protocolo = dto.protocolo;
            json.nCFe_SAT = dto.nCFe_SAT;
            json.URL_Autorizacao = dto.URL_Autorizacao;
            json.chave_Autorizacao = dto.chave_Autorizacao;
            return json;
        }

        /// <summary>
        /// All four fields must match; any mismatch yields null.
        /// </summary>
        public json GetNota(long id, string numeroNota, string serie, string protocolo)
        {
            return _db.json.FirstOrDefault(a => a.Id_json == id && a.numeroNota == numeroNota && a.serie == serie && a.protocolo == protocolo);
        }

        public IQueryable<json> GetQuery()
        {
            return _db.json;
        }

        /// <summary>
        /// A SAT session number not used by the newest 150 rows; numbers whose text holds "6000" or
        /// "7000" are skipped.
        /// </summary>
        public int GetSession()
        {
            int session = 0;
            var list = _db.json.OrderByDescending(a => a.Id_json).Take(150).ToList();
            while (true)
            {
                session = Util.GetSession();
                if (session.ToString().Contains("6000") || session.ToString().Contains("7000"))
                {
                    System.Threading.Thread.Sleep(20);
                }
                else
                {
                    if (!list.Any(current => current.Session.HasValue && current.Session.Value == session))
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(20);
                }
            }
            return session;
        }

        public void Save(json json)
        {
            _db.json.Add(json);
            _db.SaveChanges();
        }

        /// <summary>
        /// Returned after SaveChanges, so the generated Id_json is filled in.
        /// </summary>
        public json SaveAndRetrieve(json json)
        {
            _db.json.Add(json);
            _db.SaveChanges();
            return json;
        }

        /// <summary>
        /// Copies dto onto the stored row with the same Id_json; with no such row nothing is saved.
        /// </summary>
        public void Update(json dto)
        {
            var json = _db.json.FirstOrDefault(o => o.Id_json == dto.Id_json);
            json = GetjsonDTO(dto, json);
            _db.SaveChanges();
        }
    }
}
