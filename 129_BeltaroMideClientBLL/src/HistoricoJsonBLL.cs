using Beltaro.Mid_e.Client.VALNENEX;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela historicoJson
    /// </summary>
    public class HistoricoJsonBLL
    {
        /// <summary>
        /// The context passed in is handed to the data layer as well, so both work on the same
        /// database session.
        /// </summary>
        private DAL.historicoJsonDAL _historicoJsonDAL;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public HistoricoJsonBLL()
        {
            _historicoJsonDAL = new DAL.historicoJsonDAL();
        }

        /// <summary>
        /// Libera os recursos da camada de dados
        /// </summary>
        public void Dispose()
        {
            // Releases the data layer; the context passed to the constructor is the one it was
            // built on.
            _historicoJsonDAL.Dispose();
        }

        /// <summary>
        /// Exclui o historico do json
        /// </summary>
        /// <returns></returns>
        public void ExcluirHistorico(VALNENEX.historicoJson oHistoricoJson)
        {
            // The id goes through Convert.ToInt32, so a value beyond the int range throws
            // OverflowException.
            _historicoJsonDAL.Delete(Convert.ToInt32(oHistoricoJson.ID_historicoJson));
        }

        /// <summary>
        /// Retorna os dados da tabela de historicoJson que está salva no DBClient
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.historicoJson> GetHistoricoJsonHistDTO()
        {
            // Newest first by data; records with equal dates keep no guaranteed order between
            // them.
            return _historicoJsonDAL.GetAll().OrderByDescending(x => x.data).ToList();
        }

        /// <summary>
        /// Returns the query without running it, so callers can add filters that run in the
        /// database.
        /// </summary>
        public IQueryable<VALNENEX.historicoJson> GetQuery()
        {
            return _historicoJsonDAL.GetQuery();
        }

        /// <summary>
        /// Atualiza a tabela de historicoJson
        /// </summary>
        /// <returns></returns>
        public void UpdateHistoricoDTO(VALNENEX.historicoJson oHistoricoJson)
        {
            _historicoJsonDAL.Update(oHistoricoJson);
        }
    }
}
