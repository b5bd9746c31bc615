using System.Reflection;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public partial class MainWindowViewModel
    {
        /// <summary>The point of sale's version (its executable's, else this library's), as the PAF identification shows it.</summary>
        public string SystemVersion => (Assembly.GetEntryAssembly() ?? typeof(MainWindowViewModel).Assembly).GetName().Version.ToString();
    }
}
