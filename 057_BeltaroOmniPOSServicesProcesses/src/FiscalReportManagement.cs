/*
 * Generates the daily fiscal summary in an endless loop inside one DoWork call, reporting each
 * stage through monitor values. Each cycle checks issued NF-e/NFC-e status up to three times. It
 * then tries up to three times to generate the summary with the SAT or NFC-e routine, waiting 30
 * minutes between failed tries, and finally waits until midnight. WaitTimeProcess performs these
 * waits one second at a time and can be paused or cut short through monitor flags. The shared
 * FiscalReportReady flag is true only after a successful generation.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Linq;
using System.Threading;
using FileIo = System.IO;

namespace Beltaro.OmniPOS.Services.Processes
{
    public class FiscalReportManagement : OmniServiceBase
    {
        /// <summary>
        /// Cycle counters written to the monitor; both start at 1 and grow by one for each
        /// completed or forced cycle.
        /// </summary>
        private long _CountCiclos = 1;
        private long _CountCiclosForced = 1;

        public override bool DoWork()
        {
            if (!FileIo.File.Exists(OmniConfiguration.DatabaseFile))
                return true;

            var isSat = false;

            try
            {
                OpenConnection();

                // Decided once per DoWork call: if any stored fiscal document has model "59",
                // every cycle uses the SAT summary routine.
                isSat = LjvAtendimentoDocFiscalModel.Query<LjvAtendimentoDocFiscal>(it => it.ModeloDocumento == "59").Count() > 0;

                var msgException = string.Empty;

                WriteMonitor("CountCiclosForced", null);

                // The loop is left only through an exception, which the catch logs before DoWork
                // returns true.
                while (true)
                {
                    WriteMonitor("IniCiclo", true);

                    WriteMonitor("FimCiclo", null);

                    // Thirty minutes, 1800 seconds, used as the wait between failed summary tries.
                    var timeout = (int)(new TimeSpan(0, (30), 0)).TotalSeconds;

                    WriteMonitor("TotalWaitErro", timeout);

                    WriteMonitor("InTimeout", false);

                    var managementMonitor = new MonitorManagement();
                    managementMonitor.Exception += OnException;
                    managementMonitor.Log += OnLog;

                    WriteMonitor("InTimeout", false);

                    WriteMonitor("SituacaoNFeNFCeIni", true);

                    WriteMonitor("SituacaoNFeNFCeTentativa", null);

                    // Stops at the first successful InvoiceMonitor call; after three failures the
                    // cycle still goes on to the summary.
                    for (var i = 0; i < 3; i++)
                    {
                        WriteMonitor("SituacaoNFeNFCeTentativa", (i + 1));

                        if (managementMonitor.InvoiceMonitor())
                            break;

                        OnLog(this, String.Format("{0:dd/MM/yyyy HH:mm:ss} - Verificando situações NF-e/NFC-e emitidas (Nova Tentativa).", DateTime.Now));
                    }

                    WriteMonitor("SituacaoNFeNFCeFim", true);

                    OnLog(
                        this,
                        String.Format(
                            "{0:dd/MM/yyyy HH:mm:ss} - Iniciando processo de geração Resumo {1}.",
                            DateTime.Now,
                            isSat ? "CF-e / SAT" : "NFCe-e"));

                    WriteMonitor("GeraResumoIni", null);

                    WriteMonitor("GeraResumoTentativa", null);

                    Invoice.Business.DataAccess.Connect();

                    for (var i = 1; i <= 3; i++)
                    {
                        WriteMonitor("GeraResumoIni", true);

                        WriteMonitor("GeraResumoFim", null);

                        WriteMonitor("InTimeout", false);

                        WriteMonitor("GeraResumoTentativa", i);

                        // Cleared before each try, so code reading the flag sees false until this
                        // try succeeds.
                        OmniServiceBase.FiscalReportReady = false;

                        OnLog(
                            this,
                            String.Format(
                                "{0:dd/MM/yyyy HH:mm:ss} - Gerando resumo {1}. {2} de 3 tentativas",
                                DateTime.Now,
                                isSat ? "CF-e / SAT" : "NFCe-e",
                                i));

                        var invoice = new NFCe();

                        OpenConnection();

                        if (isSat)
                            msgException = invoice.UpdateFiscalReportSAT(OmniConfiguration.StoreId, OmniConfiguration.TerminalId);
                        else
                            msgException = invoice.UpdateFiscalReport(OmniConfiguration.StoreId, OmniConfiguration.TerminalId);

                        WriteMonitor("FimCiclo", true);

                        // An empty or whitespace message from the report routine means success.
                        if (string.IsNullOrWhiteSpace(msgException))
                        {
                            WriteMonitor("GeraResumoFim", true);

                            OnLog(this, String.Format("{0:dd/MM/yyyy HH:mm:ss} - Geração Resumo {1} efetuada com sucesso.", DateTime.Now, isSat ? "CF-e / SAT" : "NFCe-e"));

                            OmniServiceBase.FiscalReportReady = true;

                            break;
                        }

                        WriteMonitor("GeraResumoFim", false);

                        OnLog(
                            this,
                            String.Format(
                                "{0:dd/MM/yyyy HH:mm:ss} - Não foi possível gerar o Resumo {1} devido ao seguinte erro:\r\n{2}",
                                DateTime.Now,
                                isSat ? "CF-e / SAT" : "NFCe-e",
                                msgException));

                        // There is no wait after the third failure; the cycle goes straight to the
                        // midnight wait.
                        if (i == 3)
                            break;

                        WriteMonitor("Timeout", timeout);

                        WaitTimeProcess(timeout, true);
                    }

                    // The counter stops growing at long.MaxValue instead of overflowing.
                    WriteMonitor("CountCiclos", _CountCiclos < long.MaxValue ? _CountCiclos++ : _CountCiclos);

                    // Seconds left until midnight: at 22:00 this is 86400 - 79200 = 7200.
                    var timeTotal = (int)((new TimeSpan(24, 0, 0)) - DateTime.Now.TimeOfDay).TotalSeconds;

                    WriteMonitor("TotalWaitOk", timeTotal);

                    WriteMonitor("Timeout", timeTotal);

                    WaitTimeProcess(timeTotal);
                }
            }
            catch (Exception ex)
            {
                OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao gerar o Resumo {1} :\r\n{2}", DateTime.Now, isSat ? "CF-e / SAT" : "NFCe-e", ex));
            }

            return true;
        }

        /// <summary>
        /// Counts down once per second, writing the remaining seconds to ElapsedTime. Because the
        /// loop runs while totalSeconds is zero or more, 1800 gives 1801 ticks. A Pause flag holds
        /// the countdown, polling every 100 ms. Both Execute and Pause are ignored while
        /// _ErrorMonitor is set.
        /// </summary>
        public void WaitTimeProcess(int totalSeconds, bool resume = false)
        {
            WriteMonitor("InTimeout", true);

            WriteMonitor("Start", true);
            while (totalSeconds >= 0)
            {
                if (ReadMonitor<bool>("Execute") && !_ErrorMonitor)
                {
                    WriteMonitor("Execute", null);

                    // Execute is cleared and ends the wait early. With resume the wait simply
                    // ends, so the failed try is repeated. Otherwise the forced-cycle counter is
                    // recorded and the next full cycle starts.
                    if (resume)
                        break;

                    WriteMonitor("CountCiclosForced", _CountCiclosForced++);

                    return;
                }

                if (ReadMonitor<bool>("Pause") && !_ErrorMonitor)
                {
                    Thread.Sleep(100);
                    continue;
                }

                WriteMonitor("ElapsedTime", totalSeconds--);

                Thread.Sleep(1000);
            }
        }
    }
}
