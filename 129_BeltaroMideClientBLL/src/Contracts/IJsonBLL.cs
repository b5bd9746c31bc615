/*
 * Declares access to stored json records: fetch by id or access key, list the history, query,
 * update, delete history, check for SAT processing and get a session number.
 */
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IJsonBLL
    {
        /// <summary>
        /// This interface does not extend IDisposable, so a using block over an IJsonBLL variable
        /// will not compile; callers must call Dispose themselves.
        /// </summary>
        void Dispose();

        void ExcluirHistorico(Beltaro.Mid_e.Client.VALNENEX.json json);

        Beltaro.Mid_e.Client.VALNENEX.json Get(long id);

        Beltaro.Mid_e.Client.VALNENEX.json GetByChaveAcesso(string chaveAcesso);

        IList<Beltaro.Mid_e.Client.VALNENEX.json> GetJsonHistDTO();

        System.Linq.IQueryable<Beltaro.Mid_e.Client.VALNENEX.json> GetQuery();

        void Update(Beltaro.Mid_e.Client.VALNENEX.json dto);

        void UpdateHistoricoDTO(Beltaro.Mid_e.Client.VALNENEX.json json);

        bool Verifica_SAT_Processando();

        int GetSession();
    }
}
