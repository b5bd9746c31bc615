/*
 * Wraps one TcsParametroDomainService as an IServiceProvider whose GetService returns that
 * instance whatever type is requested, including null.
 */
using System;

namespace Beltaro.TCS0101.BO.TcsParametro
{
public class TcsParametroServiceProvider : IServiceProvider
{
    private TcsParametroDomainService instance;

    public TcsParametroServiceProvider(TcsParametroDomainService serviceInstance)
    {
        instance = serviceInstance;
    }

    public object GetService(Type serviceType)
    {
        return instance;
    }
}
}
