/*
 * WebClient subclass that applies an optional timeout to every request it builds.
 */
using System;
using System.Net;

namespace Beltaro.Mid_e.Client.Proxy
{
    public class MyWebClient_Novo : System.Net.WebClient
    {
        public int timeOut { get; set; }
        protected override WebRequest GetWebRequest(Uri address)
        {
            System.Net.WebRequest w =  base.GetWebRequest(address);
            // Zero, the unset default, or a negative value leaves the request's own timeout;
            // positive values are milliseconds.
            if (timeOut > 0)
            {
                w.Timeout = this.timeOut;
            }
            return w;
        }
    }
}
