/*
 * Two commands for the product query screen that share ProductQueryViewModel.
 * ProductQueryClearFilter stores the filter type taken from its parameter, then re-assigns the
 * selected attribute or variant filter through null. TxtPesquisaTextChangedEvent rebuilds Artigos
 * from ArtigosFiltrados, keeping articles whose description contains the given text regardless of
 * case, ordered by description.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS.Base.ViewModel.Events
{
  public class ProductQueryClearFilter : ICommand
  {
    #region Propriedades

    private ProductQueryViewModel _ViewModel;

    #endregion

    #region Construtores

    public ProductQueryClearFilter(ProductQueryViewModel viewModel)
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
      int iTipo = 0;
      // The parameter must be a string or null, since the cast throws otherwise. Null or
      // non-numeric text leaves iTipo at 0, which selects attributes, and "1" selects variants.
      // Other numbers are stored but match no case below.
      int.TryParse((string)parameter, out iTipo);
      _ViewModel.FilterType = iTipo;

      switch (_ViewModel.FilterType)
      {
        case 0:
          // Assigning null first makes the value really change, so a setter that ignores equal
          // values still reacts when the same item is set back.
          FiltroAtributoVariante FiltroAtributoSelecionado = _ViewModel.FiltrosAtributosSelectItem;
          _ViewModel.FiltrosAtributosSelectItem = null;
          _ViewModel.FiltrosAtributosSelectItem = FiltroAtributoSelecionado;
          break;
        case 1:
          FiltroAtributoVariante FiltroVarianteSelecionada = _ViewModel.FiltrosVariantesSelectItem;
          _ViewModel.FiltrosVariantesSelectItem = null;
          _ViewModel.FiltrosVariantesSelectItem = FiltroVarianteSelecionada;
          break;
      }
    }
    #endregion

    #endregion
  }

  public class TxtPesquisaTextChangedEvent : ICommand
  {
    #region Propriedades

    private ProductQueryViewModel _ViewModel;

    #endregion

    #region Construtores

    public TxtPesquisaTextChangedEvent(ProductQueryViewModel viewModel)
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
      // Both sides are upper-cased with the current culture, so "cam" matches "Camisa", and an
      // empty string matches every article. Each call replaces Artigos with a new collection.
      _ViewModel.Artigos = new ObservableCollection<CatVwArtigo>(_ViewModel.ArtigosFiltrados
        .Where(it => it.DescArtigo.ToUpper().Contains(((string)parameter).ToUpper() ?? ""))
        .OrderBy(it => it.DescArtigo));
    }
    #endregion

    #endregion
  }
}
