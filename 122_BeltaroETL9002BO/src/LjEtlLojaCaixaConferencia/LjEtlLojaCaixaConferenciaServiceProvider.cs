/*
 * Adapts one domain service to System.IServiceProvider: the instance given to the constructor is
 * stored and returned from GetService.
 */
using System;
using Beltaro.Tools;
using System.ServiceModel;
using s = System;
using sp = System.IServiceProvider;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia {
   public class LjEtlLojaCaixaConferenciaServiceProvider : sp {
      LjEtlLojaCaixaConferenciaDomainService instance;
      public LjEtlLojaCaixaConferenciaServiceProvider(LjEtlLojaCaixaConferenciaDomainService serviceInstance) {
         this.instance = serviceInstance;
      }
      /// <summary>
      /// Returns the stored instance whatever serviceType asks for, so every lookup, including a
      /// null type, yields the same object.
      /// </summary>
      public object GetService(Type serviceType) {
         return this.instance;
      }
   }
}
