using System;
using System.Web;
using System.Resources;
// Provedor do Service Beltaro.MID6601.BO
using Beltaro.MID6601.BO;
#pragma warning disable 1591
namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
    /// <summary>
    /// Classe para uso especial do provedor de instancias do MidNotaNfeEpecDSDomainService.
    /// Deve ser usado somente pelo codigo automatico da camada de servico.
    /// </summary>
    public class MidNotaNfeEpecDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Holds the single domain service instance this provider returns.
        /// </summary>
        private MidNotaNfeEpecDSDomainService instance;
        /// <summary>
        /// Construtor da classe par exposicao do Service provider
        /// </summary>
        /// <param name="serviceInstance">instancia a ser exposta</param>
        public MidNotaNfeEpecDSServiceProvider(MidNotaNfeEpecDSDomainService serviceInstance)
        {
            // The instance is stored as given. A null here makes GetService return null.
            instance = serviceInstance;
        }
        
        /// <summary>
        /// Provedor do objeto de serviço
        /// </summary>
        /// <param name="serviceType">Tipo do serviço</param>
        /// <returns>Entrega uma instancia de MidNotaNfeEpecDSDomainService</returns>
        public object GetService(Type serviceType)
        {
            // Returns the same instance for every request. serviceType is never checked, so even a
            // request for an unrelated type receives this domain service.
            return instance;
        }
    }
}
#pragma warning restore 1591
