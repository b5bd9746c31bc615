using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public partial class MainWindowViewModel
    {
        /// <summary>
        /// The operator in charge of the terminal, who opens the periods of the self-checkout and
        /// mobile operators: the cash operator of its open period, else the store's manager
        /// (ID_GERENTE_LOJA).
        /// </summary>
        public int CurrentOperatorId => TerminalStatus?.IdOperadorCaixa ?? Parameter.GetParameter<int>("ID_GERENTE_LOJA", 0);

        private bool _MainMenuPageSale = true;
        /// <summary>The main menu's page is the sale's; the manual invoice clears it as it leaves for the sale screen.</summary>
        public bool MainMenuPageSale
        {
            get { return _MainMenuPageSale; }
            set { SetProperty(ref _MainMenuPageSale, value, nameof(MainMenuPageSale)); }
        }
    }
}
