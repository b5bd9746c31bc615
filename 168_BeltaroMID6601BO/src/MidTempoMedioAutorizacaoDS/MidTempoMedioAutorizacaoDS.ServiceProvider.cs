/*
 * Hands the single domain service instance received at construction to any caller that asks this
 * provider for a service.
 */
namespace Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS
{
    #region Namespaces

    using System;
    using System.Web;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Diagnostics.CodeAnalysis;
    
    using Beltaro.Tools;

    #endregion

	public class MidTempoMedioAutorizacaoDSServiceProvider : System.IServiceProvider
	{
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1306:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Reason for exclusion")]
        private MidTempoMedioAutorizacaoDSDomainService instance;

		public MidTempoMedioAutorizacaoDSServiceProvider(MidTempoMedioAutorizacaoDSDomainService serviceInstance)
        {
			this.instance = serviceInstance;
		}

		/// <summary>
		/// serviceType is never inspected. Every request, even for an unrelated type, gets the same
		/// stored instance, or null if null was passed in.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return this.instance;
		}		
    }
}
