namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow
{
    public class MainWindowViewModel : ModelBase.BindableBase
    {
    }
}
