using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// Small helpers of the client: thread tags for log entries (a number per caller, kept across
    /// restarts through the file "Ultima_Thread.txt" beside the program), the direct log GravaLog
    /// (one line in the hourly file "LogServicos" + yyyyMMddHH + ".txt" of the "Log" folder under
    /// the application's folder), the text of a failed web call, elapsed times for log entries and
    /// the machine's details for the start-up entries. A failure to write a log never stops the
    /// caller. Written from its callers; no file held it.
    /// </summary>
    public class Util
    {
        private static readonly object lockArquivo = new object();
        private static int iUltimo_Numero_Thread = 0;
        private const string sArquivo_Ultima_Thread = "Ultima_Thread.txt";

        /// <summary>
        /// A new number for each caller, so the entries of one instance share a tag.
        /// </summary>
        public static int Seleciona_Numero_Thread()
        {
            return Interlocked.Increment(ref iUltimo_Numero_Thread) & 0xFFFF;
        }

        public static string IntToHex(int numero)
        {
            return numero.ToString("X4");
        }

        /// <summary>
        /// Continues the numbering where the last run stopped (read from the file that
        /// Salva_Ultima_Thread_Utilizada writes).
        /// </summary>
        public static void Ultima_Thread_Utilizada()
        {
            try
            {
                string arquivo = Path.Combine(DiretorioAplicacao(), sArquivo_Ultima_Thread);
                int numero;
                if (File.Exists(arquivo) && int.TryParse(File.ReadAllText(arquivo).Trim(), out numero))
                    Interlocked.Exchange(ref iUltimo_Numero_Thread, numero);
            }
            catch
            {
            }
        }

        public static void Salva_Ultima_Thread_Utilizada()
        {
            try
            {
                File.WriteAllText(Path.Combine(DiretorioAplicacao(), sArquivo_Ultima_Thread), iUltimo_Numero_Thread.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the entry at once, when bGravaLog is true; an entry passed with false is not
        /// written.
        /// </summary>
        public static void GravaLog(string sThread, string sMetodo, string sMensagem, bool bGravaLog = true)
        {
            if (!bGravaLog)
                return;
            Escreve("LogServicos" + DateTime.Now.ToString("yyyyMMddHH") + ".txt", sThread, sMetodo, sMensagem);
        }

        /// <summary>
        /// The body of the error response when the server answered, else the exception's message.
        /// </summary>
        public static string TrataErro(WebException ex)
        {
            try
            {
                if (ex.Response != null)
                {
                    using (var leitor = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        string conteudo = leitor.ReadToEnd();
                        if (!string.IsNullOrWhiteSpace(conteudo))
                            return conteudo;
                    }
                }
            }
            catch
            {
            }
            return ex.Message;
        }

        /// <summary>
        /// Time gone since inicio, as text for a log entry (e.g. "00:00:01.250").
        /// </summary>
        public string Tempo_Processamento(DateTime inicio)
        {
            return (DateTime.Now - inicio).ToString(@"hh\:mm\:ss\.fff");
        }

        /// <summary>
        /// The times of a call for its log entry, ending with a space so the caller's text can
        /// follow: "Tempo=... " plus the sign-in's and the request's times when given.
        /// </summary>
        public string TempoRetornoProcessamento(DateTime inicio, string sTempo_Autenticacao = null, string sTempo_Autorizacao = null)
        {
            string retorno = "Tempo=" + Tempo_Processamento(inicio);
            if (!string.IsNullOrEmpty(sTempo_Autenticacao))
                retorno += " Autenticação=" + sTempo_Autenticacao;
            if (!string.IsNullOrEmpty(sTempo_Autorizacao))
                retorno += " Autorização=" + sTempo_Autorizacao;
            return retorno + " ";
        }

        public static string Versao_Aplicativo(string arquivo)
        {
            try
            {
                return FileVersionInfo.GetVersionInfo(arquivo).FileVersion ?? "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The file's date: 1 its last write (when the program was built), otherwise its creation.
        /// </summary>
        public static string Data_Arquivo(int tipo, string arquivo)
        {
            try
            {
                return (tipo == 1 ? File.GetLastWriteTime(arquivo) : File.GetCreationTime(arquivo)).ToString("dd/MM/yyyy HH:mm:ss");
            }
            catch
            {
                return "";
            }
        }

        public static string Nome_Computador()
        {
            return Environment.MachineName;
        }

        public static string IP_Maquina()
        {
            try
            {
                var ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return ip == null ? "" : ip.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The memory the process holds, in MB.
        /// </summary>
        public static string Memoria()
        {
            using (var processo = Process.GetCurrentProcess())
            {
                return (processo.WorkingSet64 / (1024 * 1024)).ToString() + " MB";
            }
        }

        internal static string DiretorioAplicacao()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Appends one line to the named file of the log folder.
        /// </summary>
        internal static void Escreve(string sArquivo, string sThread, string sMetodo, string sMensagem)
        {
            try
            {
                string diretorio = Path.Combine(DiretorioAplicacao(), "Log");
                string linha = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss.fff") + " [" + sThread + "] " + sMetodo + ": " + sMensagem + Environment.NewLine;
                lock (lockArquivo)
                {
                    Directory.CreateDirectory(diretorio);
                    File.AppendAllText(Path.Combine(diretorio, string.IsNullOrWhiteSpace(sArquivo) ? "Log.txt" : Path.GetFileName(sArquivo)), linha);
                }
            }
            catch
            {
            }
        }
    }
}
