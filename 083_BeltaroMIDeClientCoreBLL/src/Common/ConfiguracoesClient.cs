namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    /// <summary>
    /// Values of the client settings' contingency bytes: configuracoes.modoOffline (1 on, 0 off,
    /// as Envia_Cancela sets it from the central's flag) and configuracoes.Iniciar_Contingencia
    /// (set after a note failed for SEFAZ being unavailable, so the next notes go in contingency;
    /// 0 clears it, as SaveContingencia does). Written from NFCe's callers; no file held it.
    /// </summary>
    public static class ConfiguracoesClient
    {
        public enum modoOfflineCliente : byte
        {
            Desativado = 0,
            Ativo = 1
        }

        public enum Iniciar_ContingenciaCliente : byte
        {
            Nao = 0,
            SefazIndisponivel = 1
        }
    }
}
