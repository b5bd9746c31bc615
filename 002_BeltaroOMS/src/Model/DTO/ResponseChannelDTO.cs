using System.Collections.Generic;

namespace Beltaro.OMS.Model.DTO
{
    public class ResponseChannel
    {
        public string channelId { get; set; }
    }

    /// <summary>
    /// Inputs for ChannelDAO and the channels it reads.
    /// </summary>
    public class ResponseChannelDTO
    {
        public string omsUrlGet { get; set; }
        public string omsUrlData { get; set; }
        public string requestUri { get; set; }
        public string omsClientId { get; set; }
        public string omsSenha { get; set; }
        public List<ResponseChannel> channel { get; set; }
    }
}
