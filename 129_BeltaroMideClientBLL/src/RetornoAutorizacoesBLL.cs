using System.Linq;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Forwards to RetornoAutorizacoesDAL on the context passed to the constructor.
    /// </summary>
    public class RetornoAutorizacoesBLL : IRetornoAutorizacoesBLL
    {
        private RetornoAutorizacoesDAL _dalRetorno = new RetornoAutorizacoesDAL();

        public void AtualizarRetornoAutorizacoes(RetornoAutorizacoes nota)
        {
            _dalRetorno.Update(nota);
        }

        public void Dispose()
        {
            _dalRetorno.Dispose();
        }

        public void ExcluirRetornoAutorizacoes(int id_nota)
        {
            _dalRetorno.Delete(id_nota);
        }

        public IQueryable<RetornoAutorizacoes> GetRetornoAutorizacoes()
        {
            // Deferred query; it runs only when the caller enumerates it.
            return _dalRetorno.GetQuery();
        }

        public RetornoAutorizacoes Salvar(RetornoAutorizacoes nota)
        {
            // Inserts a new row through Novo_Registro and returns the entity the DAL hands back.
            return _dalRetorno.Novo_Registro(nota);
        }
    }
}
