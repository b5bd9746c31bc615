/*
 * Declares an empty public subclass, so its requests are handled wholly by GetProductWebApi
 * members.
 */
using System.Net.Http;
using System.Web.Http;
using Beltaro.OmniPOS.Base.Business.SmartPOS;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services
{
    public class GetProductWebApiController : GetProductWebApi
	{

	}
}
