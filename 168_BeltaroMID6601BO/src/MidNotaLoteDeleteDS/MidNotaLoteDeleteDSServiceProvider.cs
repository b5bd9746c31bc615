/*
 * Resolves the owning domain service for the AuthorizationContext created in Initialize, so
 * authorization code can reach the service instance, and returns null for every other requested
 * type.
 */
using System;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidNotaLoteDeleteDS;
using Beltaro.MID6601.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Configuration;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.MidNotaLoteDeleteDS
{
	public class MidNotaLoteDeleteDSServiceProvider : IServiceProvider
	{
		private MidNotaLoteDeleteDSDomainService service;
		
		public MidNotaLoteDeleteDSServiceProvider(MidNotaLoteDeleteDSDomainService service)
		{
			this.service = service;
		}
		
		/// <summary>
		/// Compares exact types, so asking for a base class or interface of the service also
		/// returns null.
		/// </summary>
		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(MidNotaLoteDeleteDSDomainService))
				return service;
			return null;
		}
	}
}
