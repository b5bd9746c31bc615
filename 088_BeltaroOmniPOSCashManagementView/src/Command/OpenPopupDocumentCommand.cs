/*
 * Opens a document chosen from a list, either by handing its file to the operating system or by
 * showing the dialog's ContentPopup. The parameter is the clicked list item. Its visual parent
 * leads up to the enclosing DialogControl, where the popup is found by name, and its Content
 * becomes the view model's SelectedDocument. TCR, RDD, OT and Pdf documents are started through
 * Process.Start; every other type opens the popup.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public sealed class OpenPopupDocumentCommand : ICommand
    {
        private ReprintingDocumentViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public OpenPopupDocumentCommand(ReprintingDocumentViewModel viewModel)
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
            if (parameter != null)
            {
                // The parameter is cast to ListBoxItem here and to ListViewItem below, so a
                // ListViewItem satisfies both casts. A null parameter was already skipped above.
                var contentPopUp = (Popup)VisualTreeHelper.GetParent((ListBoxItem)(Control)parameter).FindAncestor<DialogControl>().FindName("ContentPopup");
                if (contentPopUp != null)
                {
                    // SelectedDocument is set before the type check, so it changes even when
                    // opening the file later fails.
                    _ViewModel.SelectedDocument = (SaleDocuments)(((ListViewItem)parameter).Content);
                    if (((LxTipoDocumentoImpressaoEnum)_ViewModel.SelectedDocument.LxTipoDocumento).InList(LxTipoDocumentoImpressaoEnum.TCR, LxTipoDocumentoImpressaoEnum.RDD, LxTipoDocumentoImpressaoEnum.OT, LxTipoDocumentoImpressaoEnum.Pdf))
                    {
                        try
                        {
                            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Abrindo documento selecionado. Aguarde." });
                            // Starts DiretorioArquivo with the program associated with it. On an
                            // exception the status is cleared and the complete exception message
                            // is shown as an error.
                            System.Diagnostics.Process.Start(_ViewModel.SelectedDocument.DiretorioArquivo);
                            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs());
                        }
                        catch (Exception ex)
                        {
                            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs());
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível abrir o arquivo.\r\n" + "Erro: " + ex.GetCompleteExceptionMessage(), Image = MessageWindowImage.Error });
                        }
                    }
                    else
                    {
                        contentPopUp.IsOpen = true;
                    }
                }
            }
        }
    }
}
