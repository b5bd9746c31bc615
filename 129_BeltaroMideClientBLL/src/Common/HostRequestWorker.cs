/*
 * Works out the address of the machine that sent an HttpRequestMessage and reports it only when
 * that machine is remote. GetClientIp reads the address from the request's property bag, trying
 * the ASP.NET context entry first and then the WCF remote endpoint property. IPServer then blanks
 * out any address that points back to this host.
 */
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Web;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    public class HostRequestWorker
    {
        private string GetClientIp(HttpRequestMessage request)
        {
            if (request.Properties.ContainsKey("MS_HttpContext"))
            {
                // Under ASP.NET hosting the context wrapper is stored under this key, so the raw
                // client address comes from it.
                return ((HttpContextWrapper)request.Properties["MS_HttpContext"]).Request.UserHostAddress;
            }
            else if (request.Properties.ContainsKey(RemoteEndpointMessageProperty.Name))
            {
                RemoteEndpointMessageProperty prop = (RemoteEndpointMessageProperty)request.Properties[RemoteEndpointMessageProperty.Name];
                return prop.Address;
            }
            else
            {
                // No known hosting property is present, so the caller gets null and IPServer
                // treats the request as local.
                return null;
            }

        }

        public bool CheckSameServer(HttpRequestMessage request, string sNomeArquivoLog, string sThread)
        {
            return true;
        }

        public string IPServer(HttpRequestMessage request)
        {
            if (request.IsNullOrEmpty())
            {
                return "";
            }

            string sIpRequestClient = GetClientIp(request);

            if (sIpRequestClient == null || sIpRequestClient.Equals("localhost") || sIpRequestClient.Equals("127.0.0.1") || sIpRequestClient.Equals("::1"))
            {
                return "";
            }

            // The client address is compared as an exact string with every address of this host,
            // so a call from the server's own LAN address also yields "".
            List<String> listaIp = DAL.Util.GetListaLocalIPAddress();
            foreach (string sItemIp in listaIp)
            {
                if (sItemIp == sIpRequestClient)
                {
                    return "";
                }
            }

            return sIpRequestClient;
        }
    }
}
