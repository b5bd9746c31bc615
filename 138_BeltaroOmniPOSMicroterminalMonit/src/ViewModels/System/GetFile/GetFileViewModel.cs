using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.System.GetFile.Commands;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    /// <summary>The window that asks for a file: the file chosen, empty when cancelled.</summary>
    public class GetFileViewModel : BindableBase
    {
        public GetFileViewModel(Window getFileView)
        {
            GetFileView = getFileView;
            ButtomClickCommand = new ButtomClickCommand(this);
        }

        public Window GetFileView { get; }
        public ICommand ButtomClickCommand { get; }
        public string File { get; set; }
    }
}
