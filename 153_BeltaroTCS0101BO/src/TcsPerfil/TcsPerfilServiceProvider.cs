/*
 * Wraps one TcsPerfilDomainService object in the IServiceProvider interface and hands back that
 * same object for every service request.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil {
    using Beltaro.TCS0101.BO.Domains;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public class TcsPerfilServiceProvider : IServiceProvider {
        
        private TcsPerfilDomainService instance;
        
        public TcsPerfilServiceProvider(TcsPerfilDomainService serviceInstance) {
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// serviceType is ignored, so any requested type gets the stored instance, even one it does
        /// not implement; the result is null only if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType) {
            return instance;
        }
    }
}
