/*
 * Declares an empty public subclass; all behaviour is inherited unchanged from CustomerWebApi.
 */
using System.Web.Http;
using Beltaro.OmniPOS.Base.Business.SmartPOS.Public.CrmPfj;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services
{
	public class CrmPfjWebApiController : CustomerWebApi
	{
	}
}
