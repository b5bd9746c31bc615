namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
    #region NameSpaces
    using System;
    #endregion

    /// <summary>
    /// Classe para manipulacao do BO para LorveRexLojaSaidas
    /// </summary>
    public class LorveRexLojaSaidasServiceProvider : IServiceProvider
    {
        #region Declarations
        /// <summary>
        /// Instατncia de uma implementaτγo de LorveRexLojaSaidasDomainService.
        /// </summary>
        private LorveRexLojaSaidasDomainService instance;
        #endregion

        #region Constructors
        /// <summary>
        /// Inicia uma nova instατncia na classe 
        /// </summary>
        /// <param name="serviceInstance">Instatncia</param>
        public LorveRexLojaSaidasServiceProvider(LorveRexLojaSaidasDomainService serviceInstance)
        {
            // The instance is stored as given and shared by every later GetService call.
            this.instance = serviceInstance;
        }
        #endregion

        /// <summary>
        /// Obtem os serviτos necessαrios para execuτγo de uma query.
        /// </summary>
        /// <param name="serviceType">Desejado pelo mιtodo</param>
        /// <returns>Retorna objeto para uso</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: every request, whatever type it asks for, gets the same
            // domain service instance, and never null unless the constructor was given null.
            // Callers that ask for another service type still receive this object.
            return this.instance;
        }
    }
}
