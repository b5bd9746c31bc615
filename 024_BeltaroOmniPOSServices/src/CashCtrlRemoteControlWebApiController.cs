/*
 * Declares an empty public subclass, so every member and behaviour comes from
 * CashCtrlRemoteControlWebApi.
 */
using System.ServiceProcess;
using System.Web.Http;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;
using Beltaro.OmniPOS.Base.Business.SmartPOS;

namespace Beltaro.OmniPOS.Services
{
	public class CashCtrlRemoteControlWebApiController : CashCtrlRemoteControlWebApi
	{
	}
}
