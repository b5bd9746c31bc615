/*
 * Event rules for a note: build the cancellation distribution XML from an id and a protocol, and
 * mark an incomplete process with a status and a code.
 */
namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Regras dos eventos da nota específica
    /// </summary>
    public interface IRegrasEventosNotaEspecifica
    {
        string GetXmlDistribuicaoDoEventoDeCancelamento(int id, string protocoloCancelamento);

        void ProcessoIncompleto(int id, int LxStatusNota, string CodStatus);
    }
}
