/*
 * Extends HttpClient with three public status flags. Construction sets Offline from ModoOffline,
 * while Authenticated and Erro start false.
 */
using Beltaro.MIDe.Client.Core.BLL;
using System.Net.Http;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public partial class MidWebClient : HttpClient
    {
        public bool Authenticated;
        public bool Erro;
        public bool Offline;

        /// <summary>
        /// A factory equivalent to calling the parameterless constructor.
        /// </summary>
        public static MidWebClient New()
        {
            return new MidWebClient();
        }

        public MidWebClient()
        {
            Offline = ModoOffline();
        }
    }
}
