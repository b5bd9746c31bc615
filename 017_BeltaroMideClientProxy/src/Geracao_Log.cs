using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// The client's text logs. Callers queue entries (EntrarNaFilaNFe for the services and NF-e,
    /// EntrarNaFilaNFCe for NFC-e/SAT) and one thread (the service's Gravacao_Logs) writes them,
    /// calling GravaLogNFCe, GravaLogCrash and GravaLogNFe in turn forever: each writes what its
    /// queue holds and waits a moment when it is empty, so that loop does not spin. The queues are
    /// shared by all instances. Each entry is one line appended to the file named in
    /// Dados_log.Arquivo_log, in the "Log" folder under the application's folder. A failure to
    /// write a log never stops the caller. Written from its callers; no file held it.
    /// </summary>
    public class Geracao_Log
    {
        private static readonly BlockingCollection<Dados_log> filaNFe = new BlockingCollection<Dados_log>();
        private static readonly BlockingCollection<Dados_log> filaNFCe = new BlockingCollection<Dados_log>();
        /// <summary>
        /// Nothing queues crash entries in this client; the queue stays for the writer's turn.
        /// </summary>
        private static readonly BlockingCollection<Dados_log> filaCrash = new BlockingCollection<Dados_log>();
        private const int iEspera_Fila_Vazia = 200;

        public void EntrarNaFilaNFe(Dados_log dadosLog)
        {
            Entrar(filaNFe, dadosLog);
        }

        public void EntrarNaFilaNFCe(Dados_log dadosLog)
        {
            Entrar(filaNFCe, dadosLog);
        }

        public void GravaLogNFe()
        {
            Grava(filaNFe);
        }

        public void GravaLogNFCe()
        {
            Grava(filaNFCe);
        }

        public void GravaLogCrash()
        {
            Grava(filaCrash);
        }

        private static void Entrar(BlockingCollection<Dados_log> fila, Dados_log dadosLog)
        {
            if (dadosLog == null || !dadosLog.bGravaLog)
                return;
            // The object is serialized now, so later changes to it do not reach the log.
            fila.Add(new Dados_log
            {
                Arquivo_log = dadosLog.Arquivo_log,
                Thread = dadosLog.Thread,
                Metodo = dadosLog.Metodo,
                Mensagem = dadosLog.Mensagem,
                oObjeto = Texto(dadosLog.oObjeto)
            });
        }

        private static void Grava(BlockingCollection<Dados_log> fila)
        {
            Dados_log dadosLog;
            if (!fila.TryTake(out dadosLog, iEspera_Fila_Vazia))
                return;
            do
            {
                Util.Escreve(dadosLog.Arquivo_log, dadosLog.Thread, dadosLog.Metodo, dadosLog.Mensagem + ((string)dadosLog.oObjeto == null ? "" : " | " + dadosLog.oObjeto));
            }
            while (fila.TryTake(out dadosLog));
        }

        private static string Texto(object oObjeto)
        {
            if (oObjeto == null)
                return null;
            if (oObjeto is string)
                return (string)oObjeto;
            try
            {
                return JsonConvert.SerializeObject(oObjeto, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }
            catch (Exception ex)
            {
                return oObjeto.GetType().FullName + " (" + ex.Message + ")";
            }
        }
    }
}
