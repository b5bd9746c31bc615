namespace Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario
{
    using System;


    /// <summary>
    /// <see cref="LjEtlLjPerfilUsuarioServiceProvider"/> exposes some specific methods
    /// that were described in the modeling stage to be used to access data out of the 
    /// context of Domain Services.
    /// </summary>
    public class LjEtlLjPerfilUsuarioServiceProvider : IServiceProvider
    {
        
        /// <summary>
        /// The domain service is passed in through the constructor and is never replaced
        /// afterwards.
        /// </summary>
        private LjEtlLjPerfilUsuarioDomainService instance;
        
        public LjEtlLjPerfilUsuarioServiceProvider(LjEtlLjPerfilUsuarioDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        
        public object GetService(Type serviceType)
        {
            // serviceType is ignored. Every request, for any type, returns the same domain service
            // instance, or null if null was passed to the constructor.
            return instance;
        }
    }
}
