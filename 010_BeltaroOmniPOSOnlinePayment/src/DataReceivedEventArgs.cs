/*
 * Data raised through OnDataReceived: command and field-type codes with a text value, plus the
 * KeepInTrasaction, Cancel and Back flags a handler can set.
 */
namespace Beltaro.OmniPOS.OnlinePayment
{
    public class DataReceivedEventArgs : System.EventArgs
    {
        public int Command { get; set; }

        public int FieldType { get; set; }

        public string Value { get; set; }

        public bool KeepInTrasaction { get; set; }

        public bool Cancel { get; set; }

        public bool Back { get; set; }
    }
}
