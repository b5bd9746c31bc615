/*
 * Wraps one LjEtlDomainService, given at construction and never checked for null, as an
 * IServiceProvider, so every lookup through it reaches that single instance.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtl
{
    public class  LjEtlServiceProvider : IServiceProvider
	{

		private LjEtlDomainService _LjEtlDomainService_instance;

		public LjEtlServiceProvider(LjEtlDomainService serviceInstance)
		{
		    this._LjEtlDomainService_instance = serviceInstance;			
		}
		public object GetService(Type serviceType)
		{
			// The requested type is ignored: asking for any type, even one the domain service does
			// not implement, returns the same stored instance.
			return this._LjEtlDomainService_instance; 			
		}
	}
}
