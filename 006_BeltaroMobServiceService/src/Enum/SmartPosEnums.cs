namespace Beltaro.MobService.Service.Enum
{
    public static class SmartPosEnums
    {
        /// <summary>
        /// Kind of each section of a receipt sent to the smart POS to print; the same numbers as
        /// the printing kinds of the entities, plus the receipt's own sections.
        /// </summary>
        public enum TipoImpressao
        {
            LineFeed = 1,
            Texto = 2,
            Imagem = 3,
            BMP = 4,
            QRCode = 5,
            Tesoura = 6,
            TextoComQrCode = 7,
            TextoComCodigoDeBarra = 8,
            CodigoBarra = 10,
        }
    }
}
