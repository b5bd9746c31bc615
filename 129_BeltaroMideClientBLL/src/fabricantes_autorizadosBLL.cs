using Beltaro.Mid_e.Client.VALNENEX;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela fabricantes_autorizados
    /// </summary>
    public class fabricantes_autorizadosBLL
    {
        /// <summary>
        /// The context is shared with the data layer created below, so both see the same tracked
        /// entities and unsaved changes.
        /// </summary>
        private DAL.fabricantes_autorizadosDAL _fabricantesAutorizadosDAL;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public fabricantes_autorizadosBLL()
        {
            _fabricantesAutorizadosDAL = new DAL.fabricantes_autorizadosDAL();
        }

        /// <summary>
        /// Retorna o fabricante autorizado pelo ID
        /// </summary>
        /// <returns></returns>
        public VALNENEX.fabricantes_autorizados GetFabricante(int Id_Fabricante)
        {
            // Filters after GetAll, so the match is found in the returned list; null when no maker
            // has this id.
            return _fabricantesAutorizadosDAL.GetAll().Where(f => f.Id_fabricante == Id_Fabricante).FirstOrDefault();
        }

        /// <summary>
        /// Retorna os dados da tabela fabricantes_autorizados ativos
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.fabricantes_autorizados> GetFabricantesAtivos()
        {
            // Inativo is compared as a number: 0 means active, and any other value counts as
            // inactive.
            return _fabricantesAutorizadosDAL.GetAll().Where(x => x.Inativo == 0).ToList();
        }

        /// <summary>
        /// Retorna todos os dados da tabela fabricantes_autorizados
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.fabricantes_autorizados> GetFabricantesDTO()
        {
            // Returns every maker, inactive ones included; use GetFabricantesAtivos for only the
            // active ones.
            return _fabricantesAutorizadosDAL.GetAll();
        }

        /// <summary>
        /// Atualiza a tabela de fabricantes_autorizados
        /// </summary>
        /// <returns></returns>
        public void Update(VALNENEX.fabricantes_autorizados dto)
        {
            // The entity passes to the data layer as is; any check on its fields happens there.
            _fabricantesAutorizadosDAL.Update(dto);
        }

    }
}
