/*
 * Returns the store sales-channel items by handing GetList straight to a repository built in the
 * constructor.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.Synthesis;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using log4net;
using Newtonsoft.Json;

namespace Beltaro.MobService.Service.Service
{
    public class CanalVendaLojaService : ICanalVendaLojaService
    {
        public static ILog Log = LogManager.GetLogger(typeof (CanalVendaLojaService));

        public CanalVendaLojaService(string env)
        {
            CanalVendaLojaRepository = new CanalVendaLojaRepository();
        }

        /// <summary>
        /// Public and settable, so a caller can replace the constructor's repository before calling
        /// GetList, for example with a test double.
        /// </summary>
        public ICanalVendaLojaRepository CanalVendaLojaRepository { get; set; }

        public IList<CanalVendaLojaItem> GetList()
        {
            return CanalVendaLojaRepository.GetList();
        }
    }

}
