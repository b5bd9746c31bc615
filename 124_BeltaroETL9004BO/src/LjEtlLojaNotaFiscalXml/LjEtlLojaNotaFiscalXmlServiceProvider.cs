using System;

namespace Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml
{	
	/// <summary>
	/// Implements IServiceProvider to allow the DomainService to regist itself in the 
	/// ServiceContext DomainServices list. This allows a DomainService to communicate
	/// with another DomainService.
	/// </summary>
	public class LjEtlLojaNotaFiscalXmlServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Set once in the constructor and never replaced, so this provider stays tied to one
		/// DomainService instance.
		/// </summary>
		private LjEtlLojaNotaFiscalXmlDomainService instance;

		/// <summary>
		/// Creates an instance of LjEtlLojaNotaFiscalXmlServiceProvider. One should be
		/// created per DomainService instance.
		/// </summary>
		/// <param name="serviceInstance">Associated DomainService instance.</param>
		public LjEtlLojaNotaFiscalXmlServiceProvider(LjEtlLojaNotaFiscalXmlDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		#region IServiceProvider Members

		/// <summary>
		/// IServiceProvider interface service provider method. Do not use directly.
		/// </summary>
		/// <param name="serviceType">Service type to retrieve.</param>
		/// <returns>Service instance or null.</returns>
		public object GetService(Type serviceType)
		{
			// The serviceType argument is never checked, so every request, whatever type is asked
			// for, returns the same DomainService instance, and null only when the constructor was
			// given null.
			return instance;
		}

		#endregion
	}
}
