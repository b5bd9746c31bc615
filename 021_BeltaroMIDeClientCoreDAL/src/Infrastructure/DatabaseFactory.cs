using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.DAL.SettingsDomain;
using Microsoft.EntityFrameworkCore;

namespace Beltaro.MIDe.Client.Core.DAL.Infrastructure
{
    /// <summary>
    /// Classe responsável por verificar o tipo do banco de dados e direcionar o método de "Database" para a implementação correta.
    /// </summary>
    public class DatabaseFactory
    {
        #region Campos

        private readonly IDatabaseClient _database;

        private readonly ClientCoreDBContext _db;

        #endregion

        #region Construtor

        /// <summary>
        /// Construir a classe passando como parametro o banco de dados
        /// </summary>
        /// <param name="db"></param>
        public DatabaseFactory(ClientCoreDBContext db)
        {
            //Qualquer alteração nessa classe, ver a classe ClientCoreDBContext com essa lógica
            _db = db;

            // The provider is chosen once at construction; anything not SQL Server, including
            // other providers, is treated as SQLite.
            if (db.Database.IsSqlServer())
            {
                _database = new global::Beltaro.MIDe.Client.Core.DAL.SettingsDomain.DatabaseSqlServer(db);
            }
            else
            {
                _database = new global::Beltaro.MIDe.Client.Core.DAL.SettingsDomain.DatabaseSqlite(db);
            }
        }

        #endregion

        #region Métodos

        #region MP-12446 - Atualizar banco de dados
        /// <summary>
        /// Responsável por atualizar o banco de dados de acordo com a versão da Exe
        /// </summary>
        /// <returns></returns>
        public bool AtualizaDataBase()
        {
            // Version info is refreshed before every update so the scripts chosen match the
            // current stored version.
            VersionInfo.Refresh(this._db);
            return _database.AtualizaDataBase();
        }

        /// <summary>
        /// Criar o backup do Database / Apenas para o sqlite.
        /// </summary>
        public void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false)
        {
            // On SQL Server this does nothing.
            _database.BackupAntesAtualizacao(bRemove, GeraArquivoNome);
        }

        #endregion

        #region MP-12690 - Gerar DataBase

        /// <summary>
        /// Responsável por gerar o banco de dados
        /// </summary>
        public void GerarDataBase()
        {
            // Version info is refreshed before creation so the default scripts and the logged
            // version use current data.
            VersionInfo.Refresh(this._db);
            _database.GerarDataBase();
        }

        #endregion

        #region Executa Comando/Retorno do Banco ou DataTable
        /// <summary>
        /// Execulta sql sem retorno
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>Retorna a quantidade de linhas afetadas</returns>
        public int ExecutaComando(string sql,string sThread="")
        {
            return _database.ExecNonQuery(sql,sThread);
        }

        /// <summary>
        /// Execulta sql e retorna o primeiro campo da primiera linha da select
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>Retorna o primeiro campo da primeira linha</returns>
        public string ExecutaSelect(string sql,string sThread="")
        {
            return _database.ExecGetQuery(sql,sThread);
        }
        #endregion


        /// <summary>
        /// sTabela ends as the last entry tried; after an exception it names the failing table or
        /// filter, and on SQL Server it stays unchanged.
        /// </summary>
        public void ExecGetQueryBDCorrompido(ref string sTabela,string sThread)  // se da erro retorna nome tabela que deu erro
        {
            _database.ExecGetQueryBDCorrompido(ref sTabela, sThread);
        }

        public void Executa_Vacum() 
        {
            // On SQL Server this is a no-op.
            _database.ExecutaVacum();
        }

        /// <summary>
        /// Método tenta abrir/criar o arquivo clientdb.sqlite, e verifica se existe database do Client.
        /// </summary>
        /// <returns></returns>
        public bool VerificaSeExisteBancoDeDados()
        {
            // On SQLite this also creates the data folder; on SQL Server any connection error
            // returns false.
            return _database.VerificaSeExisteBancoDeDados();
        }

        #endregion


    }
}
