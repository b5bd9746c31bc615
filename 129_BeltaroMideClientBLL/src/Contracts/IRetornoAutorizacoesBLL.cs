/*
 * Declares saving, updating, deleting by int note id, and querying stored RetornoAutorizacoes
 * records.
 */
namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IRetornoAutorizacoesBLL
    {
        void AtualizarRetornoAutorizacoes(Beltaro.Mid_e.Client.VALNENEX.RetornoAutorizacoes nota);

        void Dispose();

        void ExcluirRetornoAutorizacoes(int id_nota);

        /// <summary>
        /// Because the result is an IQueryable, any filters the caller adds run only when it is
        /// enumerated.
        /// </summary>
        System.Linq.IQueryable<Beltaro.Mid_e.Client.VALNENEX.RetornoAutorizacoes> GetRetornoAutorizacoes();

        /// <summary>
        /// Salvar returns the record, unlike the void update call.
        /// </summary>
        Beltaro.Mid_e.Client.VALNENEX.RetornoAutorizacoes Salvar(Beltaro.Mid_e.Client.VALNENEX.RetornoAutorizacoes nota);
    }
}
