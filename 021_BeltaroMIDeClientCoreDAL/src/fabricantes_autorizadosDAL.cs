/*
 * Gives read and update access to the fabricantes_autorizados set of ClientCoreDBContext without
 * implementing IDAL. GetAll returns every row sorted by Ordem. Update loads the row with the
 * matching Id_fabricante, copies the incoming values onto it and commits in one SaveChanges call.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class fabricantes_autorizadosDAL
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies all six columns from dto, the key included, onto the given object, or onto a new
        /// one when no stored row was found.
        /// </summary>
        private fabricantes_autorizados GetFabricantesAutorizadosDTO(fabricantes_autorizados dto, fabricantes_autorizados fabricantesautorizados = null)
        {
            if (fabricantesautorizados == null)
            {
                fabricantesautorizados = new fabricantes_autorizados();
            }

            fabricantesautorizados.Id_fabricante = dto.Id_fabricante;
            fabricantesautorizados.Nome_Fabricante = dto.Nome_Fabricante;
            fabricantesautorizados.Inativo = dto.Inativo;
            fabricantesautorizados.Ordem = dto.Ordem;
            fabricantesautorizados.usa_persistencia_sessao = dto.usa_persistencia_sessao;
            fabricantesautorizados.Session = dto.Session;

            return fabricantesautorizados;
        }

        #region Construtor
        public fabricantes_autorizadosDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }

        #endregion

        #region Metodos

        public IList<fabricantes_autorizados> GetAll()
        {
            // The sort on Ordem runs inside the query, so callers get the list already ordered;
            // rows that share an Ordem value have no defined order among themselves.
            return this._db.fabricantes_autorizados.OrderBy(f => f.Ordem).ToList();
        }

        public void Update(fabricantes_autorizados dto)
        {
            // If no row has this Id_fabricante, the copy helper builds a new object from dto, and
            // that object is what Update receives.
            var fabricantesautorizados = this._db.fabricantes_autorizados.Where(o => o.Id_fabricante == dto.Id_fabricante).FirstOrDefault();

            fabricantesautorizados = GetFabricantesAutorizadosDTO(dto, fabricantesautorizados);

            this._db.fabricantes_autorizados.Update(fabricantesautorizados);
            this._db.SaveChanges();
        }

        #endregion
    }
}
