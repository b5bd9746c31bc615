using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Classe que representa as regras de negócio da tabela Excesso
    /// </summary>
    public class ExcessoBLL
    {
        /// <summary>
        /// Instância de ExcessoDAL
        /// </summary>
        public ExcessoDAL dal;

        /// <summary>
        /// Construtor da classe.
        /// </summary> 
        public ExcessoBLL()
        {
            dal = new ExcessoDAL();
        }

        /// <summary>
        /// Retorna um IQueryable de Excesso
        /// </summary>
        /// <returns></returns>
        public IQueryable<Excesso> GetQuery()
        {
            return dal.GetQuery();
        }

        /// <summary>
        /// Atualiza um registro pai e filhos se houver.
        /// </summary>
        /// <param name="excesso">Instância da classe Excesso contendo os dados</param> 
        public void Update(Excesso excesso)
        {
            dal.Update(excesso);
        }

        /// <summary>
        /// Dispose de ExcessoBLL
        /// </summary>
        public void Dispose()
        {
            dal.Dispose();
        }
    }
}
