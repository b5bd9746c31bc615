/*
 * Answers every GetService call with the one TcsModuloDomainService given to its constructor,
 * whatever type is requested.
 */
using System;


namespace Beltaro.TCS0101.BO.TcsModulo
{
    public class TcsModuloServiceProvider : global::System.IServiceProvider
    {
        private TcsModuloDomainService instance;

        public TcsModuloServiceProvider(TcsModuloDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }

}
