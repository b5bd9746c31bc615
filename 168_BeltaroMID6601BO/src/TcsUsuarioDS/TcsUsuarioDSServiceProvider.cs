/*
 * Hands out the single domain service instance passed to the constructor for every GetService
 * request, whatever type is asked for.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
	public class TcsUsuarioDSServiceProvider : IServiceProvider
	{
		private TcsUsuarioDSDomainService instance;
		public TcsUsuarioDSServiceProvider(TcsUsuarioDSDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}
		public object GetService(Type serviceType)
		{
			return this.instance;
		}
	}
}
