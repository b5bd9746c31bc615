/*
 * Wraps one TcsParametroGrupoDomainService as an IServiceProvider whose GetService ignores the
 * requested type and always returns that same instance.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.TcsParametroGrupo {
    public class TcsParametroGrupoServiceProvider : IServiceProvider {

        TcsParametroGrupoDomainService instance;

        public TcsParametroGrupoServiceProvider(TcsParametroGrupoDomainService serviceInstance) {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            return instance;
        }
    }
}
