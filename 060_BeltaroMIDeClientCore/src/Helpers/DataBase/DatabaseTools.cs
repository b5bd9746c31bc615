using System.IO;
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core.Helpers.DataBase
{
    /// <summary>
    /// Classe para auxiliar verificação do banco de dados de configuração do client.
    /// </summary>
    public static class DatabaseTools
    {

        /// <summary>
        /// Verifica se o arquivo contendo os dados de conexão com o banco de dados já existe
        /// </summary>
        /// <returns></returns>
        public static bool CheckIfAppSettingsDbExists()
        {
            // The settings folder sits under the working directory and is created on first check,
            // so this query has a side effect.
            var filePath = PathExtensions.PathCombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectoryFullPath,
                                                                "Settings");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            // Only the presence of the file is tested; its contents are not read or validated
            // here.
            var fileFullPath = PathExtensions.PathCombineOSPlatform(filePath, "appsettings.db.json");

            return File.Exists(fileFullPath);
        }
    }
}
