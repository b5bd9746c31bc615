
/*
 * Sends a payment-validation request to the integrator and judges its reply, through overrides of
 * VendaDadosAbstract, and adds a client reference id.
 */
namespace Beltaro.NFCe.FoxPro.Mfe
{
    [System.Runtime.Serialization.DataContract()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class VendaDadosValidacaoPagamento : VendaDadosAbstract
    {
        private int _IdReferenciaClient;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int IdReferenciaClient
        {
            get
            {
                return this._IdReferenciaClient;
            }
            set
            {
                SetProperty(ref _IdReferenciaClient, value);
            }
        }

        /// <summary>
        /// Logs the outgoing JSON, posts it to Integrador/ValidarPagamento under baseUrl, and
        /// deserializes the reply text into an IntegradorDadosDeRetorno.
        /// </summary>
        public override IntegradorDadosDeRetorno TransmitirArquivo(string baseUrl, string jsonEnvio)
        {
            LogTools.GravaErroArquivo("VendaDadosValidacaoPagamento.TransmitirArquivo", "Arquivo Json de envio: ", jsonEnvio, string.Empty);
            string retorno = Beltaro.ObjectExtension.ObterRetornoApiPost(baseUrl, jsonEnvio, "Integrador/ValidarPagamento");
            return Beltaro.ObjectExtension.JsonDeserialize<IntegradorDadosDeRetorno>(retorno);
        }
        /// <summary>
        /// ValidaRetornoMFE ignores the instance it runs on, so a fresh empty one is enough; the
        /// result depends only on dadosDeRetorno.
        /// </summary>
        public override ValidaRetornoResult ValidarRetorno(IntegradorDadosDeRetorno dadosDeRetorno)
        {
            var IntegradorDadosDeRetorno = new IntegradorDadosDeRetorno();
            return IntegradorDadosDeRetorno.ValidaRetornoMFE(dadosDeRetorno);
        }
    }
}
