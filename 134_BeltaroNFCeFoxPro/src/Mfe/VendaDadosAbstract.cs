using System;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    /// <summary>
    /// Common contract for integrator requests: each subclass posts its JSON to one endpoint and
    /// validates the reply.
    /// </summary>
    [DataContract]
    public abstract class VendaDadosAbstract : BindableBase
    {
        public abstract IntegradorDadosDeRetorno TransmitirArquivo(string baseUrl, string jsonEnvio);

        public abstract ValidaRetornoResult ValidarRetorno(IntegradorDadosDeRetorno dadosDeRetorno);

        /// <summary>
        /// Gera uma string que contenha o Json da instancia, metodo para poder usar no VFP
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public string GerarJson(Object instance)
        {
            return instance.AsJson();
        }
    }
}
