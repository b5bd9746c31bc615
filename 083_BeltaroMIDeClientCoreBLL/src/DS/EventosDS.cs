namespace Beltaro.MIDe.Client.Core.BLL.DS
{
    /// <summary>
    /// Names of the SAT's calls whose stored answers NFCe parses again (SAT.Parse takes the name
    /// as text and splits the answer by it). Written from NFCe's callers; no file held it.
    /// </summary>
    public static class EventosDS
    {
        public enum NomeMetodo
        {
            EnviarDadosVenda,
            CancelarUltimaVenda
        }
    }
}
