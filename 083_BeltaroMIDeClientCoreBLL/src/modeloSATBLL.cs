using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela modeloSAT
    /// </summary>
    public class modeloSATBLL
    {
        private readonly ClientCoreDBContext _db;
        private DAL.modeloSATDAL _modeloSATDAL;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public modeloSATBLL(ClientCoreDBContext db)
        {
            _db = db;
            _modeloSATDAL = new DAL.modeloSATDAL(_db);
        }
        
        /// <summary>
        /// Retorna o modeloSAT por ID
        /// </summary>
        /// <returns></returns>
        public VALNENEX.modeloSAT Get(byte idModeloSAT)
        {
            // The id is a byte, so only values 0 to 255 can be looked up; null when none matches.
            return _modeloSATDAL.Get(o => o.Id_modeloSAT == idModeloSAT).FirstOrDefault();
        }

        /// <summary>
        /// Retorna o modeloSAT por fabricante
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.modeloSAT> GetByFabricante(byte idFabricante)
        {
            // Returns an empty list when the maker has no models.
            return _modeloSATDAL.Get(o => o.Id_fabricante == idFabricante).ToList();
        }

        /// <summary>
        /// Atualiza a tabela de modeloSAT
        /// </summary>
        /// <returns></returns>
        public void Update(VALNENEX.modeloSAT modeloSAT)
        {
            // The entity passes to the data layer as is, with no checks in this layer.
            _modeloSATDAL.Update(modeloSAT);
        }
    }
}
