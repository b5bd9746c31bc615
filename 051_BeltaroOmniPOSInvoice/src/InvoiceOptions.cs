/*
 * Bindable invoice settings: print and address-print flags, a send-by-mail flag and two
 * destination fields, each raising change notification through SetProperty. SendMail has no field
 * of its own: it returns OtherMailDestination unless that is null, empty or whitespace, in which
 * case it returns DestinationMail; for example, "  " with "X" gives "X".
 */
namespace Beltaro.OmniPOS.Invoice
{
    public class InvoiceOptions : BindableBase
    {
        private bool _PrintInvoice;
        public bool PrintInvoice
        {
            get { return _PrintInvoice; }
            set { SetProperty(ref _PrintInvoice, value); }
        }

        private bool _PrintAddress;
        public bool PrintAddress
        {
            get { return _PrintAddress; }
            set { SetProperty(ref _PrintAddress, value); }
        }

        private bool _SendInvoiceMail;
        public bool SendInvoiceMail
        {
            get { return _SendInvoiceMail; }
            set { SetProperty(ref _SendInvoiceMail, value); }
        }

        private string _DestinationMail;
        public string DestinationMail
        {
            get { return _DestinationMail; }
            // Both address setters also raise PropertyChanged for SendMail, because a binding to
            // that computed value would otherwise not be told it changed.
            set { SetProperty(ref _DestinationMail, value); OnPropertyChanged(nameof(SendMail)); }
        }
        
        private string _OtherMailDestination;
        public string OtherMailDestination
        {
            get { return _OtherMailDestination; }
            set { SetProperty(ref _OtherMailDestination, value); OnPropertyChanged(nameof(SendMail)); }
        }

        public string SendMail
        {
            get { return string.IsNullOrWhiteSpace(_OtherMailDestination) ? _DestinationMail : _OtherMailDestination; }
        }
    }
}
