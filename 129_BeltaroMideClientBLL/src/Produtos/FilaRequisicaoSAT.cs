using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// All state is static, so every request in the process shares one queue, and only the front
    /// entry may run.
    /// </summary>
    public class FilaRequisicaoSAT
    {
        private static List<String> listOfThreadsToRemove;
        private static ConcurrentQueue<String> queue;

        /// <summary>
        /// Verifica se o thread em questão é o primeiro da fila
        /// Se for o primeiro, retorna TRUE.
        /// </summary>
        /// <param name="sThreadID"></param>
        /// <returns></returns>
        public static bool AguardaMinhaVez(String sThreadID, String sThread, String sNomeArquivoLog, int timeOut = 10)
        {
            String ThreadInQueue = null;
            DateTime dtInicio = DateTime.Now;
            Geracao_Log oGerarLog = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();

            bool logArrivedInQueue = false;

            // The loop ends with false only when the queue is empty, which means this id was never
            // queued or has already left.
            while (Queue.TryPeek(out ThreadInQueue))
            {
                if (ThreadInQueue == sThreadID)
                {
                    return true;
                }
                else
                {
                    // Polls every 100 ms instead of blocking, so a waiting caller keeps a thread
                    // busy.
                    System.Threading.Thread.Sleep(100);
                    
                    // The wait is logged once, on the first failed check, so a long wait does not
                    // flood the log.
                    if (logArrivedInQueue == false)
                    {
                        logArrivedInQueue = true;
                        oGerarLog.EntrarNaFilaNFCe(oDados_log = new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "FilaRequisicaoSAT.AguardaMinhaVez", Mensagem = "Aguardando finalização solicitação anterior", oObjeto = "sThreadID=" + sThreadID + " Transação anterior=" + ThreadInQueue });
                    }
                    else
                    {
                        // Truncating to whole seconds means, with the default timeOut of 10,
                        // giving up once at least 10 full seconds have passed.
                        if (Math.Truncate((DateTime.Now - dtInicio).TotalSeconds) >= timeOut)
                        {
                            // No passado, sem o TimeOut o programa travava até a solicitação terminar.
                            // Foi implementado um tempo de espera para caso o thread esteja travado, entrar, detectar o erro e tentar corrigir.

                            ListOfThreadsToRemove.Add(sThreadID);

                            oGerarLog.EntrarNaFilaNFCe(oDados_log = new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "FilaRequisicaoSAT.AguardaMinhaVez", Mensagem = "Desistindo por TimeOut", oObjeto = "sThreadID=" + sThreadID + " Transação anterior=" + ThreadInQueue });
                            // On timeout the id stays in the queue; it is only recorded in
                            // ListOfThreadsToRemove, so something else must clear it.
                            return false;
                        }
                    }
                }
            }
            return false;
        }

        public static void EntrarNaFila(String sThreadID)
        {
            Queue.Enqueue(sThreadID);
        }

        /// <summary>
        /// Plain List with lazy creation and no lock; concurrent callers can create two lists or
        /// corrupt Add.
        /// </summary>
        public static List<String> ListOfThreadsToRemove
        {
            get 
            {
                if (listOfThreadsToRemove == null)
                {
                    listOfThreadsToRemove = new List<string>();
                }
                return listOfThreadsToRemove;
            }
        }

        public static ConcurrentQueue<String> Queue
        {
            get
            {
                // The lazy creation is not locked, so two threads arriving at once can each create
                // a queue and one enqueue can be lost.
                if (queue == null)
                {
                    queue = new ConcurrentQueue<String>();
                }
                return queue;
            }

        }

        /// <summary>
        /// Método para liberar o thread
        /// Se já for o primeiro registro da lista, remove, caso contrário, deixa lá.
        /// </summary>
        /// <param name="sThreadID"></param>
        public static void SairDaFila(String sThreadID)
        {
            String ThreadInQueue;
            // If the queue is empty, ThreadInQueue stays null and a null sThreadID would match,
            // though TryDequeue then removes nothing.
            Queue.TryPeek(out ThreadInQueue);

            // Only the front entry is removed; a caller that is not at the front stays queued and
            // blocks everyone behind it.
            if (ThreadInQueue == sThreadID)
            {
                Queue.TryDequeue(out ThreadInQueue);
            }
        }

    }
}
