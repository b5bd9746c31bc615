/*
 * Plain holder of contact and identification values with no logic; the nullable ID_CSRT_SEFAZ
 * stays null until assigned.
 */
namespace Beltaro.MIDe.Client.Core.Common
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
