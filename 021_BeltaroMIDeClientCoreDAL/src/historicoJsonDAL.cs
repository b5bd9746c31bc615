/*
 * Stores and reads history records of received JSON payloads in the historicoJson set of an Entity
 * Framework context, serving the IDAL<historicoJson> contract. Two private mappers copy the same
 * fourteen fields from either a historicoJson or a json object onto a new or existing
 * historicoJson, and GetHistoricoJson2Json copies them back into a json. Save and Update go
 * through these mappers and call SaveChanges at once, so each write is committed on its own. The
 * context comes in through the constructor and is disposed by Dispose.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Net.Http;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.MIDe.Client.Core.DAL.Contracts;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class historicoJsonDAL: IDAL<historicoJson>
    {


        /// <summary>
        /// Shared by every method. Once Dispose has run, the context is disposed and the other
        /// methods can no longer use it.
        /// </summary>
        private readonly ClientCoreDBContext _db;

        public historicoJsonDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        #region private methods

        /// <summary>
        /// Creates a target when none is given, then copies the payload fields onto it.
        /// ID_historicoJson is not copied, so an existing row keeps its key and a new object leaves
        /// it at its default.
        /// </summary>
        private historicoJson GetHistoricoJsonDTO(historicoJson dto, historicoJson oHistoricoJson = null)
        {
            if (oHistoricoJson == null)
            {
                oHistoricoJson = new historicoJson();
            }

            oHistoricoJson.Id_json = dto.Id_json;
            oHistoricoJson.jsonRecebido = dto.jsonRecebido;
            oHistoricoJson.data = dto.data;
            oHistoricoJson.API = dto.API;

            oHistoricoJson.numeroNota=dto.numeroNota;
            oHistoricoJson.serie = dto.serie;
            oHistoricoJson.Session = dto.Session;
            oHistoricoJson.retornoSAT = dto.retornoSAT;
            oHistoricoJson.status = dto.status;
            oHistoricoJson.xmlSAT = dto.xmlSAT;
            oHistoricoJson.protocolo = dto.protocolo;
            oHistoricoJson.nCFe_SAT = dto.nCFe_SAT;
            oHistoricoJson.URL_Autorizacao = dto.URL_Autorizacao;
            oHistoricoJson.chave_Autorizacao = dto.chave_Autorizacao;
            
            
            return oHistoricoJson;
        }
        /// <summary>
        /// Same mapping as the overload above but from a json source. Save(json) uses it to turn an
        /// incoming json into a new history row.
        /// </summary>
        private historicoJson GetHistoricoJsonDTO(json dto, historicoJson oHistoricoJson = null)
        {
            if (oHistoricoJson == null)
            {
                oHistoricoJson = new historicoJson();
            }

            oHistoricoJson.Id_json = dto.Id_json;
            oHistoricoJson.jsonRecebido = dto.jsonRecebido;
            oHistoricoJson.data = dto.data;
            oHistoricoJson.API = dto.API;
            oHistoricoJson.numeroNota = dto.numeroNota;
            oHistoricoJson.serie = dto.serie;
            oHistoricoJson.Session = dto.Session;
            oHistoricoJson.retornoSAT = dto.retornoSAT;
            oHistoricoJson.status = dto.status;
            oHistoricoJson.xmlSAT = dto.xmlSAT;
            oHistoricoJson.protocolo = dto.protocolo;
            oHistoricoJson.nCFe_SAT = dto.nCFe_SAT;
            oHistoricoJson.URL_Autorizacao = dto.URL_Autorizacao;
            oHistoricoJson.chave_Autorizacao = dto.chave_Autorizacao;


            return oHistoricoJson;
        }

        #endregion

        #region public methods

        /// <summary>
        /// A missing id does nothing. Any failure is rethrown as a plain Exception carrying only
        /// the message, so the original exception type and stack trace are lost.
        /// </summary>
        public void Delete(int id)
        {
            try
            {
                historicoJson oHistoricoJson = _db.historicoJson.Where(w => w.ID_historicoJson == id).FirstOrDefault();
                if (oHistoricoJson != null)
                {
                    _db.historicoJson.Remove(oHistoricoJson);
                    _db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(historicoJson valnenex)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns null when no row has this ID_historicoJson.
        /// </summary>
        public historicoJson GetBydId(int id)
        {
            return _db.historicoJson.FirstOrDefault(f => f.ID_historicoJson == id);
        }

        /// <summary>
        /// One json can have many history rows. The list is empty when none match.
        /// </summary>
        public IList<historicoJson> GetBydIdJson(int id)
        {
            return _db.historicoJson.Where(f => f.Id_json == id).ToList();
        }

        public IList<historicoJson> GetByProtocolo(string sProtocolo)
        {
            return _db.historicoJson.Where(x => x.protocolo == sProtocolo).ToList();
        }

        /// <summary>
        /// Reverse of the private mappers. ID_historicoJson has no counterpart here and is not
        /// carried over.
        /// </summary>
        public json GetHistoricoJson2Json(historicoJson dto)
        {
            json o = new json();

            o.Id_json = dto.Id_json;
            o.jsonRecebido = dto.jsonRecebido;
            o.data = dto.data;
            o.API = dto.API;
            o.numeroNota = dto.numeroNota;
            o.serie = dto.serie;
            o.Session = dto.Session;
            o.retornoSAT = dto.retornoSAT;
            o.status = dto.status;
            o.xmlSAT = dto.xmlSAT;
            o.protocolo = dto.protocolo;
            o.nCFe_SAT = dto.nCFe_SAT;
            o.URL_Autorizacao = dto.URL_Autorizacao;
            o.chave_Autorizacao = dto.chave_Autorizacao;

            return o;
        }

        public bool GetNotajaEnviada(string numeroNota, string serie)
        {
            historicoJson oHistoricoJson = null;
            // Only the newest Autoriza_NFCe row for this number and series counts, taken by the
            // highest Id_json.
            oHistoricoJson = _db.historicoJson.Where(x => x.numeroNota == numeroNota && x.serie == serie && x.API == "Autoriza_NFCe").OrderByDescending(x => x.Id_json).FirstOrDefault();

            // If an earlier attempt succeeded but the newest row has status Util.SAT_Erro, the
            // result is false, so the note counts as not sent.
            if (oHistoricoJson == null || oHistoricoJson.numeroNota == string.Empty || oHistoricoJson.status == Util.SAT_Erro)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the set without running it, so callers' filters are translated into the database
        /// query.
        /// </summary>
        public IQueryable<historicoJson> GetQuery()
        {
            return _db.historicoJson;
        }

        public IList<historicoJson> GetAll()
        {
            return _db.historicoJson.ToList();
        }

        public void Save(historicoJson oHistoricoJson)
        {
            _db.historicoJson.Add(oHistoricoJson);
            _db.SaveChanges();
        }

        /// <summary>
        /// Passing null makes the mapper build a fresh entity from the json.
        /// </summary>
        public void Save(json oJson)
        {
            historicoJson oHistoricoJson = null;
            oHistoricoJson = GetHistoricoJsonDTO(oJson, oHistoricoJson);
            _db.historicoJson.Add(oHistoricoJson);
            _db.SaveChanges();
        }

        public void Update(historicoJson dto)
        {
            historicoJson oHistoricoJson = null;
            // When a row with this key exists, the mapper below fills that tracked entity's fields
            // in place before Update and SaveChanges.
            oHistoricoJson = _db.historicoJson.Where(o => o.ID_historicoJson == dto.ID_historicoJson).FirstOrDefault();
            oHistoricoJson = GetHistoricoJsonDTO(dto, oHistoricoJson);
            _db.historicoJson.Update(oHistoricoJson);
            _db.SaveChanges();
        }
        public void Dispose()
        {
            if (_db != null)
                _db.Dispose();
        }
    }
    #endregion
}
