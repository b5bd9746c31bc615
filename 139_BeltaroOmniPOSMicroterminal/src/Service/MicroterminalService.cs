using System;
using System.ServiceProcess;
using System.Threading;
using Beltaro.OmniPOS.Microterminal.Engine;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal.Service
{
    /// <summary>
    /// The Windows service BeltaroOmniPOSMicroterminalService: runs the microterminals' menu flows
    /// (MicroterminalEngine) while it runs. The start goes on a thread of its own, since the
    /// devices are started after a wait; an error that stops it is logged as an application error.
    /// </summary>
    public class MicroterminalService : ServiceBase
    {
        private Thread _StartThread;

        public MicroterminalService()
        {
            ServiceName = "BeltaroOmniPOSMicroterminalService";
            CanStop = true;
        }

        protected override void OnStart(string[] args)
        {
            _StartThread = new Thread(() =>
            {
                try
                {
                    MicroterminalEngine.Start(true);
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    Tools.SaveApplicationError(ex.GetCompleteExceptionMessage(), true, false);
                }
            });
            _StartThread.IsBackground = true;
            _StartThread.Start();
        }

        protected override void OnStop()
        {
            if (_StartThread != null && _StartThread.IsAlive)
                _StartThread.Abort();
            MicroterminalEngine.Stop();
        }
    }
}
