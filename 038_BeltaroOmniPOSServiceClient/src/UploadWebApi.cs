/*
 * Calls upload endpoints through the inherited ClientApiController: one query asks whether this
 * terminal is the master, and one posts an UploadInfo and returns the UploadResult.
 */
using System.Net.Http;
using Beltaro.OmniPOS.ServiceClient.Upload;

namespace Beltaro.OmniPOS.ServiceClient
{
	public class UploadWebApi : ClientApiController
	{
		public UploadWebApi(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null)
		{
		}

		public bool IsMasterTerminal()
		{
			// Uses the inherited _HttpClient directly. A non-success status throws from
			// EnsureSuccessStatusCode; otherwise the body is passed through FromJson and
			// bool.Parse, and that value is returned.
			HttpResponseMessage httpResponseMessage = this._HttpClient.GetAsync("api/UploadWebApi/IsMasterTerminal").Result;
			bool result = false;
			if (httpResponseMessage.IsSuccessStatusCode)
			{
				result = bool.Parse(result.FromJson(httpResponseMessage.Content.ReadAsStringAsync().Result).ToString());
			}
			else
			{
				httpResponseMessage.EnsureSuccessStatusCode();
			}
			return result;
		}

		public UploadResult Upload(UploadInfo uploadInfo)
		{
			return this.PostAsync<UploadResult>("api/UploadWebApi/Upload", uploadInfo, null);
		}
	}
}
