/*
 * Reads and writes the configuracoes record through a new configuracoesDAL on each call, and
 * treats the first row that GetAll returns as the single active configuration.
 */
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL
{
    public class configuracoesBLL
    {
        public configuracoes GetConfiguracoesDTO()
        {
            configuracoesDAL dal = new configuracoesDAL();
            IList<configuracoes> list = dal.GetAll();

            // Returns null when the table has no rows.
            return list.FirstOrDefault();
        }

        public void UpdateConfiguracoesDTO(configuracoes config)
        {
            configuracoesDAL dal = new configuracoesDAL();
            dal.Update(config);
        }

        public string Fabricante()
        {
            var config = new configuracoesDAL().GetAll().FirstOrDefault();
            // With no configuration row, config is null and reading fabricante throws a
            // NullReferenceException.
            var fabricante = Nome_Fabricante.RetornaNomeFabricante(config.fabricante);
            return fabricante;
        }
    }
}
