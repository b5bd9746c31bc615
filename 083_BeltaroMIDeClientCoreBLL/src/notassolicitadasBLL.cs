using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela notassolicitadas
    /// </summary>
    public class notassolicitadasBLL
    {
        /// <summary>
        /// The context is shared with the data layer for every operation here.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private DAL.notassolicitadasDAL _dalNotas;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public notassolicitadasBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dalNotas = new DAL.notassolicitadasDAL(_db);
        }

        /// <summary>
        /// Atualiza a tabela notassolicitadas
        /// </summary>
        /// <param name="nota"></param>
        public void Atualizarnotassolicitadas(VALNENEX.notassolicitadas nota)
        {
            _dalNotas.Update(nota);
        }

        /// <summary>
        /// Libera os recursos da camada de dados
        /// </summary>
        public void Dispose()
        {
            _dalNotas.Dispose();
        }

        /// <summary>
        /// Exclui a Nota Informada
        /// </summary>
        /// <param name="id_nota"></param>
        public void Excluirnotassolicitadas(int id_nota)
        {
            // The id is passed straight to the data layer as the key of the row to delete.
            _dalNotas.Delete(id_nota);
        }

        /// <summary>
        /// Retorna todas as listas de Notas no banco de dados Client
        /// </summary>
        /// <returns></returns>
        public IQueryable<VALNENEX.notassolicitadas> Getnotassolicitadas()
        {
            // Returns the query without running it, so callers can filter it in the database.
            return _dalNotas.GetQuery();
        }

        /// <summary>
        /// Salva o Registro
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public VALNENEX.notassolicitadas Salvar(VALNENEX.notassolicitadas nota)
        {
            // Returns what Novo_Registro returns, which callers can use to read the saved row.
            return _dalNotas.Novo_Registro(nota);
        }
    }
}
