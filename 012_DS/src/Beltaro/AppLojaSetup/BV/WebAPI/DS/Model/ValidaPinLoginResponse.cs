/*
 * Plain response holder that combines an HTTP status code and reason phrase with a PosVendedor
 * object, a string token and an integer id.
 */
namespace Beltaro.AppLojaSetup.BV.WebAPI.DS.Model
{
	using System.Net;
	using System.Net.Http;

	using Beltaro.AppLojaSetup.BV.VendedoresLoja;

	public class ValidaPinLoginResponse
	{
		public HttpStatusCode StatusCode { get; set; }

		public string ReasonPhrase { get; set; }

		public PosVendedor DetalheVendedor { get; set; }

		public string AuthorizationToken { get; set; }

		public int AttendanceRegistrationId { get; set; }
	}
}
