/*
 * Runs four polling loops for a service, one each for Processar, ProcessarSAT, ProcessarBackup and
 * ProcessarLimpeza, all empty virtual methods here. Each completion handler sleeps and then
 * restarts its own worker. Iniciar starts the main worker on every call but the other three only
 * on the first call. Parar sets the volatile parado flag so the handlers stop rescheduling.
 * CancelAsync only raises the cancellation request, so a loop ends after its current pass.
 */
using System.ComponentModel;
using System.Threading;
using Beltaro.Mid_e.Client.Proxy;

using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public class ServicoAbstratoClient : Beltaro.Mid_e.Client.Service.IServico
    {
        BackgroundWorker bgw;
        BackgroundWorker bgwSAT;
        BackgroundWorker bgwBackup;
        BackgroundWorker bgwLimpeza;
        int Intervalo;
        bool iniciarThreads = true;
        /// <summary>
        /// Written by Parar and read by completion handlers running on other threads, which is why
        /// it is volatile.
        /// </summary>
        volatile bool parado = false;
        Beltaro.Mid_e.Client.BLL.Common.UtilCommon utilRetorno = new UtilCommon();

        public ServicoAbstratoClient(int intervalo)
        {
            // The interval has a floor of 60000 ms: a requested 30000 becomes 60000, while 120000
            // is kept.
            Intervalo = 60000;
            if (intervalo > Intervalo)
            {
                Intervalo = intervalo;
            }

            Util.Ultima_Thread_Utilizada();

            Util.GravaLog("XXXX", "ServicoAbstratoClient", "Carregar Threads", true);

            bgwSAT = new BackgroundWorker();
            bgwSAT.WorkerSupportsCancellation = true;
            bgwSAT.DoWork += new DoWorkEventHandler(bgwSAT_DoWork);
            bgwSAT.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwSAT_RunWorkerCompleted);

            bgw = new BackgroundWorker();
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);

            bgwBackup = new BackgroundWorker();
            bgwBackup.WorkerSupportsCancellation = true;
            bgwBackup.DoWork += new DoWorkEventHandler(bgwBackup_DoWork);
            bgwBackup.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwBackup_RunWorkerCompleted);

            bgwLimpeza = new BackgroundWorker();
            bgwLimpeza.WorkerSupportsCancellation = true;
            bgwLimpeza.DoWork += new DoWorkEventHandler(bgwLimpeza_DoWork);
            bgwLimpeza.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLimpeza_RunWorkerCompleted);
        }
        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Processar();

        }

        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (parado)
            {
                return;
            }
            // The worker is no longer busy when RunWorkerCompleted fires, so restarting from here
            // does not clash. Iniciar only restarts bgw because iniciarThreads is already false.
            Thread.Sleep(Intervalo);
            Iniciar();
        }

        void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessarBackup(e.Argument.ToString());

        }

        void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (parado)
            {
                return;
            }
            // The next backup path is config.pathBackup when the configuration exists, otherwise
            // c:\temp\; the very first pass gets an empty string from Iniciar.
            configuracoes config = new configuracoesBLL().GetConfiguracoesDTO();
            int minutos = 1;
            Thread.Sleep(minutos * 60 * 1000);

            string path = @"c:\temp\";

            if(config != null)
            {
                path = config.pathBackup;
            }            
            IniciarBackup(path);
        }

        void bgwLimpeza_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessarLimpeza();

        }

        void bgwLimpeza_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (parado)
            {
                return;
            }
            // Cleanup repeats every 600000 ms, which is ten minutes, and the SAT loop repeats
            // every 60000 ms, regardless of Intervalo.
            Thread.Sleep(600000);
            IniciarLimpeza();
        }

        void bgwSAT_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessarSAT();

        }

        void bgwSAT_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (parado)
            {
                return;
            }
            Thread.Sleep(60000);
            IniciarSAT();
        }

        public void Iniciar()
        {
            // The main worker is started before the flag check, so every call restarts it. The
            // first call also starts the SAT, backup and cleanup loops, which then reschedule
            // themselves.
            bgw.RunWorkerAsync();

            if (!iniciarThreads)
            {
                return;
            }
            else
            {
                iniciarThreads = false;
            }
            

            IniciarSAT();
            IniciarBackup(string.Empty);
            IniciarLimpeza();


        }

        public void IniciarBackup(string path)
        {
            bgwBackup.RunWorkerAsync(path);
        }

        public void IniciarLimpeza()
        {
            bgwLimpeza.RunWorkerAsync();
        }

        public void IniciarSAT()
        {
            bgwSAT.RunWorkerAsync();
        }

        public void Parar()
        {
            // The flag is set before cancelling, so a handler that finishes right now sees it and
            // does not restart its worker.
            parado = true;
            bgw.CancelAsync();
            bgwBackup.CancelAsync();
            bgwSAT.CancelAsync();
            bgwLimpeza.CancelAsync();
        }

        /// <summary>
        /// Empty here; without an override, each loop just sleeps and restarts doing nothing.
        /// </summary>
        public virtual void Processar()
        {

        }

        public virtual void ProcessarBackup(string path)
        {

        }

        public virtual void ProcessarLimpeza()
        {

        }

        public virtual void ProcessarSAT()
        {
        }
    }
}
