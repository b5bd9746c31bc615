/*
 * Print instruction kinds; values skip 6 to 9, placing CodigoBarra at 10.
 */
namespace Beltaro.Entities.Enums
{
    public enum TipoImpressao
    {
        LineFeed = 1,
        Texto = 2,
        Imagem = 3,
        BMP = 4,
        QRCode = 5,
        CodigoBarra = 10,
    }
}
