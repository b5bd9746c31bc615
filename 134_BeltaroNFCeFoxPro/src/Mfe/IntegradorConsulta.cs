/*
 * Queries the integrator status with a GET and turns the reply into a ValidaRetornoResult, with a
 * fixed message when nothing comes back.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class IntegradorConsulta : IntegradorDadosDeRetorno
    {
        public ValidaRetornoResult ConsultarIntegrador(string baseUrl, string jsonEnvio)
        {
            LogTools.GravaErroArquivo("IntegradorConsulta.ConsultarIntegrador", "Arquivo Json de envio: " + jsonEnvio, "Inicio do método.");

            IntegradorDadosDeRetorno retorno = new IntegradorDadosDeRetorno();

            string retornoApiConsulta = baseUrl.ObterRetornoApiGet(jsonEnvio, "Integrador/ConsultaIntegrador");

            // An empty reply is not deserialized, so it lands in the null branch below.
            IntegradorDadosDeRetorno dadosDeRetorno = string.IsNullOrEmpty(retornoApiConsulta) ? null : retornoApiConsulta.JsonDeserialize<IntegradorDadosDeRetorno>();

            if (dadosDeRetorno == null)
                return new ValidaRetornoResult { cStat = "", Resultado = false, Mensagem = "Não houve retorno na consulta do Integrador." };

            // Success means an empty cStat. Any status code makes Resultado false, with xMotivo as
            // the message.
            return new ValidaRetornoResult { cStat = dadosDeRetorno.cStat, Resultado = string.IsNullOrEmpty(dadosDeRetorno.cStat), Mensagem = dadosDeRetorno.xMotivo };
        }
    }
}
