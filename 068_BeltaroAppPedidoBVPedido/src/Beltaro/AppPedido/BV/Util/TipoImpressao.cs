/*
 * Enum with explicit codes 1 to 6; default zero matches no member.
 */
namespace Beltaro.AppPedido.BV.Util
{
    public enum TipoImpressao
    {
        LineFeed = 1,
        Texto = 2,
        Imagem = 3,
        BMP = 4,
        QRCode = 5,
        CodigoBarra = 6
    }
}
