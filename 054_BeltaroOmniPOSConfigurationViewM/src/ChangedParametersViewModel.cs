/*
 * Holds a bindable list of parameters and an untyped back value for a view, and exposes No and
 * Close commands that are each given this view model.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Configuration.ViewModel.Command;

namespace Beltaro.OmniPOS.Configuration.ViewModel
{
    public class ChangedParametersViewModel : ViewModelBase
    {
        private ObservableCollection<Parameter> _ParameterList;
        /// <summary>
        /// Typed as object, so any value can be stored here and readers must cast it themselves.
        /// </summary>
        private object _BackParameter;

        public ChangedParametersViewModel()
        {
            // In the designer the constructor returns early, so No and Close stay null there.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

            No = new NoCommand(this);
            Close = new CloseCommand(this);
        }

        public ICommand No { get; set; }
        public ICommand Close { get; set; }

        public ObservableCollection<Parameter> ParameterList
        {
            get { return _ParameterList; }
            set { SetProperty(ref _ParameterList, value, "ParameterList"); }
        }
        
        public object BackParameter
        {
            get { return _BackParameter; }
            set { SetProperty(ref _BackParameter, value, "BackParameter"); }
        }
    }
}
