/*
 * GetService returns the domain-service instance passed to the constructor for any requested type,
 * since serviceType is never checked.
 */
using System;


namespace Beltaro.MID6601.BO.MidNotaNfcRejDS
{
    public class MidNotaNfcRejDSServiceProvider : IServiceProvider
    {
      private MidNotaNfcRejDSDomainService instance;

      public MidNotaNfcRejDSServiceProvider(MidNotaNfcRejDSDomainService serviceInstance)
      {
            instance = serviceInstance;
      }

      public object GetService(Type serviceType)
      {
          return this.instance;
      }
    }
}
