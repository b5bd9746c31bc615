/*
 * Offers a static check for internet reachability: it builds a UtilCommon from the given context
 * and logger and returns that object's IsInternetConnected result.
 */
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;

namespace Beltaro.MIDe.Client.Core.Extensions
{
	public class ClientCoreDBContextExtensions
	{
		public static bool IsInternetConnected(ClientCoreDBContext db, ILoggerAdapter logger)
		{
			var cmnUtilCommon = new UtilCommon(db, logger);

			return cmnUtilCommon.IsInternetConnected();
		}
	}
}
