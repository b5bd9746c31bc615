/*
 * Declares an empty public subclass, so all behaviour is inherited from RemoteControlWebApi.
 */
using System.ServiceProcess;
using System.Web.Http;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;
using Beltaro.OmniPOS.Base.Business.SmartPOS;

namespace Beltaro.OmniPOS.Services
{
	public class RemoteControlWebApiController : RemoteControlWebApi
	{
	}
}
