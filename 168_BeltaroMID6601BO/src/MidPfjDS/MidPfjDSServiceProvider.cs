/*
 * Wraps a single MidPfjDSDomainService instance as an IServiceProvider, and GetService returns
 * that same instance whatever service type is requested.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
	#region Referências

    using System;

    #endregion

    #region "Classe Auxiliar MidPfjDS"

    public class MidPfjDSServiceProvider : IServiceProvider
    {
        private MidPfjDSDomainService instance;
        
        public MidPfjDSServiceProvider(MidPfjDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        
        public object GetService(Type serviceType)
        {
            return this.instance;
        }       
    }
    
    #endregion //Classe Auxiliar
}
