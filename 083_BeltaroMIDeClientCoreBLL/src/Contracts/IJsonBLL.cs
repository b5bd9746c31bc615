/*
 * Declares reads and updates for json records: fetch by id or access key, history listing, update,
 * history update and deletion, a session number, a SAT processing check, and Dispose.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IJsonBLL
    {
        #region Métodos Públicos

        void Dispose();

        void ExcluirHistorico(json json);

        json Get(long id);

        json GetByChaveAcesso(string chaveAcesso);

        IList<json> GetJsonHistDTO();

        IQueryable<json> GetQuery();

        int GetSession();

        void Update(json dto);

        void UpdateHistoricoDTO(json json);

        bool Verifica_SAT_Processando();

        #endregion Métodos Públicos
    }
}
