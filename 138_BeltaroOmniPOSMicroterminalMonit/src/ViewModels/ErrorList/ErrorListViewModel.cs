using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.ErrorList.Commands;
using Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.ErrorList.Events;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    /// <summary>
    /// The list of errors of one terminal (IdModel, Id) or of the application (ErrorApp): the
    /// errors checked to be deleted and the one selected.
    /// </summary>
    public class ErrorListViewModel : BindableBase
    {
        public class Error : BindableBase
        {
            public int Seq { get; set; }
            public int IdModel { get; set; }
            public int Id { get; set; }
            public int IdError { get; set; }
            public string ErrorDescription { get; set; }
            public DateTime DateTime { get; set; }
            private bool _Selected;
            public bool Selected { get => _Selected; set => SetProperty(ref _Selected, value); }
        }

        public ErrorListViewModel(Window errorListView)
        {
            ErrorListView = errorListView;
            DeleteErrorsCommand = new DeleteErrorsCommand(this);
            SelectItemCommand = new SelectItemCommand(this);
            ErrorListViewLoadedEvent = new ErrorListViewLoadedEvent(this);
        }

        public Window ErrorListView { get; }
        public ICommand DeleteErrorsCommand { get; }
        public ICommand SelectItemCommand { get; }
        public ICommand ErrorListViewLoadedEvent { get; }

        public string Title { get; set; }
        public bool ErrorApp { get; set; }
        public int IdModel { get; set; }
        public int Id { get; set; }
        public ObservableCollection<Error> Errors { get; set; } = new ObservableCollection<Error>();

        private Error _ErrorSelected;
        public Error ErrorSelected { get => _ErrorSelected; set => SetProperty(ref _ErrorSelected, value); }
        public int CountSelected { get; set; }
        public string DescCountSelected => $"{CountSelected} de {Errors.Count} selecionado(s)";
        private bool _DeleteOk;
        public bool DeleteOk { get => _DeleteOk; set => SetProperty(ref _DeleteOk, value); }

        /// <summary>Set while a single item's check updates SelectAll, which then leaves the others as they are.</summary>
        public bool SelectAllInSelectedItem { get; set; }

        private bool _SelectAll;
        /// <summary>Checks or clears every error.</summary>
        public bool SelectAll
        {
            get => _SelectAll;
            set
            {
                SetProperty(ref _SelectAll, value);
                if (SelectAllInSelectedItem)
                    return;
                foreach (var error in Errors)
                    error.Selected = value;
                CountSelected = value ? Errors.Count : 0;
                DeleteOk = CountSelected > 0;
                OnPropertyChanged(nameof(DescCountSelected));
            }
        }

        public void ErrorListViewLoaded(object parameter)
        {
            if (ErrorSelected == null)
                ErrorSelected = Errors.FirstOrDefault();
            OnPropertyChanged(nameof(DescCountSelected));
        }
    }

    /// <summary>The error list's window; its model is an ErrorListViewModel.</summary>
    public class ErrorListView : Window
    {
        public ErrorListView()
        {
            DataContext = new ErrorListViewModel(this);
            Width = 600;
            Height = 400;
            ShowInTaskbar = false;
        }
    }
}
