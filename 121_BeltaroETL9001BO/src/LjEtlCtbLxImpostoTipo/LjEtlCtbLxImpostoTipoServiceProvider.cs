/*
 * Wraps one domain service instance, given at construction, as an IServiceProvider, so code that
 * resolves services through this provider always receives that same object.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo
{

    using System;

    /// <summary>
    /// Custom service provider for LjEtlCtbLxImpostoTipoDomainService that uses the instance created by an application.
    /// </summary>
    public class LjEtlCtbLxImpostoTipoServiceProvider : IServiceProvider
    {

        /// <summary>
        /// Initializes a new instance of the LjEtlCtbLxImpostoTipoServiceProvider class.
        /// </summary>
        /// <param name="serviceInstance"> The instance of the LjEtlCtbLxImpostoTipoDomainService to use. </param>
        public LjEtlCtbLxImpostoTipoServiceProvider(LjEtlCtbLxImpostoTipoDomainService serviceInstance)
        {
            // No null check is made, so a null argument makes every later GetService call return
            // null.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Assigned only in the constructor, so all calls share one instance.
        /// </summary>
        private LjEtlCtbLxImpostoTipoDomainService instance;
        #region IServiceProvider members

        /// <summary>
        /// Returns the service instance that was supplied to the constructor, whatever type the serviceType parameter specifies.
        /// </summary>
        /// <param name="serviceType"> The requested service type. </param>
        /// <returns> The instance of the LjEtlCtbLxImpostoTipoDomainService. </returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never read, so a caller casting the result to an unrelated type fails
            // at its cast.
            return this.instance;
        }
        #endregion
    }
}
