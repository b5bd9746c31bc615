/*
 * Writes diagnostic text to a daily file in the user's temp directory, falls back to the Windows
 * Event Log, and finds the innermost exception message. GravaErroArquivo and GravaLogComponente
 * build the same file path, so both append to one shared daily file. Each tries once, waits a
 * second, tries again, then writes one Event Log entry and swallows any failure there.
 * GravarlogEventosWindows writes straight to the Application log and passes configuration errors
 * to GravaErroArquivo.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Configuration;

namespace Beltaro.NFCe.FoxPro
{
    public class LogTools
    {
        public static void GravaErroArquivo(string metodo, string erro, string jsonEnvio = "", string jsonRetorno = "")
        {
            // The name is dadosComunicacaoMid_ plus the current day as yyyyMMdd, so a new file
            // starts each day and GravaLogComponente writes to the same one.
            string caminhoArquivoLog = System.IO.Path.GetTempPath() + @"\\" + @"dadosComunicacao" + @"Mid_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            // Used only by the Event Log fallback, which needs the whole entry as one message.
            string erroEventoLog = DateTime.Now.ToString() + " - Metodo: " + metodo + " - Erro: " + erro + "\r\nJsonEnvio: " + jsonEnvio + "\r\nJsonRetorno:" + jsonRetorno;
            StreamWriter wrArquiLog = null;
            try
            {
                if (File.Exists(caminhoArquivoLog) == false)
                {
                    File.Create(caminhoArquivoLog).Close();
                }
                // Opens in append mode with ASCII encoding, so characters outside ASCII, such as
                // the accented letters in the labels, are written as '?'.
                wrArquiLog = new StreamWriter(caminhoArquivoLog, true, System.Text.Encoding.ASCII);
                wrArquiLog.WriteLine(DateTime.Now.ToString() + " - Método: " + metodo + " - Erro: " + erro);
                wrArquiLog.WriteLine("JsonEnvio: " + jsonEnvio);
                wrArquiLog.WriteLine("JsonRetorno: " + jsonRetorno);
                wrArquiLog.Close();
            }
            catch
            {
                // Any failure, such as another writer holding the file, gets one retry after a
                // one-second pause.
                Thread.Sleep(1000);
                try
                {
                    if (File.Exists(caminhoArquivoLog) == false)
                    {
                        File.Create(caminhoArquivoLog).Close();
                    }
                    wrArquiLog = new StreamWriter(caminhoArquivoLog, true, System.Text.Encoding.ASCII);
                    wrArquiLog.WriteLine(DateTime.Now.ToString() + " - Método: " + metodo + " - Erro: " + erro);
                    wrArquiLog.WriteLine("JsonEnvio: " + jsonEnvio);
                    wrArquiLog.WriteLine("JsonRetorno: " + jsonRetorno);
                    wrArquiLog.Close();
                }
                catch
                {
                    try
                    {
                        // This is the last resort, an entry under a fixed source; its failure is
                        // swallowed so logging does not raise to the caller.
                        EventLog.WriteEntry("DLL Conexão MID-e", erroEventoLog);
                    }
                    catch { }
                }
            }
        }

        public static void GravarlogEventosWindows(string fonteAplicativo, string metodoErro, string mensagemErro, int eventType = 0, string mensagemInfo = null)
        {
            // Each input is prefixed to its own labeled copy, so "Salvar" becomes "SalvarErro no
            // método: Salvar. "; the message is built the same way.
            metodoErro = metodoErro + "Erro no método: " + metodoErro + ". ";
            mensagemErro = mensagemErro + "Mensagem de erro: " + mensagemErro;
            string nome_log = "Application";
            try
            {
                if (!EventLog.SourceExists(fonteAplicativo))
                {
                    EventLog.CreateEventSource(fonteAplicativo, nome_log);
                }
                // Type 0 writes the built error text as a Warning; any other value writes only
                // mensagemInfo as Information, both with event ID 234.
                if (eventType == 0)
                    EventLog.WriteEntry(fonteAplicativo, metodoErro + mensagemErro, EventLogEntryType.Warning, 234);
                else
                    EventLog.WriteEntry(fonteAplicativo, mensagemInfo, EventLogEntryType.Information, 234);
            }
            catch (ConfigurationErrorsException ex)
            {
                // Only configuration errors fall back to the file, with the already prefixed
                // method text; other exceptions reach the caller.
                GravaErroArquivo(metodoErro, ex.Message.ToString(), "", "");
            }
        }

        public static void GravaLogComponente(string nf, string serie, string filial, string metodo, string etapa, string info)
        {
            string caminhoArquivoLog = System.IO.Path.GetTempPath() + @"\\" + @"dadosComunicacao" + @"Mid_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            // Fallback text for the Event Log, joining nf, serie, filial, metodo, etapa and info
            // into one entry.
            string erroEventoLog = DateTime.Now.ToString() + " - NF: " + nf + " SERIE: " + serie + " FILIAL: " + filial + " METODO: " + metodo + " ETAPA : " + etapa + "\r\nInformacao: " + info;
            StreamWriter wrArquiLog = null;
            try
            {
                if (File.Exists(caminhoArquivoLog) == false)
                {
                    File.Create(caminhoArquivoLog).Close();
                }
                wrArquiLog = new StreamWriter(caminhoArquivoLog, true, System.Text.Encoding.ASCII);
                wrArquiLog.WriteLine(DateTime.Now.ToString() + " - NF: " + nf + " SERIE: " + serie + " FILIAL: " + filial + " METODO: " + metodo + " ETAPA :" + etapa);
                wrArquiLog.WriteLine("Informacao: " + info);
                wrArquiLog.Close();
            }
            catch
            {
                // Same single retry after one second as in GravaErroArquivo.
                Thread.Sleep(1000);
                try
                {
                    if (File.Exists(caminhoArquivoLog) == false)
                    {
                        File.Create(caminhoArquivoLog).Close();
                    }
                    wrArquiLog = new StreamWriter(caminhoArquivoLog, true, System.Text.Encoding.ASCII);
                    wrArquiLog.WriteLine(DateTime.Now.ToString() + " - NF: " + nf + " SERIE: " + serie + " FILIAL: " + filial + " METODO: " + metodo + " ETAPA :" + etapa);
                    wrArquiLog.WriteLine("Informacao: " + info);
                    wrArquiLog.Close();
                }
                catch
                {
                    try
                    {
                        EventLog.WriteEntry("DLL Conexão MID-e", erroEventoLog);

                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Follows InnerException recursively down to the innermost exception and returns its
        /// Message; a chain Exception, then InvalidOperationException, then IOException yields the
        /// IOException text.
        /// </summary>
        public static string RetornaMsgExcessao(Exception ex)
        {
            string sMsgerro = "";
            try
            {
                if (ex.InnerException != null)
                {
                    sMsgerro = RetornaMsgExcessao(ex.InnerException);
                }
                else
                {
                    sMsgerro = ex.Message;
                }
            }
            catch
            {
                // If walking the chain throws, this level's own message is used instead.
                sMsgerro = ex.Message;
            }
            return sMsgerro;
        }
    }
}
