using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela Lote
    /// </summary>
    public class LoteBLL
    {
        /// <summary>
        /// The context is shared with the data layer, so changes go through one session.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private DAL.LoteDAL _dalLote;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LoteBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dalLote = new DAL.LoteDAL(_db);
        }

        /// <summary>
        /// Atualiza a tabela lote
        /// </summary>
        /// <param name="lote"></param>
        public void AtualizarLote(VALNENEX.Lote lote)
        {
            _dalLote.Update(lote);
        }

        /// <summary>
        /// Libera os recursos da camada de dados
        /// </summary>
        public void Dispose()
        {
            _dalLote.Dispose();
        }

        /// <summary>
        /// Exclui o Lote Informado
        /// </summary>
        /// <param name="id_nota"></param>
        public void ExcluirLote(int id_nota)
        {
            // The parameter is named id_nota, and it is used as the key of the batch to delete.
            _dalLote.Delete(id_nota);
        }

        /// <summary>
        /// Retorna todos os Lotes no banco de dados Client
        /// </summary>
        /// <returns></returns>
        public IQueryable<VALNENEX.Lote> GetLote()
        {
            // Returns the query without running it, so callers can filter it in the database.
            return _dalLote.GetQuery();
        }

        /// <summary>
        /// Salva o Registro
        /// </summary>
        /// <param name="lote"></param>
        /// <returns></returns>
        public VALNENEX.Lote Salvar(VALNENEX.Lote lote)
        {
            // Returns what Novo_Registro returns, which callers can use to read the saved batch.
            return _dalLote.Novo_Registro(lote);
        }
    }
}
