/*
 * Byte status codes for a batch entry, running 1 to 6 from awaiting send through processing and
 * finished to error or cancellation.
 */
namespace Beltaro.MID6601.BO.Classes.Argentina
{
    /// <summary>
    /// Lista com status de nota de lote de envio.
    /// </summary>
    public enum StatusNotaLoteArgentina : byte
    {
        AguardandoEnvio = 1,
        EmProcessamento = 2,
        Finalizado = 3,
        Erro = 4,
        Cancelado = 5,
        CanceladoPeloSistema = 6
    }
}
