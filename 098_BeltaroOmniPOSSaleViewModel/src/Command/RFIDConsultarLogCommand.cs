/*
 * Rebuilds the RFID log list from every non-cancelled item of the current sale and the current
 * exchange that carries an EPC code. Entries whose log contains the "(Bloquear!)" marker count as
 * invalid, and all others count as valid. The active dialog is then switched to show only its
 * cancel button.
 */
using static RFIDTools;
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class RFIDConsultarLogCommand : ICommand
    {
        private SaleViewModel _SaleViewModel;

        public RFIDConsultarLogCommand(SaleViewModel saleViewModel)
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
            this._SaleViewModel.ListaRfidLogs.Clear();
           
            // A null ObservacaoEpc becomes an empty string, so the Contains checks below never
            // meet null.
            foreach (var item in this._SaleViewModel.CurrentSale.LjvAtendimentoItemList.Concat(this._SaleViewModel.CurrentExchange.LjvAtendimentoItemList).Where(f=> !f.CodigoEPC.IsNullOrEmpty() && !f.ItemCancelado).Select(item=> new RfidLog() { CodigoEpc = item.CodigoEPC, Log = item.ObservacaoEpc ?? string.Empty }))
                this._SaleViewModel.ListaRfidLogs.Add(item);

            this._SaleViewModel.ListaRfidLogsTotal = this._SaleViewModel.ListaRfidLogs.Count;
            // Valid plus invalid always equals the total; for example 4 logs with one
            // "(Bloquear!)" give 1 invalid and 3 valid.
            this._SaleViewModel.ListaRfidLogsInvalidos = this._SaleViewModel.ListaRfidLogs.Count(item => item.Log.Contains("(Bloquear!)"));
            this._SaleViewModel.ListaRfidLogsValidos = this._SaleViewModel.ListaRfidLogs.Count(item => !item.Log.Contains("(Bloquear!)"));

            // ActiveWindow is read by property name, and its Content is cast to DialogControl.
            var activeWindow = Application.Current.GetPropertyValue("ActiveWindow") as Window;

            ((DialogControl)activeWindow.Content).OnlyCancelButton = true;
            ((DialogControl)activeWindow.Content).BothButton = false;
            // Invalidating and updating the layout makes the button change show at once.
            activeWindow.InvalidateVisual();
            activeWindow.UpdateLayout();
        }
    }
}
