/*
 * Read-only status, access keys, distribution XML and cancellation data of one note, plus the
 * inherited event rules. LxStatusNota is a byte here but an int in ProcessoIncompleto, so it
 * widens when passed there.
 */
namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Dados específicos de cada tipo de Nota
    /// </summary>
    public interface INotaEspecifica : IRegrasEventosNotaEspecifica
    {
        byte LxStatusNota { get; }

        string ChaveAcessoMid { get; }

        string ChaveAcessoRecebida { get; }

        string XmlDistribuicao { get; }

        int IdNota { get; }

        string ProtocoloCancelamento { get; }

        string CodStatus { get; }

        string DescrStatus { get; }

    }
}
