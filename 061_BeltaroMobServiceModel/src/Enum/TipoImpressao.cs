namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Representa os tipos de seção
    /// </summary>
    public enum TipoImpressao
    {
        /// <summary>
        /// Quebra de linha
        /// </summary>
        LineFeed = 1,

        /// <summary>
        /// Texto
        /// </summary>
        Texto = 2,

        /// <summary>
        /// Imagem
        /// </summary>
        Imagem = 3,

        /// <summary>
        /// BMP
        /// </summary>
        BMP = 4,

        /// <summary>
        /// QRCode
        /// </summary>
        QRCode = 5,

        /// <summary>
        /// Código de barra
        /// </summary>
        CodigoBarra = 10
    }
}
