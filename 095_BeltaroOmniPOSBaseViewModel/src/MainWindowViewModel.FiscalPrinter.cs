using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalRegister.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The fiscal printer's start and close of day: the search for the printer on the serial
    /// ports, its messages handed to the main window, its daylight saving time, its checks, and
    /// the Z reduction with the fiscal records that follow it.
    /// </summary>
    public partial class MainWindowViewModel
    {
        /// <summary>
        /// Looks for the printer on portName and then on the other serial ports, at its default
        /// speed and the usual ones: whether it answered, and on which port and speed.
        /// </summary>
        private Tuple<bool, string, int> DiscoveryFiscalPrinter(string portName)
        {
            var ports = new[] { portName }.Concat(SerialPort.GetPortNames()).Where(it => !string.IsNullOrWhiteSpace(it)).Distinct().ToList();
            var baudRates = new[] { FiscalPrinter.DefaultBaudRate, 115200, 57600, 38400, 19200, 9600 }.Distinct().ToList();
            bool ignoreDisplayError = FiscalPrinter.IgnoreDisplayError;
            FiscalPrinter.IgnoreDisplayError = true;
            try
            {
                foreach (var port in ports)
                {
                    foreach (var baudRate in baudRates)
                    {
                        StatusWindowViewModel.Display(string.Format("Procurando o ECF na porta {0} a {1} bps.", port, baudRate), "", true);
                        FiscalPrinter.PortName = port;
                        FiscalPrinter.BaudRate = baudRate;
                        if (FiscalPrinter.OpenPrinter())
                            return Tuple.Create(true, port, baudRate);
                        FiscalPrinter.ClosePrinter();
                    }
                }
                return Tuple.Create(false, portName, 0);
            }
            finally
            {
                FiscalPrinter.IgnoreDisplayError = ignoreDisplayError;
                StatusWindowViewModel.Display("");
            }
        }

        /// <summary>The printer's messages and status go to the main window's message and status windows.</summary>
        private void SetFiscalPrinterEvents()
        {
            FiscalPrinter.DisplayMessageWindow += DisplayMessage;
            FiscalPrinter.DisplayStatusWindow += DisplayStatus;
        }

        /// <summary>Turns the printer's daylight saving time on or off as the computer's is.</summary>
        public void CheckDaylightTime()
        {
            bool daylightTimeEnabled = false;
            if (!FiscalPrinter.CheckDaylightTime(ref daylightTimeEnabled))
                return;
            bool daylightTimeNow = TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now);
            if (daylightTimeEnabled != daylightTimeNow)
                FiscalPrinter.ChangeDaylightTime(daylightTimeNow);
        }

        /// <summary>
        /// The printer must be the one of the fiscal file, with its grand total (checkFiscalFile
        /// checks the file too); a difference is shown.
        /// </summary>
        private void VerifyFiscalPrinter(bool checkFiscalFile)
        {
            try
            {
                FiscalPrinter.VerifyFiscalValues(checkFiscalFile);
            }
            catch (Exception ex)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = ex.Message, Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
            }
        }

        /// <summary>
        /// Issues the Z reduction (zReport; adjustTime lets the printer set its clock) and then
        /// records it; false when the printer refused it.
        /// </summary>
        public bool CloseFiscal(bool zReport, bool adjustTime = false)
        {
            if (FiscalPrinter == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                return false;
            }
            if (!zReport)
                return true;

            StatusWindowViewModel.Display("Emitindo a redução Z. Aguarde.", "", true);
            bool issued;
            try
            {
                issued = FiscalPrinter.ZReport(DateTime.Now, adjustTime);
            }
            finally
            {
                StatusWindowViewModel.Display("");
            }
            if (issued)
                GenerateFiscalFilesAfterZReport();
            return issued;
        }

        /// <summary>
        /// Records the day's Z reduction from the printer (as the recovery of lost reductions does,
        /// for the date of the last one). A failure leaves the day in the registry
        /// (GenerateFiscalRegisterFail), so that the next start offers to do it again.
        /// </summary>
        public void GenerateFiscalFilesAfterZReport()
        {
            try
            {
                StatusWindowViewModel.Display("Gerando os registros fiscais da redução Z. Aguarde.", "", true);
                var date = FiscalPrinter.LastZReportDateTime.Date;
                CheckLostZReduction(false, date, date, null);
                RegistryTools.CurrentUserDeleteKey("GenerateFiscalRegisterFail");
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex);
                RegistryTools.CurrentUserWriteValue("GenerateFiscalRegisterFail", "Date", DateTime.Now.ToString("yyyy-MM-dd"));
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Os registros fiscais da redução Z não foram gerados.\n\n" + ex.Message, Image = MessageWindowImage.Warning });
            }
            finally
            {
                StatusWindowViewModel.Display("");
            }
        }

        /// <summary>
        /// The managerial reports' lines of the Z reduction whose COO is coo, from the printer's
        /// mirror files (MFD*.txt) of serialNumber: the lines after its "RELATORIO GERENCIAL" (or
        /// "RELATÓRIO GERENCIAL") heading, up to the first empty or dashed line. The mirror's layout
        /// is nowhere in the tree: this is the plainest reading the recovery needs.
        /// </summary>
        private static List<string> lstLjvEcfReducaoGerencial(IEnumerable<string> mfdFiles, string coo, string serialNumber)
        {
            var result = new List<string>();
            int cooNumber;
            var cooTexts = new List<string> { $"COO:{coo.Trim()}" };
            if (int.TryParse(coo, out cooNumber))
                cooTexts.Add($"COO:{cooNumber}");
            foreach (var file in mfdFiles.Where(it => string.IsNullOrWhiteSpace(serialNumber) || System.IO.Path.GetFileName(it).Contains(serialNumber.Trim())))
            {
                var lines = System.IO.File.ReadLines(file).ToList();
                int start = cooTexts.Select(it => FindLineContains(lines, it)).Where(it => it >= 0).DefaultIfEmpty(-1).Min();
                if (start < 0)
                    continue;
                int heading = lines.FindIndex(start, it => it.ToUpper().Replace("Ó", "O").Contains("RELATORIO GERENCIAL"));
                if (heading < 0)
                    continue;
                for (int i = heading + 1; i < lines.Count && !string.IsNullOrWhiteSpace(lines[i]) && !lines[i].Trim().StartsWith("-"); i++)
                    result.Add(lines[i]);
                break;
            }
            return result;
        }

        /// <summary>
        /// A managerial report of the Z reduction from each of its lines: sequence, name and
        /// counter ("01 RELATORIO GERAL 0003"); lines that do not read so are skipped.
        /// </summary>
        private static List<LjvEcfReducaoGerencial> FillListReducaoGerencial(List<string> lines)
        {
            var result = new List<LjvEcfReducaoGerencial>();
            foreach (var line in lines)
            {
                var match = System.Text.RegularExpressions.Regex.Match(line, @"^\s*(\d{1,2})\s+(.*?)\s+(\d+)\s*$");
                if (!match.Success)
                    continue;
                result.Add(new LjvEcfReducaoGerencial
                {
                    IdEcfReducaoGerencial = Guid.NewGuid(),
                    SeqGerencial = byte.Parse(match.Groups[1].Value),
                    DescGerencial = match.Groups[2].Value,
                    ContadorGerencial = int.Parse(match.Groups[3].Value)
                });
            }
            return result;
        }

        /// <summary>The place of the first line from start on that holds text, or -1.</summary>
        private static int FindLineContains(List<string> lines, string text, int start = 0)
        {
            for (int i = Math.Max(start, 0); i < lines.Count; i++)
            {
                if (lines[i].Contains(text))
                    return i;
            }
            return -1;
        }
    }
}
