/*
 * Authentication contract with a logon that takes a route-to-actions map, a credential check, and
 * a hash method taking both login and password.
 */
using System.Collections.Generic;

namespace Meldara.Core.Security
{
    public interface IAuthentication
    {
        bool Logon(string login, string password,Dictionary<string, List<string>> routeActions, string internetProtocol = "127.0.0.1");

        bool IsValidAuthentication(string login, string password);
        string HashPassword(string login, string password);
    }
}
