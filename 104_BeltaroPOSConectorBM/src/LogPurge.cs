using System;
using System.IO;
using System.Linq;
using log4net;
using log4net.Appender;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Deletes the service's old log files.
    /// </summary>
    public static class LogPurge
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(LogPurge));

        /// <summary>
        /// Deletes, beside each log file log4net writes, the files of that log (same name start,
        /// e.g. the rolled "mob.log.20240101" of "mob.log") last written more than the given days
        /// ago. The file in use is kept; a file that cannot be deleted is logged and skipped.
        /// </summary>
        public static void Execute(int dias)
        {
            DateTime limite = DateTime.Now.AddDays(-dias);
            foreach (var appender in LogManager.GetRepository().GetAppenders().OfType<FileAppender>().Where(a => !string.IsNullOrEmpty(a.File)))
            {
                var atual = new FileInfo(appender.File);
                if (!atual.Directory.Exists)
                    continue;

                foreach (var arquivo in atual.Directory.GetFiles(Path.GetFileNameWithoutExtension(atual.Name) + "*"))
                {
                    if (arquivo.FullName == atual.FullName || arquivo.LastWriteTime >= limite)
                        continue;
                    try
                    {
                        arquivo.Delete();
                    }
                    catch (Exception ex)
                    {
                        Log.Warn($"Não foi possível excluir o log {arquivo.FullName}", ex);
                    }
                }
            }
        }
    }
}
