using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    /// <summary>
    /// The service's construction and context, as the other services of the part hold them: its
    /// slices and callers (143's Web API) use the constructors, IsSecure, Headers and the POS9503 context.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaTransitoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaTransitoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaTransitoDomainService
    {
        public LjEtlLojaTransitoDomainService()
             : this("", null, null)
        {
        }

        public LjEtlLojaTransitoDomainService(string connectionString)
             : this(connectionString, null, null)
        {
        }

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public LjEtlLojaTransitoDomainService(Dictionary<string, string> headers)
             : this("", null, headers)
        {
        }

        public LjEtlLojaTransitoDomainService(global::Beltaro.POS9503.EDM.POS9503 dataContext, Dictionary<string, string> headers)
             : this("", dataContext, headers)
        {
        }

        public LjEtlLojaTransitoDomainService(string connectionString, global::Beltaro.POS9503.EDM.POS9503 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private bool _isInitialized = false;

        public override void Initialize(DomainServiceContext context)
        {
            if (this._isInitialized == false)
            {
                base.Initialize(context);

                base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaTransitoServiceProvider(this));

                this._isInitialized = true;
            }
        }

        private global::Beltaro.POS9503.EDM.POS9503 dataContext;
        private string connectionString;

        protected override global::Beltaro.POS9503.EDM.POS9503 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new global::Beltaro.POS9503.EDM.ExtendedPOS9503(this.connectionString, this.Headers);
                ((global::Beltaro.POS9503.EDM.ExtendedPOS9503)this.dataContext).CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore()]
        public global::Beltaro.POS9503.EDM.POS9503 GetEDM()
        {
            return this.ObjectContext;
        }
    }
}
