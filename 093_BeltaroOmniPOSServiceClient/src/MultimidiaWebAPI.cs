/*
 * Wraps two media-download endpoints behind methods that take a document Guid and return the byte
 * array produced by the inherited GetAsync. The constructor passes the address, credentials and
 * app id to the base controller, with null as its last argument.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class MultimidiaWebAPI : ClientApiController
    {
        public MultimidiaWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null)
        {
        }
        public byte[] GetMedia(Guid uidDocumento)
        {
            // Only the document Guid varies; the other query parameters are sent as the literal
            // text null rather than left out.
            return GetAsync("BeltaroFrameworkMultimidia/GetMedia?uidDocumento=" + uidDocumento.ToString()
                           + "&uidGrupoAcesso=null&uidEmpresa=null&uidGrupoEconomico=null&idAmbiente=null&uidusuario=null"
                         );
        }
        
        public byte[] GetMediaTn(Guid uidDocumento)
        {
            // Same query as GetMedia, but aimed at the thumbnail endpoint.
            return GetAsync("BeltaroFrameworkMultimidia/GetMediaThumbnail?uidDocumento=" + uidDocumento.ToString()
                          + "&uidGrupoAcesso=null&uidEmpresa=null&uidGrupoEconomico=null&idAmbiente=null&uidusuario=null"
                        );
        }
    }
}
