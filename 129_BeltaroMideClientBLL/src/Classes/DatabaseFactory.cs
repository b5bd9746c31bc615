/*
 * Chooses a SQL Server or a SQLite implementation of `IDatabase` once, in the constructor, and
 * forwards every database operation to it. `Connection.GetProvider()` is called before each check
 * of the provider.
 */
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class DatabaseFactory
    {
        private IDatabase database;

        public DatabaseFactory()
        {
            Connection.GetProvider();
            
            if (Connection.UseSqlServer())
                this.database = new DatabaseSqlServer();
            else
                this.database = new DatabaseSqlite();
        }

        /// <summary>
        /// `Connection.GetProvider()` runs again here, but the call still goes to the
        /// implementation chosen at construction.
        /// </summary>
        public bool VerificaSeExisteBancoDeDados()
        {
            Connection.GetProvider();
            return database.VerificaSeExisteBancoDeDados();
        }

        /// <summary>
        /// Reads the provider again instead of checking the stored instance, so the answer can
        /// differ from the type of `database` if the setting has changed.
        /// </summary>
        public bool IsSQLite()
        {
            Connection.GetProvider();
            return !Connection.UseSqlServer();
        }

        public void GerarDataBase()
        {
            database.GerarDataBase();
        }
        
        public bool AtualizaDataBase()
        {
            return database.AtualizaDataBase();
        }
        
        public void Executa_Vacum()
        {
            database.ExecutaVacum();
        }

        public int ExecutaComando(string sql, string sThread = "")
        {
            return database.ExecNonQuery(sql, sThread);
        }

        public string ExecutaSelect(string sql, string sThread = "")
        {
            return database.ExecGetQuery(sql, sThread);
        }

        public void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false)
        {
            database.BackupAntesAtualizacao(bRemove, GeraArquivoNome);
        }

        /// <summary>
        /// `sTabela` is passed by ref, so the implementation may replace the caller's table name.
        /// </summary>
        public void ExecGetQueryBDCorrompido(ref string sTabela, string sThread)
        {
            database.ExecGetQueryBDCorrompido(ref sTabela, sThread);
        }
    }
}
