/*
 * Posts the sale finalization payload and keeps the reply, or an empty result if there is none. It
 * then writes that result to XML through MfeUtil.GerarXml, passing IndicaPDVCancInut, or its
 * default when null.
 */
using Beltaro.NFCe.FoxPro.Uti;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class VendaDadosFinalizacaoPos : VendaDadosAbstract
    {
        public override IntegradorDadosDeRetorno TransmitirArquivo(string baseUrl, string jsonEnvio)
        {
            LogTools.GravaErroArquivo("VendaDadosFinalizacaoPos.TransmitirArquivo", "Arquivo Json de envio: ", jsonEnvio);

            // This instance is replaced by the deserialized reply when one is returned.
            IntegradorDadosDeRetorno retornoPos = new IntegradorDadosDeRetorno();

            string retornoApi = baseUrl.ObterRetornoApiPost(jsonEnvio, "Integrador/FinalizarVenda");

            // A reply that deserializes to null keeps the empty instance, so GerarXml and the
            // caller get that instance instead of null.
            if (!string.IsNullOrEmpty(retornoApi))
                retornoPos = retornoApi.JsonDeserialize<IntegradorDadosDeRetorno>() ?? retornoPos;

            //Salva retorno no xml
            if (!MfeUtil.GerarXml(retornoPos, retornoPos.IndicaPDVCancInut.GetValueOrDefault()))            
                LogTools.GravaErroArquivo("MfeUtil.GerarXml", "Xml do SAT não foi salvo no diretório.", jsonEnvio);
            

            // The result is returned even when the XML could not be saved; that failure is only
            // logged.
            return retornoPos;
        }

        //Valida retorno da finalização da venda que contem algumas informações
        public override ValidaRetornoResult ValidarRetorno(IntegradorDadosDeRetorno dadosDeRetorno)
        {
            IntegradorDadosDeRetorno retorno = new IntegradorDadosDeRetorno();
            return retorno.ValidaRetornoMFE(dadosDeRetorno);
        }
    }
}
