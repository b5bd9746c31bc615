/*
 * Picks a client IP address from the request's connection, taking the local or the remote address
 * depending on whether IsLocal judges the request local.
 */
using Microsoft.AspNetCore.Http;
using System.Net;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public class HttpRequestExtensions
    {
        /// <summary>
        /// Can return null: when both addresses are null, IsLocal is true and LocalIpAddress is
        /// null.
        /// </summary>
        public string GetIPAdress(HttpRequest context) => this.IsLocal(context)
                ? context.HttpContext.Connection.LocalIpAddress?.ToString()
                : context.HttpContext.Connection.RemoteIpAddress?.ToString();

        public bool IsLocal(HttpRequest req)
        {
            var connection = req.HttpContext.Connection;
            if (connection.RemoteIpAddress != null)
            {
                if (connection.LocalIpAddress != null)
                {
                    return connection.RemoteIpAddress.Equals(connection.LocalIpAddress);
                }

                return IPAddress.IsLoopback(connection.RemoteIpAddress);
            }

            if (connection.RemoteIpAddress == null && connection.LocalIpAddress == null)
            {
                return true;
            }

            return false;
        }
    }
}
