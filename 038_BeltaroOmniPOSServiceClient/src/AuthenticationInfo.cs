/*
 * Value type grouping seven strings of session context (user, company, token, groups, application,
 * environment); ComVisible(false) hides it from COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
	[ComVisible(false)]
	public struct AuthenticationInfo
	{
		public string CurrentUser { get; set; }

		public string CurrentCompany { get; set; }

		public string AuthorizationToken { get; set; }

		public string AccessGroup { get; set; }

		public string Application { get; set; }

		public string EconomicGroup { get; set; }

		public string Environment { get; set; }
	}
}
