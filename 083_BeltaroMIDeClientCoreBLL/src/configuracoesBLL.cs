/*
 * Reads and updates the configuration record (configuracoes) through a DAL. It also translates the
 * stored manufacturer code into a name through Nome_Fabricante.
 */
using System.Linq;

using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class configuracoesBLL
    {
        private readonly ClientCoreDBContext _db;

        private configuracoesDAL _configuracoesDAL;

        public configuracoesBLL(ClientCoreDBContext db)
        {
            _db = db;
            _configuracoesDAL = new configuracoesDAL(_db);
        }

        public string Fabricante()
        {
            // At least one configuracoes row must exist: with none, FirstOrDefault returns null
            // and reading fabricante throws NullReferenceException.
            return Nome_Fabricante.RetornaNomeFabricante(_configuracoesDAL.GetAll().FirstOrDefault().fabricante);
        }

        public configuracoes GetConfiguracoesDTO()
        {
            // Returns the first configuration row, or null when none is stored.
            return _configuracoesDAL.GetAll().FirstOrDefault();
        }

        public void UpdateConfiguracoesDTO(configuracoes config)
        {
            _configuracoesDAL.Update(config);
        }
    }
}
