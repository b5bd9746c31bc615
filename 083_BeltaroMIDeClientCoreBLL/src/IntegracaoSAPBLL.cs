using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela IntegracaoSAP
    /// </summary>
    public class IntegracaoSAPBLL
    {
        /// <summary>
        /// The same context is shared with the data layer created in the constructor.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private DAL.IntegracaoSAPDAL _integracaoSAPDAL;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public IntegracaoSAPBLL(ClientCoreDBContext db)
        {
            _db = db;
            _integracaoSAPDAL = new DAL.IntegracaoSAPDAL(_db);
        }

        /// <summary>
        /// Atualiza um registro na tabela IntegracaoSAP
        /// </summary>
        /// <param name="integracaoSAP"></param>
        public void Atualizar(VALNENEX.IntegracaoSAP integracaoSAP)
        {
            _integracaoSAPDAL.Update(integracaoSAP);
        }

        /// <summary>
        /// Libera os recursos da camada de dados
        /// </summary>
        public void Dispose()
        {
            _integracaoSAPDAL.Dispose();
        }

        /// <summary>
        /// Exclui um registro na tabela IntegracaoSAP da Nota informada
        /// </summary>
        /// <param name="id_nota"></param>
        public void Excluir(int id_nota)
        {
            // The parameter is named id_nota, and it is passed to the data layer as the key to
            // delete.
            _integracaoSAPDAL.Delete(id_nota);
        }

        /// <summary>
        /// Retorna os registros da tabela IntegracaoSAP no banco de dados Client
        /// </summary>
        /// <returns></returns>
        public IQueryable<VALNENEX.IntegracaoSAP> GetIntegracaoSAP()
        {
            // Returns the query without running it, so filters added by callers run in the
            // database.
            return _integracaoSAPDAL.GetQuery();
        }

        /// <summary>
        /// Salva um registro na tabela de integraçãoSAP
        /// </summary>
        /// <param name="integracaoSAP"></param>
        /// <returns></returns>
        public VALNENEX.IntegracaoSAP Salvar(VALNENEX.IntegracaoSAP integracaoSAP)
        {
            // Returns what Novo_Registro returns, which callers can use to read the saved record.
            return _integracaoSAPDAL.Novo_Registro(integracaoSAP);
        }
    }
}
