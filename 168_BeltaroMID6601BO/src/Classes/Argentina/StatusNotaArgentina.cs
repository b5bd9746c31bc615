/*
 * Byte status codes for Argentine notes. Values 5–7 and 9 are unused, so casting those stored
 * bytes gives unnamed members.
 */
namespace Beltaro.MID6601.BO.Classes.Argentina
{
    /// <summary>
    /// Lista de possivéis status da nota argentina
    /// </summary>
    public enum StatusNotaArgentina : byte
    {
        Recebido = 1,
        Autorizado = 2,
        Rejeitado = 3,
        Observado = 4,
        EnviarParaContingencia = 8,
        ProcessoIncompleto = 10
    }
}
