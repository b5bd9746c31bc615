/*
 * Declares saving, updating, deleting by int note id, and querying stored RetornoConsulta records.
 */
namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IRetornoConsultaBLL
    {
        void AtualizarRetornoConsulta(Beltaro.Mid_e.Client.VALNENEX.RetornoConsulta nota);

        void Dispose();

        void ExcluirRetornoConsulta(int id_nota);

        System.Linq.IQueryable<Beltaro.Mid_e.Client.VALNENEX.RetornoConsulta> GetRetornoConsulta();

        /// <summary>
        /// Salvar hands the record back, whereas the update call returns nothing.
        /// </summary>
        Beltaro.Mid_e.Client.VALNENEX.RetornoConsulta Salvar(Beltaro.Mid_e.Client.VALNENEX.RetornoConsulta nota);
    }
}
