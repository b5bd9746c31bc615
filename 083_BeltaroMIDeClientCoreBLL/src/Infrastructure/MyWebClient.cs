/*
 * A WebClient whose requests use timeOut, in milliseconds, when it is positive; otherwise the
 * request keeps its default timeout.
 */
using System;
using System.Net;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public class MyWebClient : WebClient
    {
        public int timeOut { get; set; }
        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            if (timeOut > 0)
                request.Timeout = timeOut;
            return request;
        }
    }

}
