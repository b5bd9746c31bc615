/*
 * File and database names: the SQLite file, the SQL Server database, backup files, and a
 * corrupted-database file name format with one {0} placeholder.
 */
namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
    public static class DataBaseConstants
    {
        public const string BackupFileName = "ARQUIVO_BACKUP.txt";
        public const string BDCorrompidoName = "BD_CORROMPIDO{0}.TXT";
        public const string DataBaseNameSQLite = "ClientDB.sqlite";
        public const string DataBaseNameSQLServer = "ClientDB";
        public const string DbBackupFileName = "ClientDB_Backup.sqlite";
    }
}
