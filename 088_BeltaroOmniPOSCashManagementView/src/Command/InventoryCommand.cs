/*
 * Dispatches the inventory screen's string-keyed actions to InventoryCountViewModel and moves
 * between its pages after saves, deletions and new counts. When a view model method returns true,
 * the navigation rule applies: a finalized inventory goes to page 1, a sector in Conclusao goes to
 * page 2, and anything else goes one page back. Other keys send or sync the inventory, pick a file
 * by extension, import it, or close the current dialog after an optional confirmation. Keys that
 * match no case do nothing.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Input = System.Windows.Input;
using Beltaro.OmniPOS.Base.View;
using Microsoft.Win32;
using System.Windows;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public class InventoryCommand : ICommand
    {
        private InventoryCountViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public InventoryCommand(InventoryCountViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public void Execute(Object parameter)
        {
            OpenFileDialog openFileDialog;

            // A non-string parameter makes this cast throw InvalidCastException. Null matches no
            // case and falls through to default.
            switch ((string)parameter)
            {
                case "Next":
                    _ViewModel.NextPage();
                    break;
                case "Previous":
                    // PreviousPage receives true here and false after a save or delete; what the
                    // flag does is decided in the view model.
                    _ViewModel.PreviousPage(true);
                    break;
                case "Save":
                    // When Save returns false, the user stays on the current page.
                    if (!_ViewModel.Save())
                        break;

                    // The finalized check comes first. An inventory that is Finalizado while its
                    // sector is in Conclusao therefore still goes to page 1.
                    if (_ViewModel.SelectedRomaneioAjuste.LxStatusInventario == LxStatusInventarioEnum.Finalizado)
                        _ViewModel.NavigateTo(1);
                    else if (_ViewModel.SelectedInventarioSetor.LxStatusInventarioSetor == LxStatusInventarioSetorEnum.Conclusao)
                        _ViewModel.NavigateTo(2);
                    else
                        _ViewModel.PreviousPage(false);

                    break;
                case "Delete":
                    if (!_ViewModel.Delete())
                        break;

                    _ViewModel.PreviousPage(false);
                    break;
                case "NewInventory":
                    // The view moves forward only when NewInventoryProduct reports success.
                    if (!_ViewModel.NewInventoryProduct())
                        break;

                    _ViewModel.NextPage();
                    break;
                case "SendInventory":
                    _ViewModel.SendInventoryProduct();
                    break;
                case "SyncInventory":
                    _ViewModel.SyncInventory();
                    break;
                case "EndInventoryProduct":
                    // Ending a collection requires a selected collection whose LxStatusColeta is
                    // 1. The null case returns instead of breaking, and the effect is the same.
                    if (_ViewModel.SelectedColeta == null)
                    { _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhuma coleta selecionada." }); return; }
                    else if (_ViewModel.SelectedColeta.LxStatusColeta == 1)
                    {
                        // A successful save navigates as in the Save case. A failed save here
                        // moves to the next page, while in Save it stays put.
                        if (_ViewModel.Save())
                        {
                            if (_ViewModel.SelectedRomaneioAjuste.LxStatusInventario == LxStatusInventarioEnum.Finalizado)
                                _ViewModel.NavigateTo(1);
                            else if (_ViewModel.SelectedInventarioSetor.LxStatusInventarioSetor == LxStatusInventarioSetorEnum.Conclusao)
                                _ViewModel.NavigateTo(2);
                            else
                                _ViewModel.PreviousPage(false);
                        }
                        else
                            _ViewModel.NextPage();
                    }
                    else
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Está coleta não está mais em andamento." });
                    break;
                case "Back":
                    // Confirmation is asked only on page 4 with editing enabled. Answering No
                    // keeps the dialog open.
                    if (_ViewModel.IsVisiblePage4 && _ViewModel.EnableEditInventoryProduct)
                    {
                        // Perguntar se deseja continuar
                        if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "As informações contidas na tela serão perdidas.\nDeseja sair?", Buttons = MessageWindowButton.YesNo }).Result == MessageWindowReturn.No)
                            break;
                    }

                    // Without a current dialog, Back has no further effect.
                    if (_ViewModel.CurrentDialog != null)
                        _ViewModel.CurrentDialog.CloseDialog(false);
                    break;
                case "OpenFileDialog":
                    // The picker opens in the current PathFile. ShowDialog returns a nullable
                    // bool, so only an explicit true counts as a choice.
                    openFileDialog = new OpenFileDialog { InitialDirectory = _ViewModel.PathFile };
                    var result = openFileDialog.ShowDialog();
                    if (result == true)
                    {
                        // The extension loses its dot and is upper-cased before matching.
                        // "data.csv" becomes "CSV" and is accepted, while "data.json" is rejected
                        // and PathFile keeps its old value.
                        if (!Path.GetExtension(openFileDialog.FileName).Replace(".", "").ToUpper().InList("TXT", "CSV", "XLS", "XLSX"))
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Tipo de arquivo não suportado." });
                            break;
                        }
                        _ViewModel.PathFile = openFileDialog.FileName;
                    }
                    break;
                case "ImportFile":
                    _ViewModel.ImportFile();
                    break;
                default:
                    break;
            }
        }
    }
}
