/*
 * Loads EPC codes through ImportarTxtEPC into the view model's RFID log list, and refuses to run
 * once the sale or exchange is finished. Each imported entry keeps the log text it came with,
 * unless its EPC already belongs to a non-cancelled item in the sale or the exchange. In that case
 * the log is replaced by a duplicate notice. The totals treat an entry as valid only when its log
 * is empty.
 */
using Microsoft.Win32;
using static RFIDTools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class RFIDImportartTXTCommand : ICommand
    {
        private SaleViewModel _SaleViewModel;

        public RFIDImportartTXTCommand(SaleViewModel saleViewModel)
        {
            this._SaleViewModel = saleViewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Either side being Finalizado blocks the import with an informational message,
            // leaving the existing log list as it is.
            if (_SaleViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado || _SaleViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado)
            {
                _SaleViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Atendimento já foi concluído!",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            _SaleViewModel.ListaRfidLogs.Clear();
            List<RfidLog> epcs = ImportarTxtEPC();

            foreach (var epc in epcs)
            {
                string msg = epc.Log;

                // The duplicate notice overrides whatever log the import returned for that EPC.
                if (_SaleViewModel.CurrentSale.LjvAtendimentoItemList.Where(f => f.CodigoEPC == epc.CodigoEpc && !f.ItemCancelado).Count() > 0
                 || _SaleViewModel.CurrentExchange.LjvAtendimentoItemList.Where(f => f.CodigoEPC == epc.CodigoEpc && !f.ItemCancelado).Count() > 0
                  )
                    msg = "EPC já incluído neste atendimento!";

                _SaleViewModel.ListaRfidLogs.Add(new RfidLog { CodigoEpc = epc.CodigoEpc, Log = msg });
            }


            // The total comes from the imported list and the invalid count is derived by
            // subtraction; for example 6 EPCs with 2 non-empty logs give 4 valid and 2 invalid.
            _SaleViewModel.ListaRfidLogsTotal = epcs.Count;
            _SaleViewModel.ListaRfidLogsValidos = _SaleViewModel.ListaRfidLogs.Count(item => item.Log == string.Empty);
            _SaleViewModel.ListaRfidLogsInvalidos = _SaleViewModel.ListaRfidLogsTotal - _SaleViewModel.ListaRfidLogsValidos;

        }
    }
}
