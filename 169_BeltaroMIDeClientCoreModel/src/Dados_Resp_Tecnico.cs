/*
 * Carries contact strings, an optional integer id and a CSRT string as plain settable properties
 * with no checks.
 */
namespace Beltaro.MIDe.Client.Core.Model
{
    public class Dados_Resp_Tecnico
    {
        public string CNPJ_CPF { get; set; }
        public string CONTATO { get; set; }
        public string EMAIL { get; set; }
        public string FONE { get; set; }
        public int? ID_CSRT_SEFAZ { get; set; }
        public string CSRT { get; set; }
    }
}
