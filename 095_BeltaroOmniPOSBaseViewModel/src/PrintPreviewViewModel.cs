using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.ViewModel.Events;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>The preview of a document to print (FileToPrint, shown in the view's browser), which can be copied.</summary>
    public class PrintPreviewViewModel : ViewModelBase
    {
        private string _FileToPrint;

        public PrintPreviewViewModel()
        {
            Loaded = new PrintPreviewPageLoadedEvent(this);
            Copy = new CopyCommand(this);
        }

        public ICommand Loaded { get; set; }
        public ICommand Copy { get; set; }

        public string FileToPrint
        {
            get { return _FileToPrint; }
            set { SetProperty(ref _FileToPrint, value); }
        }
    }
}
