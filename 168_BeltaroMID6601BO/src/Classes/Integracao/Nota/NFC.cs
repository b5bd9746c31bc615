namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// An NFC-e (MID_NOTA_NFC), or a CF-e SAT kept as one: the note with its QR code.
    /// </summary>
    public sealed class NFC : NotaBase
    {
        public string QrCode { get; set; }
    }
}
