/*
 * Declares an empty subclass whose behaviour is entirely that of DatabaseWebApi.
 */
using System.Web.Http;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services
{
	public class DatabaseWebApiController : DatabaseWebApi
	{
	}
}
