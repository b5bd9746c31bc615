/*
 * Serializes requests through one FIFO queue of string ids that the whole process shares. A caller
 * enqueues its id with EntrarNaFila, then polls with AguardaMinhaVez until its id is at the head,
 * does its work, and calls SairDaFila so the next id reaches the head. Both fields are static, so
 * every caller shares the same queue and the same give-up list. A caller that times out stays in
 * the queue, and its id is also added to ListOfThreadsToRemove.
 */
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class FilaRequisicaoSAT
    {
        /// <summary>
        /// Ids of callers that AguardaMinhaVez gave up on after their timeout.
        /// </summary>
        private static List<string> listOfThreadsToRemove;

        private static ConcurrentQueue<string> queue;

        /// <summary>
        /// Both properties create their collection the first time they are read, so neither returns
        /// null.
        /// </summary>
        public static List<string> ListOfThreadsToRemove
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

        public static ConcurrentQueue<string> Queue
        {
            get
            {
                if (queue == null)
                {
                    queue = new ConcurrentQueue<string>();
                }
                return queue;
            }
        }


        /// <summary>
        /// Checks the head every 100 ms and returns true once it equals threadId. It returns false
        /// at once if the queue is empty, so the caller must call EntrarNaFila first. It also
        /// returns false once timeOut seconds have passed. The first non-matching check logs the
        /// waiting transaction and skips the timeout test, so the timeout is tested from the second
        /// pass on.
        /// </summary>
        public static bool AguardaMinhaVez(string threadId, ILoggerAdapter logger, int timeOut = 10)
        {
            var dtInicio = DateTime.Now;
            var bTrava = true;

            while (Queue.TryPeek(out var result))
            {
                if (result == threadId)
                {
                    return true;
                }

                Thread.Sleep(100);
                if (bTrava)
                {
                    bTrava = false;
                    logger.LogAsInformation("Aguardando finalização solicitação anterior", "Transação atual " + threadId + " Transação anterior " + result);
                }
                else
                {
                    // Elapsed seconds are truncated, so with timeOut 10, an elapsed 9.9 s keeps
                    // waiting and an elapsed 10.2 s gives up.
                    if (Math.Truncate((DateTime.Now - dtInicio).TotalSeconds) >= timeOut)
                    {
                        ListOfThreadsToRemove.Add(threadId);
                        logger.LogAsInformation("Desistindo por TimeOut", "Transação atual " + threadId + " Transação anterior " + result);
                        return false;
                    }
                }
            }
            return false;
        }


        public static void EntrarNaFila(string sThreadID)
        {
            Queue.Enqueue(sThreadID);
        }

        /// <summary>
        /// Dequeues only when threadId is at the head. Otherwise the queue is left as it is, so an
        /// id that is not at the head stays queued.
        /// </summary>
        public static void SairDaFila(string threadId)
        {
            Queue.TryPeek(out var result);
            if (result == threadId)
            {
                Queue.TryDequeue(out var r);
            }
        }
    }
}
