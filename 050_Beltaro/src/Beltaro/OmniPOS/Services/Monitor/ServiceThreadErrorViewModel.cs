/*
 * Backs a window that lists a service thread's errors, with commands for selecting and deleting
 * them that are built around this instance. Changes raise notifications through the BindableBase
 * SetProperty helper. Setting SelectAll pushes the flag to every error, then recounts the
 * selection and enables deletion from that count. Setting Chronological reloads Errors and
 * rebuilds Title through static ServicesThreadsClass calls keyed by ServiceThreadName, so
 * ServiceThreadName must be set first. Errors must also be assigned before SelectAll is set,
 * because that setter iterates it.
 */
using Beltaro.OmniPOS.Services.Monitor.ViewModels.ServiceThreadError.Commands;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
namespace Beltaro.OmniPOS.Services.Monitor
{
    public class ServiceThreadErrorViewModel : ModelBase.BindableBase
    {
        #region Declarations
        private string _ServiceThreadName;
        private ServieThreadErrorView _ServiceThreadErrorView;
        private ObservableCollection<ServicesThreadsClass.ServiceThreadErrorClass> _Errors;
        private ServicesThreadsClass.ServiceThreadErrorClass _ErrorSelected;
        private string _Title;
        private double _ColErrorDescriptionWidth;
        private double _ColQtdeErrorWidth;
        private bool _SelectAll;
        private bool _SelectAllInSelectedItem;
        private bool _DeleteOk;
        private int _CountSelected;
        private int _ServiceThreadId;
        private int _IdError;
        private bool _Chronological;
        private bool _ChronologicalVisible;
        #endregion

        #region Methods

        public ServiceThreadErrorViewModel()
        {
            // Both commands receive this view model, so they can read and change its selection and
            // error state.
            SelectItemCmd = new SelectItemCommand(this);
            DeleteErrorsCmd = new DeleteErrorsCommand(this);
        }
        #endregion

        #region Command

        public ICommand SelectItemCmd { get; set; }
        public ICommand DeleteErrorsCmd { get; set; }
        #endregion

        #region Properties

        public string ServiceThreadName
        {
            get { return _ServiceThreadName; }
            set { SetProperty(ref _ServiceThreadName, value, "ServiceThreadName"); }
        }
        public ServieThreadErrorView ServiceThreadErrorView
        {
            get { return _ServiceThreadErrorView; }
            set { SetProperty(ref _ServiceThreadErrorView, value, "ServiceThreadErrorView"); }
        }
        public ObservableCollection<ServicesThreadsClass.ServiceThreadErrorClass> Errors
        {
            get { return _Errors; }
            set { SetProperty(ref _Errors, value, "Errors"); }
        }
        public ServicesThreadsClass.ServiceThreadErrorClass ErrorSelected
        {
            get { return _ErrorSelected; }
            set { SetProperty(ref _ErrorSelected, value, "ErrorSelected"); }
        }
        public string Title
        {
            get { return _Title; }
            set { SetProperty(ref _Title, value, "Title"); }
        }
        public double ColErrorDescriptionWidth
        {
            get { return _ColErrorDescriptionWidth; }
            set { SetProperty(ref _ColErrorDescriptionWidth, value, "ColErrorDescriptionWidth"); }
        }
        public double ColQtdeErrorWidth
        {
            get { return _ColQtdeErrorWidth; }
            set { SetProperty(ref _ColQtdeErrorWidth, value, "ColQtdeErrorWidth"); }
        }
        public bool SelectAll
        {
            get { return _SelectAll; }
            set
            {
                // The flag is stored and raised before the early return, so the bound checkbox
                // still reflects the new value when propagation to the items is skipped.
                SetProperty(ref _SelectAll, value, "SelectAll");
                // While SelectAllInSelectedItem is true, setting SelectAll only stores the flag
                // and leaves the items, CountSelected and DeleteOk untouched.
                if (SelectAllInSelectedItem)
                {
                    return;
                }
                foreach (ServicesThreadsClass.ServiceThreadErrorClass item in Errors)
                {
                    item.Selected = value;
                }
                // The count is recomputed from the items rather than taken from the flag. For
                // example, with three errors and SelectAll set to true, CountSelected becomes 3
                // and DeleteOk becomes true.
                this.CountSelected = Errors.Count(it => it.Selected);
                this.DeleteOk = CountSelected > 0;
                // DescCountSelected is computed and has no setter, so its change has to be raised
                // by hand after CountSelected changes.
                OnPropertyChanged("DescCountSelected");
            }
        }
        public bool SelectAllInSelectedItem
        {
            get { return _SelectAllInSelectedItem; }
            set { SetProperty(ref _SelectAllInSelectedItem, value, "SelectAllInSelectedItem"); }
        }
        public bool DeleteOk
        {
            get { return _DeleteOk; }
            set { SetProperty(ref _DeleteOk, value, "DeleteOk"); }
        }
        public int CountSelected
        {
            get { return _CountSelected; }
            set { SetProperty(ref _CountSelected, value, "CountSelected"); }
        }
        public string DescCountSelected
        {
            // Returns no text when nothing is selected; 1 gives "(1 selecionado)" and 4 gives "(4
            // selecionados)".
            get { return CountSelected == 0 ? "" : $"({CountSelected} selecionado{(CountSelected == 1 ? "" : "s")})"; }
        }
        public int ServiceThreadId
        {
            get { return _ServiceThreadId; }
            set { SetProperty(ref _ServiceThreadId, value, "ServiceThreadId"); }
        }
        public int IdError
        {
            get { return _IdError; }
            set { SetProperty(ref _IdError, value, "IdError"); }
        }
        public bool Chronological
        {
            get { return _Chronological; }
            set
            {
                // The field is stored first because the two calls below read the Chronological
                // property and must see the new value.
                SetProperty(ref _Chronological, value, nameof(Chronological));
                // Each change replaces the whole Errors collection with the one returned for this
                // thread and flag.
                Errors = ServicesThreadsClass.SelectErrors(ServiceThreadName, Chronological);
                var _NewCountErrors = ServicesThreadsClass.RefreshErrosSelect(ServiceThreadName, Chronological);
                // A count of zero leaves the bracket out. Otherwise "#,##0" groups thousands, so
                // 1234 appears as "(1,234)" under a culture that uses a comma separator.
                Title = $"Erros em {ServiceThreadName}{(_NewCountErrors == 0 ? "" : " (" + _NewCountErrors.ToString("#,##0") + ")")}";
            }
        }
        public bool ChronologicalVisible
        {
            get { return _ChronologicalVisible; }
            set { SetProperty(ref _ChronologicalVisible, value, "ChronologicalVisible"); }
        }
        #endregion
    }
}
