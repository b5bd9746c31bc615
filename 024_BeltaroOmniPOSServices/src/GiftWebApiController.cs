/*
 * Declares an empty subclass; every member it offers comes from GiftWebApi.
 */
using System.Web.Http;
using Beltaro.OmniPOS.Base.Business.SmartPOS;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services
{
	public class GiftWebApiController : GiftWebApi
	{

	}
}
