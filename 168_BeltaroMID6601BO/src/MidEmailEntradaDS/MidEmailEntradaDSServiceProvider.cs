/*
 * Hands out one MidEmailEntradaDSDomainService instance through the IServiceProvider interface,
 * for code that resolves services by type.
 */
using System;
using System.Data.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.Web;
using Beltaro.TCS0101.EDM;
using System.Transactions;
using Ionic.Zip;
using System.Web;
using System.Net.Mail;
using Amazon;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
	public class MidEmailEntradaDSServiceProvider : IServiceProvider
	{
		MidEmailEntradaDSDomainService instance;

		public MidEmailEntradaDSServiceProvider(MidEmailEntradaDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		/// <summary>
		/// serviceType is never checked: every request returns the instance passed to the
		/// constructor, which is null if null was passed.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}

	}
	
}
