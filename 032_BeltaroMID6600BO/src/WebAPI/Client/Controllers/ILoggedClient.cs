/*
 * Declares a contract for reading and replacing a client's headers as string name-value pairs.
 */
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    public interface ILoggedClient
    {
        Dictionary<string, string> GetHeaders();
        void SetHeaders(Dictionary<string, string> headers);
    }
}
