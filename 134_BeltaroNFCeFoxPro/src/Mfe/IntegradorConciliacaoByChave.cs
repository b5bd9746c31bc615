/*
 * Asks the integrator API for the reconciliation result of one sale by its access key and checks
 * the reply. TransmitirArquivo sends the key and deserializes the answer; ValidarRetorno and
 * ValidaRetornoMfeConciliacaoByChave then judge it.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class IntegradorConciliacaoByChave : VendaDadosAbstract
    {
        public override IntegradorDadosDeRetorno TransmitirArquivo(string baseUrl, string jsonEnvio)
        {
            
            LogTools.GravaErroArquivo("IntegradorConciliacaoByChave.TransmitirArquivo", "Arquivo Json de envio: ", jsonEnvio);
            // jsonEnvio is not sent as a body here. The POST body is empty and the value goes into
            // the URL as the chaveAcesso parameter.
            string retornoApi = baseUrl.ObterRetornoApiPost("", $"{"Integrador/GetRetornoConciliacaoByChaveNota"}?chaveAcesso={jsonEnvio}");

            return retornoApi.JsonDeserialize<IntegradorDadosDeRetorno>();
        }

        //Valida retorno da finalização da venda que contem algumas informações
        public override ValidaRetornoResult ValidarRetorno(IntegradorDadosDeRetorno dadosDeRetorno)
        {
            IntegradorDadosDeRetorno retorno = new IntegradorDadosDeRetorno();
            return retorno.ValidaRetornoMFE(dadosDeRetorno);
        }

        public bool ValidaRetornoMfeConciliacaoByChave(IntegradorDadosDeRetorno retornoMfe)
        {
            // Only the first entry is checked: an empty list or a null first entry gives false.
            if (retornoMfe.RetornoIntegradorList.Length > 0 && retornoMfe.RetornoIntegradorList[0] != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
