/*
 * Wraps one ParametrosLojaDomainService as an IServiceProvider. The constructor stores the
 * instance, and GetService hands it back to any code that resolves services through that
 * interface.
 */
namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// Classe utilizada para expor uma instancia do ProcessingDomainService na
    /// construção do DomainService.
    /// </summary>
    public class ParametrosLojaServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Instancia de ParametrosLojaDomainService.
        /// </summary>
        private ParametrosLojaDomainService instance;

        /// <summary>
        /// Construtor da Classe ParametrosLojaServiceProvider.
        /// </summary>
        /// <param name="serviceInstance">Instancia de ParametrosLojaDomainService</param>
        public ParametrosLojaServiceProvider(ParametrosLojaDomainService serviceInstance)
        {
            // Stored as given; if null is passed in, it is kept and GetService then returns null.
            instance = serviceInstance;
        }

        /// <summary>
        /// Método GetService.
        /// </summary>
        /// <param name="serviceType">Parâmetro Type serviceType.</param>
        /// <returns>Objeto da classe ParametrosLojaDomainService.</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never examined, so every requested type gets the same stored
            // instance. A caller that casts with "as" to an unrelated type gets null.
            return instance;
        }
    }
}
