/*
 * HttpClient subclass that decides at construction whether the client runs offline. It reads the
 * stored configuracoes settings through configuracoesBLL, and ModoOffline can also be called on
 * its own without building a client.
 */
namespace Beltaro.Mid_e.Client
{
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Beltaro.Mid_e.Client.VALNENEX;
    using Beltaro.Mid_e.Client.BLL;

    public class MidWebClient : HttpClient
    {
        public bool Offline;
        public bool Authenticated;
        public bool Erro;

        public MidWebClient()
        {
            Offline = ModoOffline();
        }

        public static MidWebClient New() 
        {           
            return new MidWebClient();		
        }

        public static bool ModoOffline()
        {
            configuracoesBLL configuracoesBLL = new configuracoesBLL();
            configuracoes dao = configuracoesBLL.GetConfiguracoesDTO();



            // With no settings record the result is false. Otherwise true comes only from a
            // modoOffline of exactly 1, so 0 or 2 both mean online.
            if (dao != null)
            {
                if (dao.modoOffline != 1)
                {

                    return false;
                }

                return true;
            }


            return false;
        }
    }
}
