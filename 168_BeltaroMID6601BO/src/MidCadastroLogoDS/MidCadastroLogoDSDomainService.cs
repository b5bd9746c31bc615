namespace Beltaro.MID6601.BO.MidCadastroLogoDS {
    // The logo domain service, which the files beside it name (its entity's save hook, the
    // authorization attributes reading its headers, the service provider) and the tree lacks:
    // written as the other document services stand (context, headers, security flag,
    // authorization context). No file calls a query of it.

    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    [MidCadastroLogoDSDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class MidCadastroLogoDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;

        public MidCadastroLogoDSDomainService() : this("", null, null) { }

        public MidCadastroLogoDSDomainService(string connectionString) : this(connectionString, null, null) { }

        public MidCadastroLogoDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public MidCadastroLogoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public MidCadastroLogoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Set once the security check has passed (or by the service that created this one).
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// HTTP headers of the client's call.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public override void Initialize(DomainServiceContext context) {
            if (!this._isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidCadastroLogoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext() {
            if (this.dataContext == null) {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [Ignore()]
        public MID6601 GetEDM() {
            return this.ObjectContext;
        }
    }
}
