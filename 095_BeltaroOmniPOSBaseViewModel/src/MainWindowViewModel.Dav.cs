namespace Beltaro.OmniPOS.Base.ViewModel
{
    public partial class MainWindowViewModel
    {
        /// <summary>
        /// True while the main menu works in DAV (budget) mode: the pre-sale screen then makes and
        /// lists DAVs (title "Orçamento") instead of pre-sales.
        /// </summary>
        public static bool MainMenuPageDav { get; set; }
    }
}
