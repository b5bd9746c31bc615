/*
 * Hands one domain service object, given at construction, to callers through the IServiceProvider
 * interface.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
  public class LjEtlLorsanexXmlComprasLpServiceProvider : IServiceProvider
  {
    private LjEtlLorsanexXmlComprasLpDomainService instance;

    public LjEtlLorsanexXmlComprasLpServiceProvider(LjEtlLorsanexXmlComprasLpDomainService serviceInstance)
    {
      instance = serviceInstance;
    }

    public object GetService(Type serviceType)
    {
      // serviceType is ignored, so every request gets this same instance.
      return instance;
    }
  }
}
