using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    /// <summary>
    /// The small helpers the BLL's log lines use: a tag per instance (a number in hex), elapsed
    /// times as text (one time alone, or a prefix naming the total and the sign-in/authorisation
    /// times of the call to the MID), the text of a failed web call (the body the service sent
    /// back, where its error codes such as ERRAUT003 are), log lines through the DAL's Log, and
    /// the switch of the audit entries ("Gera_Log_Auditoria" setting). Written from its callers;
    /// no file held it.
    /// </summary>
    public partial class InfrastructureUtil
    {
        private static int iUltimo_Numero_Thread;

        /// <summary>
        /// A new number for each caller, so the log lines of one instance share a tag.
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
        /// Time gone since inicio, e.g. "00:00:01.250" (it fits notassolicitadas.Tempo_Processamento).
        /// </summary>
        public string Tempo_Processamento(DateTime inicio)
        {
            return (DateTime.Now - inicio).ToString(@"hh\:mm\:ss\.fff");
        }

        /// <summary>
        /// The prefix of a log line: the total time since inicio, then each other time given
        /// (sign-in, authorisation, ...), each part ended by " | ", so callers append their text
        /// after it.
        /// </summary>
        public string TempoRetornoProcessamento(DateTime inicio, string tempoAutenticacao = null, string tempoAutorizacao = null, params string[] outrosTempos)
        {
            string texto = "Tempo=" + Tempo_Processamento(inicio) + " | ";
            if (!string.IsNullOrEmpty(tempoAutenticacao))
                texto += "Autenticacao=" + tempoAutenticacao + " | ";
            if (!string.IsNullOrEmpty(tempoAutorizacao))
                texto += "Autorizacao=" + tempoAutorizacao + " | ";
            foreach (string tempo in (outrosTempos ?? new string[0]).Where(t => !string.IsNullOrEmpty(t)))
                texto += tempo + " | ";
            return texto;
        }

        /// <summary>
        /// The body of the failed call's answer when the service sent one, else the message.
        /// </summary>
        public static string TrataErro(Exception ex)
        {
            if (ex is WebException wex && wex.Response != null)
            {
                try
                {
                    using (var reader = new StreamReader(wex.Response.GetResponseStream()))
                    {
                        string conteudo = reader.ReadToEnd();
                        if (!string.IsNullOrEmpty(conteudo))
                            return conteudo;
                    }
                }
                catch (Exception)
                {
                    // The answer could not be read: the message stands for it.
                }
            }
            return ex.Message;
        }

        public static void GravaLog(string sThread, string metodo, string mensagem, bool bGravar_log = true)
        {
            Log.GravaLog(sThread, metodo, mensagem, bGravar_log);
        }

        public static bool Gera_Log_Auditoria()
        {
            try
            {
                return string.Equals(ConfigurationManager.AppSettings["Gera_Log_Auditoria"], "true", StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
