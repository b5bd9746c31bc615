/*
 * Wraps one TcsParametrosDSDomainService instance as an IServiceProvider, and GetService ignores
 * the requested type and returns that same instance every time.
 */
using System;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
	public class TcsParametrosDSServiceProvider : IServiceProvider
	{
		TcsParametrosDSDomainService instance;
		public TcsParametrosDSServiceProvider(TcsParametrosDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
