using System;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlArquivos
{
	/// <summary>
    /// Provides an short way to bypass InvokeService restriction
    /// </summary>
    public class LjEtlArquivosServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once in the constructor and handed back for every request.
        /// </summary>
        private LjEtlArquivosDomainService instance;

        public LjEtlArquivosServiceProvider(LjEtlArquivosDomainService serviceInstance)
        {
            instance = serviceInstance;
        }        
        /// <summary>
        /// Returns necessary instance when requested
        /// </summary>
        /// <param name="serviceType">Type of service requested</param>
        /// <returns>Instance of service or null</returns>
        public object GetService( Type serviceType )
        { 
            return instance; 
        }
    }	
}
