/*
 * Holds one domain service object passed in at construction and returns that same object from
 * every service lookup.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.ETL9001.BO.LjEtlLjAReceberCheques;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public class LjEtlLjAReceberChequesServiceProvider : IServiceProvider
    {
        private LjEtlLjAReceberChequesDomainService instance;

        public LjEtlLjAReceberChequesServiceProvider(LjEtlLjAReceberChequesDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is never examined, so any requested type, even null, gets the stored
        /// instance, or null if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
