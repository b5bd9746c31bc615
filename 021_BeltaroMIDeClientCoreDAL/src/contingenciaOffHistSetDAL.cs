/*
 * Reads, inserts, updates and deletes contingenciaOffHistSet rows through the injected
 * ClientCoreDBContext. Save copies all six columns, key included, from the caller's object into a
 * new entity before adding it. Update loads the stored row by Id_contingenciaOffHistSet and
 * overwrites it through GetcontingenciaOffHistSetDTO. Delete(int) reuses GetBydId for its lookup,
 * and every write commits at once with SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.Tools;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class contingenciaOffHistSetDAL : IDAL<VALNENEX.contingenciaOffHistSet>
    {
        /// <summary>
        /// Context shared by every method of this class.
        /// </summary>
        private readonly VALNENEX.Context.ClientCoreDBContext _db;

        #region Conversor DTO/VALNENEX
        /// <summary>
        /// Copies the six columns, Id_contingenciaOffHistSet included, from dto onto
        /// contingenciaoffhistset, or onto a new object when none is passed. A column absent from
        /// this list is never touched by Update.
        /// </summary>
        private VALNENEX.contingenciaOffHistSet GetcontingenciaOffHistSetDTO(VALNENEX.contingenciaOffHistSet dto, VALNENEX.contingenciaOffHistSet contingenciaoffhistset = null)
        {
            //converte
            if (contingenciaoffhistset == null)
            {
                contingenciaoffhistset = new VALNENEX.contingenciaOffHistSet();
            }

            contingenciaoffhistset.dataContingencia = dto.dataContingencia;
            contingenciaoffhistset.dataEnvio = dto.dataEnvio;
            contingenciaoffhistset.dataLimite = dto.dataLimite;
            contingenciaoffhistset.Id_contingenciaOffHistSet = dto.Id_contingenciaOffHistSet;
            contingenciaoffhistset.xmlRetorno = dto.xmlRetorno;
            contingenciaoffhistset.xmlVenda = dto.xmlVenda;

            return contingenciaoffhistset;
        }
        #endregion

        #region Construtor
        public contingenciaOffHistSetDAL(VALNENEX.Context.ClientCoreDBContext db)
        {
            _db = db;
        }
        #endregion

        #region Comandos Crud Padrão

        public void Delete(int id)
        {
            try
            {
                // A missing row makes the whole call a no-op.
                var config = GetBydId(id);
                
                if (config != null)
                {
                    _db.contingenciaOffHistSet.Remove(config);
                    _db.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type is not.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(VALNENEX.contingenciaOffHistSet valnenex)
        {
            throw new NotImplementedException();
        }

        public IList<VALNENEX.contingenciaOffHistSet> GetAll()
        {
            return _db.contingenciaOffHistSet.ToList();
        }

        public VALNENEX.contingenciaOffHistSet GetBydId(int id)
        {
            // Null when no row has the key.
            return _db.contingenciaOffHistSet.Where(f => f.Id_contingenciaOffHistSet == id).FirstOrDefault();
        }

        public IQueryable<VALNENEX.contingenciaOffHistSet> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(VALNENEX.contingenciaOffHistSet dto)
        {
            try
            {
                // The key is taken from dto here, unlike the configuracoes insert, so the caller
                // decides Id_contingenciaOffHistSet. The added object is a copy, not dto itself.
                var contingencia = new VALNENEX.contingenciaOffHistSet()
                {
                    // Insere novo registro na tabela de histórico de contingência
                    Id_contingenciaOffHistSet = dto.Id_contingenciaOffHistSet,
                    dataContingencia = dto.dataContingencia,
                    dataEnvio = dto.dataEnvio,
                    dataLimite = dto.dataLimite,
                    xmlRetorno = dto.xmlRetorno,
                    xmlVenda = dto.xmlVenda
                };

                _db.contingenciaOffHistSet.Add(contingencia);
                
                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }



        public void Update(VALNENEX.contingenciaOffHistSet dto)
        {

            //Atualiza  registro na tabela de histórico de contingência
            var contingencia = _db.contingenciaOffHistSet.Where(o => o.Id_contingenciaOffHistSet == dto.Id_contingenciaOffHistSet).FirstOrDefault();
            // If nothing matched, contingencia is null and the converter builds a new object
            // carrying dto's key. That new object is then passed to Update.
            contingencia = GetcontingenciaOffHistSetDTO(dto, contingencia);
            _db.contingenciaOffHistSet.Update(contingencia);


            // There is no try/catch in Update, so exceptions keep their original type, unlike in
            // Save and Delete.
            _db.SaveChanges();
        }
        #endregion



    }
}
