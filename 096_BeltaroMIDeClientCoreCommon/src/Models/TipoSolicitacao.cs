namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Zero means the request type was not given.
    /// </summary>
    public enum TipoSolicitacao
    {
        NaoInformado = 0,
        CancelaNfce = 1,
        AutorizaNfce = 2,
        Autorizacao = AutorizaNfce,
        Solicitacao_Autorizacao = AutorizaNfce,
        Venda = AutorizaNfce,
        Cancelamento = CancelaNfce,
        // No operation filter: Consulta_Protocolo matches the authorization and the cancellation.
        Normal = NaoInformado,
        Consulta = NaoInformado,
        Livre = NaoInformado
    }
}
