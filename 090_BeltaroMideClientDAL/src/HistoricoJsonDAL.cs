/*
 * Keeps a history of received JSON requests and their SAT results, mapping between the `json`
 * request type and the stored `historicoJson` rows. Almost every method opens its own short-lived
 * `ClientContext`, reads or writes, and disposes it before returning, so entities handed back are
 * detached. `GetQuery` is the exception: it keeps its context in a field so the returned query can
 * still run later, and `Dispose` releases that context. Both save paths and `Update` copy the same
 * set of fields through the private mapping overloads.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Mid_e.Client.DAL
{
    public class historicoJsonDAL : IDAL<historicoJson>
    {
        /// <summary>
        /// Set only by GetQuery and disposed by Dispose; every other method uses its own local
        /// context.
        /// </summary>
        private ClientContext context;

        public IList<historicoJson> GetAll()
        {
            IList<historicoJson> list = new List<historicoJson>();
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                list = context.historicoJson.Select(a => a).ToList();
            }
            return list;
        }

        /// <summary>
        /// The context is stored in the field rather than disposed here because the returned
        /// IQueryable runs only when enumerated, after this method has returned.
        /// </summary>
        public IQueryable<historicoJson> GetQuery()
        {
            context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            var Query = context.historicoJson.Select(a => a);

            return Query;
        }

        public IList<historicoJson> GetByProtocolo(string sProtocolo)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                return context.historicoJson.Where(a => a.protocolo == sProtocolo).ToList();
            }
        }

        /// <summary>
        /// Looks only at "Autoriza_NFCe" entries for the note and series and takes the newest one
        /// by highest Id_json. For example, entries with Id_json 5 (status ok) and 9 (status
        /// Util.SAT_Erro) give false, because only entry 9 is checked.
        /// </summary>
        public Boolean GetNotajaEnviada(string numeroNota, string serie)
        {
            historicoJson result =null;
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                result = context.historicoJson.Where(a => a.numeroNota == numeroNota && a.serie == serie && a.API== "Autoriza_NFCe" ).OrderByDescending(a => a.Id_json).FirstOrDefault();
            }

            // False when there is no entry, when the stored note number is empty, or when the
            // newest attempt ended in the SAT error status; anything else counts as already sent.
            if (result == null || result.numeroNota == string.Empty || result.status == Util.SAT_Erro)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public void Save(historicoJson oHistoricoJson)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                context.historicoJson.Add(oHistoricoJson);
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Maps the request into a new history object before adding it; Save(historicoJson) adds
        /// the given object as it is.
        /// </summary>
        public void Save(json oJson)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                historicoJson dto = null;
                dto = GetHistoricoJsonDTO(oJson,dto);
                context.historicoJson.Add(dto);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Loads every history row and filters in memory rather than in the query.
        /// </summary>
        public historicoJson GetBydId(int id)
        {
            return GetAll().Where(f => f.ID_historicoJson == id).FirstOrDefault();
        }

        public IList<historicoJson> GetBydIdJson(int id)
        {
            return GetAll().Where(f => f.Id_json == id).ToList();
        }

        /// <summary>
        /// Relies on change tracking: the row is loaded by this context, its fields are overwritten
        /// in place, and SaveChanges writes whatever changed.
        /// </summary>
        public void Update(historicoJson dto)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var HistoricoJson = context.historicoJson.Where(o => o.ID_historicoJson == dto.ID_historicoJson).FirstOrDefault();

                HistoricoJson = GetHistoricoJsonDTO(dto, HistoricoJson);
                
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Copies the 14 data fields onto the target, creating one when none is given;
        /// ID_historicoJson is not copied, so an existing row keeps its own key.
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

        /// <summary>
        /// Reverse of the json-to-history mapping, carrying the same 14 fields back into a new json
        /// object.
        /// </summary>
        public json GetHistoricoJson2Json(historicoJson dto)
        {
            return new json
            {
                Id_json = dto.Id_json,
                jsonRecebido = dto.jsonRecebido,
                data = dto.data,
                API = dto.API,
                numeroNota = dto.numeroNota,
                serie = dto.serie,
                Session = dto.Session,
                retornoSAT = dto.retornoSAT,
                status = dto.status,
                xmlSAT = dto.xmlSAT,
                protocolo = dto.protocolo,
                nCFe_SAT = dto.nCFe_SAT,
                URL_Autorizacao = dto.URL_Autorizacao,
                chave_Autorizacao = dto.chave_Autorizacao
            };
        }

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


        public void Delete(int id)
        {
            try
            {
                // Any failure here is rethrown as a plain Exception that carries only the original
                // message.
                using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    var HistoricoJson = context.historicoJson.Where(w => w.ID_historicoJson == id).FirstOrDefault();
                    context.historicoJson.Remove(HistoricoJson);
                    context.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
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
        /// Only the context kept by GetQuery needs releasing; the other methods dispose theirs
        /// through using blocks.
        /// </summary>
        public void Dispose()
        {
            if (context != null)
            {
                context.Dispose();
            }
        }
    }
}
