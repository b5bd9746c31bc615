namespace Beltaro.MID6601.BO.MidContingenciaUfDS
{
	using System;
    using System.Resources;
    using Beltaro.Resources.Localization;

	/// <summary>
	/// A minimal IServiceProvider implementation which allows creation of a 
	/// DomaindService with a custom constructor.
	/// <para> Fábrica da instância a DomainService para trabalho com Contingência por UF </para>
    /// </summary>
    public class MidContingenciaUfDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Fixed at construction; every lookup returns this same instance.
        /// </summary>
        private MidContingenciaUfDSDomainService instance;

        /// <summary>
        /// Initializes a new instance of the MidContingenciaUfDSServiceProvider class.
        /// </summary>
        /// <param name="serviceInstance">
        /// The service instance in which this provider is hosted.
        /// </param>
		/// <remarks>O construtor padrão da classe de instanciação da DomainService.</remarks>
		public MidContingenciaUfDSServiceProvider(MidContingenciaUfDSDomainService serviceInstance)
        {
			// The stored instance is not checked, so a null here makes GetService return null.
			instance = serviceInstance;
        }

        #region IServiceProvider Members

        /// <summary>
        /// Gets a service instance.
        /// </summary>
        /// <param name="serviceType">The type of the service.</param>
        /// <returns>An instance of the requested service.</returns>
		/// <remarks>Recupera instância da nova classe MidContingenciaUfDSDomainService</remarks>
		public object GetService(Type serviceType)
        {
			// The requested type is ignored: any service type gets the hosting domain service
			// instance.
			return this.instance;
        }

        #endregion
    }
}
