using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    public class LoteBLL
    {
        public LoteDAL dal;

        public LoteBLL()
        {
            dal = new LoteDAL();
        }

        public Lote Salvar(Lote lote)
        {
            // Inserts a new batch and returns what the DAL returns for it.
            return dal.Novo_Registro(lote);
        }

        /// <summary>
        /// Salvar alterações referentes ao lote.
        /// </summary>
        /// <param name="lote"></param>
        public void AtualizarLote(Lote lote)
        {
            dal.Update(lote);
        }

        /// <summary>
        /// Retorna dados de todos lotes.
        /// </summary>
        /// <returns></returns>
        public IQueryable<Lote> GetLote()
        {
            // Deferred query over all batches; enumerate it before calling Dispose.
            return dal.GetQuery();
        }

        /// <summary>
        /// Excluir lote do DB
        /// </summary>
        /// <param name="id_nota"></param>
        public void ExcluirLote(int id_nota)
        {
            // The parameter holds the batch id despite its name.
            dal.Delete(id_nota);
        }

        public void Dispose()
        {
            dal.Dispose();
        }
    }
}
