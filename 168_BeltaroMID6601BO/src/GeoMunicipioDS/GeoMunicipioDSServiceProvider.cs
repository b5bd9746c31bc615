// GeoMunicipioDSServiceProvider: the provider GeoMunicipioDSDomainService.Initialize hands its authorization
// context, written as the part's other providers (MidContingenciaUfDSServiceProvider).
namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    using System;

    /// <summary>
    /// Hands on the hosting domain service for any type asked.
    /// </summary>
    public class GeoMunicipioDSServiceProvider : IServiceProvider
    {
        private GeoMunicipioDSDomainService instance;

        public GeoMunicipioDSServiceProvider(GeoMunicipioDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
