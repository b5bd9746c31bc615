/*
 * Gives access to the Excesso set of ClientCoreDBContext. Reads return the first row or the set
 * itself as an IQueryable for callers to filter further. Update looks up the stored row by
 * id_Excesso, copies the incoming values onto it through GetExcessoDTO, and commits. Dispose
 * releases the shared context, so the instance must not be used afterwards.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class ExcessoDAL : IDAL<Excesso>
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies the key and the contingency, guard, incomplete-process and SAP integration values
        /// with their dates from dto onto excesso, creating a new Excesso when none is given; the
        /// target is changed in place and also returned.
        /// </summary>
        private Excesso GetExcessoDTO(Excesso dto, Excesso excesso = null) 
        {
            if (excesso == null)
            {
                excesso = new Excesso();
            }

            excesso.id_Excesso = dto.id_Excesso;
            excesso.Contingecia = dto.Contingecia;
            excesso.DataContingencia = dto.DataContingencia;
            excesso.Guarda = dto.Guarda;
            excesso.DataGuarda = dto.DataGuarda;
            excesso.ProcessoIncompleto = dto.ProcessoIncompleto;
            excesso.DataProcessoIncompleto = dto.DataProcessoIncompleto;
            excesso.IntegracaoSAP = dto.IntegracaoSAP;
            excesso.DataIntegracaoSAP = dto.DataIntegracaoSAP;
            
            return excesso;
        }

        public void Delete(int id)
        {
            throw new NotImplementedException();
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(Excesso valnenex)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The null-conditional calls make Dispose harmless when _db was never set; once it runs,
        /// every other method would be working against a disposed context.
        /// </summary>
        public void Dispose() => this?._db?.Dispose();

        public ExcessoDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }

        public IList<Excesso> GetAll()
        {
            throw new NotImplementedException();
        }

        public Excesso GetBydId(int id)
        {
            throw new NotImplementedException();
        }

        public Excesso GetFirstOrDefault()
        {
            return this._db.Excesso.FirstOrDefault();
        }
        
        public IQueryable<Excesso> GetQuery()
        {
            // Returns the set unexecuted, so callers can add Where or OrderBy and the query only
            // runs when enumerated, against this same context.
            return this._db.Excesso;
        }

        public Excesso Novo_Registro(Excesso excesso)
        {
            throw new NotImplementedException();
        }

        public void Save(Excesso excesso)
        {
            throw new NotImplementedException();
        }

        public void Update(Excesso dto)
        {
            // Looks up the tracked row by key; if none matches, excesso is null and GetExcessoDTO
            // builds a fresh object carrying dto's values.
            var excesso = this._db.Excesso.Where(o => o.id_Excesso == dto.id_Excesso).FirstOrDefault();

            excesso = GetExcessoDTO(dto, excesso);

            // The loaded instance is updated instead of dto, keeping one object per id_Excesso in
            // the context, since tracking dto beside the loaded row with the same key would
            // conflict.
            this._db.Excesso.Update(excesso);
            this._db.SaveChanges();
        }
    }
}
