/*
 * Wraps one MidFatGrupoDSDomainService and returns that same instance from GetService for any
 * requested type, so every service lookup resolves to it.
 */
using System;


namespace Beltaro.MID6601.BO.MidFatGrupoDS
{
    #region Client Services

    public class MidFatGrupoDSServiceProvider : IServiceProvider
    {
        private MidFatGrupoDSDomainService instance;
        public MidFatGrupoDSServiceProvider(MidFatGrupoDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
    #endregion

}
