using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    public class IntegracaoSAPBLL
    {
        public IntegracaoSAPDAL dal;

        public IntegracaoSAPBLL()
        {
            dal = new IntegracaoSAPDAL();
        }

        public IntegracaoSAP Salvar(IntegracaoSAP integracaoSAP)
        {
            // Inserts a new record and returns what the DAL returns for it.
            return dal.Novo_Registro(integracaoSAP);
        }

        /// <summary>
        /// Salvar alterações referentes à NF emitida.
        /// </summary>
        /// <param name="integracaoSAP"></param>
        public void Atualizar(IntegracaoSAP integracaoSAP)
        {
            dal.Update(integracaoSAP);
        }

        /// <summary>
        /// Retorna dados de todas as notas.
        /// </summary>
        /// <returns></returns>
        public IQueryable<IntegracaoSAP> GetIntegracaoSAP()
        {
            // Returns a deferred query; it runs only when enumerated, and must be used before
            // Dispose.
            return dal.GetQuery();
        }

        /// <summary>
        /// Excluir NF do DB
        /// </summary>
        /// <param name="id_nota"></param>
        public void Excluir(int id_nota)
        {
            dal.Delete(id_nota);
        }

        /// <summary>
        /// Disposes the DAL this instance owns; the instance should not be used afterwards.
        /// </summary>
        public void Dispose()
        {
            dal.Dispose();
        }
    }
}
