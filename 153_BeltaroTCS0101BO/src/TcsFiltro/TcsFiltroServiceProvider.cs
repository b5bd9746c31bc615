namespace Beltaro.TCS0101.BO.TcsFiltro
{
    using System;

    /// <summary>
    /// Exposes one TcsFiltroDomainService instance through IServiceProvider (its authorization context).
    /// </summary>
    public class TcsFiltroServiceProvider : IServiceProvider
    {
        private TcsFiltroDomainService instance;

        public TcsFiltroServiceProvider(TcsFiltroDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
