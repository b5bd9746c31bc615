/*
 * Holds the state of a dialog for picking a payment wallet type: a title, a dictionary of the
 * available types, the selected type string, the total payment, a LjvTipoPgto and a load command.
 * Every property is set through SetProperty. The dialog result starts as Cancel, and nothing in
 * this class sets it again after the constructor.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class ChooseTypePaymentWalletModel : ViewModelBase
    {
        private ICommand _LoadSale;
        private string _Title;
        private DialogReturn _DialogReturn;
        /// <summary>
        /// Dictionary of the offered wallet types. It is null until a caller assigns it, so a bound
        /// list shows no entries before then.
        /// </summary>
        private Dictionary<string, string> _AvailablePaymentWalletTypes;
        /// <summary>
        /// The string a caller picks. This class does not check that it matches a key or value of
        /// AvailablePaymentWalletTypes.
        /// </summary>
        private string _SelectedPaymentWalletType;
        private decimal _totalPayment;
        private LjvTipoPgto _LjvTipoPgto;

        public ChooseTypePaymentWalletModel()
        {
            // Because of this, DialogReturn reads as Cancel unless some caller assigns another
            // value, for example when the dialog closes without a choice.
            DialogReturn = DialogReturn.Cancel;
            DependencyObject dependencyObject = new DependencyObject();
            bool designModel = DesignerProperties.GetIsInDesignMode(dependencyObject);


        }

        public ICommand LoadSale
        {
            get { return _LoadSale; }
            set
            {
                SetProperty(ref _LoadSale, value);
            }
        }

        public string Title
        {
            get { return _Title; }
            set
            {
                SetProperty(ref _Title, value);
            }
        }

        public DialogReturn DialogReturn
        {
            get { return _DialogReturn; }
            set
            {
                SetProperty(ref _DialogReturn, value);
            }
        }

        public Dictionary<string, string> AvailablePaymentWalletTypes
        {
            get { return _AvailablePaymentWalletTypes; }
            set
            {
                SetProperty(ref _AvailablePaymentWalletTypes, value);
            }
        }

        public string SelectedPaymentWalletType
        {
            get { return (_SelectedPaymentWalletType); }
            set
            {
                SetProperty(ref _SelectedPaymentWalletType, value);
            }
        }

        public decimal TotalPayment
        {
            get { return _totalPayment; }
            set { SetProperty(ref _totalPayment, value); }
        }

        public LjvTipoPgto LjvTipoPgto
        {
            get { return _LjvTipoPgto; }
            set { SetProperty(ref _LjvTipoPgto, value); }
        }

    }
}
