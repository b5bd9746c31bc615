using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS.Base.ViewModel.Command.ProductQueryModelCommands
{
    /// <summary>
    /// Base of the product search's filter commands: the level being edited is the attribute
    /// level chosen (FilterType 0) or the variant level chosen.
    /// </summary>
    public abstract class ProductQueryFilterCommandBase : ICommand
    {
        protected readonly ProductQueryViewModel _ViewModel;

        protected ProductQueryFilterCommandBase(ProductQueryViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public abstract void Execute(object parameter);

        /// <summary>The level being edited.</summary>
        protected FiltroAtributoVariante CurrentLevel
        {
            get { return _ViewModel.FilterType == 0 ? _ViewModel.FiltrosAtributosSelectItem : _ViewModel.FiltrosVariantesSelectItem; }
        }

        /// <summary>The value the command is for: its parameter, or the value selected in the list.</summary>
        protected CatAtributoExtended Value(object parameter)
        {
            return parameter as CatAtributoExtended ?? _ViewModel.DataFiltersSelectedItem;
        }
    }

    /// <summary>Ticks a value of the level being edited.</summary>
    public class SelectFilterCommand : ProductQueryFilterCommandBase
    {
        public SelectFilterCommand(ProductQueryViewModel viewModel) : base(viewModel) { }

        public override void Execute(object parameter)
        {
            var level = CurrentLevel;
            var value = Value(parameter);
            if (level == null || value == null || level.FiltrosSelecionados.Any(it => it.IdAtributo == value.IdAtributo))
                return;
            level.FiltrosSelecionados.Add(value);
            _ViewModel.ListaAtributoFiltrados = new ObservableCollection<CatAtributoExtended>(level.FiltrosSelecionados);
        }
    }

    /// <summary>Unticks a value of the level being edited.</summary>
    public class UnselectFilterCommand : ProductQueryFilterCommandBase
    {
        public UnselectFilterCommand(ProductQueryViewModel viewModel) : base(viewModel) { }

        public override void Execute(object parameter)
        {
            var level = CurrentLevel;
            var value = Value(parameter);
            if (level == null || value == null)
                return;
            level.FiltrosSelecionados.RemoveAll(it => it.IdAtributo == value.IdAtributo);
            _ViewModel.ListaAtributoFiltrados = new ObservableCollection<CatAtributoExtended>(level.FiltrosSelecionados);
        }
    }

    /// <summary>Finds the articles of the values ticked and shows their list.</summary>
    public class ConfirmFilterCommand : ProductQueryFilterCommandBase
    {
        public ConfirmFilterCommand(ProductQueryViewModel viewModel) : base(viewModel) { }

        public override void Execute(object parameter)
        {
            if (!_ViewModel.FilterArticles())
                return;
            _ViewModel.Artigos = new ObservableCollection<CatVwArtigo>(_ViewModel.ArtigosFiltrados);
            _ViewModel.FiltroVisivel = Visibility.Collapsed;
            _ViewModel.ListaArtigosVisivel = Visibility.Visible;
        }
    }

    /// <summary>Goes back from the article list to the filters.</summary>
    public class BackToFilterCommand : ProductQueryFilterCommandBase
    {
        public BackToFilterCommand(ProductQueryViewModel viewModel) : base(viewModel) { }

        public override void Execute(object parameter)
        {
            _ViewModel.ListaArtigosVisivel = Visibility.Collapsed;
            _ViewModel.FiltroVisivel = Visibility.Visible;
        }
    }
}
