/*
 * Serves as the service provider for this domain service's authorization context and can be
 * cloned. It returns the held service only when asked for exactly the
 * LjEtlCtbExcecaoImpostoDomainService type, and null for any other type.
 */
#region [ using ] 
using System;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.Classes;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
#endregion

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
  public class LjEtlCtbExcecaoImpostoServiceProvider : IServiceProvider, ICloneable
  {
    private Object domainService;

    public LjEtlCtbExcecaoImpostoServiceProvider(Object domainService)
    {
      this.domainService = domainService;
    }

    public Object Clone()
    {
      // The clone shares the same service instance and does not copy it.
      return new LjEtlCtbExcecaoImpostoServiceProvider(this.domainService);
    }

    public Object GetService(Type serviceType)
    {
      if (serviceType == typeof(LjEtlCtbExcecaoImpostoDomainService))
        return this.domainService;
      return null;
    }
  }
}
