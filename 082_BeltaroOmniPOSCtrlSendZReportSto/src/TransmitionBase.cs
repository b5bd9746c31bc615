/*
 * Base for the worker classes, holding the query settings, a Monitoring instance and one
 * background thread that runs the subclass's MainThreadFunc. Init sets On and then starts the
 * thread. End clears On, commits any open transaction on CtrlSendZReportStockBase and aborts the
 * thread, so End needs Init to have run first. The query methods pass their arguments on to
 * CtrlSendZReportStockBase with fixed values in the other slots. SEFAZConfirmReceipt records a
 * successful transmission in the monitor before marking the record Confirmed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.CtrlSendZReportStock.ModelBase;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public abstract class TransmitionBase : BindableBase
    {
        public TransmitionBase()
        {
            Monitoring = new Monitoring();
        }
        #region [ Properties ]
        public string CtrlSendZReportStockAppDataFile { get; set; }
        public ZReportStockTypeEnum Type { get; set; }
        public ZReportStockProcessOrderEnum ProcessOrder { get; set; }
        public List<ZReportStockQuery> CtrlSendZReportStockList { get; set; }
        public ZReportStockStatusEnum StatusToQuery { get; set; }
        public Monitoring Monitoring { get; set; }

        private Thread _MainThread;
        /// <summary>
        /// Loop flag for MainThreadFunc. Init sets it before the thread starts, so the first test
        /// sees true, and End clears it.
        /// </summary>
        internal bool On;
        #endregion
        #region [ Methods ]
        public abstract void MainThreadFunc();

        public void Init()
        {
            On = true;
            // The thread is named after the concrete type's full name, e.g.
            // Beltaro.OmniPOS.CtrlSendZReportStockApp.StocksToTransmit. As a background thread it
            // does not keep the process alive.
            _MainThread = new Thread(() => { this.MainThreadFunc(); })
            {
                Name = this.GetType().ToString(),
                IsBackground = true,
                Priority = ThreadPriority.Lowest
            };
            _MainThread.Start();
        }

        public void End()
        {
            On = false;
            // Any open transaction is committed before the thread is aborted.
            if (CtrlSendZReportStockBase.IsInTrasaction)
                CtrlSendZReportStockBase.CommitTransaction();
            _MainThread.Abort();
        }

        public List<ZReportStockQuery> GetZReportStock(ZReportStockTypeEnum type, ZReportStockStatusEnum status)
        {
            return CtrlSendZReportStockBase.GetZReportStock(null, type, status, null, true);
        }

        public List<ZReportStockQuery> GetZReportStock(ZReportStockTypeEnum type, List<ZReportStockStatusEnum> statusList)
        {
            return CtrlSendZReportStockBase.GetZReportStock(null, type, statusList, null, true);
        }

        public int GetZReportStockFileStatusCount(ZReportStockTypeEnum type, ZReportStockStatusEnum status)
        {
            return CtrlSendZReportStockBase.GetZReportStockFileStatusCount(null, type, status, null);
        }

        public int GetZReportStockFileStatusCount(ZReportStockTypeEnum type, List<ZReportStockStatusEnum> statusList)
        {
            return CtrlSendZReportStockBase.GetZReportStockFileStatusCount(null, type, statusList, null);
        }

        public void SEFAZConfirmReceipt(Beltaro.OmniPOS.CtrlSendZReportStock.ZReportStockQuery zReportStock, Beltaro.OmniPOS.CtrlSendZReportStock.EnviarResult result)
        {
            // The monitor message comes from a parameter chosen by type, one for Stock and one for
            // any other type. A blank parameter falls back to a fixed success text for that type.
            var mensagemSefaz = ZReportStockParameters.GetParameter(zReportStock.Type == ZReportStockTypeEnum.Stock ? "MensagemBeltaroOmniPOSStkOkParaSEFAZ" : "MensagemBeltaroOmniPOSRZOkParaSEFAZ", "");
            mensagemSefaz = !string.IsNullOrWhiteSpace(mensagemSefaz) ? mensagemSefaz : zReportStock.Type == ZReportStockTypeEnum.Stock ? "Arquivo com Informações do Estoque Mensal do Estabelecimento transmitido com sucesso." : "Arquivo com Informações da Redução Z do PAF-ECF transmitido com sucesso.";
            Monitoring.WriteMonitor(zReportStock.Name, "Message", mensagemSefaz);
            Monitoring.WriteMonitor(zReportStock.Name, "Key", zReportStock.Key, true);
            Monitoring.WriteMonitor(zReportStock.Name, "Path", zReportStock.Path, true);
            Monitoring.WriteMonitor(zReportStock.Name, "Size", zReportStock.Size);
            Monitoring.WriteMonitor(zReportStock.Name, "Creation", zReportStock.Creation);
            Monitoring.WriteMonitor(zReportStock.Name, "Stamp", DateTime.Now);
            Monitoring.WriteMonitor(zReportStock.Name, "Type", (int)zReportStock.Type);
            Monitoring.WriteMonitor(zReportStock.Name, "ReceiptNumber", result.ReceiptNumber, true);
            Monitoring.WriteMonitor(zReportStock.Name, "DetalhesArquivo", ZReportStockParameters.GetParameter("MensagemBeltaroOmniPOSRZStkOkParaSEFAZComDetalhes", true), true);
            Monitoring.WriteMonitor(zReportStock.Name, "ArquivoOk", true);
            // The status changes to Confirmed only after every monitor entry has been written.
            CtrlSendZReportStockBase.ZReportStockSetStatus(zReportStock, ZReportStockStatusEnum.Confirmed);
        }
        #endregion
    }
}
