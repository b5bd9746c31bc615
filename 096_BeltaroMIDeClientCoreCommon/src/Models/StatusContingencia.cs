namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// The tens digit gives the operation (0 issue, 1 cancellation, 2 voiding) and the units digit
    /// the step, so 12 is a cancellation being sent.
    /// </summary>
    public enum StatusContingencia
    {
        Pendente = 1,
        Enviando = 2,
        Enviado = 3,
        Cancelado = 4,
        XmlAutCancInvalido = 5,

        Pendente_Cancelamento = 11,

        Enviando_Cancelamento = 12,

        Enviado_Cancelamento = 13,

        Cancelado_Cancelamento = 14,

        Pendente_Inutilizacao = 21,

        Enviando_Inutilizacao = 22,

        Enviado_Inutilizacao = 23,

        Cancelado_Inutilizacao = 24,
    }
}
