/*
 * Wraps one LjEtlEntradas2DomainService as an IServiceProvider and returns it for every requested
 * type. An AuthorizationContext built over it lets the Auto attributes' GetService lookup find
 * that service.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    /// <summary>
    /// Estrutura para provimento do serviço para as regras de negócios
    /// </summary>
    public class LjEtlEntradas2ServiceProvider : IServiceProvider 
    { 
        private LjEtlEntradas2DomainService instance; 
        public LjEtlEntradas2ServiceProvider(LjEtlEntradas2DomainService serviceInstance) 
        { 
            instance = serviceInstance; 
        } 
 
        // A implementação do GetService é chamada para  
        // fornecer um Serviço Associado 
        public object GetService(System.Type serviceType) 
        { 
            // serviceType is ignored, and a null instance yields null.
            return instance; 
        } 
    }
}
