using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.DAL.Contracts
{
    /// <summary>
    /// Contract for the client's local database; every member is declared here without a body, so
    /// behaviour depends on the implementing class.
    /// </summary>
    public interface IDatabase
    {

        bool AtualizaDataBase();

        void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false);

        string ExecGetQuery(string query, string sThread = "");

        /// <summary>
        /// sTabela is passed by ref, so the implementation can write a value back to the caller.
        /// </summary>
        void ExecGetQueryBDCorrompido(ref string sTabela, string sThread);

        int ExecNonQuery(string sql, string sThread = "");

        void ExecutaVacum();

        void GerarDataBase();

        IList<string> GetScriptDatabaseUpdate();

        IList<string> GetScriptsDatabaseDefault();

        bool VerificaSeExisteBancoDeDados();
    }
}
