#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais {
    using System;
    
    
    /// <summary>
    /// The BeltaroOmniFiliaisDomainService class that exposes all the BeltaroOmniFiliaisDomainService implementation methods to the service layer.
    /// </summary>
    public class BeltaroOmniFiliaisServiceProvider : System.IServiceProvider {
        
        /// <summary>
        /// Set only in the constructor and never replaced, so one provider always serves one
        /// service object.
        /// </summary>
        private BeltaroOmniFiliaisDomainService instance;
        
        /// <summary>
        /// Create a new <see cref="BeltaroOmniFiliaisServiceProvider"/> instance that serves the specified <paramref name="serviceInstance"/>.
        /// </summary>
        /// <param name="serviceInstance">The <see cref="BeltaroOmniFiliaisDomainService"/> implementation to serve.</param>
        public BeltaroOmniFiliaisServiceProvider(BeltaroOmniFiliaisDomainService serviceInstance) {
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// Get server instance, as requested by DomainService.CreateServerServiceProvider
        /// </summary>
        /// <param name="serviceType">requested service type. (ignored)</param>
        /// <returns>instance of <see cref="BeltaroOmniFiliaisDomainService"/></returns>
        public object GetService(System.Type serviceType) {
            // The requested type is never checked, so every request returns the same stored
            // instance, or null if the constructor was given null. Callers expecting null for an
            // unknown type will get this service instead.
            return this.instance;
        }
    }
}
