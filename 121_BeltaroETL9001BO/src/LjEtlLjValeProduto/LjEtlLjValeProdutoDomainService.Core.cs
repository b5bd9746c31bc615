using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    /// <summary>
    /// The service's construction and context, as the other services of the part hold them: its
    /// slices and callers (143's Web API) use the constructors, IsSecure, Headers and the POS9522 context.
    /// </summary>
    public partial class LjEtlLjValeProdutoDomainService
    {
        public LjEtlLjValeProdutoDomainService()
             : this("", null, null)
        {
        }

        public LjEtlLjValeProdutoDomainService(string connectionString)
             : this(connectionString, null, null)
        {
        }

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public LjEtlLjValeProdutoDomainService(Dictionary<string, string> headers)
             : this("", null, headers)
        {
        }

        public LjEtlLjValeProdutoDomainService(global::Beltaro.POS9522.EDM.POS9522 dataContext, Dictionary<string, string> headers)
             : this("", dataContext, headers)
        {
        }

        public LjEtlLjValeProdutoDomainService(string connectionString, global::Beltaro.POS9522.EDM.POS9522 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private global::Beltaro.POS9522.EDM.POS9522 dataContext;
        private string connectionString;

        protected override global::Beltaro.POS9522.EDM.POS9522 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new global::Beltaro.POS9522.EDM.ExtendedPOS9522(this.connectionString, this.Headers);
                ((global::Beltaro.POS9522.EDM.ExtendedPOS9522)this.dataContext).CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore()]
        public global::Beltaro.POS9522.EDM.POS9522 GetEDM()
        {
            return this.ObjectContext;
        }
    }
}
