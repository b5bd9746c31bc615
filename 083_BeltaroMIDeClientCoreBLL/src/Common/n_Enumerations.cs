namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    /// <summary>
    /// The settings' yes/no flags as numbers (configuracoes.Permite_Salvar_XML_Danfe,
    /// Indica_Zalvirel: 1 is yes, as NFCe's other files compare them). Written from NFCe's callers; no file held it.
    /// </summary>
    public static class n_Enumerations
    {
        public enum NAO_SIM
        {
            NAO = 0,
            SIM = 1
        }
    }
}
