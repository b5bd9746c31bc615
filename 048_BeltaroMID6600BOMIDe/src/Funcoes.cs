using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Ionic.Zip;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO
{
    /// <summary>
    /// The MIDe's text logs and file chores, as 048's callers use them (written from them; no file held
    /// the class): a line per call in a daily file under the log folder (the caller's file name, its
    /// #DATA# standing for the day, "MIDe_#DATA#" when none is given), the thread numbers that tag the
    /// lines, the ids kept for reprocessing and read back, the old logs' cleanup, elapsed times, and the
    /// zip, folder and old-file helpers of the XML downloads.
    /// Named Beltaro.MID6600.BO.Funcoes by ProcessosCorrecao and found from every 048 namespace.
    /// </summary>
    public class Funcoes
    {
        /// <summary>Kinds of line GravaLogBD writes.</summary>
        public enum TipoLog
        {
            Informacao,
            SefazRetorno,
            Erro
        }

        /// <summary>Whether the debug lines (guarded by Testa_Grava_Log) are written.</summary>
        public static bool bGravar_Log_Debug = false;

        /// <summary>Days the text logs are kept (the central's setting, 180 when it gives none).</summary>
        public static int iPrazo_Retencao_Logs = 180;

        /// <summary>The day the old logs were last cleaned (once a day).</summary>
        public static DateTime dtData_Limpeza_Logs = DateTime.MinValue;

        private const string ARQUIVO_PADRAO = "MIDe_#DATA#";
        private const string PREFIXO_REPROCESSAR = "ID_Reprocessar_";
        private static readonly object travaArquivo = new object();
        private static int iUltimo_Numero_Thread = 0;

        /// <summary>The folder the text logs are written to: Log under the program's folder.</summary>
        public static string Diretorio_Log
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"); }
        }

        #region Numeração das threads

        /// <summary>A new number for the calling thread's lines.</summary>
        public static int Seleciona_Numero_Thread()
        {
            return Interlocked.Increment(ref iUltimo_Numero_Thread);
        }

        public static string IntToHex(int valor)
        {
            return valor.ToString("X");
        }

        #endregion

        #region Tempos

        /// <summary>Minutes gone since the given moment.</summary>
        public static double Tempo_Minutos(DateTime inicio)
        {
            return (DateTime.Now - inicio).TotalMinutes;
        }

        /// <summary>Time gone since the start of a request, as the log lines show it (seconds).</summary>
        public static string Tempo_Processamento(DateTime inicio)
        {
            return (DateTime.Now - inicio).TotalSeconds.ToString("0.000") + "s";
        }

        /// <summary>The database's date and time (168's Util), the machine's when it cannot be read.</summary>
        public static DateTime GetDateTimeBD()
        {
            DateTime? dataBD = null;
            try
            {
                dataBD = new Beltaro.MID6601.BO.Classes.Util().GetDateTimeBD();
            }
            catch
            {
            }
            return dataBD ?? DateTime.Now;
        }

        #endregion

        #region Gravação dos logs

        /// <summary>Whether a line guarded by the given flag is written.</summary>
        public static bool Testa_Grava_Log(bool bGravar)
        {
            return bGravar;
        }

        public static void GravaLog(string sThread, string sMetodo, string sDescricao, object conteudo = null, string sNome_Arquivo_Log = "", string sComplemento = "")
        {
            Grava_Linha("INFO", sThread, sMetodo, sDescricao, conteudo, sNome_Arquivo_Log, sComplemento);
        }

        /// <summary>A line that is always written (what was received and answered).</summary>
        public static void GravaLog_Obrigatorio(string sThread, string sMetodo, string sDescricao, object conteudo, string sNome_Arquivo_Log = "", string sComplemento = "")
        {
            Grava_Linha("OBRIGATORIO", sThread, sMetodo, sDescricao, conteudo, sNome_Arquivo_Log, sComplemento);
        }

        /// <summary>An error line; bErro (every caller passes true) marks it as an error.</summary>
        public static void GravaLog_Erro(string sThread, string sMetodo, string sDescricao, object conteudo, bool bErro = true, string sNome_Arquivo_Log = "", string sComplemento = "")
        {
            Grava_Linha(bErro ? "ERRO" : "INFO", sThread, sMetodo, sDescricao, conteudo, sNome_Arquivo_Log, sComplemento);
        }

        public static void GravaLog_Auditoria(string sThread, string sMetodo, string sDescricao, object conteudo, string sNome_Arquivo_Log)
        {
            Grava_Linha("AUDITORIA", sThread, sMetodo, sDescricao, conteudo, sNome_Arquivo_Log, "");
        }

        public static void GravaLog_Limpeza(string sThread, string sMetodo, string sDescricao, object conteudo, string sNome_Arquivo_Log)
        {
            Grava_Linha("LIMPEZA", sThread, sMetodo, sDescricao, conteudo, sNome_Arquivo_Log, "");
        }

        /// <summary>
        /// Keeps a note's id for reprocessing: one id a line in the day's "ID_Reprocessar_" file of the
        /// log name, which RelacaoID_Reprocessar reads back.
        /// </summary>
        public static void GravaLog_ID_Reprocessamento(string sThread, string sId, string sDescricao, string sComplemento, string sNome_Arquivo_Log)
        {
            if (string.IsNullOrEmpty(sId))
                return;
            Grava_Texto(Caminho_Arquivo(PREFIXO_REPROCESSAR + Nome_Arquivo(sNome_Arquivo_Log)), sId + Environment.NewLine);
        }

        /// <summary>
        /// A line of a SEFAZ answer or error of a note: written to the log file, with the note's id and
        /// parameters in its description. (The first argument tells whether the caller's setting asks for
        /// the log in the database too; no table for it is named by the callers, so the file keeps it.)
        /// </summary>
        public void GravaLogBD(bool bGravaBD, TipoLog tipoLog, object usuario, bool bErro, string sFormato_Data, string sThread, object ip,
            string sMetodo, string sDescricao, object conteudo, string sParametros, int idNota, string sNome_Arquivo_Log)
        {
            string descricao = sDescricao + (string.IsNullOrEmpty(sParametros) ? "" : " " + sParametros);
            Grava_Linha(tipoLog == TipoLog.Erro || bErro ? "ERRO" : tipoLog.ToString().ToUpper(), sThread, sMetodo, descricao, conteudo, sNome_Arquivo_Log, "");
        }

        private static void Grava_Linha(string sTipo, string sThread, string sMetodo, string sDescricao, object conteudo, string sNome_Arquivo_Log, string sComplemento)
        {
            try
            {
                StringBuilder linha = new StringBuilder();
                linha.Append(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff"));
                linha.Append(" [").Append(sThread).Append("] ").Append(sTipo);
                linha.Append(" | ").Append(sMetodo);
                linha.Append(" | ").Append(sDescricao);
                string texto = Texto(conteudo);
                if (!string.IsNullOrEmpty(texto))
                    linha.Append(" | ").Append(texto);
                if (!string.IsNullOrEmpty(sComplemento))
                    linha.Append(" | ").Append(sComplemento);
                linha.Append(Environment.NewLine);

                Grava_Texto(Caminho_Arquivo(Nome_Arquivo(sNome_Arquivo_Log)), linha.ToString());
            }
            catch
            {
                // A log that cannot be written never stops the work it tells of.
            }
        }

        private static string Texto(object conteudo)
        {
            if (conteudo == null)
                return "";
            if (conteudo is string)
                return (string)conteudo;
            try
            {
                return JsonConvert.SerializeObject(conteudo, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }
            catch
            {
                return conteudo.ToString();
            }
        }

        private static string Nome_Arquivo(string sNome_Arquivo_Log)
        {
            string nome = string.IsNullOrEmpty(sNome_Arquivo_Log) ? ARQUIVO_PADRAO : sNome_Arquivo_Log;
            nome = nome.Replace("#DATA#", DateTime.Today.ToString("yyyyMMdd"));
            foreach (char c in Path.GetInvalidFileNameChars())
                nome = nome.Replace(c, '_');
            return nome;
        }

        private static string Caminho_Arquivo(string nome)
        {
            return Path.Combine(Diretorio_Log, nome + ".txt");
        }

        private static void Grava_Texto(string arquivo, string texto)
        {
            lock (travaArquivo)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
                File.AppendAllText(arquivo, texto, Encoding.UTF8);
            }
        }

        #endregion

        #region Reprocessamento e limpeza

        /// <summary>
        /// The ids kept by GravaLog_ID_Reprocessamento under the given log name, one file at a time: the
        /// oldest such file's ids, its path in sArquivo (the caller deletes it once they are done); an
        /// empty list when there is none, sErro when it cannot be read.
        /// </summary>
        public List<String> RelacaoID_Reprocessar(ref string sArquivo, ref string sErro, string sPrefixo_Arquivo)
        {
            List<String> lista = new List<String>();
            sArquivo = "";
            sErro = "";
            try
            {
                if (!Directory.Exists(Diretorio_Log))
                    return lista;

                string arquivo = Directory.GetFiles(Diretorio_Log, PREFIXO_REPROCESSAR + Nome_Arquivo(sPrefixo_Arquivo) + "*.txt")
                    .OrderBy(f => File.GetLastWriteTime(f)).FirstOrDefault();
                if (arquivo == null)
                    return lista;

                sArquivo = arquivo;
                lock (travaArquivo)
                {
                    lista = File.ReadAllLines(arquivo).Select(l => l.Trim()).Where(l => l.Length > 0).Distinct().ToList();
                }
            }
            catch (Exception ex)
            {
                sErro = ex.ToString();
            }
            return lista;
        }

        /// <summary>Deletes the text logs older than iPrazo_Retencao_Logs days; runs once a day.</summary>
        public static void Executa_Limpeza_Logs()
        {
            dtData_Limpeza_Logs = DateTime.Today;
            try
            {
                if (Directory.Exists(Diretorio_Log))
                    new Funcoes().Apaga_Arquivos_Antigos(Diretorio_Log, "*.txt", DateTime.Today.AddDays(-iPrazo_Retencao_Logs), false);
            }
            catch
            {
            }
        }

        #endregion

        #region Arquivos e pastas

        /// <summary>The folders directly under the given one (none when it does not exist).</summary>
        public List<String> Relacao_Diretorios(string sDiretorio)
        {
            if (string.IsNullOrEmpty(sDiretorio) || !Directory.Exists(sDiretorio))
                return new List<String>();
            return Directory.GetDirectories(sDiretorio).ToList();
        }

        /// <summary>
        /// Deletes the folder's files matching the pattern last written before the limit; with
        /// bApaga_Diretorio the folder itself goes too once it is left empty.
        /// </summary>
        public void Apaga_Arquivos_Antigos(string sDiretorio, string sPadrao, DateTime dtLimite, bool bApaga_Diretorio)
        {
            if (string.IsNullOrEmpty(sDiretorio) || !Directory.Exists(sDiretorio))
                return;

            foreach (string arquivo in Directory.GetFiles(sDiretorio, sPadrao))
            {
                try
                {
                    if (File.GetLastWriteTime(arquivo) < dtLimite)
                        File.Delete(arquivo);
                }
                catch
                {
                    // A file in use is left for the next cleanup.
                }
            }

            if (bApaga_Diretorio && !Directory.EnumerateFileSystemEntries(sDiretorio).Any())
                Directory.Delete(sDiretorio);
        }

        /// <summary>
        /// Zips the listed files of the folder into one file named after the folder's own name
        /// (sNome_Arquivo plus the extension) in that folder, with the password when one is given:
        /// bSobrescreve replaces a zip already there, bApaga_Arquivos deletes the files once zipped.
        /// sDiretorio_Base is the folder the download folders stand in. False, with sMensagem_Erro,
        /// when the zip cannot be made.
        /// </summary>
        public bool Compactar_Lista_Arquivos(ref string sMensagem_Erro, string sDiretorio, string sNome_Arquivo, List<string> lstArquivos,
            string sExtensao, string sSenha, bool bSobrescreve, bool bApaga_Arquivos, string sDiretorio_Base)
        {
            try
            {
                string arquivoZip = Path.Combine(sDiretorio, sNome_Arquivo + sExtensao);
                if (File.Exists(arquivoZip))
                {
                    if (!bSobrescreve)
                    {
                        sMensagem_Erro = "Arquivo compactado já existe: " + arquivoZip;
                        return false;
                    }
                    File.Delete(arquivoZip);
                }

                using (ZipFile zip = new ZipFile())
                {
                    if (!string.IsNullOrEmpty(sSenha))
                        zip.Password = sSenha;
                    foreach (string arquivo in lstArquivos)
                        zip.AddFile(Path.Combine(sDiretorio, arquivo), "");
                    zip.Save(arquivoZip);
                }

                if (bApaga_Arquivos)
                {
                    foreach (string arquivo in lstArquivos)
                        File.Delete(Path.Combine(sDiretorio, arquivo));
                }
                return true;
            }
            catch (Exception ex)
            {
                sMensagem_Erro = ex.ToString();
                return false;
            }
        }

        #endregion
    }
}
