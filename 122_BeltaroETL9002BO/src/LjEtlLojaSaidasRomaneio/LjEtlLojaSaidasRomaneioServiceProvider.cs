/*
 * Hands one domain service object to any caller that asks this provider for a service, returning
 * the instance given at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.Data.SqlClient;
using System.Windows;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using System.Transactions;
using Beltaro.Business.Tools;
using System.Data.Objects;
using Beltaro.Business;



namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
	public class LjEtlLojaSaidasRomaneioServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Set only in the constructor and never reassigned here, so every lookup shares this one
		/// object.
		/// </summary>
		private LjEtlLojaSaidasRomaneioDomainService instance;
		
		public LjEtlLojaSaidasRomaneioServiceProvider(LjEtlLojaSaidasRomaneioDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		
		/// <summary>
		/// Ignores serviceType, so any requested type gets the same stored instance, which is null
		/// if the constructor received null.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
