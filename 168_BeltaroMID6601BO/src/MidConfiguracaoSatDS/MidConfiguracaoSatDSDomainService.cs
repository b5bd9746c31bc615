namespace Beltaro.MID6601.BO.MidConfiguracaoSatDS {
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;

    /// <summary>
    /// The service of the SAT configuration, which the folder's automatic authorization attributes name
    /// and the tree lacks, written with what they use: the context and the headers they check (with the
    /// security flag the part's services carry). It has no query: nothing calls one, the folder holds no
    /// entity (MidConfiguracaoSat, which the attributes name as a text, stands nowhere) and 091's model
    /// has no SAT configuration table.
    /// </summary>
    public partial class MidConfiguracaoSatDSDomainService : LinqToEntitiesDomainService<MID6601> {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidConfiguracaoSatDSDomainService() : this("", null, null) {}

        public MidConfiguracaoSatDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private MID6601 dataContext;
        private string connectionString;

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
