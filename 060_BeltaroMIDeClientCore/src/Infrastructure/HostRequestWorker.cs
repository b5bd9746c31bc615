/*
 * Decides whether a request's source address belongs to the machine this client runs on.
 * IsSameServer accepts empty addresses, the exact loopback names, and any address listed by
 * Util.GetListaLocalIPAddress. CheckSameServer wraps that test and logs the addresses that fail
 * it. The log file name and thread label fields are computed once per instance when it is created.
 */
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.Tools;
using static Beltaro.MIDe.Client.Core.BLL.Infrastructure.InfrastructureUtil;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public class HostRequestWorker
    {
        #region SessionVariable
        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        #endregion
        #region Constructor
        public HostRequestWorker(ClientCoreDBContext db, string adress, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            _adress = adress;
        }
        #endregion
        #region Fields
        private string _adress;
        /// <summary>
        /// Built from today's date and the current hour. For example, a worker created on day 5 of
        /// month 3 at 14:xx gets a name ending in 030514.txt.
        /// </summary>
        protected string _sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
        protected string _sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
        #endregion
        #region Methods
        /// <summary>
        /// The sNomeArquivoLog and sThread parameters are not used: only the address decides, and
        /// it is logged only when it is not local.
        /// </summary>
        public bool CheckSameServer(string adress, string sNomeArquivoLog, string sThread)
        {
            if (IsSameServer(adress)) return true;
            _logger.LogAsInformation("IP de requisição origem", adress);
            return false;
        }
        public bool IsSameServer(string adress)
        {

            // An address that IsNullOrEmpty reports as empty counts as local, so a request without
            // a known source passes.
            if (adress.IsNullOrEmpty()) return true;
            if (adress.Equals("localhost") || adress.Equals("127.0.0.1") || adress.Equals("::1")) return true;

            // Each call fetches the local address list again, and the address must equal one
            // entry's text exactly.
            var hosts = Util.GetListaLocalIPAddress();
            foreach (var host in hosts)
            {

                if (host == adress)
                {

                    return true;
                }

            }
            return false;
        }
        #endregion
    }
}
