/*
 * Three plain classes, each holding two strings. They carry no serialization or COM attributes, so
 * they use default behaviour.
 */
using Beltaro.OmniPOS.Services.Base;
using System.Net.Http;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    public class AtributoMKT
    {
        public string caracteristicaMarketing { get; set; }
        public string valorMarketing { get; set; }
    }

    public class Vantagens
    {
        public string beneficio { get; set; }
        public string motivo { get; set; }
    }

    public class Notificacoes
    {
        public string IdentificadorNotif { get; set; }
        public string DescricaoNotif { get; set; }
    }
}
