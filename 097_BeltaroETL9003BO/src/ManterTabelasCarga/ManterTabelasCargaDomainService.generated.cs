/*
 * Wraps one ManterTabelasCargaDomainService in an IServiceProvider, so that code which resolves
 * services through that interface receives this domain service instance.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel.DataAnnotations;
using global::System.Data;
using global::System.Data.Common;
using global::System.Data.Objects;
using global::System.Data.Objects.DataClasses;
using global::System.Linq;
using global::System.ServiceModel.DomainServices.EntityFramework;
using global::System.ServiceModel.DomainServices.Hosting;
using global::System.ServiceModel.DomainServices.Server;
using global::Beltaro.Data;
using global::System.Transactions;
using global::Beltaro.Tools;

namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
	public class ManterTabelasCargaServiceProvider : global::System.IServiceProvider
	{
		private ManterTabelasCargaDomainService instance;

		/// <summary>
		/// Stores the instance as given; a null here makes every later lookup return null.
		/// </summary>
		public ManterTabelasCargaServiceProvider( ManterTabelasCargaDomainService serviceInstance ) 
		{ 
		    instance = serviceInstance; 
		}
		
		public object GetService( Type serviceType ) 
		{ 
		    // serviceType is ignored, so every request, including one for an unrelated type,
		    // returns the same stored instance.
		    return instance; 
		}
	}
}
