/*
 * When the customer edit page loads, clears CurrentCustomerChanged and fills blank phone prefixes
 * of the current customer from the store record found by the ID_LOJA parameter. A store country
 * code of "1058" sets Ddi and DdiCelular to "55", and the store's Ddd fills Ddd and DddCelular.
 * Area codes the store cannot supply are fetched by the store's CEP through
 * OmniClient.GetCepInViaCep on a background thread. That thread writes into CurrentCustomer after
 * Execute has already returned.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using System.Windows;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using System.Threading;

namespace Beltaro.OmniPOS.Base.ViewModel.Events.CustumerEditEvents
{
  public class PageLoadedEvent : ICommand
  {
    #region Propriedades

    private CustomerEditViewModel _ViewModel;

    #endregion

    #region Construtores

    public PageLoadedEvent(CustomerEditViewModel viewModel)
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
			// Cleared on every load, whether or not any default is filled in below.
			_ViewModel.CurrentCustomerChanged = false;

      // The whole block is skipped when Ddi, Ddd and DddCelular are all filled, even if DdiCelular
      // is blank.
      if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.Ddi) || string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.Ddd) || string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.DddCelular))
      {
        bool viaCepDdd = false, viaCepDddCelular = false;

        // FirstOrDefault gives null when no store row matches, and every later use of ljvLoja
        // checks for that null.
        var idLoja = Parameter.GetParameter<int>("ID_LOJA");
        var ljvLoja = LjvLojaModel.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();

        if (ljvLoja != null && !string.IsNullOrWhiteSpace(ljvLoja.Ddd))
        {
          // Normalises the in-memory store value by parsing and re-printing it, so " 011 " becomes
          // "11". Text that is not an integer is left as it was, because the exception is
          // swallowed.
          try
          {
            int ddd = int.Parse(ljvLoja.Ddd.TrimStart().TrimEnd());
            ljvLoja.Ddd = ddd.ToString();
          }
          catch { }
        }

        if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.Ddi) && ljvLoja != null && !string.IsNullOrWhiteSpace(ljvLoja.CodPaisIbge))
        {
          try
          {
            // Same normalisation for the country code, so " 01058 " becomes "1058" and matches the
            // comparison below.
            int ddd = int.Parse(ljvLoja.CodPaisIbge.TrimStart().TrimEnd());
            ljvLoja.CodPaisIbge = ddd.ToString();
          }
          catch { }

          if (ljvLoja.CodPaisIbge.TrimStart().TrimEnd() == "1058")
          {
            _ViewModel.CurrentCustomer.Ddi = "55";
          }
        }

        // The mobile country prefix gets the same rule independently, because DdiCelular is tested
        // on its own.
        if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.DdiCelular) && ljvLoja != null && !string.IsNullOrWhiteSpace(ljvLoja.CodPaisIbge))
        {
          try
          {
            int ddd = int.Parse(ljvLoja.CodPaisIbge.TrimStart().TrimEnd());
            ljvLoja.CodPaisIbge = ddd.ToString();
          }
          catch { }

          if (ljvLoja.CodPaisIbge.TrimStart().TrimEnd() == "1058")
          {
            _ViewModel.CurrentCustomer.DdiCelular = "55";
          }
        }

        // viaCepDdd records that the store had no area code, so the CEP lookup below has to supply
        // it.
        if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.Ddd))
        {
          if (ljvLoja != null && !string.IsNullOrWhiteSpace(ljvLoja.Ddd))
            _ViewModel.CurrentCustomer.Ddd = ljvLoja.Ddd;
          else
            viaCepDdd = true;
        }

        if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.DddCelular))
        {
          if (ljvLoja != null && !string.IsNullOrWhiteSpace(ljvLoja.Ddd))
            _ViewModel.CurrentCustomer.DddCelular = ljvLoja.Ddd;
          else
            viaCepDddCelular = true;
        }

        // The lookup runs only when the store has a CEP and at least one area code is still
        // missing. Without a store record, nothing further is tried.
        if (ljvLoja != null && !string.IsNullOrWhiteSpace(ljvLoja.Cep) && (viaCepDdd || viaCepDddCelular))
        {
          // A separate thread keeps the network call off the thread running Execute. IsBackground
          // lets the process exit without waiting for it.
          new Thread(() =>
          {
            try
            {
              CepInViaCepResult cepInViaCepResult = new OmniClient().GetCepInViaCep(ljvLoja.Cep);
              // Any failure, including an exception from the call or from reading its result, is
              // swallowed and leaves the fields blank.
              if (cepInViaCepResult.Resultado)
              {
                // Blankness is checked again because the field may have been filled since the
                // thread started. The non-short-circuit & gives the same result as && here.
                if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.Ddd) & viaCepDdd) _ViewModel.CurrentCustomer.Ddd = cepInViaCepResult.Endereco.ddd;
                if (string.IsNullOrWhiteSpace(_ViewModel.CurrentCustomer.DddCelular) & viaCepDddCelular) _ViewModel.CurrentCustomer.DddCelular = cepInViaCepResult.Endereco.ddd;
              }
            }
            catch { }
          })
          {
            IsBackground = true
          }.Start();
        }
      }
    }

    #endregion

    #endregion
  }
}
