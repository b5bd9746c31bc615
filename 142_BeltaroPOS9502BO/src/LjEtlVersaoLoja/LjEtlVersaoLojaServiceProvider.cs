/*
 * Hands one fixed store-version domain service to every GetService request.
 */
using System;
using Beltaro.POS9502.EDM;

namespace Beltaro.POS9502.BO.LjEtlVersaoLoja
{
  public class LjEtlVersaoLojaServiceProvider : IServiceProvider
  {
    private LjEtlVersaoLojaDomainService instance;

    public LjEtlVersaoLojaServiceProvider(LjEtlVersaoLojaDomainService serviceInstance)
    {
      instance = serviceInstance;
    }

    public object GetService(System.Type serviceType)
    {
      // The requested type is ignored, so null is returned if the constructor received null.
      return instance;
    }
  }
}
