namespace Beltaro.MID6601.BO.MidConsultaEFDReinfDS {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;

    /// <summary>
    /// The service of the EFD-Reinf submissions (MID_EFD_REINF), which the folder's attributes and its
    /// ServiceProvider name and the tree lacks, written in the shape of the part's other services with
    /// what they use: the context, the headers the automatic checks read, the security flag. It has no
    /// query: nothing calls one, and 091's model (csdl, ssdl, SQL) holds no MID_EFD_REINF set.
    /// </summary>
    [MidConsultaEFDReinfDSDomainServiceCustomAuthorization()]
    public partial class MidConsultaEFDReinfDSDomainService : LinqToEntitiesDomainService<MID6601> {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidConsultaEFDReinfDSDomainService() : this("", null, null) {}

        public MidConsultaEFDReinfDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new MidConsultaEFDReinfDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext() {
            if (this.dataContext == null) {
                this.dataContext = new ExtendedMID6601(connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
    }
}
