/*
 * View model behind a page where a reason is picked from a list. It holds a title, a
 * ReasonsTypeEnum value, the list of ReasonClass items and the chosen item. Each setter goes
 * through SetProperty, so bound views are notified of changes.
 */
using Beltaro.OmniPOS.Base.ViewModel.Events;
using Beltaro.OmniPOS.VisualTools;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class ReasonsViewModel : ViewModelBase
    {
        private string _Title;
        private ReasonsTypeEnum _ReasonsType;
        private ObservableCollection<ReasonClass> _Reasons;
        private ReasonClass _SelectedReason;

        /// <summary>
        /// PageLoaded is created here with this instance passed in, so its handler can reach these
        /// properties. The setter lets a different command replace it.
        /// </summary>
        public ReasonsViewModel()
        {
            this.PageLoaded = new PageLoadedEvent(this);
        }

        public ICommand PageLoaded { get; set; }

        public string Title
        {
            get { return _Title; }
            set { SetProperty(ref _Title, value); }
        }
        public ReasonsTypeEnum ReasonsType
        {
            get { return _ReasonsType; }
            set { SetProperty(ref _ReasonsType, value); }
        }
        /// <summary>
        /// Assigning a new collection notifies through SetProperty. Adding or removing items
        /// notifies through the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<ReasonClass> Reasons
        {
            get { return _Reasons; }
            set { SetProperty(ref _Reasons, value); }
        }
        public ReasonClass SelectedReason
        {
            get { return _SelectedReason; }
            set { SetProperty(ref _SelectedReason, value); }
        }
    }

    /// <summary>
    /// One entry in Reasons, pairing a numeric IdReason with its text. BindableBase supplies change
    /// notification for both.
    /// </summary>
    public class ReasonClass : BindableBase
    {
        private int _IdReason;
        private string _Reason;

        public int IdReason
        {
            get { return _IdReason; }
            set { SetProperty(ref _IdReason, value); }
        }
        public string Reason
        {
            get { return _Reason; }
            set { SetProperty(ref _Reason, value); }
        }
    }
}
