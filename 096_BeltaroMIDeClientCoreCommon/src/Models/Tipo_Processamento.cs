namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Value 4 is not used; Consulta is 5.
    /// </summary>
    public enum Tipo_Processamento
    {
        Autorizacao = 1,
        Cancelamento = 2,
        Inutilizacao = 3,
        Consulta = 5
    }
}
