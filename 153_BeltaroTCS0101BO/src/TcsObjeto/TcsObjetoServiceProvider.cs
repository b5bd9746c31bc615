/*
 * Answers every service request with the single TcsObjetoDomainService passed to the constructor,
 * whatever type is asked for.
 */
using System;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using Beltaro.TCS0101.BO;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    /// <summary>
    /// Emulator of a ServiceProvider for the TcsObjetoDomainService
    /// </summary>
    public class TcsObjetoServiceProvider : IServiceProvider
    {      
        private TcsObjetoDomainService instance;
        
        public TcsObjetoServiceProvider(TcsObjetoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored, so any requested type receives the same stored instance,
        /// including null if the constructor was given null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
