/*
 * Searches carriers for the delivery form of the cart view model, either by DeliveryTransportadora
 * or by DeliveryCNPJ depending on the command parameter. Each branch requires its field to be
 * filled and at least three characters long; otherwise it shows an information message and moves
 * focus back to that field. The search goes through ListarTransportadoras, always with the
 * trailing arguments 1 and 20. When the last search returns false, the user is told the data can
 * be entered by hand.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
  public class SearchCarrierCommand : ICommand
  {
    #region Propriedades

    private ShoppingCartViewModelBase _ViewModel;

    #endregion

    #region Construtores

    public SearchCarrierCommand(ShoppingCartViewModelBase viewModel)
    {
      _ViewModel = viewModel;
    }

    #endregion

    #region Métodos

    #region ICommand.CanExecute

    public bool CanExecute(object parameter)
    {
      return true;
    }

    #endregion

    #region ICommand.CanExecuteChanged

    public event EventHandler CanExecuteChanged;

    #endregion

    #region ICommand.Execute

    public void Execute(object parameter)
    {
      if (parameter == null) return;

      bool bEncontrou;

      // The cast throws InvalidCastException for a non-string parameter. Any string other than
      // "nomeFantasia" takes the CNPJ branch.
      if ((string)parameter == "nomeFantasia")
      {
        if (string.IsNullOrWhiteSpace(_ViewModel.DeliveryTransportadora))
        {
          _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Image = MessageWindowImage.Information, Message = "Informe a transportadora para realizar a pesquisa." });
          _ViewModel.RaiseMoveFocus("DeliveryTransportadora");
          return;
        }

        // Length counts every character, spaces included, so "ab" (2) is rejected while "abc" (3)
        // goes on to the search.
        if (!string.IsNullOrWhiteSpace(_ViewModel.DeliveryTransportadora) && _ViewModel.DeliveryTransportadora.Length < 3)
        {
          _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Image = MessageWindowImage.Information, Message = "Digite pelo menos três caracteres para pesquisar a transportadora." });
          _ViewModel.RaiseMoveFocus("DeliveryTransportadora");
          return;
        }

        // The text is tried first as the second argument. Only if that returns false is it tried
        // again as the third.
        bEncontrou = _ViewModel.ListarTransportadoras(string.Empty, _ViewModel.DeliveryTransportadora, string.Empty, 1, 20);

        if (!bEncontrou)
          bEncontrou = _ViewModel.ListarTransportadoras(string.Empty, string.Empty, _ViewModel.DeliveryTransportadora, 1, 20);
      }
      else
      {
        if (string.IsNullOrWhiteSpace(_ViewModel.DeliveryCNPJ))
        {
          _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Image = MessageWindowImage.Information, Message = "Informe o CNPJ da transportadora para realizar a pesquisa." });
          _ViewModel.RaiseMoveFocus("DeliveryCNPJ");
          return;
        }

        if (!string.IsNullOrWhiteSpace(_ViewModel.DeliveryCNPJ) && _ViewModel.DeliveryCNPJ.Length < 3)
        {
          _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Image = MessageWindowImage.Information, Message = "Digite pelo menos três caracteres para pesquisar o CNPJ da transportadora." });
          _ViewModel.RaiseMoveFocus("DeliveryCNPJ");
          return;
        }

        // The CNPJ branch searches once, with the text as the first argument.
        bEncontrou = _ViewModel.ListarTransportadoras(_ViewModel.DeliveryCNPJ, string.Empty, string.Empty, 1, 20);
      }

      // Reached from either branch, and only when the final ListarTransportadoras call returned
      // false.
      if (!bEncontrou)
        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Image = MessageWindowImage.Information, Message = "Não foram encontrados transportadoras na retaguarda da loja.\r\nOs dados podem ser inseridos de forma manual." });
    }

    #endregion

    #endregion
  }
}
