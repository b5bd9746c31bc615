/*
 * Declares an empty public subclass whose behaviour is entirely that of TerminalManagerWebApi.
 */
using System.Web.Http;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;
using Beltaro.OmniPOS.Base.Business.SmartPOS;

namespace Beltaro.OmniPOS.Services
{
	public class TerminalManagerWebApiController : TerminalManagerWebApi
	{
	}
}
