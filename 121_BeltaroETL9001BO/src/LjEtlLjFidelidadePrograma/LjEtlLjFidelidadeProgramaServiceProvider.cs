using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
	/// <summary>
	/// Reference to calls from business code.
	/// </summary>
	public class LjEtlLjFidelidadeProgramaServiceProvider : System.IServiceProvider
	{
		/// <summary>
		/// Instance of service.
		/// </summary>
		private LjEtlLjFidelidadeProgramaDomainService instance;

        /// <summary>
        /// Used to link for BO access to Service Methods
        /// </summary>
        /// <param name="serviceInstance"></param>
		public LjEtlLjFidelidadeProgramaServiceProvider(LjEtlLjFidelidadeProgramaDomainService serviceInstance)
		{
		  // Keeps the domain service passed in. Every GetService call hands back this same
		  // instance.
		  this.instance = serviceInstance;
		}

		/// <summary>
		/// Returns a service of the specified type. 
		/// </summary>
		/// <param name="serviceType">Type of service.</param>
		/// <returns>Instance.</returns>
		public object GetService(Type serviceType)
		{
		  // Ignores serviceType and returns the stored domain service for any type requested,
		  // including null when none was supplied.
		  return instance;
		}
	}
}
