/*
 * Supplies the three ways to build TcsObjetoDomainContext. Each one ends in the DomainClient
 * constructor, which hands the transport to the DomainContext base.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using Beltaro.Silverlight.Tools;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Extensões para a classe 'TcsObjetoDomainContext'
    /// </summary>
    public sealed partial class TcsObjetoDomainContext : DomainContext
    {
        
        #region Construtor
        /// <summary>
        /// With no arguments the context uses a WebDomainClient on a relative .svc address. Pass a
        /// Uri or a DomainClient to reach another endpoint or use another transport.
        /// </summary>
        public TcsObjetoDomainContext() : this(new WebDomainClient<ITcsObjetoDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsObjeto-TcsObjetoDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        public TcsObjetoDomainContext(System.Uri serviceUri) : this(new WebDomainClient<ITcsObjetoDomainServiceContract>(serviceUri))
        {
        }
        
        public TcsObjetoDomainContext(DomainClient domainClient) : base(domainClient)
        {
        }
        #endregion
    }
}
