using System.Linq;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Forwards to RetornoConsultaDAL on the context passed to the constructor.
    /// </summary>
    public class RetornoConsultaBLL : IRetornoConsultaBLL
    {   
        private RetornoConsultaDAL _dalRetorno;

        public void AtualizarRetornoConsulta(RetornoConsulta nota)
        {
            _dalRetorno.Update(nota);
        }

        public void Dispose()
        {
            _dalRetorno.Dispose();
        }

        public void ExcluirRetornoConsulta(int id_nota)
        {
            _dalRetorno.Delete(id_nota);
        }

        public IQueryable<RetornoConsulta> GetRetornoConsulta()
        {
            // Deferred query; it runs only when the caller enumerates it.
            return _dalRetorno.GetQuery();
        }

        public RetornoConsultaBLL()
        {
            _dalRetorno = new RetornoConsultaDAL();
        }

        public RetornoConsulta Salvar(RetornoConsulta nota)
        {
            // Inserts a new row through Novo_Registro and returns the entity the DAL hands back.
            return _dalRetorno.Novo_Registro(nota);
        }
    }
}
