/*
 * Contract for managing the client database: an existence check, creation, default and update
 * scripts, a backup before updating, raw SQL queries and commands with an optional thread tag, and
 * vacuum.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Helpers;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.DAL.Contracts
{
    public interface IDatabaseClient
    {
        bool AtualizaDataBase();
        void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false);
        string ExecGetQuery(string query, string sThread = "");
        void ExecGetQueryBDCorrompido(ref string sTabela, string sThread);
        int ExecNonQuery(string sql, string sThread = "");
        void ExecutaVacum();
        void GerarDataBase();
        IList<string> GetScriptDatabaseUpdate();
        IList<string> GetScriptsDatabaseDefault();
        bool VerificaSeExisteBancoDeDados();
    } 
}
