/*
 * Fetches stored media by document GUID through the inherited ClientApiController and returns the
 * raw bytes, either of the full item or of its thumbnail.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
	public class MultimidiaWebAPI : ClientApiController
	{
		public MultimidiaWebAPI(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null)
		{
		}

		public byte[] GetMedia(Guid uidDocumento)
		{
			// Guid.ToString() gives the hyphenated 36-character form, and the five trailing
			// parameters carry the literal text null.
			return base.GetAsync("BeltaroFrameworkMultimidia/GetMedia?uidDocumento=" + uidDocumento.ToString() + "&uidGrupoAcesso=null&uidEmpresa=null&uidGrupoEconomico=null&idAmbiente=null&uidusuario=null");
		}

		public byte[] GetMediaTn(Guid uidDocumento)
		{
			return base.GetAsync("BeltaroFrameworkMultimidia/GetMediaThumbnail?uidDocumento=" + uidDocumento.ToString() + "&uidGrupoAcesso=null&uidEmpresa=null&uidGrupoEconomico=null&idAmbiente=null&uidusuario=null");
		}
	}
}
