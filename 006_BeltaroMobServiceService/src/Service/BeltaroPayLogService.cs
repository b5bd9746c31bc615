namespace Beltaro.MobService.Service.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using log4net;
    using global::Beltaro.MobHelper;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;
    using global::Beltaro.MobService.Service.ServiceModel;

    /// <summary>
    /// The BeltaroPay payment-link log of the store's orders (LINXPAY_LOG_ENVIO_RECEBIMENTO), through its repository:
    /// one log per order of a branch.
    /// </summary>
    public class BeltaroPayLogService : IBeltaroPayLogService
    {
        public static ILog Log = LogManager.GetLogger(typeof(BeltaroPayLogService));

        public IBeltaroPayLogRepository BeltaroPayLogRepository { get; set; }

        /// <summary>The kind of installation (POS, UX) the log is kept for.</summary>
        public string Ambiente { get; private set; }

        public BeltaroPayLogService(string ambiente)
        {
            this.Ambiente = ambiente;
            this.BeltaroPayLogRepository = new BeltaroPayLogRepository();
        }

        public void Save(BeltaroPayLogServiceModel beltaroPayLog)
        {
            var entity = new BeltaroPayLog();
            Helper.CopyProperties(beltaroPayLog, entity);
            this.BeltaroPayLogRepository.Save(entity);
        }

        /// <summary>The order's log (by branch and order number), null when it has none.</summary>
        public BeltaroPayLogServiceModel GetById(string codFilial, int pedido, string idPedido = "")
        {
            var entity = this.BeltaroPayLogRepository.GetById(codFilial, pedido);
            if (entity == null)
                return null;
            var model = new BeltaroPayLogServiceModel();
            Helper.CopyProperties(entity, model);
            return model;
        }

        /// <summary>The logs of the branch's orders.</summary>
        public IList<BeltaroPayLogServiceModel> GetAll(string idPedido)
        {
            return (this.BeltaroPayLogRepository.GetAll(idPedido) ?? new List<BeltaroPayLog>()).Select(e =>
            {
                var model = new BeltaroPayLogServiceModel();
                Helper.CopyProperties(e, model);
                return model;
            }).ToList();
        }

        /// <summary>The card administrators allowed for the customer's payment links: none is kept in the log.</summary>
        public IList<int> ValidAdminCardIdList(string documentId)
        {
            return new List<int>();
        }
    }
}
