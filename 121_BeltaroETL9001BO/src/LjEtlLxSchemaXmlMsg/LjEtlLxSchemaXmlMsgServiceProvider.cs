/*
 * Hands out one domain service instance through IServiceProvider, returning the object given to
 * the constructor for every lookup, whatever type is asked for.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg
{
  public class LjEtlLxSchemaXmlMsgServiceProvider : IServiceProvider
  {
    private LjEtlLxSchemaXmlMsgDomainService instance;
    public LjEtlLxSchemaXmlMsgServiceProvider(LjEtlLxSchemaXmlMsgDomainService serviceInstance)
    {
      this.instance = serviceInstance;
    }
    
    public object GetService(Type serviceType)
    {
      // serviceType is not checked, so null or unrelated types also get the stored instance.
      return instance;
    }
  
  }
}
