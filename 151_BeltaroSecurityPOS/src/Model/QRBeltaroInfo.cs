/*
 * QR service settings in TerminalInfo.QRBeltaro: usage flag, credential and URL.
 */
namespace Beltaro.Security.POS.Model
{
    public class QRBeltaroInfo
    {
        public bool UseQRBeltaro { get; set; }
        public string Credencial { get; set; }
        public string UrlQRBeltaro { get; set; }
    }
}
