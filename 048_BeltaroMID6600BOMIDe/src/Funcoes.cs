using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO.MIDe
{
    /// <summary>
    /// The MID's text logs and small helpers around them. Each entry is one line (time, thread
    /// tag, origin, title, detail) appended to a file of the log folder (the "DiretorioLog"
    /// setting, else "Log" under the application's folder, or the folder the caller gives) named
    /// as the caller names it, "#DATA#" standing for the day (yyyyMMdd): the mandatory log, the
    /// error log (named "Erro_" and the name), the audit log ("Auditoria_"), the cleaning log
    /// ("Limpeza_"), and the debug log, written only while the "GravarLogDebug" setting is true.
    /// A failure to write a log never stops the work. Also: a thread tag per instance, elapsed
    /// times, the database's clock, and the files of note ids left for reprocessing. Written from
    /// its callers; no file held it.
    /// </summary>
    public class Funcoes
    {
        private static readonly object lockArquivo = new object();
        private static int iUltimo_Numero_Thread = 0;

        /// <summary>
        /// Whether the debug entries are written ("GravarLogDebug" setting).
        /// </summary>
        public static bool bGravar_Log_Debug = string.Equals(ConfigurationManager.AppSettings["GravarLogDebug"], "true", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Days the log files are kept, and the day the folder was last cleaned of older ones.
        /// </summary>
        public static int iPrazo_Retencao_Logs = 180;
        public static DateTime dtData_Limpeza_Logs = DateTime.MinValue;

        /// <summary>
        /// The kinds of entry GravaLogBD records.
        /// </summary>
        public enum TipoLog
        {
            Informacao,
            Erro,
            SefazEnvio,
            SefazRetorno
        }

        public static bool Testa_Grava_Log(bool bGravar)
        {
            return bGravar;
        }

        /// <summary>
        /// A new number for each caller, so the entries of one instance share a tag.
        /// </summary>
        public static int Seleciona_Numero_Thread()
        {
            return Interlocked.Increment(ref iUltimo_Numero_Thread);
        }

        public static string IntToHex(int numero)
        {
            return numero.ToString("X4");
        }

        /// <summary>
        /// Minutes gone since inicio.
        /// </summary>
        public static double Tempo_Minutos(DateTime inicio)
        {
            return (DateTime.Now - inicio).TotalMinutes;
        }

        /// <summary>
        /// Time gone since inicio, as text for a log entry (e.g. "00:00:01.250").
        /// </summary>
        public static string Tempo_Processamento(DateTime inicio)
        {
            return (DateTime.Now - inicio).ToString(@"hh\:mm\:ss\.fff");
        }

        /// <summary>
        /// The database's clock (168's Util.GetDateTimeBD), the machine's when the database gives
        /// none.
        /// </summary>
        public static DateTime GetDateTimeBD()
        {
            using (Beltaro.MID6601.BO.Classes.Util util = new Beltaro.MID6601.BO.Classes.Util())
            {
                return util.GetDateTimeBD() ?? DateTime.Now;
            }
        }

        public static void GravaLog(string sThread, string sOrigem, string sTitulo, object oDetalhe = null, string sNome_Arquivo_Log = "", string sDiretorio = "")
        {
            if (bGravar_Log_Debug)
                Grava(sDiretorio, NomeArquivo(sNome_Arquivo_Log, "Debug"), sThread, sOrigem, sTitulo, oDetalhe);
        }

        public static void GravaLog_Obrigatorio(string sThread, string sMetodoInfo, string sLog, object objLog = null, string sInfoAux1 = "", string sInfoAux2 = "")
        {
            // sInfoAux1: the log file's name; sInfoAux2: its folder.
            Grava(sInfoAux2, NomeArquivo(sInfoAux1, "Log"), sThread, sMetodoInfo, sLog, objLog);
        }

        /// <summary>
        /// An error entry, in the error log of the name.
        /// </summary>
        public static void GravaLog_Erro(string sThread, string sMetodoInfo, string sTitulo, object sEx = null, bool bErro = true, string sInfoAux1 = "", string sInfoAux2 = "")
        {
            // sInfoAux1: the log file's name; sInfoAux2: its folder.
            Grava(sInfoAux2, "Erro_" + NomeArquivo(sInfoAux1, "Log"), sThread, sMetodoInfo, sTitulo, sEx);
        }

        public static void GravaLog_Auditoria(string sThread, string sOrigem, string sTitulo, object oDetalhe = null, string sNome_Arquivo_Log = "")
        {
            Grava("", "Auditoria_" + NomeArquivo(sNome_Arquivo_Log, "Log"), sThread, sOrigem, sTitulo, oDetalhe);
        }

        public static void GravaLog_Limpeza(string sThread, string sOrigem, string sTitulo, object oDetalhe = null, string sNome_Arquivo_Log = "")
        {
            Grava("", "Limpeza_" + NomeArquivo(sNome_Arquivo_Log, "Log"), sThread, sOrigem, sTitulo, oDetalhe);
        }

        /// <summary>
        /// Leaves a note id for reprocessing: one line in the file of the name in the
        /// "ID_Reprocessar" folder of the logs, which RelacaoID_Reprocessar reads back.
        /// </summary>
        public static void GravaLog_ID_Reprocessamento(string sThread, string sIdNota, string sTitulo, string sDetalhe, string sNome_Arquivo_Log)
        {
            try
            {
                string diretorio = Path.Combine(DiretorioLog(""), "ID_Reprocessar");
                lock (lockArquivo)
                {
                    Directory.CreateDirectory(diretorio);
                    File.AppendAllText(Path.Combine(diretorio, NomeArquivo(sNome_Arquivo_Log, "Log") + ".txt"), sIdNota + Environment.NewLine);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The note ids of the oldest reprocessing file whose name starts with sPrefixo (its path
        /// in arquivo, which the caller deletes once they are marked); an empty list when there is
        /// none, the failure in sErro.
        /// </summary>
        public List<string> RelacaoID_Reprocessar(ref string arquivo, ref string sErro, string sPrefixo)
        {
            arquivo = "";
            sErro = "";
            try
            {
                string diretorio = Path.Combine(DiretorioLog(""), "ID_Reprocessar");
                if (!Directory.Exists(diretorio))
                    return new List<string>();

                FileInfo encontrado = new DirectoryInfo(diretorio).GetFiles(sPrefixo + "*.txt").OrderBy(f => f.LastWriteTime).FirstOrDefault();
                if (encontrado == null)
                    return new List<string>();

                arquivo = encontrado.FullName;
                lock (lockArquivo)
                {
                    return File.ReadAllLines(arquivo).Select(l => l.Trim()).Where(l => l.Length > 0).Distinct().ToList();
                }
            }
            catch (Exception ex)
            {
                sErro = ex.Message;
                return new List<string>();
            }
        }

        /// <summary>
        /// Records an entry kind (TipoLog) for a note: in the mandatory log (gravar true) or, for
        /// an error, in the error log; the database form of the log is not kept here.
        /// </summary>
        public void GravaLogBD(bool bGravar, TipoLog tipo, object oUsuario, bool bSomenteTexto, string sFormato_Data, string sThread, object oExtra, string sOrigem, string sTitulo, object oDetalhe, string sChave, long? idNota, string sNome_Arquivo_Log)
        {
            if (tipo == TipoLog.Erro)
                GravaLog_Erro(sThread, sOrigem, sTitulo + " " + sChave, oDetalhe, true, sNome_Arquivo_Log, "");
            else if (bGravar)
                GravaLog_Obrigatorio(sThread, sOrigem, sTitulo + " " + sChave, oDetalhe, sNome_Arquivo_Log, "");
        }

        /// <summary>
        /// Deletes the log files older than iPrazo_Retencao_Logs days, once a day.
        /// </summary>
        public static void Executa_Limpeza_Logs()
        {
            dtData_Limpeza_Logs = DateTime.Today;
            new Funcoes().Apaga_Arquivos_Antigos(DiretorioLog(""), "*.log", DateTime.Today.AddDays(-iPrazo_Retencao_Logs), false);
        }

        public List<string> Relacao_Diretorios(string diretorio)
        {
            return Directory.Exists(diretorio) ? Directory.GetDirectories(diretorio).ToList() : new List<string>();
        }

        /// <summary>
        /// Deletes the files of the folder matching the pattern written before dtLimite; with
        /// bApagaDiretorio, the folder too when it is left empty.
        /// </summary>
        public void Apaga_Arquivos_Antigos(string diretorio, string sPadrao, DateTime dtLimite, bool bApagaDiretorio)
        {
            if (!Directory.Exists(diretorio))
                return;

            foreach (FileInfo arquivo in new DirectoryInfo(diretorio).GetFiles(sPadrao))
            {
                try
                {
                    if (arquivo.LastWriteTime < dtLimite)
                        arquivo.Delete();
                }
                catch
                {
                }
            }

            if (bApagaDiretorio && !Directory.EnumerateFileSystemEntries(diretorio).Any())
                Directory.Delete(diretorio);
        }

        /// <summary>
        /// Zips the files listed (names in diretorio) into pastaDestino + extension inside
        /// diretorioCompacta (or diretorio); with bApagaOriginais the files zipped are deleted.
        /// False, the failure in sMensagem_Erro, when it could not.
        /// </summary>
        public bool Compactar_Lista_Arquivos(ref string sMensagem_Erro, string diretorio, string pastaDestino, List<string> lstArquivos, string sExtensao, string sSenha, bool bSubstitui, bool bApagaOriginais, string diretorioCompacta)
        {
            try
            {
                string destino = Path.Combine(string.IsNullOrEmpty(diretorioCompacta) ? diretorio : diretorioCompacta, pastaDestino + sExtensao);
                if (File.Exists(destino) && bSubstitui)
                    File.Delete(destino);

                using (System.IO.Compression.ZipArchive zip = System.IO.Compression.ZipFile.Open(destino, System.IO.Compression.ZipArchiveMode.Update))
                {
                    foreach (string nome in lstArquivos)
                        System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(zip, Path.Combine(diretorio, nome), nome);
                }

                if (bApagaOriginais)
                    foreach (string nome in lstArquivos)
                        File.Delete(Path.Combine(diretorio, nome));

                return true;
            }
            catch (Exception ex)
            {
                sMensagem_Erro = ex.Message;
                return false;
            }
        }

        private static string NomeArquivo(string sNome_Arquivo_Log, string sPadrao)
        {
            string nome = string.IsNullOrEmpty(sNome_Arquivo_Log) ? sPadrao + "_#DATA#" : sNome_Arquivo_Log;
            return nome.Replace("#DATA#", DateTime.Today.ToString("yyyyMMdd"));
        }

        private static string DiretorioLog(string sDiretorio)
        {
            if (!string.IsNullOrEmpty(sDiretorio))
                return sDiretorio;

            string configurado = ConfigurationManager.AppSettings["DiretorioLog"];
            return string.IsNullOrEmpty(configurado) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log") : configurado;
        }

        private static void Grava(string sDiretorio, string sArquivo, string sThread, string sOrigem, string sTitulo, object oDetalhe)
        {
            try
            {
                string detalhe = oDetalhe == null ? "" : (oDetalhe as string ?? JsonConvert.SerializeObject(oDetalhe));
                string linha = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} - {3} - {4}{5}", DateTime.Now, sThread, sOrigem, sTitulo, detalhe, Environment.NewLine);
                string diretorio = DiretorioLog(sDiretorio);

                lock (lockArquivo)
                {
                    Directory.CreateDirectory(diretorio);
                    File.AppendAllText(Path.Combine(diretorio, sArquivo + ".log"), linha);
                }
            }
            catch
            {
            }
        }
    }
}
