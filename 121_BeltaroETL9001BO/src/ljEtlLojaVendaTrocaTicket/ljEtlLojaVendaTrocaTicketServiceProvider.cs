namespace Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket
{
    using System;

    /// <summary>
    /// Instancia o tipo de serviço a partir do valor de inicialização de instância.
    /// </summary>
    public class ljEtlLojaVendaTrocaTicketServiceProvider : IServiceProvider
    {
        private ljEtlLojaVendaTrocaTicketDomainService instance;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="ljEtlLojaVendaTrocaTicketServiceProvider"/>.
        /// </summary>
        /// <param name="serviceInstance">
        /// Instância do serviço que será utilizado ao referenciar o tipo de serviço.
        /// </param>
        public ljEtlLojaVendaTrocaTicketServiceProvider(ljEtlLojaVendaTrocaTicketDomainService serviceInstance)
        {
            // The instance is stored as given, with no null check, and is shared by every caller
            // of GetService.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Método que retorna o serviço associado ao tipo de serviço indicado.
        /// </summary>
        /// <param name="serviceType">
        /// Tipo de serviço a ser retornado.
        /// </param>
        /// <returns> 
        /// Instância do serviço ou nulo caso o serviço não exista.
        /// </returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never consulted, so every request, whatever its type, gets the same
            // instance given to the constructor. The result is null only when null was passed in.
            return this.instance;
        }
    }
}
