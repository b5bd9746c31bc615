/*
 * Defines a status response shape and the request settings StatusDAO inherits, where postData is
 * the body AtualizarStatus sends along with omsUrlData, omsClientId, omsSenha and requestUri.
 */
namespace Beltaro.OMS.Model.DTO
{
    public class ResponseStatus
    {
        public string clientId { get; set; }
        public string channelId { get; set; }
        public bool isDefault { get; set; }
        public bool success { get; set; }
    }

    public class ResponseStatusDTO
    {
        public string omsUrlGet { get; set; }
        public string omsUrlData { get; set; }
        public string requestUri { get; set; }
        public string omsClientId { get; set; }
        public string omsSenha { get; set; }
        public string postData { get; set; }
    }

}
